/*
 * Typed per-user window settings kept through ApplicationSettingsBase. Each property reads and
 * writes the base indexer under its own name, and its attribute supplies the value returned until
 * something is saved.
 */
using System.Configuration;

namespace FreeFLACToMP3Converter4dots.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that access from different threads is locked,
        /// and Default always returns that one wrapper.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Maximized
        {
            // The cast unboxes the stored object, so the stored type must match the property
            // exactly or InvalidCastException is thrown.
            get { return (bool)this["Maximized"]; }
            set { this["Maximized"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int Width
        {
            get { return (int)this["Width"]; }
            set { this["Width"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int Height
        {
            get { return (int)this["Height"]; }
            set { this["Height"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("-1")]
        public int Left
        {
            get { return (int)this["Left"]; }
            set { this["Left"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("-1")]
        public int Top
        {
            get { return (int)this["Top"]; }
            set { this["Top"] = value; }
        }
    }
}
