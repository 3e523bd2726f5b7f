/*
 * Status lamp slot whose centered label shows the enum value's name, for example DeviceConnected
 * or Spill.
 */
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
    public class LEDIndicator : LampSlot
    {
        public LEDIndicator(EnumLEDIndicator indicator)
            : base(new Label())
        {
            Controls[0].Text = indicator.ToString();
            ((Label)Controls[0]).TextAlign = ContentAlignment.MiddleCenter;
        }
    }
}
