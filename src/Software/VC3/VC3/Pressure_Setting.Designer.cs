namespace VC3PLUS
{
    partial class Pressure_Setting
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
            this.labelReading = new System.Windows.Forms.Label();
            this.labelSetPoint = new System.Windows.Forms.Label();
            this.upDownPressure = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.upDownPressure)).BeginInit();
            this.SuspendLayout();
            // 
            // labelReading
            // 
            this.labelReading.AutoSize = true;
            this.labelReading.Location = new System.Drawing.Point(12, 17);
            this.labelReading.Name = "labelReading";
            this.labelReading.Size = new System.Drawing.Size(200, 13);
            this.labelReading.TabIndex = 0;
            this.labelReading.Text = "Pressure reading:";
            // 
            // labelSetPoint
            // 
            this.labelSetPoint.AutoSize = true;
            this.labelSetPoint.Location = new System.Drawing.Point(12, 47);
            this.labelSetPoint.Name = "labelSetPoint";
            this.labelSetPoint.Size = new System.Drawing.Size(100, 13);
            this.labelSetPoint.TabIndex = 1;
            this.labelSetPoint.Text = "Set point(PSI)";
            // 
            // upDownPressure
            // 
            this.upDownPressure.DecimalPlaces = 2;
            this.upDownPressure.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.upDownPressure.Location = new System.Drawing.Point(150, 45);
            this.upDownPressure.Maximum = new decimal(new int[] {
            2961,
            0,
            0,
            131072});
            this.upDownPressure.Name = "upDownPressure";
            this.upDownPressure.Size = new System.Drawing.Size(126, 20);
            this.upDownPressure.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(120, 85);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(201, 85);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // Pressure_Setting
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 120);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.upDownPressure);
            this.Controls.Add(this.labelSetPoint);
            this.Controls.Add(this.labelReading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Pressure_Setting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pressure Setting";
            this.VisibleChanged += new System.EventHandler(this.Pressure_Setting_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.upDownPressure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelReading;
        private System.Windows.Forms.Label labelSetPoint;
        private System.Windows.Forms.NumericUpDown upDownPressure;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
