using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using VC3PLUS;

namespace VC3.Tests
{
    public class MainFormTests : FormDriver
    {
        //the message box that loading this file shows
        private string LoadRefused(string content)
        {
            // the message box opens while the file dialog is being handled, so its watcher is
            // armed inside the file-dialog callback before Open is pressed; null means no box
            // appeared
            string file = Path.GetTempFileName();
            File.WriteAllText(file, content);
            string message = null;
            OnModal(dialog =>
            {
                OnMessageBox(text => message = text);
                ChooseFile(dialog, file);
            });
            Click("toolStripLoadForm");
            File.Delete(file);
            return message;
        }

        private bool Lit(Control indicator)
        {
            // the bulb is the second child control of an indicator or function button
            return ((LedBulb)indicator.Controls[1]).On;
        }

        [Test]
        public void StartsWithTheDeviceLedLitAndPowerEnablesTheRunToolbar()
        {
            Assert.That(Lit(Field<LEDIndicator>("LEDDeviceConnected")), Is.True);
            Assert.That(Field<ToolStripItem>("toolStripStart").Enabled, Is.False);

            PowerOn();

            Assert.That(Device.Power, Is.True);
            Assert.That(Lit(Field<FunctionButton[]>("functionButtons")[0]), Is.True);
            Assert.That(Field<ToolStripItem>("toolStripDownload").Enabled, Is.True);
        }

        [Test]
        public void FunctionButtonsSendTheirCodesAndLightFromTheStatus()
        {
            PowerOn();
            FunctionButton[] buttons = Field<FunctionButton[]>("functionButtons");
            ((Button)buttons[1].Controls[0]).PerformClick();
            // the button lights from the status the device reports back, so this waits instead of
            // asserting at once
            Until(() => Lit(buttons[1]));
            Assert.That(Device.Latching, Is.True);

            ((Button)buttons[3].Controls[0]).PerformClick();
            Until(() => Lit(buttons[3]));
            Assert.That(Device.Ttl, Is.True);
        }

        [Test]
        public void ValveButtonsAndFunctionKeysOpenAndCloseValves()
        {
            PowerOn();
            MouseDown("cmd13");
            Until(() => Field<ToolStripItem>("cmd13").BackColor == Color.LimeGreen);
            MouseUp("cmd13");
            Until(() => Field<ToolStripItem>("cmd13").BackColor != Color.LimeGreen);

            MouseDown("cmd22");
            // cmd22 drives bit 9 of Device.Valves, and F5 below drives cmd15 and bit 4
            Until(() => (Device.Valves & (1 << 9)) != 0);
            Until(() => Field<ToolStripItem>("cmd22").BackColor == Color.LimeGreen);

            // function keys are raised on the form itself, not on a button
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.F5));
            Until(() => Field<ToolStripItem>("cmd15").BackColor == Color.LimeGreen);
            Raise(form, "OnKeyUp", new KeyEventArgs(Keys.F5));
            Until(() => (Device.Valves & (1 << 4)) == 0);

            // after BANK2 is clicked twice, F1 lights cmd21
            Click("BANK2");
            Click("BANK2");
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.F1));
            Until(() => Field<ToolStripItem>("cmd21").BackColor == Color.LimeGreen);
        }

        [Test]
        public void ManualButtonsSendTheirReports()
        {
            PowerOn();
            Click("BANK2");
            // byte 1 of report 13 carries the bank: 1 after BANK2, 0 after BANK1
            Assert.That(LastReport(13)[1], Is.EqualTo(1));
            Click("BANK1");
            Assert.That(LastReport(13)[1], Is.EqualTo(0));

            MouseDown("Flush");
            // each press of Flush sends report 7, first with 2, then with 1
            Assert.That(LastReport(7)[1], Is.EqualTo(2));
            MouseDown("Flush");
            Assert.That(LastReport(7)[1], Is.EqualTo(1));

            Click("ALT");
            Assert.That(Device.Received.Count(r => r[0] == 11), Is.EqualTo(1));

            Click("disableSpill");
            Until(() => Field<ToolStripItem>("disableSpill").BackColor == Color.LightGray);
            Assert.That(Device.SpillDisabled, Is.True);
            Click("disableSpill");
            Until(() => !Device.SpillDisabled);

            Field<Button>("Stop").PerformClick();
            Until(() => !Field<ToolStripItem>("toolStripStart").Enabled);
            Assert.That(Device.Power, Is.False);
        }

        [Test]
        public void PressureSetPointIsSentAndTheReadingShowsItInPsiAndKpa()
        {
            PowerOn();
            Field<NumericUpDown>("SETPressure").Value = 10;
            Assert.That(LastReport(8)[1], Is.EqualTo(27));//10 * 2.6626 + 0.1224
            Until(() => Field<ToolStripItem>("PressreadTextBox").Text == "10.09");

            TrackBar slider = Field<TrackBar>("SETPressure_b");
            slider.Value = 20;
            Raise(slider, "OnScroll", EventArgs.Empty);
            // 20 * 2.6626 + 0.1224 = 53.37, sent as 53
            Assert.That(LastReport(8)[1], Is.EqualTo(53));
            Until(() => Field<ToolStripItem>("PressreadTextBox").Text == "19.86");

            Field<Button>("ChangeUnits").PerformClick();
            // only the display changes unit; the set point report stays 53
            Assert.That(Field<ToolStripItem>("PressreadTextBox").Text, Is.EqualTo("136.92"));
            Assert.That(LastReport(8)[1], Is.EqualTo(53));
        }

        [Test]
        public void LoadAndSaveSequenceReadAndWriteTheCsv()
        {
            Load(Example);
            Assert.That(form.GridDataList.Select(r => r.ValveChannel), Is.EqualTo(new[] { 1, 2, 3, 4 }));
            Assert.That(form.GridDataList[2].TurnOnPressure, Is.EqualTo("7.5"));
            form.GridDataList[1].Alt = true;
            form.GridDataList[1].Flush = true;
            form.GridDataList[1].FlushT = 300;
            form.GridDataList[3].Stepdelay = 700;

            string saved = Path.GetTempFileName() + ".csv";
            OnModal(dialog => ChooseFile(dialog, saved));
            Click("toolStripSaveForm");
            // first line is the channel count 4; each row is valve, time, trigger, solution,
            // pressure, then Alt and Flush, FlushT and Stepdelay
            Assert.That(File.ReadAllLines(saved), Is.EqualTo(new[] { "4", "1,2000,False,None,5,False,False,0,0", "2,1000,False,None,5,True,True,300,0",
                "3,1500,False,None,7.5,False,False,0,0", "4,500,False,None,5,False,False,0,700" }));

            Load(saved);
            File.Delete(saved);
            // loading the saved file restores the four extra columns
            Assert.That(form.GridDataList.Select(r => new { r.Alt, r.Flush, r.FlushT, r.Stepdelay }), Is.EqualTo(new[] {
                new { Alt = false, Flush = false, FlushT = 0u, Stepdelay = 0u }, new { Alt = true, Flush = true, FlushT = 300u, Stepdelay = 0u },
                new { Alt = false, Flush = false, FlushT = 0u, Stepdelay = 0u }, new { Alt = false, Flush = false, FlushT = 0u, Stepdelay = 700u } }));
        }

        [Test]
        public void LoadStopsAtARowOutsideTheLimitsAndRefusesAnotherManifold()
        {
            DataGridView grid = Field<DataGridView>("grid1");
            // row 3 (pressure 40) is refused and only rows 1 and 2 are kept; lower-case "true" is
            // read as a trigger, and 3.3 comes back as "3.5"
            Assert.That(LoadRefused("4\n2,100,true,Saline,3.3\n16,100,false,None,5\n3,100,false,None,40\n4,100,false,None,5\n"),
                Is.EqualTo("Sequence 3 has error. Only previous sequences are loaded"));
            Assert.That(form.GridDataList.Select(r => r.ValveChannel), Is.EqualTo(new[] { 2, 16 }));
            Assert.That(form.GridDataList[0].WaitForTrigger, Is.True);
            Assert.That(form.GridDataList[0].TurnOnPressure, Is.EqualTo("3.5"));
            Assert.That(grid.Rows.Count, Is.EqualTo(2));

            Load(Example);
            // after each refusal the grid must still show exactly the rows in GridDataList
            Assert.That(LoadRefused("8\n1,2000,false,None,5\n"), Does.Contain("made for 8 channel manifold"));
            Assert.That(grid.Rows.Count, Is.EqualTo(form.GridDataList.Count));
            Load(Example);
            Assert.That(LoadRefused("4\n1,2000,false,None,5\n2,2000,false,None,high\n"), Does.StartWith("Could not read file from disk."));
            Assert.That(grid.Rows.Count, Is.EqualTo(form.GridDataList.Count));
            Load(Example);
            string file = Path.GetTempFileName();
            // for a header that is not a number only the grid and list agreement is checked
            File.WriteAllText(file, "four\n1,2000,false,None,5\n");
            Load(file);
            File.Delete(file);
            Assert.That(grid.Rows.Count, Is.EqualTo(form.GridDataList.Count));
        }

        [Test]
        public void DownloadSendsTheStepsAndTheLoops()
        {
            PowerOn();
            Load(Example);
            Click("toolStripLoop");
            Field<NumericUpDown>("upDownLoopTo").Value = 3;
            Field<NumericUpDown>("upDownLoopCount").Value = 5;
            Click("toolStripDownload");

            // byte 3 of each step report is the zero-based step index
            Assert.That(Device.Steps.Select(s => (int)s[3]), Is.EqualTo(new[] { 0, 1, 2, 3 }));
            // bytes 5..8 hold the on-time high byte first: 3 * 256 + 232 = 1000
            Assert.That(Device.Steps[1].Skip(5).Take(4), Is.EqualTo(new byte[] { 0, 0, 3, 232 }));//1000 ms
            byte[] loop = Device.Received.Last(r => r[0] == 3 && r[1] == 5);
            // sent zero-based: loop to 3 becomes 2 and count 5 is sent as 4; this 3/5 report goes
            // out four times
            Assert.That(loop.Skip(2).Take(3), Is.EqualTo(new byte[] { 0, 2, 4 }));
            Assert.That(Device.Received.Count(r => r[0] == 3 && r[1] == 5), Is.EqualTo(4));
            Assert.That(Field<ToolStripItem>("toolStripDownload").BackColor, Is.EqualTo(Color.LightGreen));

            Click("toolStripLoop");
            Click("toolStripDownload");
            // with the loop disabled the download sends a 3/6 report
            Assert.That(Device.Received.Any(r => r[0] == 3 && r[1] == 6), Is.True);
        }

        [Test]
        public void StartRunsTheStepsWithTheCurrentRowRedAndPauseResumeStopAct()
        {
            PowerOn();
            Load(Example);
            form.GridDataList[0].Alt = true;
            form.GridDataList[0].Flush = true;
            form.GridDataList[0].FlushT = 100;
            Click("toolStripDownload");
            DataGridView grid = Field<DataGridView>("grid1");
            Click("toolStripStart");
            Until(() => grid.Rows[0].DefaultCellStyle.BackColor == Color.Red);

            //the step's Alt, flush and pressure are applied once, not again on each status change within it
            Field<NumericUpDown>("SETPressure").Value = 10;
            Pump(300);
            // 300 ms later the device is still on step 0, and the hand-set 10 has not been
            // replaced by the step's pressure
            Assert.That(Device.Step, Is.EqualTo(0));
            Assert.That(Field<NumericUpDown>("SETPressure").Value, Is.EqualTo(10));
            Assert.That(Device.Received.Count(r => r[0] == 11), Is.EqualTo(1));
            // Alt (report 11) and the flush (7/3) each went out exactly once
            Assert.That(Device.Received.Count(r => r[0] == 7 && r[1] == 3), Is.EqualTo(1));

            Click("toolStripPause");
            Until(() => Field<ToolStripItem>("toolStripPause").BackColor == Color.Yellow);
            Click("toolStripResume");
            Until(() => Field<ToolStripItem>("toolStripPause").BackColor != Color.Yellow);
            Until(() => grid.Rows[1].DefaultCellStyle.BackColor == Color.Red);
            // the finished row goes back to white when the next one turns red
            Assert.That(grid.Rows[0].DefaultCellStyle.BackColor, Is.EqualTo(Color.White));

            Click("toolStripStop");
            Until(() => grid.Rows[1].DefaultCellStyle.BackColor == Color.White);
            Assert.That(Device.Executing, Is.False);
        }

        [Test]
        public void LoopButtonEnablesTheLoopFieldsAndEachLoopKeepsItsOwn()
        {
            PowerOn();
            Load(Example);
            Click("toolStripLoop");
            Assert.That(Field<ToolStripItem>("toolStripLoop").Text, Is.EqualTo("Disable Loop"));
            Assert.That(Field<Control>("toolStripLoopContent").Enabled, Is.True);

            // each loop keeps its own From value: loop 2 keeps 2 while loop 1 shows 1
            Field<NumericUpDown>("upDownLoopNumber").Value = 2;
            Field<NumericUpDown>("upDownLoopFrom").Value = 2;
            Field<NumericUpDown>("upDownLoopNumber").Value = 1;
            Assert.That(Field<NumericUpDown>("upDownLoopFrom").Value, Is.EqualTo(1));
            Field<NumericUpDown>("upDownLoopNumber").Value = 2;
            Assert.That(Field<NumericUpDown>("upDownLoopFrom").Value, Is.EqualTo(2));

            //a shorter sequence loaded while the device runs the longer one, with loop 2 past its end
            Field<NumericUpDown>("upDownLoopTo").Value = 4;
            Field<NumericUpDown>("upDownLoopCount").Value = 2;
            Field<NumericUpDown>("upDownLoopNumber").Value = 1;
            Click("toolStripDownload");
            Click("toolStripStart");
            Until(() => Device.Step == 1);
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "4\n1,2000,false,None,5\n");
            Load(file);
            File.Delete(file);
            Until(() => Device.Step == 2);//under Mono a throwing status update fails this wait

            Click("toolStripLoop");
            Assert.That(Field<Control>("toolStripLoopContent").Enabled, Is.False);
        }

        [Test]
        public void RecordAddsARowFromATimedValvePress()
        {
            PowerOn();
            Click("toolStripRecord");
            Assert.That(Field<ToolStripItem>("toolStripRecord").Text, Is.EqualTo("REC..."));
            // press, release, then press again 120 ms later records one row for cmd12, which is
            // valve 2
            MouseDown("cmd12");
            MouseUp("cmd12");
            Pump(120);
            MouseDown("cmd12");

            Assert.That(form.GridDataList.Count, Is.EqualTo(1));
            Assert.That(form.GridDataList[0].ValveChannel, Is.EqualTo(2));
            // the recorded time is only checked loosely, to allow for timer jitter
            Assert.That(form.GridDataList[0].TurnOnTime, Is.InRange(100u, 2000u));
        }

        [Test]
        public void DeleteSequenceEmptiesTheGridAfterYesOnly()
        {
            Load(Example);
            // No leaves all 4 rows; Yes empties the grid and resets the title
            OnModal(box => Press(box, "No"));
            Click("deleteSequence");
            Assert.That(form.GridDataList.Count, Is.EqualTo(4));

            OnModal(box => Press(box, "Yes"));
            Click("deleteSequence");
            Assert.That(form.GridDataList.Count, Is.EqualTo(0));
            Assert.That(form.Text, Is.EqualTo("OctaFIII"));
        }

        [Test]
        public void EditingACellKeepsTheGridsChecks()
        {
            Load(Example);
            DataGridView grid = Field<DataGridView>("grid1");
            string message = null;
            OnMessageBox(text => message = text);
            // column 1 is the valve channel; 0 is refused with a message box and CancelEdit
            // restores 1
            grid.CurrentCell = grid.Rows[0].Cells[1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "0";
            grid.EndEdit();
            Assert.That(message, Does.StartWith("Please Enter a Valid Valve Channel Number"));
            grid.CancelEdit();
            Assert.That(form.GridDataList[0].ValveChannel, Is.EqualTo(1));

            grid.CurrentCell = grid.Rows[0].Cells[1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "7";
            grid.EndEdit();
            Assert.That(form.GridDataList[0].ValveChannel, Is.EqualTo(7));
        }

        [Test]
        public void RemovingTheDeviceGreysTheLedAndTheFunctionButtons()
        {
            PowerOn();
            // Unplug and Plug take effect at once, so no Until is needed before the asserts
            form.VC3HID.USBDevices.Unplug();
            Assert.That(Lit(Field<LEDIndicator>("LEDDeviceConnected")), Is.False);
            Assert.That(Field<FunctionButton[]>("functionButtons").All(b => !b.Enabled), Is.True);
            Assert.That(Field<ToolStripItem>("toolStripStart").Enabled, Is.False);

            form.VC3HID.USBDevices.Plug();
            Assert.That(Lit(Field<LEDIndicator>("LEDDeviceConnected")), Is.True);
            Assert.That(Field<ToolStripItem>("toolStripStart").Enabled, Is.True);
        }
    }
}
