// Stand-in for Cypress's CyUSB.dll (not served by any registry): only the members that VC3's USBHID calls.
namespace CyUSB
{
    public static class CyConst
    {
        public const byte DEVICES_HID = 0x04;
    }
}
