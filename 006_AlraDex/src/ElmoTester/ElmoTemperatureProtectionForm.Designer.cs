namespace AlraDex.ElmoTester
{
    partial class ElmoTemperatureProtectionForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.numericMaxTempVolts = new TalviRen.UserControls.ucDoubleUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericThresholdMaxCount = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonRead = new System.Windows.Forms.Button();
            this.buttonSend = new System.Windows.Forms.Button();
            this.buttonSaveToFlash = new System.Windows.Forms.Button();
            this.buttonSetUpProgram = new System.Windows.Forms.Button();
            this.labelTemperature = new System.Windows.Forms.Label();
            this.labelProgramStatus = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxTempVolts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericThresholdMaxCount)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "UF[1]: Max temperature voltage (V)";
            // 
            // numericMaxTempVolts
            // 
            this.numericMaxTempVolts.DecimalPlaces = 3;
            this.numericMaxTempVolts.Location = new System.Drawing.Point(242, 12);
            this.numericMaxTempVolts.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericMaxTempVolts.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericMaxTempVolts.Name = "numericMaxTempVolts";
            this.numericMaxTempVolts.Size = new System.Drawing.Size(120, 20);
            this.numericMaxTempVolts.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "UI[4]: Threshold max count";
            // 
            // numericThresholdMaxCount
            // 
            this.numericThresholdMaxCount.Location = new System.Drawing.Point(242, 38);
            this.numericThresholdMaxCount.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericThresholdMaxCount.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericThresholdMaxCount.Name = "numericThresholdMaxCount";
            this.numericThresholdMaxCount.Size = new System.Drawing.Size(120, 20);
            this.numericThresholdMaxCount.TabIndex = 1;
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(12, 72);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(100, 23);
            this.buttonRead.TabIndex = 2;
            this.buttonRead.Text = "Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(118, 72);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(100, 23);
            this.buttonSend.TabIndex = 3;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // buttonSaveToFlash
            // 
            this.buttonSaveToFlash.Location = new System.Drawing.Point(224, 72);
            this.buttonSaveToFlash.Name = "buttonSaveToFlash";
            this.buttonSaveToFlash.Size = new System.Drawing.Size(100, 23);
            this.buttonSaveToFlash.TabIndex = 4;
            this.buttonSaveToFlash.Text = "Save to flash";
            this.buttonSaveToFlash.UseVisualStyleBackColor = true;
            this.buttonSaveToFlash.Click += new System.EventHandler(this.buttonSaveToFlash_Click);
            // 
            // buttonSetUpProgram
            // 
            this.buttonSetUpProgram.Location = new System.Drawing.Point(330, 72);
            this.buttonSetUpProgram.Name = "buttonSetUpProgram";
            this.buttonSetUpProgram.Size = new System.Drawing.Size(100, 23);
            this.buttonSetUpProgram.TabIndex = 5;
            this.buttonSetUpProgram.Text = "Set up program";
            this.buttonSetUpProgram.UseVisualStyleBackColor = true;
            this.buttonSetUpProgram.Click += new System.EventHandler(this.buttonSetUpProgram_Click);
            // 
            // labelTemperature
            // 
            this.labelTemperature.Location = new System.Drawing.Point(12, 102);
            this.labelTemperature.Name = "labelTemperature";
            this.labelTemperature.Size = new System.Drawing.Size(400, 13);
            this.labelTemperature.AutoSize = true;
            this.labelTemperature.Text = "Temperature: -";
            // 
            // labelProgramStatus
            // 
            this.labelProgramStatus.Location = new System.Drawing.Point(12, 102 + 22);
            this.labelProgramStatus.Name = "labelProgramStatus";
            this.labelProgramStatus.Size = new System.Drawing.Size(400, 13);
            this.labelProgramStatus.AutoSize = true;
            this.labelProgramStatus.Text = "Program: -";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);

            // 
            // ElmoTemperatureProtectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 147);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericMaxTempVolts);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericThresholdMaxCount);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.buttonSaveToFlash);
            this.Controls.Add(this.buttonSetUpProgram);
            this.Controls.Add(this.labelTemperature);
            this.Controls.Add(this.labelProgramStatus);
            this.Name = "ElmoTemperatureProtectionForm";
            this.Text = "T600 temperature protection";
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxTempVolts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericThresholdMaxCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private TalviRen.UserControls.ucDoubleUpDown numericMaxTempVolts;
        private System.Windows.Forms.Label label2;
        private TalviRen.UserControls.ucDoubleUpDown numericThresholdMaxCount;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.Button buttonSaveToFlash;
        private System.Windows.Forms.Button buttonSetUpProgram;
        private System.Windows.Forms.Label labelTemperature;
        private System.Windows.Forms.Label labelProgramStatus;
        private System.Windows.Forms.Timer timerRefresh;
    }
}
