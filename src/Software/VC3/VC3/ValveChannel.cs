/*
 * Stores a USB HID link and a valve channel number given at construction.
 */
namespace VC3PLUS
{
    public class ValveChannel
    {
        private USBHID hid;
        private int channel;

        public ValveChannel(USBHID hid, int channel)
        {
            this.hid = hid;
            this.channel = channel;
        }
    }
}
