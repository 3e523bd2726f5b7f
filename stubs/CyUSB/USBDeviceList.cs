// Stand-in for Cypress's CyUSB.dll (not served by any registry): the list of attached USB devices.
// The one device on this stand-in bus is the stand-in OctaFlow III controller, attached when the list is made;
// Unplug and Plug let a test remove and re-attach it, raising DeviceRemoved and DeviceAttached.
using System;

namespace CyUSB
{
    public class USBDeviceList
    {
        public event EventHandler DeviceAttached;
        public event EventHandler DeviceRemoved;

        public readonly CyHidDevice Device = new CyHidDevice();
        private readonly bool listsHid;
        private bool attached = true;

        public USBDeviceList(byte deviceMask)
        {
            listsHid = (deviceMask & CyConst.DEVICES_HID) != 0;
        }

        public CyHidDevice this[int VID, int PID]
        {
            get
            {
                bool match = VID == OctaFlowController.VID && PID == OctaFlowController.PID;
                return (listsHid && attached && match) ? Device : null;
            }
        }

        public void Unplug()
        {
            attached = false;
            if (DeviceRemoved != null) DeviceRemoved(this, EventArgs.Empty);
        }

        public void Plug()
        {
            attached = true;
            if (DeviceAttached != null) DeviceAttached(this, EventArgs.Empty);
        }
    }
}
