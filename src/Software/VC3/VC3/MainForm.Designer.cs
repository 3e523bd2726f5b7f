namespace VC3PLUS
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("GroupA");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("GroupB");
            this.OFD = new System.Windows.Forms.OpenFileDialog();
            this.cmsGrid1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CmsGridAddRow = new System.Windows.Forms.ToolStripMenuItem();
            this.CmsGridDeleteRow = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAndPasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grid2AddRow = new System.Windows.Forms.ToolStripMenuItem();
            this.grid2DeleteRow = new System.Windows.Forms.ToolStripMenuItem();
            this.grid2InsertRow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadWaveformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveWaveformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pressureSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valveManifoldSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.setSpillSensorThresholdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setSpikeTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.ManualButtonPanel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLoadForm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSaveForm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteSequence = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripAddRow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDeleteRow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripRecord = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.disableSpill = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripLoopContent = new System.Windows.Forms.ToolStripContainer();
            this.upDownLoopCount = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.upDownLoopTo = new System.Windows.Forms.NumericUpDown();
            this.upDownLoopFrom = new System.Windows.Forms.NumericUpDown();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripDownload = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripPause = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripResume = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLoop = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.BANK1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.cmd11 = new System.Windows.Forms.ToolStripButton();
            this.cmd12 = new System.Windows.Forms.ToolStripButton();
            this.cmd13 = new System.Windows.Forms.ToolStripButton();
            this.cmd14 = new System.Windows.Forms.ToolStripButton();
            this.cmd15 = new System.Windows.Forms.ToolStripButton();
            this.cmd16 = new System.Windows.Forms.ToolStripButton();
            this.cmd17 = new System.Windows.Forms.ToolStripButton();
            this.cmd18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.BANK2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.cmd21 = new System.Windows.Forms.ToolStripButton();
            this.cmd22 = new System.Windows.Forms.ToolStripButton();
            this.cmd23 = new System.Windows.Forms.ToolStripButton();
            this.cmd24 = new System.Windows.Forms.ToolStripButton();
            this.cmd25 = new System.Windows.Forms.ToolStripButton();
            this.cmd26 = new System.Windows.Forms.ToolStripButton();
            this.cmd27 = new System.Windows.Forms.ToolStripButton();
            this.cmd28 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.Flush = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.ALT = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.PressreadTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.SETPressure = new System.Windows.Forms.NumericUpDown();
            this.SETPressure_b = new System.Windows.Forms.TrackBar();
            this.SolutionLibrary = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStripSG = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RenameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeUnits = new System.Windows.Forms.Button();
            this.contextMenuStripSG1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.upDownLoopNumber = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.Stop = new System.Windows.Forms.Button();
            this.Solutionslibrary = new System.Windows.Forms.Button();
            this.cmsGrid1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.toolStripLoopContent.ContentPanel.SuspendLayout();
            this.toolStripLoopContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDownLoopCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownLoopTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownLoopFrom)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SETPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SETPressure_b)).BeginInit();
            this.contextMenuStripSG.SuspendLayout();
            this.contextMenuStripS.SuspendLayout();
            this.contextMenuStripSG1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDownLoopNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // OFD
            // 
            this.OFD.FileName = "OFD";
            // 
            // cmsGrid1
            // 
            this.cmsGrid1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsGrid1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CmsGridAddRow,
            this.CmsGridDeleteRow,
            this.copyAndPasteToolStripMenuItem});
            this.cmsGrid1.Name = "cmsGrid1";
            this.cmsGrid1.Size = new System.Drawing.Size(157, 70);
            // 
            // CmsGridAddRow
            // 
            this.CmsGridAddRow.Name = "CmsGridAddRow";
            this.CmsGridAddRow.Size = new System.Drawing.Size(156, 22);
            this.CmsGridAddRow.Text = "Add/Insert Row";
            this.CmsGridAddRow.Click += new System.EventHandler(this.CmsGridAddRow_Click);
            // 
            // CmsGridDeleteRow
            // 
            this.CmsGridDeleteRow.Name = "CmsGridDeleteRow";
            this.CmsGridDeleteRow.Size = new System.Drawing.Size(156, 22);
            this.CmsGridDeleteRow.Text = "Delete Row(s)";
            this.CmsGridDeleteRow.Click += new System.EventHandler(this.CmsGridDeleteRow_Click);
            // 
            // copyAndPasteToolStripMenuItem
            // 
            this.copyAndPasteToolStripMenuItem.Name = "copyAndPasteToolStripMenuItem";
            this.copyAndPasteToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.copyAndPasteToolStripMenuItem.Text = "Copy and Paste";
            this.copyAndPasteToolStripMenuItem.Click += new System.EventHandler(this.copyAndPasteToolStripMenuItem_Click);
            // 
            // grid2AddRow
            // 
            this.grid2AddRow.Name = "grid2AddRow";
            this.grid2AddRow.Size = new System.Drawing.Size(32, 19);
            // 
            // grid2DeleteRow
            // 
            this.grid2DeleteRow.Name = "grid2DeleteRow";
            this.grid2DeleteRow.Size = new System.Drawing.Size(32, 19);
            // 
            // grid2InsertRow
            // 
            this.grid2InsertRow.Name = "grid2InsertRow";
            this.grid2InsertRow.Size = new System.Drawing.Size(32, 19);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1264, 29);
            this.menuStrip1.TabIndex = 139;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.menuStrip1_MouseDown);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadWaveformToolStripMenuItem,
            this.saveWaveformToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(46, 25);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadWaveformToolStripMenuItem
            // 
            this.loadWaveformToolStripMenuItem.Name = "loadWaveformToolStripMenuItem";
            this.loadWaveformToolStripMenuItem.Size = new System.Drawing.Size(185, 26);
            this.loadWaveformToolStripMenuItem.Text = "Load Sequence";
            this.loadWaveformToolStripMenuItem.Click += new System.EventHandler(this.loadWaveformToolStripMenuItem_Click);
            // 
            // saveWaveformToolStripMenuItem
            // 
            this.saveWaveformToolStripMenuItem.Name = "saveWaveformToolStripMenuItem";
            this.saveWaveformToolStripMenuItem.Size = new System.Drawing.Size(185, 26);
            this.saveWaveformToolStripMenuItem.Text = "Save Sequence";
            this.saveWaveformToolStripMenuItem.Click += new System.EventHandler(this.saveWaveformToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateFirmwareToolStripMenuItem,
            this.pressureSettingToolStripMenuItem,
            this.setSpillSensorThresholdToolStripMenuItem,
            this.setSpikeTimeToolStripMenuItem,
            this.valveManifoldSetting,
            this.toolStripSeparator17,
            this.aboutToolStripMenuItem});
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(78, 25);
            this.settingToolStripMenuItem.Text = "Settings";
            // 
            // updateFirmwareToolStripMenuItem
            // 
            this.updateFirmwareToolStripMenuItem.Name = "updateFirmwareToolStripMenuItem";
            this.updateFirmwareToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.updateFirmwareToolStripMenuItem.Text = "Update Firmware";
            this.updateFirmwareToolStripMenuItem.Click += new System.EventHandler(this.updateFirmwareToolStripMenuItem_Click);
            // 
            // pressureSettingToolStripMenuItem
            // 
            this.pressureSettingToolStripMenuItem.Name = "pressureSettingToolStripMenuItem";
            this.pressureSettingToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.pressureSettingToolStripMenuItem.Text = "Pressure Setting";
            this.pressureSettingToolStripMenuItem.Click += new System.EventHandler(this.pressureSettingToolStripMenuItem_Click);
            // 
            // valveManifoldSetting
            // 
            this.valveManifoldSetting.Name = "valveManifoldSetting";
            this.valveManifoldSetting.Size = new System.Drawing.Size(261, 26);
            this.valveManifoldSetting.Text = "Valve Manifold Setting";
            this.valveManifoldSetting.Visible = false;
            this.valveManifoldSetting.Click += new System.EventHandler(this.valveSelectionToolStripMenuItem_Click);
            // 
            // setSpillSensorThresholdToolStripMenuItem
            // 
            this.setSpillSensorThresholdToolStripMenuItem.Name = "setSpillSensorThresholdToolStripMenuItem";
            this.setSpillSensorThresholdToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.setSpillSensorThresholdToolStripMenuItem.Text = "Set Spill Sensor Threshold";
            this.setSpillSensorThresholdToolStripMenuItem.Click += new System.EventHandler(this.setSpillSensorThresholdToolStripMenuItem_Click);
            // 
            // setSpikeTimeToolStripMenuItem
            // 
            this.setSpikeTimeToolStripMenuItem.Name = "setSpikeTimeToolStripMenuItem";
            this.setSpikeTimeToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.setSpikeTimeToolStripMenuItem.Text = "Set Spike Time";
            this.setSpikeTimeToolStripMenuItem.Click += new System.EventHandler(this.setSpikeTimeToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(258, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(261, 26);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.Location = new System.Drawing.Point(0, 408);
            this.grid1.Margin = new System.Windows.Forms.Padding(2);
            this.grid1.Name = "grid1";
            this.grid1.RowTemplate.Height = 28;
            this.grid1.Size = new System.Drawing.Size(1264, 329);
            this.grid1.TabIndex = 141;
            this.grid1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellEndEdit);
            this.grid1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid1_CellFormatting);
            this.grid1.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid1_CellMouseUp);
            this.grid1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid1_CellPainting);
            this.grid1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grid1_CellValidating);
            this.grid1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid1_CellValueChanged);
            this.grid1.CurrentCellDirtyStateChanged += new System.EventHandler(this.grid1_CurrentCellDirtyStateChanged);
            this.grid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid1_MouseDown);
            // 
            // ManualButtonPanel
            // 
            this.ManualButtonPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ManualButtonPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ManualButtonPanel.Location = new System.Drawing.Point(-160, 158);
            this.ManualButtonPanel.Name = "ManualButtonPanel";
            this.ManualButtonPanel.Size = new System.Drawing.Size(1584, 245);
            this.ManualButtonPanel.TabIndex = 142;
            this.ManualButtonPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ManualButtonPanel_MouseDown);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLoadForm,
            this.toolStripSeparator3,
            this.toolStripSaveForm,
            this.toolStripSeparator2,
            this.deleteSequence,
            this.toolStripSeparator9,
            this.toolStripAddRow,
            this.toolStripSeparator1,
            this.toolStripDeleteRow,
            this.toolStripSeparator18,
            this.toolStripRecord,
            this.toolStripSeparator4,
            this.disableSpill});
            this.toolStrip1.Location = new System.Drawing.Point(0, 29);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(745, 47);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStrip1_MouseDown);
            // 
            // toolStripLoadForm
            // 
            this.toolStripLoadForm.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLoadForm.Image")));
            this.toolStripLoadForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripLoadForm.Name = "toolStripLoadForm";
            this.toolStripLoadForm.Size = new System.Drawing.Size(117, 44);
            this.toolStripLoadForm.Text = "Load Sequence";
            this.toolStripLoadForm.Click += new System.EventHandler(this.toolStripLoadForm_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 47);
            // 
            // toolStripSaveForm
            // 
            this.toolStripSaveForm.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSaveForm.Image")));
            this.toolStripSaveForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSaveForm.Name = "toolStripSaveForm";
            this.toolStripSaveForm.Size = new System.Drawing.Size(115, 44);
            this.toolStripSaveForm.Text = "Save Sequence";
            this.toolStripSaveForm.Click += new System.EventHandler(this.toolStripSaveForm_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 47);
            // 
            // deleteSequence
            // 
            this.deleteSequence.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteSequence.Name = "deleteSequence";
            this.deleteSequence.Size = new System.Drawing.Size(109, 44);
            this.deleteSequence.Text = "Delete Sequence";
            this.deleteSequence.Click += new System.EventHandler(this.deleteSequence_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 47);
            // 
            // toolStripAddRow
            // 
            this.toolStripAddRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAddRow.Name = "toolStripAddRow";
            this.toolStripAddRow.Size = new System.Drawing.Size(106, 44);
            this.toolStripAddRow.Text = " Add/Insert Row";
            this.toolStripAddRow.Click += new System.EventHandler(this.toolStripAddRow_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 47);
            // 
            // toolStripDeleteRow
            // 
            this.toolStripDeleteRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDeleteRow.Name = "toolStripDeleteRow";
            this.toolStripDeleteRow.Size = new System.Drawing.Size(92, 44);
            this.toolStripDeleteRow.Text = "Delete Row(s)";
            this.toolStripDeleteRow.Click += new System.EventHandler(this.toolStripDeleteRow_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 47);
            // 
            // toolStripRecord
            // 
            this.toolStripRecord.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.toolStripRecord.Image = global::VC3PLUS.Properties.Resources.Record_OIII;
            this.toolStripRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripRecord.Name = "toolStripRecord";
            this.toolStripRecord.Size = new System.Drawing.Size(38, 44);
            this.toolStripRecord.Text = "RECoff";
            this.toolStripRecord.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripRecord.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripRecord.ToolTipText = "Record";
            this.toolStripRecord.Click += new System.EventHandler(this.toolStripRecord_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 47);
            // 
            // disableSpill
            // 
            this.disableSpill.BackColor = System.Drawing.SystemColors.Control;
            this.disableSpill.Image = ((System.Drawing.Image)(resources.GetObject("disableSpill.Image")));
            this.disableSpill.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.disableSpill.Name = "disableSpill";
            this.disableSpill.Size = new System.Drawing.Size(96, 44);
            this.disableSpill.Text = "Spill Sensor";
            this.disableSpill.Click += new System.EventHandler(this.disableSpill_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // toolStripLoopContent
            // 
            // 
            // toolStripLoopContent.BottomToolStripPanel
            // 
            this.toolStripLoopContent.BottomToolStripPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripLoopContent.BottomToolStripPanelVisible = false;
            // 
            // toolStripLoopContent.ContentPanel
            // 
            this.toolStripLoopContent.ContentPanel.Controls.Add(this.upDownLoopCount);
            this.toolStripLoopContent.ContentPanel.Controls.Add(this.label3);
            this.toolStripLoopContent.ContentPanel.Controls.Add(this.label2);
            this.toolStripLoopContent.ContentPanel.Controls.Add(this.label1);
            this.toolStripLoopContent.ContentPanel.Controls.Add(this.upDownLoopTo);
            this.toolStripLoopContent.ContentPanel.Controls.Add(this.upDownLoopFrom);
            this.toolStripLoopContent.ContentPanel.Size = new System.Drawing.Size(418, 25);
            this.toolStripLoopContent.Enabled = false;
            this.toolStripLoopContent.LeftToolStripPanelVisible = false;
            this.toolStripLoopContent.Location = new System.Drawing.Point(482, 91);
            this.toolStripLoopContent.Name = "toolStripLoopContent";
            this.toolStripLoopContent.RightToolStripPanelVisible = false;
            this.toolStripLoopContent.Size = new System.Drawing.Size(418, 25);
            this.toolStripLoopContent.TabIndex = 143;
            this.toolStripLoopContent.Text = "toolStripContainer1";
            // 
            // toolStripLoopContent.TopToolStripPanel
            // 
            this.toolStripLoopContent.TopToolStripPanelVisible = false;
            // 
            // upDownLoopCount
            // 
            this.upDownLoopCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.upDownLoopCount.Location = new System.Drawing.Point(358, 3);
            this.upDownLoopCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upDownLoopCount.Name = "upDownLoopCount";
            this.upDownLoopCount.Size = new System.Drawing.Size(60, 22);
            this.upDownLoopCount.TabIndex = 2;
            this.upDownLoopCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upDownLoopCount.ValueChanged += new System.EventHandler(this.Loop_NumUpDown_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label3.Location = new System.Drawing.Point(269, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Loop Counts";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label2.Location = new System.Drawing.Point(141, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "To Step";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "From Step";
            // 
            // upDownLoopTo
            // 
            this.upDownLoopTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.upDownLoopTo.Location = new System.Drawing.Point(203, 3);
            this.upDownLoopTo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upDownLoopTo.Name = "upDownLoopTo";
            this.upDownLoopTo.Size = new System.Drawing.Size(60, 22);
            this.upDownLoopTo.TabIndex = 1;
            this.upDownLoopTo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upDownLoopTo.ValueChanged += new System.EventHandler(this.Loop_NumUpDown_ValueChanged);
            // 
            // upDownLoopFrom
            // 
            this.upDownLoopFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.upDownLoopFrom.Location = new System.Drawing.Point(79, 3);
            this.upDownLoopFrom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upDownLoopFrom.Name = "upDownLoopFrom";
            this.upDownLoopFrom.Size = new System.Drawing.Size(60, 22);
            this.upDownLoopFrom.TabIndex = 0;
            this.upDownLoopFrom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upDownLoopFrom.ValueChanged += new System.EventHandler(this.Loop_NumUpDown_ValueChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDownload,
            this.toolStripSeparator7,
            this.toolStripStart,
            this.toolStripSeparator8,
            this.toolStripPause,
            this.toolStripSeparator5,
            this.toolStripResume,
            this.toolStripSeparator6,
            this.toolStripStop,
            this.toolStripSeparator19,
            this.toolStripLoop});
            this.toolStrip2.Location = new System.Drawing.Point(0, 76);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(904, 50);
            this.toolStrip2.TabIndex = 144;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripDownload
            // 
            this.toolStripDownload.BackColor = System.Drawing.Color.LightGray;
            this.toolStripDownload.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.toolStripDownload.Image = global::VC3PLUS.Properties.Resources.download;
            this.toolStripDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDownload.Name = "toolStripDownload";
            this.toolStripDownload.Size = new System.Drawing.Size(87, 47);
            this.toolStripDownload.Text = "Download";
            this.toolStripDownload.Click += new System.EventHandler(this.toolStripDownload_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripStart
            // 
            this.toolStripStart.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.toolStripStart.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStart.Image")));
            this.toolStripStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripStart.Name = "toolStripStart";
            this.toolStripStart.Size = new System.Drawing.Size(59, 47);
            this.toolStripStart.Text = "Start ";
            this.toolStripStart.Click += new System.EventHandler(this.toolStripStart_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripPause
            // 
            this.toolStripPause.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.toolStripPause.Image = ((System.Drawing.Image)(resources.GetObject("toolStripPause.Image")));
            this.toolStripPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPause.Name = "toolStripPause";
            this.toolStripPause.Size = new System.Drawing.Size(62, 47);
            this.toolStripPause.Text = "Pause";
            this.toolStripPause.Click += new System.EventHandler(this.toolStripPause_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripResume
            // 
            this.toolStripResume.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.toolStripResume.Image = ((System.Drawing.Image)(resources.GetObject("toolStripResume.Image")));
            this.toolStripResume.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripResume.Name = "toolStripResume";
            this.toolStripResume.Size = new System.Drawing.Size(74, 47);
            this.toolStripResume.Text = "Resume";
            this.toolStripResume.Click += new System.EventHandler(this.toolStripResume_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripStop
            // 
            this.toolStripStop.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.toolStripStop.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStop.Image")));
            this.toolStripStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripStop.Name = "toolStripStop";
            this.toolStripStop.Size = new System.Drawing.Size(55, 47);
            this.toolStripStop.Text = "Stop";
            this.toolStripStop.Click += new System.EventHandler(this.toolStripStop_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripLoop
            // 
            this.toolStripLoop.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripLoop.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.toolStripLoop.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLoop.Image")));
            this.toolStripLoop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripLoop.Name = "toolStripLoop";
            this.toolStripLoop.Size = new System.Drawing.Size(101, 47);
            this.toolStripLoop.Text = "Enable Loop";
            this.toolStripLoop.Click += new System.EventHandler(this.toolStripLoop_Click);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BANK1,
            this.toolStripSeparator10,
            this.cmd11,
            this.cmd12,
            this.cmd13,
            this.cmd14,
            this.cmd15,
            this.cmd16,
            this.cmd17,
            this.cmd18,
            this.toolStripSeparator11,
            this.BANK2,
            this.toolStripSeparator12,
            this.cmd21,
            this.cmd22,
            this.cmd23,
            this.cmd24,
            this.cmd25,
            this.cmd26,
            this.cmd27,
            this.cmd28,
            this.toolStripSeparator13,
            this.Flush,
            this.toolStripSeparator14,
            this.ALT,
            this.toolStripSeparator15,
            this.toolStripLabel1,
            this.PressreadTextBox,
            this.toolStripLabel3,
            this.toolStripSeparator16,
            this.toolStripLabel2});
            this.toolStrip3.Location = new System.Drawing.Point(0, 130);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(909, 25);
            this.toolStrip3.TabIndex = 145;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // BANK1
            // 
            this.BANK1.BackColor = System.Drawing.SystemColors.Control;
            this.BANK1.CheckOnClick = true;
            this.BANK1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BANK1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.BANK1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.BANK1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BANK1.Name = "BANK1";
            this.BANK1.Size = new System.Drawing.Size(51, 22);
            this.BANK1.Text = "BANK1";
            this.BANK1.Click += new System.EventHandler(this.BANK1_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // cmd11
            // 
            this.cmd11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd11.Name = "cmd11";
            this.cmd11.Size = new System.Drawing.Size(23, 22);
            this.cmd11.Tag = "0";
            this.cmd11.Text = "1";
            this.cmd11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseDown);
            this.cmd11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseUp);
            // 
            // cmd12
            // 
            this.cmd12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd12.Name = "cmd12";
            this.cmd12.Size = new System.Drawing.Size(23, 22);
            this.cmd12.Tag = "0";
            this.cmd12.Text = "2";
            this.cmd12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseDown);
            this.cmd12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseUp);
            // 
            // cmd13
            // 
            this.cmd13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd13.Name = "cmd13";
            this.cmd13.Size = new System.Drawing.Size(23, 22);
            this.cmd13.Tag = "0";
            this.cmd13.Text = "3";
            this.cmd13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseDown);
            this.cmd13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseUp);
            // 
            // cmd14
            // 
            this.cmd14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd14.Name = "cmd14";
            this.cmd14.Size = new System.Drawing.Size(23, 22);
            this.cmd14.Tag = "0";
            this.cmd14.Text = "4";
            this.cmd14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseDown);
            this.cmd14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseUp);
            // 
            // cmd15
            // 
            this.cmd15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd15.Name = "cmd15";
            this.cmd15.Size = new System.Drawing.Size(23, 22);
            this.cmd15.Tag = "0";
            this.cmd15.Text = "5";
            this.cmd15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseDown);
            this.cmd15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseUp);
            // 
            // cmd16
            // 
            this.cmd16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd16.Name = "cmd16";
            this.cmd16.Size = new System.Drawing.Size(23, 22);
            this.cmd16.Tag = "0";
            this.cmd16.Text = "6";
            this.cmd16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseDown);
            this.cmd16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseUp);
            // 
            // cmd17
            // 
            this.cmd17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd17.Name = "cmd17";
            this.cmd17.Size = new System.Drawing.Size(23, 22);
            this.cmd17.Tag = "0";
            this.cmd17.Text = "7";
            this.cmd17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseDown);
            this.cmd17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseUp);
            // 
            // cmd18
            // 
            this.cmd18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd18.Name = "cmd18";
            this.cmd18.Size = new System.Drawing.Size(23, 22);
            this.cmd18.Tag = "0";
            this.cmd18.Text = "8";
            this.cmd18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseDown);
            this.cmd18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdValve_MouseUp);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // BANK2
            // 
            this.BANK2.CheckOnClick = true;
            this.BANK2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BANK2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.BANK2.ForeColor = System.Drawing.SystemColors.Highlight;
            this.BANK2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BANK2.Name = "BANK2";
            this.BANK2.Size = new System.Drawing.Size(51, 22);
            this.BANK2.Text = "BANK2";
            this.BANK2.Click += new System.EventHandler(this.BANK2_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // cmd21
            // 
            this.cmd21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd21.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd21.Name = "cmd21";
            this.cmd21.Size = new System.Drawing.Size(23, 22);
            this.cmd21.Tag = "0";
            this.cmd21.Text = "1";
            this.cmd21.ToolTipText = "9";
            this.cmd21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseDown);
            this.cmd21.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseUp);
            // 
            // cmd22
            // 
            this.cmd22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd22.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd22.Name = "cmd22";
            this.cmd22.Size = new System.Drawing.Size(23, 22);
            this.cmd22.Tag = "0";
            this.cmd22.Text = "2";
            this.cmd22.ToolTipText = "10";
            this.cmd22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseDown);
            this.cmd22.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseUp);
            // 
            // cmd23
            // 
            this.cmd23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd23.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd23.Name = "cmd23";
            this.cmd23.Size = new System.Drawing.Size(23, 22);
            this.cmd23.Tag = "0";
            this.cmd23.Text = "3";
            this.cmd23.ToolTipText = "11";
            this.cmd23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseDown);
            this.cmd23.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseUp);
            // 
            // cmd24
            // 
            this.cmd24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd24.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd24.Name = "cmd24";
            this.cmd24.Size = new System.Drawing.Size(23, 22);
            this.cmd24.Tag = "0";
            this.cmd24.Text = "4";
            this.cmd24.ToolTipText = "12";
            this.cmd24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseDown);
            this.cmd24.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseUp);
            // 
            // cmd25
            // 
            this.cmd25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd25.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd25.Name = "cmd25";
            this.cmd25.Size = new System.Drawing.Size(23, 22);
            this.cmd25.Tag = "0";
            this.cmd25.Text = "5";
            this.cmd25.ToolTipText = "13";
            this.cmd25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseDown);
            this.cmd25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseUp);
            // 
            // cmd26
            // 
            this.cmd26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd26.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd26.Name = "cmd26";
            this.cmd26.Size = new System.Drawing.Size(23, 22);
            this.cmd26.Tag = "0";
            this.cmd26.Text = "6";
            this.cmd26.ToolTipText = "14";
            this.cmd26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseDown);
            this.cmd26.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseUp);
            // 
            // cmd27
            // 
            this.cmd27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd27.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd27.Name = "cmd27";
            this.cmd27.Size = new System.Drawing.Size(23, 22);
            this.cmd27.Tag = "0";
            this.cmd27.Text = "7";
            this.cmd27.ToolTipText = "15";
            this.cmd27.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseDown);
            this.cmd27.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseUp);
            // 
            // cmd28
            // 
            this.cmd28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmd28.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmd28.Name = "cmd28";
            this.cmd28.Size = new System.Drawing.Size(23, 22);
            this.cmd28.Tag = "0";
            this.cmd28.Text = "8";
            this.cmd28.ToolTipText = "16";
            this.cmd28.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseDown);
            this.cmd28.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdB2Valve_MouseUp);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // Flush
            // 
            this.Flush.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Flush.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Flush.Name = "Flush";
            this.Flush.Size = new System.Drawing.Size(39, 22);
            this.Flush.Tag = "0";
            this.Flush.Text = "Flush";
            this.Flush.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Flush_MouseDown);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // ALT
            // 
            this.ALT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ALT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ALT.Name = "ALT";
            this.ALT.Size = new System.Drawing.Size(30, 22);
            this.ALT.Tag = "0";
            this.ALT.Text = "ALT";
            this.ALT.Click += new System.EventHandler(this.ALT_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(80, 22);
            this.toolStripLabel1.Text = "Press reading:";
            // 
            // PressreadTextBox
            // 
            this.PressreadTextBox.Name = "PressreadTextBox";
            this.PressreadTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(31, 22);
            this.toolStripLabel3.Text = "(PSI)";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(103, 22);
            this.toolStripLabel2.Text = "  Press setting(PSI)";
            // 
            // SETPressure
            // 
            this.SETPressure.DecimalPlaces = 2;
            this.SETPressure.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.SETPressure.Location = new System.Drawing.Point(909, 130);
            this.SETPressure.Maximum = new decimal(new int[] {
            2961,
            0,
            0,
            131072});
            this.SETPressure.Name = "SETPressure";
            this.SETPressure.Size = new System.Drawing.Size(65, 20);
            this.SETPressure.TabIndex = 0;
            this.SETPressure.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.SETPressure.ValueChanged += new System.EventHandler(this.SETPressure_ValueChanged);
            // 
            // SETPressure_b
            // 
            this.SETPressure_b.Location = new System.Drawing.Point(977, 51);
            this.SETPressure_b.Maximum = 29;
            this.SETPressure_b.Name = "SETPressure_b";
            this.SETPressure_b.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.SETPressure_b.Size = new System.Drawing.Size(45, 104);
            this.SETPressure_b.TabIndex = 146;
            this.SETPressure_b.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.SETPressure_b.Scroll += new System.EventHandler(this.SETPressure_b_Scroll);
            // 
            // SolutionLibrary
            // 
            this.SolutionLibrary.ImageIndex = 0;
            this.SolutionLibrary.ImageList = this.imageList1;
            this.SolutionLibrary.Location = new System.Drawing.Point(1030, 71);
            this.SolutionLibrary.Name = "SolutionLibrary";
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "Node0";
            treeNode1.Text = "GroupA";
            treeNode2.ImageIndex = 0;
            treeNode2.Name = "Node1";
            treeNode2.Text = "GroupB";
            this.SolutionLibrary.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.SolutionLibrary.SelectedImageIndex = 0;
            this.SolutionLibrary.Size = new System.Drawing.Size(223, 81);
            this.SolutionLibrary.TabIndex = 147;
            this.SolutionLibrary.Visible = false;
            this.SolutionLibrary.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.SolutionLibrary_AfterLabelEdit);
            this.SolutionLibrary.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.SolutionLibrary_NodeMouseHover);
            this.SolutionLibrary.DoubleClick += new System.EventHandler(this.SolutionLibrary_DoubleClick);
            this.SolutionLibrary.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SolutionLibrary_MouseMove);
            this.SolutionLibrary.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SolutionLibrary_MouseUp);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "TubesRack.PNG");
            this.imageList1.Images.SetKeyName(1, "NewTube.PNG");
            this.imageList1.Images.SetKeyName(2, "NewTubeS.PNG");
            // 
            // contextMenuStripSG
            // 
            this.contextMenuStripSG.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.RenameToolStripMenuItem,
            this.deleteToolStripMenuItem1});
            this.contextMenuStripSG.Name = "contextMenuStripSL";
            this.contextMenuStripSG.Size = new System.Drawing.Size(118, 70);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.addToolStripMenuItem.Text = "Add";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // RenameToolStripMenuItem
            // 
            this.RenameToolStripMenuItem.Name = "RenameToolStripMenuItem";
            this.RenameToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.RenameToolStripMenuItem.Text = "Rename";
            this.RenameToolStripMenuItem.Click += new System.EventHandler(this.RenameToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(117, 22);
            this.deleteToolStripMenuItem1.Text = "Delete";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem1_Click);
            // 
            // contextMenuStripS
            // 
            this.contextMenuStripS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertRowToolStripMenuItem});
            this.contextMenuStripS.Name = "contextMenuStripS";
            this.contextMenuStripS.Size = new System.Drawing.Size(130, 26);
            // 
            // insertRowToolStripMenuItem
            // 
            this.insertRowToolStripMenuItem.Name = "insertRowToolStripMenuItem";
            this.insertRowToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.insertRowToolStripMenuItem.Text = "Insert Row";
            this.insertRowToolStripMenuItem.Click += new System.EventHandler(this.insertRowToolStripMenuItem_Click);
            // 
            // ChangeUnits
            // 
            this.ChangeUnits.Location = new System.Drawing.Point(768, 129);
            this.ChangeUnits.Name = "ChangeUnits";
            this.ChangeUnits.Size = new System.Drawing.Size(40, 23);
            this.ChangeUnits.TabIndex = 149;
            this.ChangeUnits.Text = "PSI";
            this.ChangeUnits.UseVisualStyleBackColor = true;
            this.ChangeUnits.Click += new System.EventHandler(this.ChangeUnits_Click);
            // 
            // contextMenuStripSG1
            // 
            this.contextMenuStripSG1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem1});
            this.contextMenuStripSG1.Name = "contextMenuStripSG1";
            this.contextMenuStripSG1.Size = new System.Drawing.Size(97, 26);
            // 
            // addToolStripMenuItem1
            // 
            this.addToolStripMenuItem1.Name = "addToolStripMenuItem1";
            this.addToolStripMenuItem1.Size = new System.Drawing.Size(96, 22);
            this.addToolStripMenuItem1.Text = "Add";
            this.addToolStripMenuItem1.Click += new System.EventHandler(this.addToolStripMenuSG1Item_Click);
            // 
            // upDownLoopNumber
            // 
            this.upDownLoopNumber.Location = new System.Drawing.Point(838, 50);
            this.upDownLoopNumber.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.upDownLoopNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upDownLoopNumber.Name = "upDownLoopNumber";
            this.upDownLoopNumber.Size = new System.Drawing.Size(66, 20);
            this.upDownLoopNumber.TabIndex = 150;
            this.upDownLoopNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upDownLoopNumber.ValueChanged += new System.EventHandler(this.upDownLoopNumber_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(837, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 15);
            this.label4.TabIndex = 151;
            this.label4.Text = "Loop#";
            // 
            // Stop
            // 
            this.Stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Stop.Image = global::VC3PLUS.Properties.Resources.kill;
            this.Stop.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Stop.Location = new System.Drawing.Point(749, 29);
            this.Stop.Name = "Stop";
            this.Stop.Size = new System.Drawing.Size(59, 47);
            this.Stop.TabIndex = 152;
            this.Stop.Text = "STOP";
            this.Stop.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Stop.UseVisualStyleBackColor = true;
            this.Stop.Click += new System.EventHandler(this.Stop_Click);
            // 
            // Solutionslibrary
            // 
            this.Solutionslibrary.Image = ((System.Drawing.Image)(resources.GetObject("Solutionslibrary.Image")));
            this.Solutionslibrary.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Solutionslibrary.Location = new System.Drawing.Point(1028, 34);
            this.Solutionslibrary.Name = "Solutionslibrary";
            this.Solutionslibrary.Size = new System.Drawing.Size(82, 36);
            this.Solutionslibrary.TabIndex = 148;
            this.Solutionslibrary.Text = "Solutions Library";
            this.Solutionslibrary.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Solutionslibrary.UseVisualStyleBackColor = true;
            this.Solutionslibrary.Click += new System.EventHandler(this.button1_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1264, 729);
            this.Controls.Add(this.Stop);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.upDownLoopNumber);
            this.Controls.Add(this.ChangeUnits);
            this.Controls.Add(this.Solutionslibrary);
            this.Controls.Add(this.SolutionLibrary);
            this.Controls.Add(this.SETPressure_b);
            this.Controls.Add(this.SETPressure);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.toolStripLoopContent);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ManualButtonPanel);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(100, 100);
            this.Name = "MainForm";
            this.Text = "OctaFIII";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.cmsGrid1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStripLoopContent.ContentPanel.ResumeLayout(false);
            this.toolStripLoopContent.ContentPanel.PerformLayout();
            this.toolStripLoopContent.ResumeLayout(false);
            this.toolStripLoopContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDownLoopCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownLoopTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownLoopFrom)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SETPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SETPressure_b)).EndInit();
            this.contextMenuStripSG.ResumeLayout(false);
            this.contextMenuStripS.ResumeLayout(false);
            this.contextMenuStripSG1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.upDownLoopNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog OFD;
        private System.Windows.Forms.ContextMenuStrip cmsGrid1;
        private System.Windows.Forms.ToolStripMenuItem CmsGridAddRow;
        private System.Windows.Forms.ToolStripMenuItem CmsGridDeleteRow;
        private System.Windows.Forms.ToolStripMenuItem grid2AddRow;
        private System.Windows.Forms.ToolStripMenuItem grid2DeleteRow;
        private System.Windows.Forms.ToolStripMenuItem grid2InsertRow;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadWaveformToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveWaveformToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateFirmwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Panel ManualButtonPanel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripAddRow;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripButton toolStripDeleteRow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripSaveForm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripContainer toolStripLoopContent;
        private System.Windows.Forms.NumericUpDown upDownLoopCount;
        private System.Windows.Forms.NumericUpDown upDownLoopTo;
        private System.Windows.Forms.NumericUpDown upDownLoopFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton toolStripLoadForm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton disableSpill;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripButton deleteSequence;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripDownload;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripStart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripPause;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripResume;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripStop;
        private System.Windows.Forms.ToolStripButton toolStripLoop;
        private System.Windows.Forms.ToolStripMenuItem valveManifoldSetting;
        private System.Windows.Forms.ToolStripMenuItem setSpillSensorThresholdToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton BANK1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton cmd11;
        private System.Windows.Forms.ToolStripButton cmd12;
        private System.Windows.Forms.ToolStripButton cmd13;
        private System.Windows.Forms.ToolStripButton cmd14;
        private System.Windows.Forms.ToolStripButton cmd15;
        private System.Windows.Forms.ToolStripButton cmd16;
        private System.Windows.Forms.ToolStripButton cmd17;
        private System.Windows.Forms.ToolStripButton cmd18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton BANK2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton cmd21;
        private System.Windows.Forms.ToolStripButton cmd22;
        private System.Windows.Forms.ToolStripButton cmd23;
        private System.Windows.Forms.ToolStripButton cmd24;
        private System.Windows.Forms.ToolStripButton cmd25;
        private System.Windows.Forms.ToolStripButton cmd26;
        private System.Windows.Forms.ToolStripButton cmd27;
        private System.Windows.Forms.ToolStripButton cmd28;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton Flush;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton ALT;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripTextBox PressreadTextBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.NumericUpDown SETPressure;
        private System.Windows.Forms.ToolStripMenuItem setSpikeTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.TrackBar SETPressure_b;
        private System.Windows.Forms.ToolStripMenuItem pressureSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton toolStripRecord;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.TreeView SolutionLibrary;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSG;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RenameToolStripMenuItem;
        private System.Windows.Forms.Button Solutionslibrary;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripS;
        private System.Windows.Forms.ToolStripMenuItem insertRowToolStripMenuItem;
        private System.Windows.Forms.Button ChangeUnits;
        private System.Windows.Forms.ToolStripMenuItem copyAndPasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSG1;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem1;
        private System.Windows.Forms.NumericUpDown upDownLoopNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button Stop;
    }
}
