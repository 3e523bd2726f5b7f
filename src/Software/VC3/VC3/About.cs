/*
 * Dialog that shows the program name, assembly version and firmware version. It reads the name and
 * firmware strings from the main window each time it becomes visible, so reopening it shows
 * current values.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace VC3PLUS
{
    public partial class About : Form
    {
        private MainForm mainForm;

        public About(MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
        }

        private void About_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            labelName.Text = mainForm.name;
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            labelFirmware.Text = mainForm.firmwareVersion;
        }
    }
}
