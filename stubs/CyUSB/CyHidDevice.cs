// Stand-in for Cypress's CyUSB.dll (not served by any registry): a HID device whose reports go to and come from
// the stand-in OctaFlow III controller. DataBuf[0] is the report id, the report itself follows it.
using System;

namespace CyUSB
{
    public class CyHidReport
    {
        public byte[] DataBuf = new byte[65];
    }

    public class CyHidDevice
    {
        public readonly OctaFlowController Controller = new OctaFlowController();
        public CyHidReport Inputs = new CyHidReport();
        public CyHidReport Outputs = new CyHidReport();

        public bool ReadInput()
        {
            Inputs.DataBuf = Controller.Status();
            return true;
        }

        public bool WriteOutput()
        {
            byte[] report = new byte[64];
            Array.Copy(Outputs.DataBuf, 1, report, 0, report.Length);
            Controller.Receive(report);
            return true;
        }
    }
}
