/*
 * Dialog that shows the pressure reading and sends a new set point. When shown, it caps the box at
 * 29.61 PSI or its kPa equal and starts it at the reading clamped to that range. OK converts the
 * value back to PSI and sends it as command 8.
 */
using System;
using System.Windows.Forms;

namespace VC3PLUS
{
    public partial class Pressure_Setting : Form
    {
        private MainForm mainForm;

        public Pressure_Setting(MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
        }

        //reading and set point in the unit the main window shows, false--PSI, true--kPa
        private void Pressure_Setting_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            string unit = mainForm.SwitchUnits ? "kPa" : "PSI";
            labelReading.Text = string.Format("Pressure reading: {0:0.00} {1}", mainForm.pressmeasure, unit);
            labelSetPoint.Text = "Set point(" + unit + ")";
            upDownPressure.Maximum = mainForm.SwitchUnits ? (decimal)(29.61 * 6.89467) : 29.61m;
            upDownPressure.Value = (decimal)Math.Min(Math.Max(mainForm.pressmeasure, 0), (double)upDownPressure.Maximum);
        }

        //same conversion as MainForm.SETPressure_ValueChanged
        private void buttonOK_Click(object sender, EventArgs e)
        {
            double x = (double)upDownPressure.Value;
            if (mainForm.SwitchUnits)
                x = x / 6.89467;
            byte[] send = new byte[64];
            send[0] = 8;
            // Convert.ToInt32 rounds to the nearest integer. For example, 10 PSI gives 26.7484,
            // sent as 27; the 29.61 cap gives about 78.96, sent as 79, which fits in a byte.
            send[1] = (byte)Convert.ToInt32(x * 2.6626 + 0.1224);
            mainForm.VC3HID.DataTransferOut(send);
        }
    }
}
