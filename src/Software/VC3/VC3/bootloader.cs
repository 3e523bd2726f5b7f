/*
 * Firmware update dialog: it shows the version MainForm holds whenever it becomes visible and lets
 * the user pick a .hex file. On Update it sends that file's bytes, unparsed, to the device through
 * MainForm.VC3HID as 64-byte output reports.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VC3PLUS
{
    public partial class bootloader : Form
    {
        private MainForm mainForm;

        public bootloader(MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
        }

        private void bootloader_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                FirmwareVersion.Text = mainForm.firmwareVersion;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Firmware Files (*.hex)|*.hex";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                labelFile.Text = openFileDialog1.FileName;
                labelStatus.Text = "";
            }
            openFileDialog1.Dispose();
        }

        //report 10: begin, the file in data reports of at most 61 bytes, end
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (!mainForm.VC3HID.CheckUSB())
            {
                MessageBox.Show("No device connected!", "Warning");
                return;
            }
            // Only a file chosen in the browse dialog sets this label, so an empty label means
            // nothing was picked.
            if (labelFile.Text == "")
            {
                MessageBox.Show("Please choose a firmware file first!", "Warning");
                return;
            }
            byte[] firmware;
            try
            {
                firmware = File.ReadAllBytes(labelFile.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not read file from disk. Original error: " + ex.Message, "Error");
                return;
            }
            // The one buffer is reused for every report. After a short last chunk it still holds
            // bytes of the chunk before, and the end report repeats the last chunk's length and
            // data because only byte 1 changes.
            byte[] send = new byte[64];
            send[0] = 10;
            send[1] = 0;
            mainForm.VC3HID.DataTransferOut(send);
            for (int i = 0; i < firmware.Length; i += 61)
            {
                send[1] = 1;
                // For a 130-byte file the chunks start at 0, 61 and 122, with lengths 61, 61 and
                // 8.
                send[2] = (byte)Math.Min(61, firmware.Length - i);
                Array.Copy(firmware, i, send, 3, send[2]);
                mainForm.VC3HID.DataTransferOut(send);
            }
            send[1] = 2;
            mainForm.VC3HID.DataTransferOut(send);
            labelStatus.Text = firmware.Length + " bytes sent";
        }
    }
}
