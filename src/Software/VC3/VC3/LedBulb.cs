/*
 * Round 20 by 20 lamp, drawn green when on and gray when off. Setting On invalidates the control,
 * so the next paint shows the new state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VC3PLUS
{
    //round lamp, lit or dark
    public class LedBulb : Control
    {
        private bool on;

        public LedBulb()
        {
            this.Size = new Size(20, 20);
            this.DoubleBuffered = true;
        }

        public bool On
        {
            get { return on; }
            set
            {
                on = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (Brush brush = new SolidBrush(on ? Color.LimeGreen : Color.DimGray))
            {
                // The ellipse starts at 1 and is Width-3 wide, so the fill and its 1-pixel outline
                // stay inside the bounds; at 20 pixels it spans 1 to 18.
                e.Graphics.FillEllipse(brush, 1, 1, Width - 3, Height - 3);
            }
            e.Graphics.DrawEllipse(Pens.Black, 1, 1, Width - 3, Height - 3);
        }
    }
}
