using System;
using System.Drawing;
using System.Windows.Forms;

namespace VC3PLUS
{
    //one slot of the manual button panel: Controls[0] the caption, Controls[1] the lamp
    public class LampSlot : UserControl
    {
        public LampSlot(Control caption)
        {
            caption.Dock = DockStyle.Top;
            this.Controls.Add(caption);
            this.Controls.Add(new LedBulb());
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
                this.Size = new Size(Parent.Width / 12, 70);
            Controls[1].Location = new Point((Width - Controls[1].Width) / 2, 35);
        }
    }
}
