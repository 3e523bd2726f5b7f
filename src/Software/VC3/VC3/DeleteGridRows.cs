/*
 * Dialog that picks a from-to range of sequence rows to delete. Each time it is shown, it clears
 * gridOperationConfirmed. OK writes both bounds into the main window before setting the flag.
 */
using System;
using System.Windows.Forms;

namespace VC3PLUS
{
    public partial class DeleteGridRows : Form
    {
        private MainForm mainForm;

        public DeleteGridRows(MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
        }

        private void DeleteGridRows_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            mainForm.gridOperationConfirmed = false;
            upDownFrom.Maximum = mainForm.currentRowCounts;
            upDownTo.Maximum = mainForm.currentRowCounts;
            // With no row loaded, both boxes keep their last values. With row 9 loaded and 6 rows,
            // both become 6, a one-row range.
            if (mainForm.loadRowSequenceNumber != null)
            {
                upDownFrom.Value = Math.Min((int)mainForm.loadRowSequenceNumber, mainForm.currentRowCounts);
                upDownTo.Value = upDownFrom.Value;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            mainForm.deleteRowFromSequenceNumber = (int)upDownFrom.Value;
            mainForm.deleteRowToSequenceNumber = (int)upDownTo.Value;
            mainForm.gridOperationConfirmed = true;
        }
    }
}
