namespace VC3PLUS
{
    partial class AddGridRow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.upDownStep = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.upDownValve = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.upDownTurnOnTime = new System.Windows.Forms.NumericUpDown();
            this.checkBoxTrigger = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSolution = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.upDownPressure = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.upDownStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownValve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownTurnOnTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownPressure)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Step Number";
            // 
            // upDownStep
            // 
            this.upDownStep.Location = new System.Drawing.Point(150, 15);
            this.upDownStep.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.upDownStep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upDownStep.Name = "upDownStep";
            this.upDownStep.Size = new System.Drawing.Size(126, 20);
            this.upDownStep.TabIndex = 1;
            this.upDownStep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Valve Channel";
            // 
            // upDownValve
            // 
            this.upDownValve.Location = new System.Drawing.Point(150, 45);
            this.upDownValve.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.upDownValve.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upDownValve.Name = "upDownValve";
            this.upDownValve.Size = new System.Drawing.Size(126, 20);
            this.upDownValve.TabIndex = 3;
            this.upDownValve.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "On Time[ms]";
            // 
            // upDownTurnOnTime
            // 
            this.upDownTurnOnTime.Location = new System.Drawing.Point(150, 75);
            this.upDownTurnOnTime.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.upDownTurnOnTime.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.upDownTurnOnTime.Name = "upDownTurnOnTime";
            this.upDownTurnOnTime.Size = new System.Drawing.Size(126, 20);
            this.upDownTurnOnTime.TabIndex = 5;
            this.upDownTurnOnTime.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // checkBoxTrigger
            // 
            this.checkBoxTrigger.AutoSize = true;
            this.checkBoxTrigger.Location = new System.Drawing.Point(150, 105);
            this.checkBoxTrigger.Name = "checkBoxTrigger";
            this.checkBoxTrigger.Size = new System.Drawing.Size(150, 17);
            this.checkBoxTrigger.TabIndex = 6;
            this.checkBoxTrigger.Text = "Wait for external Trigger";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Solution";
            // 
            // textBoxSolution
            // 
            this.textBoxSolution.Location = new System.Drawing.Point(150, 135);
            this.textBoxSolution.Name = "textBoxSolution";
            this.textBoxSolution.Size = new System.Drawing.Size(126, 20);
            this.textBoxSolution.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 167);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Pressure(PSI)";
            // 
            // upDownPressure
            // 
            this.upDownPressure.DecimalPlaces = 1;
            this.upDownPressure.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.upDownPressure.Location = new System.Drawing.Point(150, 165);
            this.upDownPressure.Maximum = new decimal(new int[] {
            295,
            0,
            0,
            65536});
            this.upDownPressure.Name = "upDownPressure";
            this.upDownPressure.Size = new System.Drawing.Size(126, 20);
            this.upDownPressure.TabIndex = 10;
            this.upDownPressure.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(120, 205);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 11;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(201, 205);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // AddGridRow
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 240);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.upDownPressure);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxSolution);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBoxTrigger);
            this.Controls.Add(this.upDownTurnOnTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.upDownValve);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.upDownStep);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddGridRow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add/Insert Row";
            this.VisibleChanged += new System.EventHandler(this.AddGridRow_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.upDownStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownValve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownTurnOnTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownPressure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown upDownStep;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown upDownValve;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown upDownTurnOnTime;
        private System.Windows.Forms.CheckBox checkBoxTrigger;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxSolution;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown upDownPressure;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
