// Stand-in for the third-party MediaSlider control, which no package registry serves. It has only
// what the program uses: a horizontal slider whose Value follows the mouse between Minimum and
// Maximum and raises ValueChanged and Scroll. The look is kept as plain properties; only the track,
// the filled part and the button are drawn.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MediaSlider
{
    public class MediaSlider : UserControl
    {
        public enum AnimateSpeed { Fast, Normal, Slow }
        public enum ButtonType { Round, RoundedRectInline }
        public enum FlyOutStyle { None }
        public enum TickMode { Standard }
        public enum TrackType { Progress }

        public delegate void ValueChangedDelegate(object sender, EventArgs e);

        public event ValueChangedDelegate ValueChanged;
        public new event ScrollEventHandler Scroll;

        public bool Animated { get; set; }
        public float AnimationSize { get; set; }
        public AnimateSpeed AnimationSpeed { get; set; }
        public Image BackGroundImage { get; set; }
        public Color ButtonAccentColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public Color ButtonColor { get; set; } = Color.SteelBlue;
        public uint ButtonCornerRadius { get; set; }
        public Size ButtonSize { get; set; } = new Size(10, 10);
        public ButtonType ButtonStyle { get; set; }
        public bool IsForRangeSelect { get; set; }
        public bool IsForShowSegment { get; set; }
        public int LargeChange { get; set; }
        public Orientation Orientation { get; set; }
        public int RangeEndPixels { get; set; }
        public int RangeStartPixels { get; set; }
        public bool ShowButtonOnHover { get; set; }
        public FlyOutStyle SliderFlyOut { get; set; }
        public int SmallChange { get; set; }
        public bool SmoothScrolling { get; set; }
        public Color TickColor { get; set; }
        public TickStyle TickStyle { get; set; }
        public TickMode TickType { get; set; }
        public Color TrackBorderColor { get; set; }
        public int TrackDepth { get; set; }
        public Color TrackFillColor { get; set; }
        public Color TrackProgressColor { get; set; } = Color.LightSkyBlue;
        public bool TrackShadow { get; set; }
        public Color TrackShadowColor { get; set; }
        public TrackType TrackStyle { get; set; }

        int minimum = 0, maximum = 10, value = 0;

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; if (this.value < value) Value = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; if (this.value > value) Value = value; Invalidate(); }
        }

        public int Value
        {
            get { return value; }
            set
            {
                if (value < minimum || value > maximum)
                    throw new ArgumentOutOfRangeException("Value", value, "Value must lie between Minimum and Maximum.");
                if (this.value == value)
                    return;
                this.value = value;
                Invalidate();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        int TrackWidth
        {
            get { return Math.Max(1, Width - ButtonSize.Width); }
        }

        void SlideTo(int x)
        {
            int range = maximum - minimum;
            Value = minimum + Math.Max(0, Math.Min(range, (int)Math.Round((x - ButtonSize.Width / 2) * (double)range / TrackWidth)));
            if (Scroll != null)
                Scroll(this, new ScrollEventArgs(ScrollEventType.ThumbTrack, value));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                SlideTo(e.X);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                SlideTo(e.X);
            base.OnMouseMove(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = Height / 2;
            int x = ButtonSize.Width / 2 + (maximum > minimum ? (value - minimum) * TrackWidth / (maximum - minimum) : 0);
            using (Pen track = new Pen(Color.DarkGray, 2))
                e.Graphics.DrawLine(track, ButtonSize.Width / 2, y, Width - ButtonSize.Width / 2, y);
            using (Pen fill = new Pen(TrackProgressColor, 2))
                e.Graphics.DrawLine(fill, ButtonSize.Width / 2, y, x, y);
            using (Brush button = new SolidBrush(ButtonColor))
                e.Graphics.FillEllipse(button, x - ButtonSize.Width / 2, y - ButtonSize.Height / 2, ButtonSize.Width, ButtonSize.Height);
        }
    }
}
