// Stand-in for the third-party GlowButton control, which no package registry serves. It has only
// what the program uses: it draws its image, clicks, and flips Checked when CheckStyle is Toggle.
// The glow colours are kept as plain properties and not drawn.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GlowButton
{
    public class GlowButton : UserControl
    {
        public enum CheckedStyle { None, Toggle }

        public bool Checked { get; set; }
        public Color CheckedBorderColor { get; set; }
        public CheckedStyle CheckStyle { get; set; }
        public bool FocusedMask { get; set; }
        public bool FocusOnHover { get; set; }
        public Color ImageCheckedColor { get; set; }
        public Color ImageDisabledColor { get; set; }
        public Color ImageFocusedColor { get; set; }
        public Color ImageGlowColor { get; set; }
        public int ImageGlowFactor { get; set; }
        public Color ImageHoverColor { get; set; }
        public bool ImageMirror { get; set; }
        public Color ImagePressedColor { get; set; }

        Image image;
        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        protected override void OnClick(EventArgs e)
        {
            if (CheckStyle == CheckedStyle.Toggle)
            {
                Checked = !Checked;
                Invalidate();
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image != null)
            {
                Rectangle r = new Rectangle((Width - image.Width) / 2, (Height - image.Height) / 2, image.Width, image.Height);
                if (Enabled)
                    e.Graphics.DrawImage(image, r);
                else
                    ControlPaint.DrawImageDisabled(e.Graphics, image, r.X, r.Y, BackColor);
            }
            if (Checked)
            {
                using (Pen pen = new Pen(CheckedBorderColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
