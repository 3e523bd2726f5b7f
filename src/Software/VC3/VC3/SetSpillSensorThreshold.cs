/*
 * Dialog that shows the spill sensor threshold held by the main window and sends a new one to the
 * device as command 4.
 */
using System;
using System.Windows.Forms;

namespace VC3PLUS
{
    public partial class SetSpillSensorThreshold : Form
    {
        private MainForm mainForm;

        public SetSpillSensorThreshold(MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
        }

        private void SetSpillSensorThreshold_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                upDownThreshold.Value = mainForm.spillSensorThreshold;
        }

        //the device answers in status[12], which StatusUpdate copies into spillSensorThreshold
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The main window's field is not changed here, so reopening the dialog before the next
            // status update still shows the old threshold.
            byte[] send = new byte[64];
            send[0] = 4;
            send[1] = (byte)upDownThreshold.Value;
            mainForm.VC3HID.DataTransferOut(send);
        }
    }
}
