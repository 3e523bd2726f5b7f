/*
 * Collects a row range and a paste position for the main form's grid, writing them into public
 * fields on the main form. Bounds come from the main form's current row count, and the
 * confirmation flag is cleared each time the dialog is shown and set in the OK handler.
 */
using System;
using System.Windows.Forms;

namespace VC3PLUS
{
    public partial class CopyandPasteGridRows : Form
    {
        private MainForm mainForm;

        public CopyandPasteGridRows(MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
        }

        private void CopyandPasteGridRows_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            // Cleared on every show, so closing without OK leaves it false.
            mainForm.gridOperationConfirmed = false;
            upDownFrom.Maximum = mainForm.currentRowCounts - 1;
            upDownTo.Maximum = mainForm.currentRowCounts - 1;
            // With 10 rows, From and To top out at 9, while Paste may reach 10.
            upDownPaste.Maximum = mainForm.currentRowCounts;
            upDownFrom.Minimum = 1;//a Maximum of 0 on an empty grid lowered them
            upDownTo.Minimum = 1;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            mainForm.CopyRowFromSequenceNumber = (int)upDownFrom.Value;
            mainForm.CopyRowToSequenceNumber = (int)upDownTo.Value;
            mainForm.newRowSequenceNumber = (int)upDownPaste.Value;
            mainForm.gridOperationConfirmed = true;
        }
    }
}
