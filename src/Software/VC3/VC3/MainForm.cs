/*
 * Runs the main window of a USB HID valve controller. It edits a list of timed valve steps in a
 * grid, loads and saves that list as CSV, downloads it to the device and starts, pauses, resumes
 * or stops it, and offers manual valve, flush, Alt, bank and pressure controls. GridDataList is
 * the one store of steps: adds, inserts, deletes and most edits go through GridDataOperation, and
 * DataBinding then shows the list again. A 5 ms timer polls the device status report, and
 * StatusUpdate turns its bytes into colours, LEDs, the pressure reading and the running-step
 * highlight, sending each new step's flush, pressure and Alt commands once. Child dialogs exchange
 * values with the form through its public fields, which are read after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Diagnostics;
using VC3PLUS.Properties;






namespace VC3PLUS
{
    public partial class MainForm : Form
    {
        #region Constants

        /// <summary>
        /// Number of entries in functionButtons: power, latching, momentary and pressure. They are
        /// created in that order, and StatusUpdate reads them by index 0 to 3.
        /// </summary>
        private const int functionButtonCounts = 4;
        /// <summary>
        /// Upper bound on steps. load_form stops reading at this many rows. The add, record and
        /// paste paths refuse once Count + 1 reaches it, so at most 1999 rows come from those
        /// paths.
        /// </summary>
        private const int maximumSequenceCounts = 2000;

        #endregion

        #region variables

        /// <summary>
        /// Values of the step to add, read by GridAddRow after the AddGridRow dialog closes.
        /// newRowSequenceNumber is one-based and is also the paste position for copy and paste.
        /// </summary>
        public int newRowValveChannel;
        public uint newRowTurnOnTime;
        public int newRowSequenceNumber;
        public string newRowSequenceSolution;
        public string newRowSequencePress;
        /// <summary>
        /// One-based inclusive range read by GridDeleteRow after the DeleteGridRows dialog closes;
        /// from 2 to 4 removes three steps.
        /// </summary>
        public int deleteRowFromSequenceNumber;
        public int deleteRowToSequenceNumber;

        /// <summary>
        /// Row count handed to the child dialogs: the list count for delete, and count plus one for
        /// add and paste, which is the position that appends.
        /// </summary>
        public int currentRowCounts;
        /// <summary>
        /// One-based inclusive source range for copy and paste, read after the CopyandPasteGridRows
        /// dialog closes.
        /// </summary>
        public int CopyRowFromSequenceNumber;
        public int CopyRowToSequenceNumber;
        /// <summary>
        /// One-based row last right-clicked in the grid. The toolbar and library insert paths set
        /// it to null before opening the add or delete dialog.
        /// </summary>
        public int? loadRowSequenceNumber = null;
        /// <summary>
        /// Solution name and valve in effect for the next add. The grid and toolbar adds set "None"
        /// and 1; a right-click on a library valve node sets its Name and Tag.
        /// </summary>
        public string currentSolutions;
        public int currentSValve;
        /// <summary>
        /// gridOperationConfirmed must be true when a dialog closes, or the add, delete or paste is
        /// dropped.
        /// </summary>
        public bool newRowtrigger;
        public bool gridOperationConfirmed;
        /// <summary>
        /// Last pressure reading, in PSI or kPa depending on SwitchUnits.
        /// </summary>
        public double pressmeasure;

        public double cellValue;

        /// <summary>
        /// Number of ValveChannel objects created. It is written as the first CSV line on save and
        /// compared with a file's first line on load.
        /// </summary>
        private int channelCounts = 4;
        /// <summary>
        /// Allowed on-time range in ms. The maximum equals uint.MaxValue, so in practice only the
        /// lower bound of 20 rejects a parsed value.
        /// </summary>
        public uint minimumTurnOnTime = 20;
        public uint maximumTurnOnTime = 4294967295;

        /// <summary>
        /// Set by RefreshDevice. Downloads are refused while it is false.
        /// </summary>
        private bool deviceConnected;
        /// <summary>
        /// Half the visible rows minus one. It keeps the running step near the middle of the grid
        /// while scrolling.
        /// </summary>
        private int halfRowCount;

        /// <summary>
        /// Files opened so far. The first load starts in the example folder and the first save in
        /// c:\; after that the dialogs start from an empty path.
        /// </summary>
        private int fileOpenCount = 0;
        /// <summary>
        /// LoopEnabled decides whether download sends loop reports and whether loop rows are
        /// shaded. SpillDisabled and TTL_en mirror device status bits and are set only by
        /// StatusUpdate.
        /// </summary>
        private bool LoopEnabled = false;
        private bool SpillDisabled = false;
        private bool TTL_en = false;
        /// <summary>
        /// Rec_en is toggled by the record button. BANK_Switch is true after BANK2 is clicked and
        /// shifts keyboard and library valve numbers up by 8.
        /// </summary>
        private bool Rec_en = false;
        private bool BANK_Switch = false;

        /// <summary>
        /// Raw bytes copied from the status report: byte 12 is the spill threshold and byte 13 the
        /// raw pressure that StatusUpdate converts.
        /// </summary>
        public byte spillSensorThreshold = 0;
        public byte pressread = 0;
        public byte spiketime = 15;
        public bool SwitchUnits = false; //false--PSI, true--kPa
        /// <summary>
        /// Zero-based row the device reports as running, and the row last painted red. A value of
        /// -1 means no row is painted, so the next reported step counts as new.
        /// </summary>
        private int SequenceCurrentExecutionStep = 0;
        private int SequencePreviousExecutionStep = -1;
        private bool Flush_forceOFF = false;
        public string name = "OctaFIII";
        /// <summary>
        /// Rebuilt from status bytes 11 and 10 on every decoded report. firmwareVersion is also
        /// written into the bootloader dialog while it exists.
        /// </summary>
        public string firmwareVersion = "";
        public string firmwareVer = "";
        /// <summary>
        /// One ValveChannel per channel, all sharing VC3HID, created in InitializeCustomComponent.
        /// </summary>
        ValveChannel[] channels;
 
        private int rowIndex = -1;
        /// <summary>
        /// Counts steps flagged as delayed during one download, and is reset to zero at its end.
        /// </summary>
        private uint delay_stepcounts = 0;
        /// <summary>
        /// The single HID connection shared by the function buttons, the valve channels and every
        /// command this form sends.
        /// </summary>
        public USBHID VC3HID = new USBHID();
        FunctionButton[] functionButtons = new FunctionButton[functionButtonCounts];

        #endregion

        #region shortcuts

        /// <summary>
        /// Indicators placed on ManualButtonPanel. Their second child control is used as the
        /// LedBulb.
        /// </summary>
        LEDIndicator LEDDeviceConnected = new LEDIndicator(EnumLEDIndicator.DeviceConnected);
        LEDIndicator LEDSpillSensor = new LEDIndicator(EnumLEDIndicator.Spill);

        Stopwatch sw = new Stopwatch();
        /// <summary>
        /// One stopwatch per valve index for record mode; bank 1 buttons use indices 0 to 7.
        /// </summary>
        Stopwatch[] startRecs = new Stopwatch[15];
        #endregion

        #region USB variables
        /// <summary>
        /// Latest and previous raw status reports. The one-byte start is replaced by ReadUSB, and
        /// the previous copy lets the timer decode only when something changed.
        /// </summary>
        private byte[] VC3Status = new byte[1];
        private byte[] VC3Status_pre = new byte[1];
        /// <summary>
        /// Ordered steps behind grid1; index i holds step i + 1.
        /// </summary>
        public List<GridData> GridDataList = new List<GridData>();
        /// <summary>
        /// Three loop settings, one per Loop# value. Columns are from, to and count, each stored as
        /// the on-screen value minus one, so step 3 is stored as 2 and a count of 1 as 0.
        /// </summary>
        byte[,] loops_memo = new byte[3, 3];
        #endregion

        #region child forms
        /// <summary>
        /// Each dialog is created on first use and kept, so it keeps its state between openings.
        /// </summary>
        bootloader f2 = null;
        AddGridRow f3 = null;
        DeleteGridRows f4 = null;
        About f5 = null;
        ValveManifoldSetting f6 = null; //thist setting form can only be opened in the Settings menu
        SetSpillSensorThreshold f7 = null;
        SetSpikeTime f8 = null;
        Pressure_Setting f9 = null;
        CopyandPasteGridRows f10 = null;

        #endregion

        public MainForm()
        {
            channels = new ValveChannel[channelCounts];

            // Order matters. channels must exist before InitializeCustomComponent fills it, and
            // InitializeUSB must come after it, because RefreshDevice reads LEDDeviceConnected and
            // functionButtons.
            InitializeComponent();
            InitializeCustomComponent();
            InitializeUSB();
            TooltipDefine();
            this.Text = name;
            HookEvents();
        }

        //Mouse down event is sent to form not the child controls. Hook up each child control.
        private void HookEvents()
        {
            // Only direct children of the form are hooked. Controls inside panels or tool strips
            // do not get this handler.
            foreach (Control c in this.Controls)
            {
                c.MouseClick += new MouseEventHandler(Form1_MouseClick); 
            }
        }
        /// <summary>
        /// A click on any hooked control ends a pending grid edit.
        /// </summary>
        private void Form1_MouseClick(object sender, MouseEventArgs e)
        {
            grid1_force_finish_editing(sender, e);
        }

        private void InitializeCustomComponent()
        {
            // Loop controls start disabled because LoopEnabled starts false. From here on,
            // toolStripLoop_Click toggles them together with the flag.
            toolStripLoopContent.Enabled = LoopEnabled;
            upDownLoopNumber.Enabled = LoopEnabled;

            // Calculate button size according to panel width, positions are fixed
            Size size = ManualButtonPanel.Size;
            // With the designer's panel width of 1584, buttonSize is 132 and margin 145. The two
            // indicators land at x 409 and 541 and the four function buttons at 673, 805, 937 and
            // 1069, all at y 60.
            int buttonSize = size.Width / 12;
            int margin = (int)(buttonSize * 1.1);
            
            //Add common function buttons
            LEDDeviceConnected.Location = new Point(margin+ 2 * buttonSize, 60);
            ManualButtonPanel.Controls.Add(LEDDeviceConnected);
            LEDSpillSensor.Location = new Point(margin+3 * buttonSize, 60);
            ManualButtonPanel.Controls.Add(LEDSpillSensor);

            // Order matters: StatusUpdate reads power from index 0, latching and momentary from 1
            // and 2, and the pressure LED from 3.
            functionButtons[0] = new FunctionButton(VC3HID, EnumFuctionButton.POWER);
            functionButtons[0].Location = new Point(margin+4 * buttonSize, 60);
            ManualButtonPanel.Controls.Add(functionButtons[0]);

            functionButtons[1] = new FunctionButton(VC3HID, EnumFuctionButton.LATCHING);
            functionButtons[1].Location = new Point(margin+5 * buttonSize, 60);
            ManualButtonPanel.Controls.Add(functionButtons[1]);

            functionButtons[2] = new FunctionButton(VC3HID, EnumFuctionButton.MOMENTARY);
            functionButtons[2].Location = new Point(margin+6 * buttonSize, 60);
            ManualButtonPanel.Controls.Add(functionButtons[2]);

            functionButtons[3] = new FunctionButton(VC3HID, EnumFuctionButton.PRESSURE);
            functionButtons[3].Location = new Point(margin+7 * buttonSize, 60);
            ManualButtonPanel.Controls.Add(functionButtons[3]);


            //add solenoids
            for (int i = 0; i < channelCounts; i++)
            {
                // Each channel gets the shared HID and its zero-based index.
                channels[i] = new ValveChannel(VC3HID, i);
            }

            // Stopwatches are created up front so record mode can start and stop them without null
            // checks.
            for (int i = 0; i < startRecs.Length; i++)
            {
                startRecs[i] = new Stopwatch();
            }


        }

        private void TooltipDefine()
        {
            ToolTip powerButtonToolTip = new ToolTip();
            powerButtonToolTip.AutoPopDelay = 5000;
            powerButtonToolTip.InitialDelay = 500;
            powerButtonToolTip.ReshowDelay = 500;
            powerButtonToolTip.ShowAlways = true;

        }

        //Subscribe to USB attach/remove events
        private void USBDevices_DeviceRemoved(object sender, EventArgs e)
        {
            // A removal re-checks the connection through RefreshDevice instead of assuming the
            // device is gone.
            RefreshDevice();
        }

        /// <summary>
        /// Subscribes to attach and remove events, then checks once so a device already plugged in
        /// is shown at start.
        /// </summary>
        private void InitializeUSB()
        {
            VC3HID.USBDevices.DeviceAttached += new System.EventHandler(this.USBDevices_DeviceAttached);
            VC3HID.USBDevices.DeviceRemoved += new System.EventHandler(this.USBDevices_DeviceRemoved);
            this.RefreshDevice();
        }

        private void USBDevices_DeviceAttached(object sender, EventArgs e)
        {
            this.RefreshDevice();
        }

        /// <summary>
        /// Brings the display in line with whether a device is present. With a device, the status
        /// report is read and decoded at once and kept as the previous report, so the timer only
        /// decodes later changes. Without one, an all-zero report goes straight to StatusUpdate,
        /// skipping the byte 1 test in VC3StatusDecode. That clears every valve colour and LED,
        /// disables the device functions and resets the grid highlight.
        /// </summary>
        private void RefreshDevice()
        {
            // Assumes the indicator's second child is its bulb.
            LedBulb LEDDeviceConnectedled = LEDDeviceConnected.Controls[1] as LedBulb;

            if (VC3HID.CheckUSB())
            {
                deviceConnected = true;

                VC3Status = VC3HID.ReadUSB();
                VC3StatusDecode(VC3Status);
                // ToArray keeps a separate copy, so later reads cannot change the remembered
                // report.
                VC3Status_pre = VC3Status.ToArray();

                LEDDeviceConnectedled.On = true;
                for (int x = 0; x < functionButtonCounts; x++)
                {
                    functionButtons[x].Enabled = true;
                }


            }
            else
            {
                // 65 zero bytes cover every index StatusUpdate reads, the highest being byte 15.
                byte[] status = new byte[65];
                StatusUpdate(status);//clear status
                deviceConnected = false;
                LEDDeviceConnectedled.On = false;
                for (int i = 0; i < functionButtonCounts; i++)
                {
                    functionButtons[i].Enabled = false;
                }
            }
        }

        #region dataGridOperations
        /// <summary>
        /// Replaces GridDataList with steps read from a chosen CSV file. The first line must be an
        /// integer no larger than channelCounts. Each later line needs 5 or 9 fields; lines of any
        /// other length are skipped and not counted. Reading stops at the first line that fails
        /// parsing or range checks, keeping the rows before it, or once maximumSequenceCounts rows
        /// are read. The list is cleared as soon as the file opens, so a refused file leaves the
        /// grid empty.
        /// </summary>
        private void load_form()
        {
            // GridLoadCount counts accepted rows and names the failing row in the error.
            // gridValueLoaded ends false only when a row was rejected.
            int GridLoadCount=0;
            bool gridValueLoaded = true;
            Stream myStream = null;
            StreamReader read_CSV_File = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // With channelCounts 4, the first dialog opens in the 4chanl_Examples folder beside
            // the executable. Later dialogs start from an empty path.
            if (fileOpenCount == 0)
                if (channelCounts == 8)
                    openFileDialog1.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + @"8chanl_Examples";
                else //may need to be modified for different channel counts
                    openFileDialog1.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + @"4chanl_Examples";
            else
                openFileDialog1.InitialDirectory = "";
            openFileDialog1.Filter = "Comma Seperated Files (*.CSV)|*.csv";
            openFileDialog1.RestoreDirectory = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //csv file is expected to be comma delimected, first line holds the channel count
                //{Valve} , {PeriodInMS} , {WaitForTrigger?} , {Solution} , {Pressure} [, {Alt} , {Flush} , {FlushTimeInMS} , {StepDelayInMS}]
                //SampleData: 1,2000,false,None,5 or 1,2000,false,None,5,false,false,0,0
                try
                {
                    if ((myStream = openFileDialog1.OpenFile()) != null)
                    {
                        // Clearing happens before the file's header is checked. That is why the
                        // finally block rebinds even when nothing loads.
                        GridDataList.Clear();
                        fileOpenCount++;
                        // The window title shows the chosen file before its content is checked.
                        this.Text = "OctaFlowload   " + openFileDialog1.FileName;
                        try
                        {
                            read_CSV_File = new StreamReader(myStream);
                            // The reader now owns the stream, and the using block disposes both.
                            // Nulling myStream stops the finally block from disposing it again;
                            // that Dispose then runs only if the reader was never created.
                            myStream = null;

                            //read valve counts version
                            int fileChannelCounts;
                            using (read_CSV_File)
                            {
                                string line = read_CSV_File.ReadLine();
                                // A first line that is not an integer loads nothing and shows no
                                // message.
                                if (int.TryParse(line, out fileChannelCounts))
                                {
                                    // A file made for 4 channels loads here; a file declaring more
                                    // channels than channelCounts is refused with a message.
                                    if (fileChannelCounts <= channelCounts)
                                    {
                                        while (!read_CSV_File.EndOfStream && GridLoadCount < maximumSequenceCounts)
                                        {
                                            int tempValveNumber; uint tempValveTiming; bool tempTrigger;
                                            bool tempAlt = false, tempFlush = false; uint tempFlushT = 0, tempStepdelay = 0;
                                            string tempSolution, tempPressure;
                                            string input = read_CSV_File.ReadLine();//read next line
                                            string[] values = input.Split(',');
                                            // Lines with 5 fields leave Alt and Flush false and
                                            // the flush time and step delay 0.
                                            if (values.Count() == 5 || values.Count() == 9)
                                            {
                                                // Because && binds tighter than ||, the four extra
                                                // fields are parsed only for 9-field lines. The
                                                // 5-field sample passes after the first three
                                                // checks.
                                                if (
                                                int.TryParse(values[0], out tempValveNumber) &&
                                                uint.TryParse(values[1], out tempValveTiming) &&
                                                bool.TryParse(values[2], out tempTrigger) &&
                                                (values.Count() == 5 || bool.TryParse(values[5], out tempAlt) && bool.TryParse(values[6], out tempFlush) &&
                                                uint.TryParse(values[7], out tempFlushT) && uint.TryParse(values[8], out tempStepdelay))
                                                )

                                                {
                                                    tempSolution = values[3];
                                                    // double.Parse throws on a non-numeric pressure. The
                                                    // outer catch then reports the error, and rows read
                                                    // before it stay in the list.
                                                    double mycell = double.Parse(values[4]);
                                                    // Pressure is rounded to the nearest 0.5, with
                                                    // halves going up: 5.3 becomes 5.5, 5.2 becomes 5,
                                                    // and 5.25 becomes 5.5.
                                                    mycell = Math.Round(mycell * 2, MidpointRounding.AwayFromZero) / 2;
                                                    tempPressure = mycell.ToString();

                                                    if (tempValveNumber > 0 && tempValveNumber <= 16 && tempValveTiming >= minimumTurnOnTime && !(tempValveTiming > maximumTurnOnTime) && mycell >= 0 && mycell <= 29.5)//Restrictions must align with MainForm.cs grid1_CellValidating method
                                                    {
                                                        // The step is appended as number Count + 1. The
                                                        // extra fields are then set on the new last element,
                                                        // because GridDataOperation always creates rows with
                                                        // Alt and Flush off and both times zero.
                                                        GridDataOperation(GridDataList.Count() + 1, 1, GridOperation.GridAdd, tempValveNumber, tempValveTiming, tempTrigger, tempSolution, tempPressure);
                                                        GridData loaded = GridDataList.Last();
                                                        loaded.Alt = tempAlt; loaded.Flush = tempFlush; loaded.FlushT = tempFlushT; loaded.Stepdelay = tempStepdelay;
                                                        gridValueLoaded = true;
                                                    }
                                                    else
                                                    {
                                                        gridValueLoaded = false;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    gridValueLoaded = false;
                                                    break;
                                                }
                                                // Counted only for accepted rows, so GridLoadCount +
                                                // 1 in the error is the one-based number of the
                                                // rejected data row, not counting skipped lines.
                                                GridLoadCount++;
                                            }
                                        }

                                        // This shows whenever 2000 rows were read, including a
                                        // file with exactly 2000.
                                        if (GridLoadCount == maximumSequenceCounts)
                                        {
                                            MessageBox.Show(string.Format("Maximum sequence count has reached. Only first {0} sequences are loaded",
                                                maximumSequenceCounts.ToString()), "Warning");
                                        }
                                        if (gridValueLoaded == false)
                                        {
                                            MessageBox.Show(string.Format("Sequence {0} has error. Only previous sequences are loaded",
                                                GridLoadCount + 1), "Error!");
                                        }
                                    }
                                    else
                                    {
                                        // The file's channel count is compared against the form's,
                                        // and both numbers appear in the message.
                                        string ErrorMessage = string.Format("Current sequence file is made for {0} channel manifold, while application is set to use with {1} channel manifold. Please use correct sequence file.", fileChannelCounts, channelCounts);
                                        MessageBox.Show(ErrorMessage, "Error");
                                    }
                                }
                            }
                        }
                        finally
                        {
                            if (myStream != null) myStream.Dispose();
                            DataBinding();//the list is cleared above, whether the file is taken or refused
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Also catches failures opening the file and parse exceptions. Rows read
                    // before the exception stay in the list and were already shown by the finally
                    // block.
                    MessageBox.Show("Could not read file from disk. Original error: " + ex.Message, "Error");
                    GlobalVar.log.Error(ex.Message + "\n" + ex.StackTrace);
                }
            }
            
        }

        private void loadWaveformToolStripMenuItem_Click(object sender, EventArgs e)
        {
            load_form();
       }

        /// <summary>
        /// Writes channelCounts on the first line, then one line per step with all nine fields in
        /// load order, so the file reloads through the 9-field path. Booleans are written as True
        /// or False, which bool.TryParse reads back. On success the save button turns green; the
        /// next grid change through GridDataOperation turns it gray again.
        /// </summary>
        private void save_form()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // The first save dialog starts at c:\; later ones start from an empty path.
            if (fileOpenCount == 0)
                saveFileDialog1.InitialDirectory = "c:\\";
            else
                saveFileDialog1.InitialDirectory = "";
            saveFileDialog1.Filter = "Comma Seperated Files (*.CSV)|*.csv";
            saveFileDialog1.RestoreDirectory = false;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //csv file is written comma delimected, first line holds the channel count
                //{Valve} , {PeriodInMS} , {WaitForTrigger?} , {Solution} , {Pressure} , {Alt} , {Flush} , {FlushTimeInMS} , {StepDelayInMS}
                //SampleData: 1,2000,false,None,5,false,false,0,0
                try
                {
                    if (saveFileDialog1.FileName != "")
                    {
                        this.Text = "Saved " + saveFileDialog1.FileName;
                        StringBuilder output = new StringBuilder();
                        output.AppendLine(channelCounts.ToString());//first line represent valves counts
                        for (int i = 0; i < GridDataList.Count; i++)
                        {
                            string line1 = GridDataList[i].ValveChannel.ToString(),
                                    line2 = GridDataList[i].TurnOnTime.ToString(),
                                    line3 = GridDataList[i].WaitForTrigger.ToString(),
                                    line4 = GridDataList[i].Solution.ToString(),
                                    line5 = GridDataList[i].TurnOnPressure.ToString(),
                                    line6 = GridDataList[i].Alt.ToString(),
                                    line7 = GridDataList[i].Flush.ToString(),
                                    line8 = GridDataList[i].FlushT.ToString(),
                                    line9 = GridDataList[i].Stepdelay.ToString();
                            string lines = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}",
                                line1, line2, line3, line4, line5, line6, line7, line8, line9);
                            output.AppendLine(lines);
                        }
                        // WriteAllText replaces any existing file with the same name.
                        System.IO.File.WriteAllText(saveFileDialog1.FileName, output.ToString());
                        toolStripSaveForm.BackColor = Color.LightGreen;

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Could not write file to disk. Original error: " + ex.Message, "Error");
                    GlobalVar.log.Error(ex.Message + "\n" + ex.StackTrace);
                }

            }
        }

        private void saveWaveformToolStripMenuItem_Click(object sender, EventArgs e)
        {
            save_form();
        }

        /// <summary>
        /// Rebinds grid1 to GridDataList after rows change. The BindingList wraps the same list
        /// without copying, so grid edits land in the GridData objects of GridDataList. A new
        /// BindingContext is assigned on each call so the grid sets up its binding again. Columns
        /// are renamed by position, which assumes GridData exposes its properties in this order;
        /// CellFormatting, CellValueChanged and StatusUpdate depend on these names and positions.
        /// </summary>
        private void DataBinding()
        {
            BindingList<GridData> x = new BindingList<GridData>(GridDataList);
            BindingSource superBindingSource = new BindingSource(x, null);
            superBindingSource.ResetBindings(true);
            this.grid1.BindingContext = new BindingContext();
            // The BindingSource's DataSource is the BindingList itself, so the grid binds directly
            // to that list.
            this.grid1.DataSource = superBindingSource.DataSource;
            grid1.Columns[0].HeaderText = "Step Number";
            grid1.Columns[0].Name = "SequenceNumber";
            grid1.Columns[0].DefaultCellStyle.ForeColor = Color.Gray;
            // Step numbers are maintained by GridDataOperation, so users cannot edit this column.
            grid1.Columns[0].ReadOnly = true;
            grid1.Columns[1].HeaderText = "Valve Channel";
            grid1.Columns[1].Name = "ValveChannel";
            grid1.Columns[2].HeaderText = "On Time[ms]";
            grid1.Columns[2].Name = "TurnOnTime";
            grid1.Columns[3].HeaderText = "Wait for external Trigger";
            grid1.Columns[3].Name = "WaitForTrigger";
            grid1.Columns[4].HeaderText = "Solutions";
            grid1.Columns[4].Name = "Solution";
            grid1.Columns[5].HeaderText = "Pressure(PSI)";
            grid1.Columns[5].Name = "TurnOnPressure";

            grid1.Columns[6].HeaderText = "Alt";
            grid1.Columns[6].Name = "Alt";

            grid1.Columns[7].HeaderText = "Flush";
            grid1.Columns[7].Name = "Flush";

            grid1.Columns[8].HeaderText = "Flush Time[ms]";
            grid1.Columns[8].Name = "FlushT";

            grid1.Columns[9].HeaderText = "Step delay[ms]";
            grid1.Columns[9].Name = "Stepdelay";
            grid1.Update();
            grid1.Refresh();

        }

        /// <summary>
        /// Builds a new step from the given fields with Alt and Flush off and flush time and step
        /// delay 0. Every add, insert and paste uses it.
        /// </summary>
        private GridData GenerateTempGridDataObject(int SequenceNumber, int Valve, uint Period, bool Trigger, string Solution, string Pressure)
        {
            return new GridData()
            {
                SequenceNumber = SequenceNumber,
                ValveChannel = Valve,
                TurnOnTime = Period,
                WaitForTrigger = Trigger,
                Solution = Solution,
                TurnOnPressure = Pressure,
                Alt = false,
                Flush = false,
                FlushT = 0,
                Stepdelay = 0
            };
        }

        /// <summary>
        /// Applies one change to GridDataList. Add, Insert and Delete take a one-based
        /// sequenceNumber and a row count. The edit cases treat sequenceNumber as a zero-based list
        /// index, because grid1_CellEndEdit_Func passes the grid row index. Every call marks the
        /// sequence as unsaved and not downloaded by turning the save and download buttons gray.
        /// Arguments the chosen operation does not use are ignored.
        /// </summary>
        private void GridDataOperation(int sequenceNumber, int count, GridOperation operation, int Valve, uint Period, bool Trigger, string Solution, string Pressure)
        {
            int index = 0;
            toolStripSaveForm.BackColor = Color.LightGray;
            toolStripDownload.BackColor = Color.LightGray;
            switch (operation)
            {
                case GridOperation.GridAdd:
                    // Every appended row gets the same SequenceNumber. Callers therefore append
                    // one row at a time, with sequenceNumber equal to Count + 1.
                    for (int i = 0; i < count; i++)
                    {
                        index = sequenceNumber + i - 1;
                        GridDataList.Add(GenerateTempGridDataObject(sequenceNumber,
                             Valve, Period, Trigger, Solution, Pressure));
                    }
                    GridDataListCountChangedUpdate();
                    break;


                // Rows go in at sequenceNumber - 1, which List.Insert also accepts when it equals
                // Count. With 5 steps, inserting at 3 places the new row at index 2 numbered 3,
                // and the loop below turns the old steps 3 to 5 into 4 to 6.
                case GridOperation.GridInsert:
                    for (int i = 0; i < count; i++)
                    {
                        index = sequenceNumber + i - 1;
                        GridDataList.Insert(index, GenerateTempGridDataObject(sequenceNumber,
                              Valve, Period, Trigger, Solution, Pressure));
                        //Since indexing inserted the data, it moved back the following datas
                        //Manually change the insrted SequenceNumbers
                    }
                    // Renumbering starts after the last inserted row, which got its number when it
                    // was created.
                    for (int i = index + 1; i < GridDataList.Count; i++)
                    {
                        GridDataList[i].SequenceNumber = i + 1;
                    }
                    GridDataListCountChangedUpdate();
                    break;

                case GridOperation.GridEditValve:
                    GridDataList[sequenceNumber].ValveChannel = Valve;
                    break;

                case GridOperation.GridEditPeriod:
                    GridDataList[sequenceNumber].TurnOnTime = Period;
                    break;

                case GridOperation.GridEditTrigger:
                    GridDataList[sequenceNumber].WaitForTrigger = Trigger;
                    break;

                case GridOperation.GridEditSolution:
                    GridDataList[sequenceNumber].Solution = Solution;
                    break;

                case GridOperation.GridEditPressure:
                    GridDataList[sequenceNumber].TurnOnPressure = Pressure;
                    break;

                // Removing at the same index count times deletes a run. Deleting steps 2 to 4 of
                // six removes index 1 three times, and the three remaining steps are renumbered 1
                // to 3.
                case GridOperation.GridDelete:
                    for (int i = count; i > 0; i--)
                    {
                        GridDataList.RemoveAt(sequenceNumber - 1);
                    }
                    for (int i = sequenceNumber - 1; i < GridDataList.Count; i++)
                    {
                        GridDataList[i].SequenceNumber = i + 1;
                    }
                    upDownLoopFrom.Maximum = 100;
                    upDownLoopTo.Maximum = 100;
                    break;

                default:
                    break;
            }


        }
        /// <summary>
        /// Keeps the loop range boxes from offering a step beyond the list.
        /// </summary>
        private void GridDataListCountChangedUpdate()
        {
            upDownLoopFrom.Maximum = GridDataList.Count;
            upDownLoopTo.Maximum = GridDataList.Count;
        }
        private void grid1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Rejects an edited cell before it is stored. Setting e.Cancel keeps the cell in edit mode
        /// until a valid value is typed. The value is parsed as int, uint and double up front, and
        /// the column index picks which result is tested. Valve must be 1 to 16, on time
        /// minimumTurnOnTime up to maximumTurnOnTime, pressure 0 to 29.5, and flush time and step
        /// delay at most 60000 ms. The trigger, solution, Alt and Flush columns are not checked
        /// here.
        /// </summary>
        private void grid1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            
            int newIntValue = -1;
            bool isIntType = int.TryParse(Convert.ToString(e.FormattedValue), out newIntValue);
            uint newUintValue;
            bool isUintType = uint.TryParse(Convert.ToString(e.FormattedValue), out newUintValue);


            double maxPressure=29.5;
            double newDoubleValue;
            bool isDoubleType = double.TryParse(Convert.ToString(e.FormattedValue), out newDoubleValue);

            // 60 seconds in ms, the cap for the flush time and step delay columns.
            uint maxComputerDelay = 1000 * 60;
            if (e.ColumnIndex == 1) //valve column
            {
                if (!isIntType || newIntValue < 1 || newIntValue > 16)
                {
                    e.Cancel = true;
                    MessageBox.Show("Please Enter a Valid Valve Channel Number from Valve 1 to Valve " + channelCounts, "Warning");

                }
            }
            else if (e.ColumnIndex == 2) //time column
            {
                if (!isUintType || newUintValue < minimumTurnOnTime || newUintValue > maximumTurnOnTime)
                {
                    e.Cancel = true;
                    MessageBox.Show(string.Format("Please Enter a Valid Valve Open Time from {0}ms to {1}ms ",
                        minimumTurnOnTime, maximumTurnOnTime), "Warning");
                }
            }
            else if (e.ColumnIndex == 5)
            {
                // Same range as load_form. The accepted value is rounded to 0.5 later in
                // grid1_CellEndEdit_Func.
                if (!isDoubleType || newDoubleValue < 0 || newDoubleValue > maxPressure)
                {
                    e.Cancel = true;
                    MessageBox.Show(string.Format("Please Enter a Valid Pressure Valve from {0}PSI to {1}PSI ",
                        0, maxPressure), "Warning");
                }
            }
            else if (e.ColumnIndex == 8) //time column
            {
                if (!isIntType || newIntValue > maxComputerDelay)
                {
                    e.Cancel = true;
                    MessageBox.Show(string.Format("Please Enter a Valid Flush Delay Time below {0}ms",
                        maxComputerDelay), "Warning");
                }
            }
            else if (e.ColumnIndex == 9) //step delay column
            {
                if (!isIntType || newIntValue > maxComputerDelay)
                {
                    e.Cancel = true;
                    MessageBox.Show(string.Format("Please Enter a Valid Step Delay Time below {0}ms",
                        maxComputerDelay), "Warning");
                }
            }
        }
        private void grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            grid1_CellEndEdit_Func(sender, e.RowIndex, e.ColumnIndex);
        }
        /// <summary>
        /// Copies a finished edit from the grid row into GridDataList through GridDataOperation,
        /// using the grid row index as the list index. Columns 1 to 5 each pass their one value
        /// plus placeholders for the rest. Other columns fall to default, and nothing is written to
        /// the list here.
        /// </summary>
        private void grid1_CellEndEdit_Func(object sender, int rowIndex, int columnIndex)
        {
            DataGridView dataGridView = sender as DataGridView;
            DataGridViewRow dataGridViewRow = dataGridView.Rows[rowIndex];
            switch (columnIndex)
            {
                case 1:
                    int valve = Convert.ToInt32(dataGridViewRow.Cells[1].Value);
                    GridDataOperation(rowIndex, 1, GridOperation.GridEditValve, valve, 0, false, null, null);
                    break;

                case 2:
                    uint period = Convert.ToUInt32(dataGridViewRow.Cells[2].Value);
                    GridDataOperation(rowIndex, 1, GridOperation.GridEditPeriod, 1, period, false, null, null);
                    break;

                case 3:
                    bool trigger = Convert.ToBoolean(dataGridViewRow.Cells[3].Value);
                    GridDataOperation(rowIndex, 1, GridOperation.GridEditTrigger, 1, 0, trigger, null, null);
                    break;

                case 4:
                    string solution = Convert.ToString(dataGridViewRow.Cells[4].Value);
                    GridDataOperation(rowIndex, 1, GridOperation.GridEditSolution, 1, 0, false, solution, null);
                    break;

                case 5:
                    double pressure = Convert.ToDouble(dataGridViewRow.Cells[5].Value);
                    // Same half-step rounding as load_form: 7.3 becomes 7.5, stored as text.
                    pressure = Math.Round(pressure * 2, MidpointRounding.AwayFromZero) / 2;
                    GridDataOperation(rowIndex, 1, GridOperation.GridEditPressure, 1, 0, false, null, Convert.ToString(pressure));
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Opens the row menu on a right-click inside a cell. With at most one cell selected, the
        /// clicked cell becomes current and its one-based row is kept in loadRowSequenceNumber;
        /// with several cells selected, the selection is left alone. Header clicks do nothing, and
        /// any other button hides the menu.
        /// </summary>
        private void grid1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (e.Button == MouseButtons.Right)
            {
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    if (dataGridView.GetCellCount(DataGridViewElementStates.Selected) <= 1)
                    {

                        //Set the selected cell 
                        dataGridView.CurrentCell = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        loadRowSequenceNumber = e.RowIndex + 1;
                    }
                    cmsGrid1.Show(Control.MousePosition);
                }
            }
            else
                cmsGrid1.Hide();
        }
        /// <summary>
        /// Colours timing cells. A step delay above zero gets light coral. A flush time above zero
        /// gets coral only when the Flush cell to its left is true. That cell is read at
        /// e.ColumnIndex - 1, so Flush must stay directly before FlushT.
        /// </summary>
        private void grid1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex > 0 && e.Value != null)
            {
                if (grid1.Columns[e.ColumnIndex].Name == "Stepdelay")
                {
                    decimal delay;
                    if (decimal.TryParse(e.Value.ToString(), out delay))
                    {
                        if (delay > decimal.Zero)
                            e.CellStyle.BackColor = Color.LightCoral;
                    }
                }
                else if (grid1.Columns[e.ColumnIndex].Name == "FlushT")
                {
                    decimal delay;
                    if (decimal.TryParse(e.Value.ToString(), out delay))
                    {
                        object flush = grid1.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value;
                        if (delay > decimal.Zero & flush != null)
                        {
                            if ((bool)flush) e.CellStyle.BackColor = Color.Coral;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the highlight, shows the delete dialog, and if confirmed removes the inclusive
        /// range and rebinds. From 3 to 5 passes a count of 3.
        /// </summary>
        private void GridDeleteRow()
        {
            resetGrid1();
            currentRowCounts = GridDataList.Count;
            if (GridDataList.Count > 0)
            {
                if (f4 == null)
                {
                    f4 = new DeleteGridRows(this);
                }
                f4.ShowDialog();
                if (gridOperationConfirmed)
                {
                    GridDataOperation(deleteRowFromSequenceNumber, (deleteRowToSequenceNumber - deleteRowFromSequenceNumber + 1),
                        GridOperation.GridDelete, 0, 0, false, null, null);
                    DataBinding();
                }
            }
            else
            {
                MessageBox.Show("No Sequence to Delete!", "Warning");
            }
        }
        private void CmsGridDeleteRow_Click(object sender, EventArgs e)
        {
            GridDeleteRow();
        }

        private void GridAddRow()
        {
           
            resetGrid1();
            // Count + 1 is the next free position. The dialog opens only while it is below 2000,
            // so this path creates at most 1999 rows.
            currentRowCounts = GridDataList.Count + 1;
            if (currentRowCounts < maximumSequenceCounts)
            { 
                if (f3 == null)
                {
                    f3 = new AddGridRow(this);
                }
                f3.ShowDialog();
                if (gridOperationConfirmed)
                {
                    // Choosing the position after the last row appends; any earlier position
                    // inserts and renumbers the rows after it.
                    if (newRowSequenceNumber == currentRowCounts)
                        GridDataOperation(newRowSequenceNumber, 1, GridOperation.GridAdd,
                            newRowValveChannel, newRowTurnOnTime, newRowtrigger, newRowSequenceSolution, newRowSequencePress);
                    else
                        GridDataOperation(newRowSequenceNumber, 1, GridOperation.GridInsert,
                            newRowValveChannel, newRowTurnOnTime, newRowtrigger, newRowSequenceSolution, newRowSequencePress);
                    DataBinding();

                    if (GridDataList.Count > 0)
                    {
                        // Scrolls so the last row is the first one shown.
                        grid1.FirstDisplayedScrollingRowIndex = GridDataList.Count - 1;
                    }
                }
            }
            else
            {
                MessageBox.Show(string.Format("Maximum sequence count {0} has reached!", maximumSequenceCounts.ToString()), "Warning");
            }

        }
        /// <summary>
        /// The context menu keeps the loadRowSequenceNumber set by the right-click, while the
        /// toolbar add clears it.
        /// </summary>
        private void CmsGridAddRow_Click(object sender, EventArgs e)
        {
            //Solution defaluts to "None" & Valve defaluts to Positive Pressure
            currentSolutions = "None";
            currentSValve = 1;
            GridAddRow();
        }
        /// <summary>
        /// Forgets the running step and paints every row white. SequencePreviousExecutionStep at -1
        /// makes the next reported step count as new, so its flush, pressure and Alt are sent
        /// again.
        /// </summary>
        private void resetGrid1()
        {
            SequencePreviousExecutionStep = -1;
            SequenceCurrentExecutionStep = 0;
            for (int i = 0; i < grid1.Rows.Count; i++)
                grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
        }
        /// <summary>
        /// Appends a recorded step without a dialog. The valve number and measured on time come
        /// from record mode, the solution is "None", and the pressure is the SETPressure value as
        /// text.
        /// </summary>
        private void GridAddRec_Row(int newRecRowValveChannel,uint newRecRowTurnOnTime) 
        {
            resetGrid1();
            currentRowCounts = GridDataList.Count + 1;
            if (currentRowCounts < maximumSequenceCounts)
            {
                GridDataOperation(currentRowCounts, 1, GridOperation.GridAdd,
                        newRecRowValveChannel, newRecRowTurnOnTime, false, "None", this.SETPressure.Value.ToString());
                DataBinding();

                if (GridDataList.Count > 0)
                {
                    grid1.FirstDisplayedScrollingRowIndex = GridDataList.Count - 1;
                }

             }
            else
            {
                MessageBox.Show(string.Format("Maximum sequence count {0} has reached!", maximumSequenceCounts.ToString()), "Warning");
            }

         }



        
        /// <summary>
        /// Copies the inclusive range CopyRowFromSequenceNumber to CopyRowToSequenceNumber and
        /// inserts the copies one by one from newRowSequenceNumber. Only valve, on time, trigger,
        /// solution and pressure are copied; Alt and Flush come back false and both times 0.
        /// Copying steps 2 to 4 to position 6 inserts three steps numbered 6, 7 and 8.
        /// </summary>
        private void copyAndPasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            resetGrid1();
            currentRowCounts = GridDataList.Count + 1;
            if (currentRowCounts < maximumSequenceCounts)
            {
                if (f10 == null)
                {
                    f10 = new CopyandPasteGridRows(this);
                }
                f10.ShowDialog();
                if (gridOperationConfirmed)
                {
                    int copyRowCounts = CopyRowToSequenceNumber - CopyRowFromSequenceNumber;
                    // ToList takes the source rows into a separate list first, so the inserts
                    // below cannot shift rows that still have to be copied. From 2 to 4 skips one
                    // row and takes three.
                    List<GridData> copiedRows = GridDataList.Skip(CopyRowFromSequenceNumber - 1).Take(copyRowCounts + 1).ToList();
                    for (int index = 0; index < copiedRows.Count; index++)
                    {
                        GridDataOperation(newRowSequenceNumber + index, 1, GridOperation.GridInsert,
                            copiedRows[index].ValveChannel, copiedRows[index].TurnOnTime,
                            copiedRows[index].WaitForTrigger, copiedRows[index].Solution, copiedRows[index].TurnOnPressure);
                    }

                    DataBinding();
                    if (GridDataList.Count > 0)
                    {
                        grid1.FirstDisplayedScrollingRowIndex = GridDataList.Count - 1;
                    }
                }
            }
            else
            {
                MessageBox.Show(string.Format("Maximum sequence count {0} has reached!", maximumSequenceCounts.ToString()), "Warning");
            }
        }

        #endregion

        #region HelpMenu
        /// <summary>
        /// The dialog is kept after first use, and StatusUpdate writes its FirmwareVersion text on
        /// each decoded report while it exists.
        /// </summary>
        private void updateFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (f2 == null)
            {
                f2 = new bootloader(this);
            }
            f2.ShowDialog();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (f5 == null)
            {
                f5 = new About(this);
            }
            f5.ShowDialog();
        }

        #endregion


        #region Device specific functions
        /// <summary>
        /// Runs every 5 ms while a device is present. A report equal to the previous one is not
        /// decoded, so StatusUpdate runs only on change.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)//Get USB VIN status
        {

            if (VC3HID.CheckUSB())
            {
                // get VIN status from device
                VC3Status = VC3HID.ReadUSB();



                if (!VC3Status.SequenceEqual(VC3Status_pre))//only decode when there is a change
                {
                    VC3StatusDecode(VC3Status);
                    VC3Status_pre = VC3Status.ToArray();
                }

            }
        }
        /// <summary>
        /// Decodes only when byte 1 is 255. Other reports are ignored, though the timer still
        /// stores them as the previous report.
        /// </summary>
        private void VC3StatusDecode(byte[] status)
        {
         
            byte systemLockStatus = status[1];
            if (systemLockStatus != 255)
                return;
            StatusUpdate(status);

        }

        /// <summary>
        /// Turns one status report into the whole display: valve button colours, power, latch,
        /// momentary, pressure and spill LEDs, pause colour, spill-disable state, pressure reading,
        /// running-step highlight, loop shading and firmware text. While a sequence runs, it also
        /// sends the running step's flush, pressure and Alt commands once per new step.
        /// RefreshDevice calls it with all-zero bytes when the device is gone, which turns
        /// everything off.
        /// </summary>
        private void StatusUpdate(byte[] status)//its nice to have a centralized updating location
        {

            //CMD11-18 status
            for (int i = 0; i < 8; i++)
            {
                string Cmdname = "cmd" + (11 + i);
                // Byte 5 holds bank 1 valves, bit i for button cmd(11+i): a value of 0x05 lights
                // cmd11 and cmd13 green. Buttons are found by Name in toolStrip3.
                if ((status[5] & (1 << i)) != 0)
                {
                    foreach (ToolStripItem item in toolStrip3.Items)
                    {
                        if (item.Name == Cmdname)
                        {
                            item.ForeColor = Color.White;
                            item.BackColor = Color.LimeGreen;
                        }
                    }
                }
                else
                {
                    foreach (ToolStripItem item in toolStrip3.Items)
                    {
                        if (item.Name == Cmdname)
                        {
                            item.BackColor = Color.FromName("Control");
                            item.ForeColor = Color.FromName("ControlText");
                        }
                    }
                }
            }

            //CMD21-28 status
            for (int i = 0; i < 8; i++)
            {
                string Cmdname = "cmd" + (21 + i);
                // Byte 15 does the same for the bank 2 buttons cmd21 to cmd28.
                if ((status[15] & (1 << i)) != 0)
                {
                    foreach (ToolStripItem item in toolStrip3.Items)
                    {
                        if (item.Name == Cmdname)
                        {
                            item.ForeColor = Color.White;
                            item.BackColor = Color.LimeGreen;
                        }
                    }
                }
                else
                {
                    foreach (ToolStripItem item in toolStrip3.Items)
                    {
                        if (item.Name == Cmdname)
                        {
                            item.BackColor = Color.FromName("Control");
                            item.ForeColor = Color.FromName("ControlText");
                        }
                    }
                }
            }
            //PWR status
            LedBulb PWRled = functionButtons[0].Controls[1] as LedBulb;
            // Bit 0 of byte 4 is power. It also switches all device controls on or off, so control
            // enabling follows every decoded report.
            if ((status[4] & 1) != 0)//PWR is ON
            {
                PWRled.On = true;
                functionsEnable();//VC3 can now be used
            }
            else
            {
                PWRled.On = false;
                functionsDisable();
            }

            // Index 1 (latching) reads bit 2 and index 2 (momentary) reads bit 3 of byte 4.
            for (int i = 1; i < 3; i++)//LATCH && MOMENTARY status
            {
                LedBulb led = functionButtons[i].Controls[1] as LedBulb;
                if ((status[4] & (1 << (i + 1))) != 0)
                {
                    led.On = true;
                }
                else
                {
                    led.On = false;
                }
            }

            LedBulb pressureLed = functionButtons[3].Controls[1] as LedBulb;
            // Byte 14 equal to 1 lights the pressure button LED and sets TTL_en. That sends valve
            // button presses with code 9 and disables recording.
            if (status[14] == Convert.ToByte(true))
            {
                pressureLed.On = true;
                TTL_en = true;
            }
            else
            {
                pressureLed.On = false;
                TTL_en = false;
            }

            // Bit 0x10 of byte 4 lights the spill LED and clears the grid highlight. ALT_Click
            // refuses while this bit is set.
            if (LEDSpillSensor.Controls.Count == 2)
            {
                LedBulb led = LEDSpillSensor.Controls[1] as LedBulb;
                if ((status[4] & 0x10) != 0)
                {
                    led.On = true;
                    resetGrid1();
                }
                else
                {
                    led.On = false;
                }
            }

            // The pause button turns yellow only when both bit 0x80 and the running bit 0x20 of
            // byte 4 are set.
            if ((status[4] & 0x80) != 0 && (status[4] & 0x20) != 0)
            {
                toolStripPause.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                toolStripPause.BackColor = System.Drawing.SystemColors.Control;
            }

            // Bit 0x04 of byte 3 marks the spill sensor as disabled. SpillDisabled then decides
            // which command disableSpill_Click sends next.
            if ((status[3] & 0x04) != 0)
            {
                disableSpill.BackColor = System.Drawing.Color.LightGray;
                SpillDisabled = true;
                Console.WriteLine(SpillDisabled);
            }
            else
            {
                disableSpill.BackColor = System.Drawing.Color.LightGreen;
                SpillDisabled = false;
            }

            //Spill Sensor Threshold decode
            spillSensorThreshold = status[12];
            pressread = status[13];
            // Converts raw pressure to PSI as (raw - 0.1224) / 2.6626, the inverse of
            // SETPressure_ValueChanged. Raw 13 gives 4.84 PSI, or about 33.35 kPa after the
            // 6.89467 factor. Readings at or below zero show a blank.
            if (!SwitchUnits)
            {
                pressmeasure = (pressread - 0.1224) / 2.6626;
            }
            else
            {
                pressmeasure = ((pressread - 0.1224) / 2.6626)*6.89467;
            }
            if (pressmeasure > 0)
            {
                PressreadTextBox.Text = pressmeasure.ToString("0.00");
            }
            else
                PressreadTextBox.Text = " ";
            Console.WriteLine(status);

            //Active row in grid
            halfRowCount = grid1.DisplayedRowCount(true) / 2-1;
            // Bit 0x20 of byte 4 means a sequence is running.
            if ((status[4] & 0x20) != 0)//is executing
            {
                // Bytes 6 to 9 form the zero-based running step, most significant byte first: 0,
                // 0, 1, 2 gives 258.
                SequenceCurrentExecutionStep = (status[6] << 24) + (status[7] << 16) + (status[8] << 8) + status[9];
                Console.WriteLine(SequenceCurrentExecutionStep);
                Flush_forceOFF = true;
                if (grid1.Rows.Count > 0 && SequenceCurrentExecutionStep < grid1.Rows.Count)
                {
                    bool newStep = SequenceCurrentExecutionStep != SequencePreviousExecutionStep;//a step's flush, pressure and Alt are applied once
                    // The previous red row is painted white before the current row is painted.
                    if (SequencePreviousExecutionStep >= 0 && SequencePreviousExecutionStep < grid1.Rows.Count)
                        grid1.Rows[SequencePreviousExecutionStep].DefaultCellStyle.BackColor = Color.White;
                    if (SequenceCurrentExecutionStep >= 0)
                    {
                        if (SequenceCurrentExecutionStep < grid1.Rows.Count)
                        {
                            // Flush time and flag come from cells 8 and 7, so the casts need those
                            // cells to hold a uint and a bool.
                            uint flushTime = (uint)this.grid1.Rows[SequenceCurrentExecutionStep].Cells[8].Value;
                            bool flush = (bool)this.grid1.Rows[SequenceCurrentExecutionStep].Cells[7].Value;
                            // Flush report: 7, 3, then the flush time most significant byte first.
                            // A 1000 ms flush is sent as 0, 0, 3, 232.
                            if (flush && newStep)
                            {
                                byte[] send = new byte[64];
                                send[0] = 7;
                                send[1] = 3;
                                send[2] = (byte)(flushTime >> 24);
                                send[3] = (byte)(flushTime >> 16);
                                send[4] = (byte)(flushTime >> 8);
                                send[5] = (byte)(flushTime);
                                VC3HID.DataTransferOut(send);
                            }



                            grid1.Rows[SequenceCurrentExecutionStep].DefaultCellStyle.BackColor = Color.Red;

                            // Scrolls so the running row sits about halfRowCount rows from the
                            // top. With halfRowCount 5, step index 20 shows row 15 first; early
                            // steps keep the top row at 0.
                            if (SequenceCurrentExecutionStep > halfRowCount)
                                grid1.FirstDisplayedScrollingRowIndex = SequenceCurrentExecutionStep -halfRowCount;
                            else grid1.FirstDisplayedScrollingRowIndex = 0;

                            // A step pressure of 0 sets 0.5 instead. Assigning SETPressure.Value
                            // raises its ValueChanged event, which sends the pressure report;
                            // nothing is raised when the value is already equal.
                            decimal pres = Convert.ToDecimal(grid1.Rows[SequenceCurrentExecutionStep].Cells[5].Value);
                            if (pres != 0 && newStep)
                                this.SETPressure.Value = pres;
                            else if (newStep)
                                this.SETPressure.Value = 0.5m;
                            bool stepAlt = (bool)this.grid1.Rows[SequenceCurrentExecutionStep].Cells[6].Value;



                            // The Alt report is the single byte 11, the same one ALT_Click sends.
                            if (stepAlt && newStep)
                            {
                                byte[] send = new byte[64];
                                send[0] = 11;
                                VC3HID.DataTransferOut(send);

                            }


                            // Remembering the step makes newStep false on later reports of the
                            // same step, such as those that differ only in the pressure reading.
                            SequencePreviousExecutionStep = SequenceCurrentExecutionStep;
                        }
                        else if (SequenceCurrentExecutionStep == grid1.Rows.Count)
                        {
                            grid1.Rows[SequencePreviousExecutionStep].DefaultCellStyle.BackColor = Color.White;
                            SequencePreviousExecutionStep = SequenceCurrentExecutionStep;
                        }
                    }

                }

            }
            else
            {
                // When no sequence is running, the highlight is cleared on every decoded report.
                resetGrid1();
            }
            // Shades Loop# 2 in yellow and Loop# 3 in blue when the on-screen count is above 1;
            // Loop# 1 is not shaded. From 3, To 5, Count 2 is stored as 2, 4, 1, so i runs 1 to 3
            // and rows 2 to 4 (steps 3 to 5) are shaded. The running row is painted red again last
            // so the shading does not cover it.
            if (grid1.Rows.Count > 0 && LoopEnabled == true)//indicate which range is looping
            {
                if (loops_memo[1, 2] > 0)
                {
                    for (int i = loops_memo[1, 0] - 1; i < loops_memo[1, 1] && i + 1 < grid1.Rows.Count; i++)
                        grid1.Rows[i + 1].DefaultCellStyle.BackColor = Color.LightYellow;
                }
                if (loops_memo[2, 2] > 0)
                {
                    for (int i = loops_memo[2, 0] - 1; i < loops_memo[2, 1] && i + 1 < grid1.Rows.Count; i++)
                        grid1.Rows[i + 1].DefaultCellStyle.BackColor = Color.LightBlue;
                }
                if ((status[4] & 0x20) != 0 && SequenceCurrentExecutionStep < grid1.Rows.Count)//is executing
                    grid1.Rows[SequenceCurrentExecutionStep].DefaultCellStyle.BackColor = Color.Red;
            }
            //Find out firmware version
            this.firmwareVersion = "Current Firmware Version: " + status[11] + "." + status[10];
            this.firmwareVer = status[11] + "." + status[10];
            if (f2 != null)
            {
                f2.FirmwareVersion.Text = this.firmwareVersion;
            }
        }

        /// <summary>
        /// Called whenever a decoded report shows power on, so these controls follow the power bit
        /// rather than the connection alone.
        /// </summary>
        private void functionsEnable()
        {

            updateFirmwareToolStripMenuItem.Enabled = true;
            setSpillSensorThresholdToolStripMenuItem.Enabled = true;
            toolStripDownload.Enabled = true;
            toolStripStart.Enabled = true;
            toolStripPause.Enabled = true;
            toolStripResume.Enabled = true;
            toolStripStop.Enabled = true;
            toolStripLoop.Enabled = true;
            disableSpill.Enabled = true;
            pressureSettingToolStripMenuItem.Enabled = true;
            setSpikeTimeToolStripMenuItem.Enabled = true;
            Flush.Enabled = true;
            SETPressure.Enabled = true;
            ALT.Enabled = true;
            toolStripRecord.Enabled = true;
            BANK1.Enabled = true;
            BANK2.Enabled = true;
            ChangeUnits.Enabled = true;
            Stop.Enabled = true;
        }

        /// <summary>
        /// Besides disabling, this puts the flush and Alt buttons back to their off look and resets
        /// the record text to RECoff. Alt's Tag becomes the int 0, which ALT_Click reads through
        /// ToString as "0", the off state.
        /// </summary>
        private void functionsDisable()
        {

            updateFirmwareToolStripMenuItem.Enabled = false;
            setSpillSensorThresholdToolStripMenuItem.Enabled = false;
            toolStripDownload.Enabled = false;
            toolStripStart.Enabled = false;
            toolStripPause.Enabled = false;
            toolStripResume.Enabled = false;
            toolStripStop.Enabled = false;
            toolStripLoop.Enabled = false;
            disableSpill.Enabled = false;
            pressureSettingToolStripMenuItem.Enabled = false;
            setSpikeTimeToolStripMenuItem.Enabled = false;
            Flush.Enabled = false;
            Flush.BackColor = this.toolStrip3.BackColor;
            Flush.ForeColor = System.Drawing.Color.FromName("ControlText");
            SETPressure.Enabled = false;
            ALT.Enabled = false;
            toolStripRecord.Enabled = false;
            toolStripRecord.Text = "RECoff";
            ALT.Tag = 0;
            ALT.BackColor = this.toolStrip3.BackColor;
            ALT.ForeColor = System.Drawing.Color.FromName("ControlText");
            disableSpill.BackColor = System.Drawing.SystemColors.Control;
            toolStripDownload.BackColor = System.Drawing.Color.LightGray;
            BANK1.Enabled = false;
            BANK2.Enabled = false;
            ChangeUnits.Enabled = false;
            Stop.Enabled = false;
        }
        #endregion


        #region toolStripButtonFunctions
        /// <summary>
        /// The toolbar add clears loadRowSequenceNumber and uses solution "None" and valve 1.
        /// </summary>
        private void toolStripAddRow_Click(object sender, EventArgs e)
        {
            //Solution defaluts to "None" & Valve defaluts to Positive Pressure
            currentSolutions = "None";
            currentSValve = 1;
            loadRowSequenceNumber = null;
            GridAddRow();
        }
        private void toolStripDeleteRow_Click(object sender, EventArgs e)
        {
            // Clears the right-clicked row before the delete dialog opens.
            loadRowSequenceNumber = null;
            GridDeleteRow();
        }






        private void toolStripLoadForm_Click(object sender, EventArgs e)
        {
            load_form();
        }

        private void toolStripSaveForm_Click(object sender, EventArgs e)
        {
            save_form();
        }

        /// <summary>
        /// Sends the loop setup and then every step to the device. Loop reports start 3, 5 followed
        /// by a from, to and count triple. The steps follow between a 3, 0, 0 start report and a 3,
        /// 0, 2 end report. The same 64-byte buffer is reused for every report, so bytes a report
        /// does not set keep the previous report's values. On success the button turns green; the
        /// next grid change turns it gray.
        /// </summary>
        private void toolStripDownload_Click(object sender, EventArgs e)
        {
            resetGrid1();
            if (deviceConnected)
            {
               
                    byte[] send = new byte[64];
                // An empty list is refused before any report is sent.
                if (GridDataList.Count == 0)
                {
                    MessageBox.Show("No sequence to be downloaded!", "Warning");
                    return;
                }

                //Loop info send
                send[0] = 3;//first byte stand for mode
            
                // With looping on, one report is sent per Loop# row with its stored values. A
                // fourth report follows with the values now in the boxes, each minus one. With
                // looping off, a single 3, 6 report goes out.
                if (LoopEnabled)
                {
                    send[1] = 5;// it is possible to just send the data and not set the mode
                        //continousLoop
                        for (int i = 0; i < loops_memo.GetLength(0); i++)
                    {
                        send[2] = loops_memo[i, 0];
                        send[3] = loops_memo[i, 1];
                        send[4] = loops_memo[i, 2];
                        VC3HID.DataTransferOut(send);
                    }
                    send[2] = (byte)(upDownLoopFrom.Value - 1);//third stand for start point - compensate starting from 0
                        send[3] = (byte)(upDownLoopTo.Value - 1);//fourth stand for end point
                        send[4] = (byte)(upDownLoopCount.Value - 1);//fifth stand for loop count
                    }
                    else
                    send[1] = 6;



                VC3HID.DataTransferOut(send);

                //Grid info send, one report per step
                send[0] = 3;//first byte stand for mode
                send[1] = 0;
                send[2] = 0;
                VC3HID.DataTransferOut(send);

                for (int i = 0; i < GridDataList.Count; i++)
                {
                    send[0] = 3;//first byte stand for mode
                    send[1] = 0;
                    send[2] = 1;
                    // Each step report carries the zero-based valve in byte 3 and the trigger flag
                    // in byte 4. Bytes 5 to 8 hold the on time and bytes 9 to 12 the step delay,
                    // both most significant byte first. Valve 2 for 2000 ms gives 1 in byte 3 and
                    // 0, 0, 7, 208 in bytes 5 to 8.
                    send[3] = (byte)(GridDataList[i].ValveChannel - 1);
                    send[4] = Convert.ToByte(GridDataList[i].WaitForTrigger);
                    send[5] = (byte)(GridDataList[i].TurnOnTime >> 24);
                    send[6] = (byte)(GridDataList[i].TurnOnTime >> 16);
                    send[7] = (byte)(GridDataList[i].TurnOnTime >> 8);
                    send[8] = (byte)(GridDataList[i].TurnOnTime >> 0);
                    send[9] = (byte)(GridDataList[i].Stepdelay >> 24);
                    send[10] = (byte)(GridDataList[i].Stepdelay >> 16);
                    send[11] = (byte)(GridDataList[i].Stepdelay >> 8);
                    send[12] = (byte)(GridDataList[i].Stepdelay >> 0);
                    send[13] = 0;
                    // Byte 13 flags a delayed step. Only the first 26 steps with a delay get it,
                    // because the counter starts at 0 and the test allows up to 25. Flagged steps
                    // carry the inverted trigger flag in byte 4.
                    if (GridDataList[i].Stepdelay > 0 && delay_stepcounts <= 25)
                    {
                        send[13] = 1;
                        send[4] = Convert.ToByte(!GridDataList[i].WaitForTrigger);
                        delay_stepcounts++;
                        Console.WriteLine("Total delayed steps:{0}", delay_stepcounts);
                    }





                    VC3HID.DataTransferOut(send);
                    if (GridDataList[i].Alt)
                        Console.WriteLine("Step{0}:Alt Valve is ON", i + 1);

                }

                send[0] = 3;//first byte stand for mode
                send[1] = 0;
                send[2] = 2;
                VC3HID.DataTransferOut(send);

                Console.WriteLine("Total delayed steps:{0}", delay_stepcounts);
                // Reset here so the next download counts its delayed steps from zero.
                delay_stepcounts = 0;
                toolStripDownload.BackColor = Color.LightGreen;
            }
            else
            {
                MessageBox.Show("Please Connect a Device First!", "Warning");
            }
        }



        #endregion

        #region keyboard
        /// <summary>
        /// F1 to F8 send ButtonPress code 1 for valve index 0 to 7, or 8 to 15 while BANK2 is
        /// selected. This pairs with code 2 sent on KeyDown. The form sees these keys first because
        /// KeyPreview is on.
        /// </summary>
        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            //Use the key to operate valves, fuction keys include F1,F2,F3,F4,F5,F6,F7,F8
            if (!BANK_Switch)
            {
                switch (e.KeyCode)
                {
                    case Keys.F1:
                        VC3HID.ButtonPress(1, 0);
                        break;
                    case Keys.F2:
                        VC3HID.ButtonPress(1, 1);
                        break;
                    case Keys.F3:
                        VC3HID.ButtonPress(1, 2);
                        break;
                    case Keys.F4:
                        VC3HID.ButtonPress(1, 3);
                        break;
                    case Keys.F5:
                        VC3HID.ButtonPress(1, 4);
                        break;
                    case Keys.F6:
                        VC3HID.ButtonPress(1, 5);
                        break;
                    case Keys.F7:
                        VC3HID.ButtonPress(1, 6);
                        break;
                    case Keys.F8:
                        VC3HID.ButtonPress(1, 7);
                        break;

                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.F1:
                        VC3HID.ButtonPress(1, 8);
                        break;
                    case Keys.F2:
                        VC3HID.ButtonPress(1, 9);
                        break;
                    case Keys.F3:
                        VC3HID.ButtonPress(1, 10);
                        break;
                    case Keys.F4:
                        VC3HID.ButtonPress(1, 11);
                        break;
                    case Keys.F5:
                        VC3HID.ButtonPress(1, 12);
                        break;
                    case Keys.F6:
                        VC3HID.ButtonPress(1, 13);
                        break;
                    case Keys.F7:
                        VC3HID.ButtonPress(1, 14);
                        break;
                    case Keys.F8:
                        VC3HID.ButtonPress(1, 15);
                        break;

                }
            }

        }
        /// <summary>
        /// Same key mapping as KeyUp but with code 2; for example, F3 on bank 2 sends index 10.
        /// Other keys are ignored.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (!BANK_Switch)
            {
                switch (e.KeyCode)
                {
                    case Keys.F1:
                        VC3HID.ButtonPress(2, 0);
                        break;
                    case Keys.F2:
                        VC3HID.ButtonPress(2, 1);
                        break;
                    case Keys.F3:
                        VC3HID.ButtonPress(2, 2);
                        break;
                    case Keys.F4:
                        VC3HID.ButtonPress(2, 3);
                        break;
                    case Keys.F5:
                        VC3HID.ButtonPress(2, 4);
                        break;
                    case Keys.F6:
                        VC3HID.ButtonPress(2, 5);
                        break;
                    case Keys.F7:
                        VC3HID.ButtonPress(2, 6);
                        break;
                    case Keys.F8:
                        VC3HID.ButtonPress(2, 7);
                        break;
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.F1:
                        VC3HID.ButtonPress(2, 8);
                        break;
                    case Keys.F2:
                        VC3HID.ButtonPress(2, 9);
                        break;
                    case Keys.F3:
                        VC3HID.ButtonPress(2, 10);
                        break;
                    case Keys.F4:
                        VC3HID.ButtonPress(2, 11);
                        break;
                    case Keys.F5:
                        VC3HID.ButtonPress(2, 12);
                        break;
                    case Keys.F6:
                        VC3HID.ButtonPress(2, 13);
                        break;
                    case Keys.F7:
                        VC3HID.ButtonPress(2, 14);
                        break;
                    case Keys.F8:
                        VC3HID.ButtonPress(2, 15);
                        break;
                }
            }
        }
        #endregion

        #region VC3 old toolstrip

        /// <summary>
        /// Start report 3, 1. The highlight is reset first so the first reported step counts as
        /// new.
        /// </summary>
        private void toolStripStart_Click(object sender, EventArgs e)
        {
            byte[] send = new byte[64];
            resetGrid1();
            send[0] = 3;//first byte stand for mode
            send[1] = 1;
            VC3HID.DataTransferOut(send);
        }

        /// <summary>
        /// Pause report 3, 2. The button colour follows the status bits, not this click.
        /// </summary>
        private void toolStripPause_Click(object sender, EventArgs e)
        {
            byte[] send = new byte[64];
            send[0] = 3;//first byte stand for mode
            send[1] = 2;
            VC3HID.DataTransferOut(send);
        }

        /// <summary>
        /// Resume report 3, 3.
        /// </summary>
        private void toolStripResume_Click(object sender, EventArgs e)
        {
            byte[] send = new byte[64];
            send[0] = 3;//first byte stand for mode
            send[1] = 3;
            VC3HID.DataTransferOut(send);
        }

        /// <summary>
        /// Stop report 3, 4, after clearing the highlight.
        /// </summary>
        private void toolStripStop_Click(object sender, EventArgs e)
        {
            byte[] send = new byte[64];
            resetGrid1();
            send[0] = 3;//first byte stand for mode
            send[1] = 4;
            VC3HID.DataTransferOut(send);
        }

        /// <summary>
        /// Toggles looping and the button text. The two Enabled toggles stay in step with the flag
        /// because InitializeCustomComponent set them equal to it.
        /// </summary>
        private void toolStripLoop_Click(object sender, EventArgs e)
        {
            LoopEnabled = !LoopEnabled;
            if (LoopEnabled)
                toolStripLoop.Text = "Disable Loop";
            else
                toolStripLoop.Text = "Enable Loop";
            toolStripLoopContent.Enabled = !toolStripLoopContent.Enabled;
            upDownLoopNumber.Enabled = !upDownLoopNumber.Enabled;
        }

        /// <summary>
        /// Stores the changed box's value minus one into the loops_memo row chosen by Loop#. A From
        /// of 3 with Loop# 2 sets loops_memo[1, 0] to 2.
        /// </summary>
        private void Loop_NumUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown control = (NumericUpDown)sender;
            int i = (int)upDownLoopNumber.Value - 1;
            switch (control.Name)
            {
                case "upDownLoopFrom":
                    loops_memo[i, 0] = (byte)((int)upDownLoopFrom.Value - 1);
                    break;
                case "upDownLoopTo":
                    loops_memo[i, 1] = (byte)((int)upDownLoopTo.Value - 1);
                    break;
                case "upDownLoopCount":
                    loops_memo[i, 2] = (byte)((int)upDownLoopCount.Value - 1);
                    break;

            }
        }

        /// <summary>
        /// Shows the stored values of the newly chosen loop, adding one back. Each assignment that
        /// changes a box raises Loop_NumUpDown_ValueChanged, which writes the same value back into
        /// that row.
        /// </summary>
        private void upDownLoopNumber_ValueChanged(object sender, EventArgs e)
        {
            int i = (int)upDownLoopNumber.Value - 1;
           
            upDownLoopFrom.Value = loops_memo[i, 0] + 1;
            upDownLoopTo.Value = loops_memo[i, 1] + 1;
            upDownLoopCount.Value = loops_memo[i, 2] + 1;


        }

        /// <summary>
        /// Toggles record mode. While on, bank 1 valve buttons time their presses and append steps.
        /// </summary>
        private void toolStripRecord_Click(object sender, EventArgs e)
        {
            Rec_en = !Rec_en;
            if (Rec_en)
                toolStripRecord.Text = "REC...";
            else
                toolStripRecord.Text = "RECoff";
        }


        /// <summary>
        /// The STOP button sends ButtonPress 0, 0.
        /// </summary>
        private void Stop_Click(object sender, EventArgs e)
        {
            VC3HID.ButtonPress(0, 0);
        }
        /// <summary>
        /// Asks for the opposite of the reported state: 5, 1 while the sensor is on and 5, 0 while
        /// it is off. SpillDisabled changes only when a later status report shows the new state.
        /// </summary>
        private void disableSpill_Click(object sender, EventArgs e)
        {
            byte[] send = new byte[64];
            send[0] = 5;//first byte stand for mode
            if (!SpillDisabled)
            { send[1] = 1; }
            else
            {  send[1] = 0; }
            VC3HID.DataTransferOut(send);
        }

        private void deleteSequence_Click(object sender, EventArgs e)
        {
            string message = "Are you sure you want to delete sequence?";
            string title = "Sequence Delete Confirmation";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(message, title, buttons);
            if (result == DialogResult.Yes)
            {
                deleteSequenceFunction();
            }
        }
        /// <summary>
        /// Deletes every row from step 1 on; with an empty grid the count is 0 and nothing is
        /// removed. Rows.Count equals the list count because the grid has no new-row line. The
        /// title is reset once the grid is empty.
        /// </summary>
        private void deleteSequenceFunction()
        {
            GridDataOperation(1, grid1.Rows.Count, GridOperation.GridDelete, 0, 0, false, null, null);
            DataBinding();
            if (grid1.Rows.Count == 0)
                this.Text = name;
        }


        #endregion
        #region forceEditMode
        private void grid1_MouseDown(object sender, MouseEventArgs e)
        {
            grid1_force_finish_editing(sender, e);


        }
        /// <summary>
        /// Ends a pending cell edit when a mouse press lands outside the grid's cells, where the
        /// hit row or column is below zero. Reassigning CurrentCell to null and back makes the grid
        /// validate and commit the edit. If that throws, the catch puts the original cell back and
        /// selects it.
        /// </summary>
        private void grid1_force_finish_editing(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = grid1.HitTest(e.X, e.Y);
            if (hit.RowIndex < 0 | hit.ColumnIndex < 0)
            {

                DataGridViewCell c = grid1.CurrentCell;
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        grid1.CurrentCell = null;
                        grid1.CurrentCell = c;
                        grid1.CurrentCell.Selected = true;
                    }
                }
                catch
                {
                    grid1.CurrentCell = c;
                    grid1.CurrentCell.Selected = true;
                }
            }
        }
        private void ManualButtonPanel_MouseDown(object sender, MouseEventArgs e)
        {
            grid1_force_finish_editing(sender, e);
        }

        private void menuStrip1_MouseDown(object sender, MouseEventArgs e)
        {
            grid1_force_finish_editing(sender, e);
        }

        private void toolStrip1_MouseDown(object sender, MouseEventArgs e)
        {
            grid1_force_finish_editing(sender, e);
        }
        #endregion




        #region toolsetting
        /// <summary>
        /// The dialog is kept after first use. Its menu item is hidden in the designer.
        /// </summary>
        private void valveSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (f6 == null)
            {
                f6 = new ValveManifoldSetting(this);
            }
            f6.ShowDialog();
        }
        private void setSpillSensorThresholdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (f7 == null)
            {
                f7 = new SetSpillSensorThreshold(this);
            }
            f7.ShowDialog();
        }
        private void setSpikeTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (f8 == null)
            {
                f8 = new SetSpikeTime(this);
            }
            f8.ShowDialog();
        }
        private void pressureSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (f9 == null)
            {
                f9 = new Pressure_Setting(this);
            }
            f9.ShowDialog();
        }
        #endregion






        private void Flush_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Toggles flush on each press. Tag "0" turns it on with report 7, 2 and green colours; Tag
        /// "1" turns it off with 7, 1. Tag and colours change even with no device connected, in
        /// which case only a warning is shown.
        /// </summary>
        private void Flush_MouseDown(object sender, MouseEventArgs e)
        {
            ToolStripButton Onoff = sender as ToolStripButton;
            byte[] send = new byte[64];
            if (Onoff.Tag == "0")
            {
                Onoff.Tag = "1";
                Onoff.BackColor = Color.LimeGreen;
                Onoff.ForeColor = Color.White;
                send[0] = 7;
                send[1] = 2;


            }
            else
            {
                Onoff.Tag = "0";
                Onoff.BackColor = Color.FromName("Control");
                Onoff.ForeColor = Color.FromName("ControlText");
                send[0] = 7;
                send[1] = 1;

            }
            if (!VC3HID.CheckUSB())
            {
                MessageBox.Show("No device connected!", "Warning");

            }
            else
            {
                VC3HID.DataTransferOut(send);
            }
        }

        /// <summary>
        /// Sends the flush-off report 7, 1.
        /// </summary>
        private void Flush_Mouseup(object sender, MouseEventArgs e)
        {
            byte[] send = new byte[64];
            send[0] = 7;
            send[1] = 1;


            VC3HID.DataTransferOut(send);
        }

        /// <summary>
        /// Handles a bank 1 valve press. Button Text "1" to "8" gives valve index 0 to 7. Without
        /// TTL, the press is sent with code 2. In record mode, the first press starts that valve's
        /// stopwatch and sets Tag "1"; the next press stops it, appends a step with the elapsed ms,
        /// and resets it. With TTL active, the press is sent with code 9 and nothing is recorded.
        /// </summary>
        private void cmdValve_MouseDown(object sender, MouseEventArgs e)
        {
            string command = (sender as ToolStripButton).Tag.ToString();
            string text = (sender as ToolStripButton).Text;
            { 
                if (!TTL_en)
                {
                VC3HID.ButtonPress(2, (byte)((Convert.ToInt32(text))- 1));
                    if (Rec_en)
                    {
                        if (command == "1")
                        {
                            startRecs[Convert.ToInt32(text) - 1].Stop();
                            // The elapsed time becomes the step's on time: a valve held 1.5 s
                            // between presses gives a 1500 ms step for that valve number.
                            GridAddRec_Row(Convert.ToInt32(text), (uint)startRecs[Convert.ToInt32(text) - 1].ElapsedMilliseconds);
                            (sender as ToolStripButton).Tag = "0";
                            startRecs[Convert.ToInt32(text) - 1].Reset();
                        }
                        else
                        {
                            (sender as ToolStripButton).Tag = "1";
                            startRecs[Convert.ToInt32(text) - 1].Start();
                        }
                    }

                }
            else
            {
                    VC3HID.ButtonPress(9, (byte)((Convert.ToInt32(text)) - 1));
                }
            }
        }
        /// <summary>
        /// Release code 1 is sent only when neither TTL nor record mode is on, so in those modes
        /// this button sends no release.
        /// </summary>
        private void cmdValve_MouseUp(object sender, MouseEventArgs e)
        {
            string text = (sender as ToolStripButton).Text;
            if (!TTL_en&&!Rec_en)
                VC3HID.ButtonPress(1, (byte)((Convert.ToInt32(text))-1));

        }
        /// <summary>
        /// Sends the release for valve index 0.
        /// </summary>
        private void cmd11_MouseUp(object sender, MouseEventArgs e)
        {
            VC3HID.ButtonPress(1, 0);
        }

        /// <summary>
        /// Bank 2 buttons map Text "1" to "8" plus 7 to index 8 to 15, the same indices the F keys
        /// send with BANK2 selected. Bank 2 presses are never recorded.
        /// </summary>
        private void cmdB2Valve_MouseDown(object sender, MouseEventArgs e)
        {
            string text = (sender as ToolStripButton).Text;
            {
                if (!TTL_en)
                {
                    VC3HID.ButtonPress(2, (byte)((Convert.ToInt32(text)) + 7));
                }
                else
                {
                    VC3HID.ButtonPress(9, (byte)((Convert.ToInt32(text)) + 7));
                }
            }
        }
        private void cmdB2Valve_MouseUp(object sender, MouseEventArgs e)
        {
            string text = (sender as ToolStripButton).Text;
            if (!TTL_en&&!Rec_en)
                VC3HID.ButtonPress(1, (byte)((Convert.ToInt32(text)) + 7));

        }

        /// <summary>
        /// Converts the set value to the raw byte the device expects and sends report 8 with it. In
        /// PSI, raw = psi * 2.6626 + 0.1224, so 5 PSI gives 13.4354 and 13 is sent; kPa values are
        /// first divided by 6.89467. Convert.ToInt32 rounds to nearest, with halves to even. The
        /// track bar then follows the whole part, capped at its Maximum, so 5.5 moves it to 5.
        /// </summary>
        private void SETPressure_ValueChanged(object sender, EventArgs e)
        {
            byte[] send = new byte[64];
            send[0] = 8; // setting pressure control
           double x;
            if (!SwitchUnits)
            {
                x = ((double)SETPressure.Value) * 2.6626 + 0.1224;
            }
            else {
                x = (((double)SETPressure.Value) / 6.89467) * 2.6626 + 0.1224;
        }
            
            send[1] = (byte)Convert.ToInt32(x);

            VC3HID.DataTransferOut(send);

            SETPressure_b.Value = Math.Min((int)SETPressure.Value, SETPressure_b.Maximum);
            
            
        }
        /// <summary>
        /// A track bar scroll sets a whole value, which raises ValueChanged; that sends the report
        /// and sets the bar to the same value.
        /// </summary>
        private void SETPressure_b_Scroll(object sender, EventArgs e)
        {
            SETPressure.Value = SETPressure_b.Value;
        }

        /// <summary>
        /// Switches the pressure controls between PSI and kPa. In kPa, maximum 29.61 becomes about
        /// 204.15, the increment about 3.447, the bar maximum 199, large change 34 and small change
        /// 6, and the value is multiplied; Maximum is raised before Value so the larger value fits.
        /// Going back, the PSI value is computed before Maximum drops to 29.61, since lowering
        /// Maximum clamps a larger Value first. Each Value change sends a pressure report.
        /// </summary>
        private void ChangeUnits_Click(object sender, EventArgs e)
        {
            SwitchUnits = !SwitchUnits; //switch the  following units
            if (SwitchUnits)
            {
                ChangeUnits.Text = "kPa";
                toolStripLabel2.Text = "  Press setting(kPa)";
                this.SETPressure.Maximum =(decimal)(Convert.ToDouble(this.SETPressure.Maximum) * 6.89467);
                SETPressure.Increment=(decimal)(Convert.ToDouble(this.SETPressure.Increment) * 6.89467);
                this.SETPressure_b.Maximum = (int)(Convert.ToDouble(this.SETPressure_b.Maximum) * 6.89467);
                this.SETPressure_b.LargeChange = (int)(Convert.ToDouble(this.SETPressure_b.LargeChange) * 6.89467);
                this.SETPressure_b.SmallChange = (int)(Convert.ToDouble(this.SETPressure_b.SmallChange) * 6.89467);
                this.SETPressure.Value = (decimal)(Convert.ToDouble(this.SETPressure.Value) * 6.89467);
                pressmeasure =  ((pressread - 0.1224) / 2.6626)*6.89467;
                if (pressmeasure > 0)
                {
                    this.PressreadTextBox.Text = pressmeasure.ToString("0.00");
                }
            }
            else
            {
                ChangeUnits.Text = "PSI";
                toolStripLabel2.Text = "  Press setting(PSI)";
                decimal x =(decimal)(Convert.ToDouble(this.SETPressure.Value)/ 6.89467);
                this.SETPressure.Maximum = 29.61m;
                this.SETPressure.Increment = 0.5000m;
                this.SETPressure_b.Maximum = 29;
                this.SETPressure_b.LargeChange = 5;
                this.SETPressure_b.SmallChange = 1;
                this.SETPressure.Value = x;
                pressmeasure = (pressread - 0.1224) / 2.6626;
                if (pressmeasure > 0)
                {
                    this.PressreadTextBox.Text = pressmeasure.ToString("0.00");
                }
            }
        }

            /// <summary>
            /// For the header of column 3, paints the normal background and text, then draws the
            /// Trig_header image scaled to a square as tall as the header at the cell's right edge.
            /// Both images are disposed after drawing. e.Handled stops default painting for that
            /// cell only; all other cells paint normally.
            /// </summary>
            private void grid1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
          
            if (e.ColumnIndex == 3 && e.RowIndex == -1)
            {
               
                Image header = Resources.Trig_header;
                Image img = new Bitmap(header, grid1.ColumnHeadersHeight, grid1.ColumnHeadersHeight);//overkill, but the simplest way to make it square
                Rectangle r1 = new Rectangle(e.CellBounds.Left + e.CellBounds.Width - grid1.ColumnHeadersHeight, 0,
                                              grid1.ColumnHeadersHeight, grid1.ColumnHeadersHeight);
                Rectangle r2 = new Rectangle(0, 0, grid1.ColumnHeadersHeight, grid1.ColumnHeadersHeight);//to be used as cropping shape of image
                e.PaintBackground(e.CellBounds, true);
                e.PaintContent(e.CellBounds);
                e.Graphics.DrawImage(img, r1, r2, GraphicsUnit.Pixel);
                img.Dispose();
                header.Dispose();
                e.Handled = true;
            }
            else e.Handled = false;
        }

        /// <summary>
        /// Refuses when no device is connected or when the last status shows the spill bit 0x10.
        /// Otherwise it toggles Tag and colours and sends report 11 both when turning on and when
        /// turning off.
        /// </summary>
        private void ALT_Click(object sender, EventArgs e)
        {
            byte[] send = new byte[64];
            string command = (sender as ToolStripButton).Tag.ToString();
            send[0] = 11;

            if (!VC3HID.CheckUSB())
            {
                MessageBox.Show("No device connected!", "Warning");

            }
            else if ((VC3Status[4] & 0x10) != 0)//is leaking
            {
                MessageBox.Show("System is leaking!", "Warning");

            }
            else
            {
                if (command == "0")
                {
                    (sender as ToolStripButton).Tag = "1";
                    (sender as ToolStripButton).BackColor = Color.LimeGreen;
                    (sender as ToolStripButton).ForeColor = Color.White;
                }
                else
                {
                    (sender as ToolStripButton).Tag = "0";
                    (sender as ToolStripButton).BackColor = Color.FromName("Control");
                    (sender as ToolStripButton).ForeColor = Color.FromName("ControlText");
                }
                VC3HID.DataTransferOut(send);
            }

        }

        private void Latching_Click(object sender, EventArgs e)
        {
           
            // Sends ButtonPress 0, 2.
            VC3HID.ButtonPress(0, 2);
        }

        /// <summary>
        /// Selects bank 1: sends 13, 0 and clears BANK_Switch, so F keys and new library nodes use
        /// valves 1 to 8. BANK1's text turns green.
        /// </summary>
        private void BANK1_Click(object sender, EventArgs e)
        {
            BANK_Switch = false;
            byte[] send = new byte[64];
            send[0] = 13;//first byte stand for mode
            send[1] = 0;
            VC3HID.DataTransferOut(send);
            if (!BANK_Switch)
            {
                BANK1.ForeColor = Color.LimeGreen;
                BANK2.ForeColor = SystemColors.Highlight;
            }
            else
            {
                BANK2.ForeColor = Color.LimeGreen;
                BANK1.ForeColor = SystemColors.Highlight;
            }
        }

        /// <summary>
        /// Selects bank 2: sends 13, 1 and sets BANK_Switch, so F keys and new library nodes use
        /// valves 9 to 16. BANK2's text turns green.
        /// </summary>
        private void BANK2_Click(object sender, EventArgs e)
        {
            BANK_Switch = true;
            byte[] send = new byte[64];
            send[0] = 13;//first byte stand for mode
            send[1] = 1;
            VC3HID.DataTransferOut(send);
            if (!BANK_Switch)
            {
                BANK1.ForeColor = Color.LimeGreen;
                BANK2.ForeColor = SystemColors.Highlight;
            }
            else
            {
                BANK2.ForeColor = Color.LimeGreen;
                BANK1.ForeColor = SystemColors.Highlight;
            }
        }



        /// <summary>
        /// A right-click selects the node under the cursor. Nodes without a Tag are groups and get
        /// the Add, Rename and Delete menu. Valve nodes carry their valve number in Tag and get the
        /// Insert Row menu; their Name and Tag become currentSolutions and currentSValve for that
        /// insert. Empty space offers adding a group.
        /// </summary>
        private void SolutionLibrary_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                SolutionLibrary.SelectedNode = SolutionLibrary.GetNodeAt(e.X, e.Y);
                if (SolutionLibrary.SelectedNode != null)
                {
                     if (SolutionLibrary.SelectedNode.Tag == null)
                    {
                        contextMenuStripSG.Show(SolutionLibrary, e.Location);//Show Group Menu(contextMenuStripSG)
                    }
                    else if (SolutionLibrary.SelectedNode.Name != "Node0" && SolutionLibrary.SelectedNode.Name != "Node1" && SolutionLibrary.SelectedNode.Tag != null)//valve child nodes
                    {
                        contextMenuStripS.Show(SolutionLibrary, e.Location);
                        currentSolutions = SolutionLibrary.SelectedNode.Name;
                        currentSValve = (int)SolutionLibrary.SelectedNode.Tag;
                    }
                }
                else contextMenuStripSG1.Show(SolutionLibrary, e.Location);//Show Group Menu(contextMenuStripSG1)
            }

            }

        /// <summary>
        /// Adds up to 8 valve nodes to the selected group. The Name is "SolutionN", with N one past
        /// the child count. Tag is N on bank 1 or N + 8 on bank 2, and Text shows both: the third
        /// node on bank 2 is "Valve11: Solution3" with Tag 11.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)//contextMenuStripSG item, Add Valve to Solution Group
        {
            if(SolutionLibrary.SelectedNode.Nodes.Count < 8)
            {
                TreeNode node = new TreeNode("Solution" + (SolutionLibrary.SelectedNode.Nodes.Count+1));
                node.ImageIndex = 2;
                node.SelectedImageIndex = 2;
                if (!BANK_Switch)//BANK1, Manifold 1
                {
                    node.Tag = SolutionLibrary.SelectedNode.Nodes.Count + 1;
                    node.ToolTipText = "Valve" + (SolutionLibrary.SelectedNode.Nodes.Count + 1);
                    node.Name = node.Text;
                    node.Text = node.ToolTipText + ": " + node.Text;
                    Console.WriteLine("Node name is {0}", node.Name);
                }
                else//BANK2, Manifold 2
                {
                    node.Tag = SolutionLibrary.SelectedNode.Nodes.Count + 9;
                    node.ToolTipText = "Valve" + (SolutionLibrary.SelectedNode.Nodes.Count + 9);
                    node.Name = node.Text;
                    node.Text = node.ToolTipText + ": " + node.Text;
                }
                SolutionLibrary.SelectedNode.Nodes.Add(node);
            }
        }

        /// <summary>
        /// New groups have no Tag, so a right-click treats them as groups.
        /// </summary>
        private void addToolStripMenuSG1Item_Click(object sender, EventArgs e)//contextMenuStripSG1 item, Add SolutionGroup
        {
            TreeNode node = new TreeNode("New Group");
            node.ImageIndex = 0;
            node.SelectedImageIndex = 0;
            SolutionLibrary.Nodes.Add(node);
        
        }

        /// <summary>
        /// Removes the group's last valve node, not a chosen one.
        /// </summary>
        private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)//Remove valve from solution group
        {
            if(SolutionLibrary.SelectedNode.Nodes != null && SolutionLibrary.SelectedNode.Nodes.Count > 0)
            SolutionLibrary.SelectedNode.Nodes.Remove(SolutionLibrary.SelectedNode.Nodes[SolutionLibrary.SelectedNode.Nodes.Count - 1]);
        }

        /// <summary>
        /// The Solutions Library button shows or hides the tree.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SolutionLibrary.Visible = !SolutionLibrary.Visible;
        }

        /// <summary>
        /// Turns label editing on for this one edit; SolutionLibrary_AfterLabelEdit turns it off
        /// again.
        /// </summary>
        private void RenameToolStripMenuItem_Click(object sender, EventArgs e)//Group rename
        {               
                SolutionLibrary.LabelEdit = true;                           
            if (!SolutionLibrary.SelectedNode.IsEditing)         
                 SolutionLibrary.SelectedNode.BeginEdit();                
        }

        

        /// <summary>
        /// Applies the edited name itself. Text becomes ToolTipText, ": " and the new label, and
        /// Name takes the label, which is what a right-click passes on as the solution. CancelEdit
        /// stops the tree from replacing Text with the bare label. Blank or unchanged edits are
        /// refused with a message, and every path turns label editing off.
        /// </summary>
        private void SolutionLibrary_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label != null)
            {
                if (e.Label.Trim().Length > 0)
                {
                    e.Node.Text = e.Node.ToolTipText + ": " + e.Label;
                    e.Node.Name = e.Label;
                    e.CancelEdit = true;
                    SolutionLibrary.LabelEdit = false;
                }
                else
                {
                    e.CancelEdit = true;
                    SolutionLibrary.LabelEdit = false;
                    MessageBox.Show("Cannot leave name Blank!", "Warning");
                }
            }
            else
            {
                e.CancelEdit = true;
                SolutionLibrary.LabelEdit = false;
                MessageBox.Show("No change!", "Warning");
            }
         }
        private void SolutionLibrary_DoubleClick(object sender, EventArgs e)//Valve rename, Limited to Child nodes below group, Group A, groupB cannot be renamed currently
        {
            if (SolutionLibrary.SelectedNode.Name != "Node0" && SolutionLibrary.SelectedNode.Name != "Node1" && SolutionLibrary.SelectedNode.Tag != null)//Exclude Group A & Group B nodes, only rename valve child nodes below
            {
                SolutionLibrary.LabelEdit = true;
                // Text is cleared so editing starts blank; SolutionLibrary_AfterLabelEdit rebuilds
                // it with the valve prefix.
                SolutionLibrary.SelectedNode.Text = null;
                if (!SolutionLibrary.SelectedNode.IsEditing)
                    SolutionLibrary.SelectedNode.BeginEdit();
            }
        }

        /// <summary>
        /// Unlike the toolbar add, this keeps the currentSolutions and currentSValve set by the
        /// right-click on a solution node.
        /// </summary>
        private void insertRowToolStripMenuItem_Click(object sender, EventArgs e)//Project specific, duplicated of add/insert row of main menu.
        {
            loadRowSequenceNumber = null;
            GridAddRow();
        }
        private void SolutionLibrary_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {
        }
        private void SolutionLibrary_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// A Flush change redraws the grid so grid1_CellFormatting recolours the FlushT cell beside
        /// it.
        /// </summary>
        private void grid1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex > 0)
            {
                if (grid1.Columns[e.ColumnIndex].Name == "Flush")
                {
                    grid1.Update();
                    grid1.Refresh();
                }
            }
        }

        /// <summary>
        /// Clears the list and closes dialogs f2 to f5 if they were created, then pauses 5 ms.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            GridDataList.Clear();

            if (f2 != null)
            { f2.Close(); }
            if (f3 != null)
            { f3.Close(); }
            if (f4 != null)
            { f4.Close(); }
            if (f5 != null)
            { f5.Close(); }
            System.Threading.Thread.Sleep(5);
        }
    }
}
