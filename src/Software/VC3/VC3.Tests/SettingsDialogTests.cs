/*
 * Tests of the settings menu dialogs, with the device powered on in SetUp. Each test queues a
 * dialog handler and clicks the menu item. It then checks the form's display and the reports the
 * device received, picked by their first byte.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace VC3.Tests
{
    public class SettingsDialogTests : FormDriver
    {
        [SetUp]
        public void PowerUp()
        {
            PowerOn();
        }

        private void Set(string menuItem, string field, decimal value)
        {
            OnModal(dialog =>
            {
                Find<NumericUpDown>(dialog, field).Value = value;
                Press(dialog, "OK");
            });
            Click(menuItem);
        }

        private string UpdateFirmware(bool unplugFirst)
        {
            // writes 200 bytes, 0 to 199, to a temp .hex file; the returned text is the shown
            // version joined by | with the status, or the warning.
            string file = Path.GetTempFileName() + ".hex";
            File.WriteAllBytes(file, Enumerable.Range(0, 200).Select(i => (byte)i).ToArray());
            string shown = null;
            OnModal(dialog =>
            {
                shown = Find<Label>(dialog, "FirmwareVersion").Text;
                // queued before Browse, since Browse blocks in the file dialog; the outer timer is
                // already gone, so only this one fires.
                OnModal(fileDialog => ChooseFile(fileDialog, file));
                Find<Button>(dialog, "buttonBrowse").PerformClick();
                if (unplugFirst)
                {
                    // unplugging before Update makes a warning box open, and its text replaces the
                    // version.
                    form.VC3HID.USBDevices.Unplug();
                    OnMessageBox(text => shown = text);
                }
                Find<Button>(dialog, "buttonUpdate").PerformClick();
                if (!unplugFirst)
                    shown += "|" + Find<Label>(dialog, "labelStatus").Text;
                // no button closes this dialog, so it is closed here to let the menu click return.
                dialog.Close();
            });
            Click("updateFirmwareToolStripMenuItem");
            File.Delete(file);
            return shown;
        }

        [Test]
        public void UpdateFirmwareShowsTheVersionAndSendsTheFile()
        {
            Assert.That(UpdateFirmware(false), Is.EqualTo("Current Firmware Version: 2.1|200 bytes sent"));
            Assert.That(Device.FirmwareBytes, Is.EqualTo(200));
            Assert.That(Device.Received.Count(r => r[0] == 10 && r[1] == 1), Is.EqualTo(4));
            Assert.That(LastReport(10)[1], Is.EqualTo(2));
        }

        [Test]
        public void UpdateFirmwareWithNoDeviceWarnsAndSendsNothing()
        {
            Assert.That(UpdateFirmware(true), Is.EqualTo("No device connected!"));
            Assert.That(Device.Received.Any(r => r[0] == 10), Is.False);
        }

        [Test]
        public void PressureSettingSendsTheSetPointAndTheReadingFollowsInBothUnits()
        {
            Set("pressureSettingToolStripMenuItem", "upDownPressure", 10);
            Assert.That(LastReport(8)[1], Is.EqualTo(27));
            // the reading changes only as messages are pumped, so it is polled rather than read at
            // once.
            Until(() => Field<ToolStripItem>("PressreadTextBox").Text == "10.09");

            // after ChangeUnits the dialog shows the reading in kPa, and its value of 100 is sent
            // as a different set point.
            Field<Button>("ChangeUnits").PerformClick();
            string reading = null;
            OnModal(dialog =>
            {
                reading = Find<Label>(dialog, "labelReading").Text;
                Find<NumericUpDown>(dialog, "upDownPressure").Value = 100;
                Press(dialog, "OK");
            });
            Click("pressureSettingToolStripMenuItem");
            Assert.That(reading, Is.EqualTo("Pressure reading: 69.60 kPa"));
            Assert.That(LastReport(8)[1], Is.EqualTo(39));
            Until(() => Field<ToolStripItem>("PressreadTextBox").Text == "100.67");
        }

        [Test]
        public void SpillSensorThresholdComesBackFromTheDevice()
        {
            Set("setSpillSensorThresholdToolStripMenuItem", "upDownThreshold", 120);
            // the form's threshold changes later than the click, so it is polled; reopening the
            // dialog shows the kept 120.
            Until(() => form.spillSensorThreshold == 120);
            Assert.That(Device.Threshold, Is.EqualTo(120));

            decimal shown = 0;
            OnModal(dialog => { shown = Find<NumericUpDown>(dialog, "upDownThreshold").Value; Press(dialog, "Cancel"); });
            Click("setSpillSensorThresholdToolStripMenuItem");
            Assert.That(shown, Is.EqualTo(120));
        }

        [Test]
        public void SpikeTimeIsKeptAndSent()
        {
            Set("setSpikeTimeToolStripMenuItem", "upDownSpikeTime", 20);
            Assert.That(form.spiketime, Is.EqualTo(20));
            Assert.That(LastReport(6)[1], Is.EqualTo(20));
        }

        [Test]
        public void AboutShowsTheNameAndVersions()
        {
            string[] shown = null;
            OnModal(dialog =>
            {
                shown = new[] { "labelName", "labelVersion", "labelFirmware" }.Select(n => Find<Label>(dialog, n).Text).ToArray();
                Press(dialog, "OK");
            });
            Click("aboutToolStripMenuItem");
            // the designer gives only "Version" and "Current Firmware Version:", so both labels
            // are filled in when the dialog is shown.
            Assert.That(shown, Is.EqualTo(new[] { "OctaFIII", "Version 1.0.0.0", "Current Firmware Version: 2.1" }));
        }
    }
}
