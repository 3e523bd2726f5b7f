/*
 * Base for NUnit tests that drive a fresh MainForm on an STA thread and reach its private controls
 * by reflection. The test thread is the UI thread, so Pump and Until run the message loop by hand.
 * A click that opens a dialog blocks until the dialog closes, so a handler is queued first with
 * OnModal, OnMessageBox or Load. That handler then runs from a timer inside the dialog's own loop.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CyUSB;
using NUnit.Framework;
using VC3PLUS;

namespace VC3.Tests
{
    //drives the real MainForm, as Program starts it, with the stand-in controller behind USBHID
    [Apartment(ApartmentState.STA)]
    public abstract class FormDriver
    {
        protected MainForm form;

        protected OctaFlowController Device
        {
            get { return form.VC3HID.USBDevices.Device.Controller; }
        }

        [SetUp]
        public void OpenMainForm()
        {
            form = new MainForm();
            form.Show();
            Pump(50);
        }

        [TearDown]
        public void CloseMainForm()
        {
            Field<System.Windows.Forms.Timer>("timer1").Dispose();//MainForm's timer outlives it otherwise
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// handles window messages for at least ms milliseconds, so the form's timers and posted
        /// work get a chance to run.
        /// </summary>
        protected static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// the condition is tested before the clock, so one that already holds returns at once;
        /// otherwise the test fails with "timed out" after about ms milliseconds.
        /// </summary>
        protected static void Until(Func<bool> condition, int ms = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.That(sw.ElapsedMilliseconds, Is.LessThan(ms), "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        protected static string Example
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "4chanl_Examples", "Example.csv"); }
        }

        protected void Load(string path)
        {
            OnModal(dialog => ChooseFile(dialog, path));
            Click("toolStripLoadForm");
        }

        protected T Field<T>(string name)
        {
            // GetField gives null for a name MainForm lacks as a private instance field, so a
            // mistyped name throws NullReferenceException.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected void Click(string item)
        {
            Field<ToolStripItem>(item).PerformClick();
        }

        protected static void Raise(object control, string method, EventArgs e)
        {
            // the method is matched on the runtime type of e, so a MouseEventArgs finds
            // OnMouseDown(MouseEventArgs) and the event fires as if it came from input.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        protected void MouseDown(string item)
        {
            Raise(Field<ToolStripItem>(item), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        protected void MouseUp(string item)
        {
            Raise(Field<ToolStripItem>(item), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        protected void PowerOn()
        {
            ((Button)Field<FunctionButton[]>("functionButtons")[0].Controls[0]).PerformClick();
            Until(() => Field<ToolStripItem>("toolStripStart").Enabled);
        }

        protected byte[] LastReport(byte id)
        {
            // the first byte of a report is its id; Last throws when no report with that id was
            // received.
            return Device.Received.Last(r => r[0] == id);
        }

        //runs fill on the next modal window (dialog, message box or file dialog) that opens
        protected void OnModal(Action<Form> fill)
        {
            // a Forms timer ticks on the UI thread and keeps ticking inside ShowDialog's loop, so
            // every 50 ms it looks for the newest visible modal form other than the main one.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Visible && f.Modal);
                if (modal == null)
                    return;
                // disposed before fill so that fill runs once; fill may open a further dialog, and
                // a live timer would hand that one to fill as well.
                timer.Dispose();
                fill(modal);
            };
            timer.Start();
        }

        protected static T Find<T>(Form modal, string name) where T : Control
        {
            return (T)modal.Controls.Find(name, true)[0];
        }

        protected static void Press(Form modal, string text)
        {
            modal.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        //reads the text of the next message box and presses its OK
        protected void OnMessageBox(Action<string> read)
        {
            OnModal(box =>
            {
                // works only where the message box is a Form with a private msgbox_text field.
                read((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                Press(box, "OK");
            });
        }

        protected static void ChooseFile(Form fileDialog, string path)
        {
            fileDialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            fileDialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        }
    }
}
