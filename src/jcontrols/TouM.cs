using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Cysanix.jcontrols
{
    /// <summary>
    /// A see-through layer that takes the clicks over other controls. Alpha (0 to 255) tints it
    /// with its BackColor; with TransparentBG the parent and the sibling controls beneath show.
    /// </summary>
    public class TouM : Control
    {
        private int alpha = 125;
        private bool transparentBG = true;

        public TouM()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public int Alpha
        {
            get { return alpha; }
            set { alpha = value; this.Invalidate(); }
        }

        public bool TransparentBG
        {
            get { return transparentBG; }
            set { transparentBG = value; this.Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!transparentBG || this.Parent == null)
            {
                base.OnPaintBackground(e);
                return;
            }
            // Mono paints only the parent's background under a transparent control, so the parent
            // and the siblings beneath this one are drawn here.
            GraphicsState state = e.Graphics.Save();
            e.Graphics.TranslateTransform(-this.Left, -this.Top);
            PaintEventArgs pe = new PaintEventArgs(e.Graphics, this.Bounds);
            this.InvokePaintBackground(this.Parent, pe);
            this.InvokePaint(this.Parent, pe);
            e.Graphics.Restore(state);
            for (int i = this.Parent.Controls.Count - 1; i > this.Parent.Controls.GetChildIndex(this); i--)
            {
                Control c = this.Parent.Controls[i];
                if (c.Visible && c.Width > 0 && c.Height > 0 && c.Bounds.IntersectsWith(this.Bounds))
                {
                    using (Bitmap bmp = new Bitmap(c.Width, c.Height))
                    {
                        c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
                        e.Graphics.DrawImage(bmp, c.Left - this.Left, c.Top - this.Top);
                    }
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(alpha, this.BackColor)))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            base.OnPaint(e);
        }
    }
}
