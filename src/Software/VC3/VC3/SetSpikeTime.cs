/*
 * Dialog that shows and edits the spike time kept in the main window, sending it to the device as
 * command 6.
 */
using System;
using System.Windows.Forms;

namespace VC3PLUS
{
    public partial class SetSpikeTime : Form
    {
        private MainForm mainForm;

        public SetSpikeTime(MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
        }

        private void SetSpikeTime_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                upDownSpikeTime.Value = mainForm.spiketime;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Stored before sending, so the next time the dialog is shown it starts from the value
            // just chosen.
            mainForm.spiketime = (byte)upDownSpikeTime.Value;
            byte[] send = new byte[64];
            send[0] = 6;
            send[1] = mainForm.spiketime;
            mainForm.VC3HID.DataTransferOut(send);
        }
    }
}
