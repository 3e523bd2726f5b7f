/*
 * Tests of the grid editing dialogs: each queues a filler for the dialog, clicks the menu item
 * that opens it, then checks the valve order in GridDataList. The loaded Example grid holds four
 * steps, valves 1 to 4 in order.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace VC3.Tests
{
    public class GridDialogTests : FormDriver
    {
        /// <summary>
        /// also asserts that sequence numbers run 1 to Count, so every check of valve order also
        /// checks renumbering.
        /// </summary>
        private int[] Valves()
        {
            Assert.That(form.GridDataList.Select(r => r.SequenceNumber), Is.EqualTo(Enumerable.Range(1, form.GridDataList.Count)));
            return form.GridDataList.Select(r => r.ValveChannel).ToArray();
        }

        /// <summary>
        /// passing "Cancel" closes the dialog without a row; OK adds or inserts at the given step.
        /// </summary>
        private void AddRow(int step, int valve, string button = "OK")
        {
            OnModal(dialog =>
            {
                Find<NumericUpDown>(dialog, "upDownStep").Value = step;
                Find<NumericUpDown>(dialog, "upDownValve").Value = valve;
                Find<NumericUpDown>(dialog, "upDownTurnOnTime").Value = 300;
                Find<NumericUpDown>(dialog, "upDownPressure").Value = 2.5m;
                Find<CheckBox>(dialog, "checkBoxTrigger").Checked = true;
                Press(dialog, button);
            });
            Click("toolStripAddRow");
        }

        [Test]
        public void AddGridRowAppendsInsertsAndCancelAddsNothing()
        {
            AddRow(1, 3);
            AddRow(2, 5);
            AddRow(1, 16);
            AddRow(1, 9, "Cancel");

            // step 1 gives [3], step 2 appends to give [3, 5], step 1 again inserts 16 ahead to
            // give [16, 3, 5], and the cancelled row adds nothing.
            Assert.That(Valves(), Is.EqualTo(new[] { 16, 3, 5 }));
            Assert.That(form.GridDataList[0].TurnOnTime, Is.EqualTo(300));
            Assert.That(form.GridDataList[0].WaitForTrigger, Is.True);
            Assert.That(form.GridDataList[0].Solution, Is.EqualTo("None"));
            Assert.That(form.GridDataList[0].TurnOnPressure, Is.EqualTo("2.5"));
        }

        [Test]
        public void DeleteGridRowsRemovesTheStepsAndRenumbers()
        {
            Load(Example);
            OnModal(dialog =>
            {
                // the upper bound equals the four loaded steps; deleting steps 2 to 3 leaves
                // valves 1 and 4, renumbered.
                Assert.That(Find<NumericUpDown>(dialog, "upDownTo").Maximum, Is.EqualTo(4));
                Find<NumericUpDown>(dialog, "upDownFrom").Value = 2;
                Find<NumericUpDown>(dialog, "upDownTo").Value = 3;
                Press(dialog, "OK");
            });
            Click("toolStripDeleteRow");
            Assert.That(Valves(), Is.EqualTo(new[] { 1, 4 }));
        }

        [Test]
        public void DeleteRowsOnAnEmptyGridWarns()
        {
            string message = null;
            // with no rows a message box opens instead of the delete dialog.
            OnMessageBox(text => message = text);
            Click("toolStripDeleteRow");
            Assert.That(message, Is.EqualTo("No Sequence to Delete!"));
        }

        [Test]
        public void CopyAndPasteInsertsTheCopiedStepsAtTheStep()
        {
            Load(Example);
            OnModal(dialog =>
            {
                // the paste bound is one past the four rows, so pasting after the end is allowed;
                // steps 1 to 2 pasted at 3 go before the old step 3.
                Assert.That(Find<NumericUpDown>(dialog, "upDownPaste").Maximum, Is.EqualTo(5));
                Find<NumericUpDown>(dialog, "upDownFrom").Value = 1;
                Find<NumericUpDown>(dialog, "upDownTo").Value = 2;
                Find<NumericUpDown>(dialog, "upDownPaste").Value = 3;
                Press(dialog, "OK");
            });
            Click("copyAndPasteToolStripMenuItem");
            Assert.That(Valves(), Is.EqualTo(new[] { 1, 2, 1, 2, 3, 4 }));
        }

        private void RightClick(TreeView library, TreeNode node)
        {
            // with no node the click lands 5 pixels from the bottom-left corner, otherwise 2
            // pixels inside the node's bounds.
            int y = node == null ? library.Height - 5 : node.Bounds.Top + 2;
            int x = node == null ? 5 : node.Bounds.Left + 2;
            Raise(library, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, x, y, 0));
        }

        [Test]
        public void SolutionLibraryValveInsertsARowWithItsValveAndSolution()
        {
            Field<Button>("Solutionslibrary").PerformClick();
            TreeView library = Field<TreeView>("SolutionLibrary");
            Assert.That(library.Visible, Is.True);
            // right-clicking with no node and choosing add makes "New Group" the third root node.
            RightClick(library, null);
            Click("addToolStripMenuItem1");
            Assert.That(library.Nodes[2].Text, Is.EqualTo("New Group"));

            TreeNode group = library.Nodes[0];
            for (int i = 0; i < 3; i++)
            {
                // three valves are added under the first group and one is deleted, leaving two
                // children named from valve and solution.
                RightClick(library, group);
                Click("addToolStripMenuItem");
            }
            Click("deleteToolStripMenuItem1");
            Assert.That(group.Nodes.Cast<TreeNode>().Select(n => n.Text), Is.EqualTo(new[] { "Valve1: Solution1", "Valve2: Solution2" }));

            // expanding gives the child nodes the on-screen bounds that RightClick needs.
            group.Expand();
            AddRow(1, 1);
            RightClick(library, group.Nodes[1]);
            OnModal(dialog =>
            {
                // right-clicking the Valve2 node opens the insert dialog with that valve and, with
                // one row in the grid, step 2.
                Assert.That(Find<NumericUpDown>(dialog, "upDownValve").Value, Is.EqualTo(2));
                Assert.That(Find<NumericUpDown>(dialog, "upDownStep").Value, Is.EqualTo(2));
                Press(dialog, "OK");
            });
            Click("insertRowToolStripMenuItem");
            Assert.That(Valves(), Is.EqualTo(new[] { 1, 2 }));
            Assert.That(form.GridDataList[1].Solution, Is.EqualTo("Solution2"));
        }
    }
}
