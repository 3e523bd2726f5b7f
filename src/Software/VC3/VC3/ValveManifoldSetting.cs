/*
 * Edits the minimum and maximum valve on-time kept on MainForm: each time the form is shown, the
 * two up-down controls are reloaded from MainForm, and OK copies them back only if the minimum
 * does not exceed the maximum.
 */
using System;
using System.Windows.Forms;

namespace VC3PLUS
{
    public partial class ValveManifoldSetting : Form
    {
        private MainForm mainForm;

        public ValveManifoldSetting(MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
        }

        private void ValveManifoldSetting_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            upDownMinimum.Value = mainForm.minimumTurnOnTime;
            upDownMaximum.Value = mainForm.maximumTurnOnTime;
        }

        //valve on-time limits that loading, the grid and AddGridRow check
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (upDownMinimum.Value > upDownMaximum.Value)
            {
                MessageBox.Show("The minimum on time must not exceed the maximum on time!", "Warning");
                // Setting DialogResult back to None stops this OK click from closing the dialog,
                // so the values can be corrected before anything on MainForm changes.
                DialogResult = DialogResult.None;
                return;
            }
            mainForm.minimumTurnOnTime = (uint)upDownMinimum.Value;
            mainForm.maximumTurnOnTime = (uint)upDownMaximum.Value;
        }
    }
}
