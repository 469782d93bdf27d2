/*
 * Holds the program's images as static 24 by 24 bitmaps. They are built once, when the class is
 * first used, and every control that reads a field gets the same instance.
 */
using System.Drawing;

namespace FreeFLACToMP3Converter4dots.Properties
{
    // The program's images are not part of this source: each one is a blank placeholder.
    internal static class Resources
    {
        /// <summary>
        /// new Bitmap(width, height) gives a 32-bit ARGB image whose pixels all start transparent,
        /// so these images draw nothing visible. Because one instance is shared, disposing it would
        /// break every other control that shows it.
        /// </summary>
        internal static readonly Bitmap _belbenex_audio_converter_24 = new Bitmap(24, 24);
        internal static readonly Bitmap add1 = new Bitmap(24, 24);
        internal static readonly Bitmap brush21 = new Bitmap(24, 24);
        internal static readonly Bitmap delete1 = new Bitmap(24, 24);
        internal static readonly Bitmap earth = new Bitmap(24, 24);
        internal static readonly Bitmap exit = new Bitmap(24, 24);
        internal static readonly Bitmap ff = new Bitmap(24, 24);
        internal static readonly Bitmap folder = new Bitmap(24, 24);
        internal static readonly Bitmap folder_add1 = new Bitmap(24, 24);
        internal static readonly Bitmap fr = new Bitmap(24, 24);
        internal static readonly Bitmap help2 = new Bitmap(24, 24);
        internal static readonly Bitmap media_play = new Bitmap(24, 24);
        internal static readonly Bitmap media_play_green = new Bitmap(24, 24);
        internal static readonly Bitmap media_stop = new Bitmap(24, 24);
        internal static readonly Bitmap mute = new Bitmap(24, 24);
        internal static readonly Bitmap play = new Bitmap(24, 24);
        internal static readonly Bitmap preferences = new Bitmap(24, 24);
        internal static readonly Bitmap social_twitter_box_white_icon_24 = new Bitmap(24, 24);
        internal static readonly Bitmap stop = new Bitmap(24, 24);
    }
}
