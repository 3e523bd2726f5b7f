using System;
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
    public class FunctionButton : LampSlot
    {
        private USBHID hid;
        private EnumFuctionButton function;

        public FunctionButton(USBHID hid, EnumFuctionButton function)
            : base(new Button())
        {
            this.hid = hid;
            this.function = function;
            Controls[0].Text = function.ToString();
            Controls[0].Click += new EventHandler(this.button_Click);
        }

        private void button_Click(object sender, EventArgs e)
        {
            hid.ButtonPress(0, (byte)function);
        }
    }
}
