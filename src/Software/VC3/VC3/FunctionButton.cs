using System;
using System.Drawing;
using System.Windows.Forms;

namespace VC3PLUS
{
    //the values are the codes of ButtonPress(0, code)
    public enum EnumFuctionButton
    {
        POWER = 0,
        PRESSURE = 1,
        LATCHING = 2,
        MOMENTARY = 3
    }

    //Controls[0] is the button, Controls[1] the lamp that StatusUpdate lights
    public class FunctionButton : UserControl
    {
        private USBHID hid;
        private EnumFuctionButton function;

        public FunctionButton(USBHID hid, EnumFuctionButton function)
        {
            this.hid = hid;
            this.function = function;
            Button button = new Button();
            button.Text = function.ToString();
            button.Dock = DockStyle.Top;
            button.Click += new EventHandler(this.button_Click);
            this.Controls.Add(button);
            this.Controls.Add(new LedBulb());
        }

        private void button_Click(object sender, EventArgs e)
        {
            hid.ButtonPress(0, (byte)function);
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
