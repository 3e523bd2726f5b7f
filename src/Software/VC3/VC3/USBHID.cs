using System;
using CyUSB;

namespace VC3PLUS
{
    //USB HID link to the OctaFlow III controller, report layout in shared/device-reports.md
    public class USBHID
    {
        private const int VID = 0x04B4;
        private const int PID = 0x1004;

        public USBDeviceList USBDevices = new USBDeviceList(CyConst.DEVICES_HID);
        private CyHidDevice VC3Device;

        public bool CheckUSB()
        {
            VC3Device = USBDevices[VID, PID] as CyHidDevice;
            return VC3Device != null;
        }

        //returns the 65 byte input report, [0] is the report id
        public byte[] ReadUSB()
        {
            byte[] status = new byte[65];
            if (CheckUSB() && VC3Device.ReadInput())
            {
                Array.Copy(VC3Device.Inputs.DataBuf, status, Math.Min(status.Length, VC3Device.Inputs.DataBuf.Length));
            }
            return status;
        }

        //sends a 64 byte output report, [0] is the command
        public void DataTransferOut(byte[] data)
        {
            if (!CheckUSB())
                return;
            VC3Device.Outputs.DataBuf[0] = 0;//report id
            Array.Copy(data, 0, VC3Device.Outputs.DataBuf, 1, Math.Min(data.Length, 64));
            VC3Device.WriteOutput();
        }

        public void ButtonPress(byte mode, byte index)
        {
            byte[] send = new byte[64];
            send[0] = mode;
            send[1] = index;
            DataTransferOut(send);
        }
    }
}
