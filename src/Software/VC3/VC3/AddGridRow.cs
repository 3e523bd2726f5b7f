/*
 * Dialog that collects the fields of a new sequence row for the main window. Each time it is
 * shown, it clears mainForm.gridOperationConfirmed and loads limits and defaults from the main
 * window. OK copies the entered values into the main window's newRow fields and only then sets the
 * flag, so closing the dialog any other way leaves the flag false.
 */
using System;
using System.Windows.Forms;

namespace VC3PLUS
{
    public partial class AddGridRow : Form
    {
        private MainForm mainForm;

        public AddGridRow(MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
        }

        //the dialog is made once and shown again, so fill it each time it shows
        private void AddGridRow_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            mainForm.gridOperationConfirmed = false;
            // Maximum is set before Value because NumericUpDown rejects a value above its range.
            // With 5 rows and row 7 loaded, the step shows 5; with no row loaded, it also shows 5.
            upDownStep.Maximum = mainForm.currentRowCounts;
            upDownStep.Value = Math.Min(mainForm.loadRowSequenceNumber ?? mainForm.currentRowCounts, mainForm.currentRowCounts);
            upDownValve.Value = mainForm.currentSValve;
            upDownTurnOnTime.Minimum = mainForm.minimumTurnOnTime;
            upDownTurnOnTime.Maximum = mainForm.maximumTurnOnTime;
            textBoxSolution.Text = mainForm.currentSolutions;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            mainForm.newRowSequenceNumber = (int)upDownStep.Value;
            mainForm.newRowValveChannel = (int)upDownValve.Value;
            mainForm.newRowTurnOnTime = (uint)upDownTurnOnTime.Value;
            mainForm.newRowtrigger = checkBoxTrigger.Checked;
            mainForm.newRowSequenceSolution = textBoxSolution.Text;
            mainForm.newRowSequencePress = Convert.ToString((double)upDownPressure.Value);
            mainForm.gridOperationConfirmed = true;
        }
    }
}
