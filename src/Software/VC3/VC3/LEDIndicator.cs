using System;
using System.Drawing;
using System.Windows.Forms;

namespace VC3PLUS
{
    public enum EnumLEDIndicator
    {
        DeviceConnected,
        Spill
    }

    //Controls[0] is the name label, Controls[1] the lamp
    public class LEDIndicator : UserControl
    {
        public LEDIndicator(EnumLEDIndicator indicator)
        {
            Label label = new Label();
            label.Text = indicator.ToString();
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Dock = DockStyle.Top;
            this.Controls.Add(label);
            this.Controls.Add(new LedBulb());
        }

        //one slot of the manual button panel
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
                this.Size = new Size(Parent.Width / 12, 70);
            Controls[1].Location = new Point((Width - Controls[1].Width) / 2, 35);
        }
    }
}
