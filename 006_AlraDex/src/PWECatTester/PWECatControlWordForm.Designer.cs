namespace AlraDex.PWECatTester
{
    partial class PWECatControlWordForm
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

        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.numericSelectedAxis = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonEnableOp = new System.Windows.Forms.Button();
            this.buttonQuickStop = new System.Windows.Forms.Button();
            this.buttonHalt = new System.Windows.Forms.Button();
            this.buttonSwitchOn = new System.Windows.Forms.Button();
            this.buttonReadyToSwitchOn = new System.Windows.Forms.Button();
            this.buttonResetFault = new System.Windows.Forms.Button();
            this.buttonSetContolWord = new System.Windows.Forms.Button();
            this.numericControlWord = new TalviRen.UserControls.ucDoubleUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericSelectedAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericControlWord)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 75;
            this.label5.Text = "Axis:";
            // 
            // numericSelectedAxis
            // 
            this.numericSelectedAxis.DoubleValue = 0D;
            this.numericSelectedAxis.IntValue = 0;
            this.numericSelectedAxis.Location = new System.Drawing.Point(47, 17);
            this.numericSelectedAxis.Name = "numericSelectedAxis";
            this.numericSelectedAxis.Size = new System.Drawing.Size(54, 20);
            this.numericSelectedAxis.TabIndex = 74;
            this.numericSelectedAxis.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // buttonEnableOp
            // 
            this.buttonEnableOp.Location = new System.Drawing.Point(100, 72);
            this.buttonEnableOp.Name = "buttonEnableOp";
            this.buttonEnableOp.Size = new System.Drawing.Size(82, 23);
            this.buttonEnableOp.TabIndex = 73;
            this.buttonEnableOp.Text = "Enable Op";
            this.buttonEnableOp.UseVisualStyleBackColor = true;
            this.buttonEnableOp.Click += new System.EventHandler(this.buttonEnableOp_Click);
            // 
            // buttonQuickStop
            // 
            this.buttonQuickStop.Location = new System.Drawing.Point(100, 101);
            this.buttonQuickStop.Name = "buttonQuickStop";
            this.buttonQuickStop.Size = new System.Drawing.Size(82, 23);
            this.buttonQuickStop.TabIndex = 70;
            this.buttonQuickStop.Text = "Quick stop";
            this.buttonQuickStop.UseVisualStyleBackColor = true;
            this.buttonQuickStop.Click += new System.EventHandler(this.buttonQuickStop_Click);
            // 
            // buttonHalt
            // 
            this.buttonHalt.Location = new System.Drawing.Point(12, 101);
            this.buttonHalt.Name = "buttonHalt";
            this.buttonHalt.Size = new System.Drawing.Size(82, 23);
            this.buttonHalt.TabIndex = 71;
            this.buttonHalt.Text = "Halt (pause)";
            this.buttonHalt.UseVisualStyleBackColor = true;
            this.buttonHalt.Click += new System.EventHandler(this.buttonHalt_Click);
            // 
            // buttonSwitchOn
            // 
            this.buttonSwitchOn.Location = new System.Drawing.Point(12, 72);
            this.buttonSwitchOn.Name = "buttonSwitchOn";
            this.buttonSwitchOn.Size = new System.Drawing.Size(82, 23);
            this.buttonSwitchOn.TabIndex = 72;
            this.buttonSwitchOn.Text = "Switch on";
            this.buttonSwitchOn.UseVisualStyleBackColor = true;
            this.buttonSwitchOn.Click += new System.EventHandler(this.buttonSwitchOn_Click);
            // 
            // buttonReadyToSwitchOn
            // 
            this.buttonReadyToSwitchOn.Location = new System.Drawing.Point(100, 43);
            this.buttonReadyToSwitchOn.Name = "buttonReadyToSwitchOn";
            this.buttonReadyToSwitchOn.Size = new System.Drawing.Size(82, 23);
            this.buttonReadyToSwitchOn.TabIndex = 69;
            this.buttonReadyToSwitchOn.Text = "Ready on";
            this.buttonReadyToSwitchOn.UseVisualStyleBackColor = true;
            this.buttonReadyToSwitchOn.Click += new System.EventHandler(this.buttonReadyToSwitchOn_Click);
            // 
            // buttonResetFault
            // 
            this.buttonResetFault.Location = new System.Drawing.Point(12, 43);
            this.buttonResetFault.Name = "buttonResetFault";
            this.buttonResetFault.Size = new System.Drawing.Size(82, 23);
            this.buttonResetFault.TabIndex = 68;
            this.buttonResetFault.Text = "Reset fault";
            this.buttonResetFault.UseVisualStyleBackColor = true;
            this.buttonResetFault.Click += new System.EventHandler(this.buttonResetFault_Click);
            // 
            // buttonSetContolWord
            // 
            this.buttonSetContolWord.Location = new System.Drawing.Point(12, 145);
            this.buttonSetContolWord.Name = "buttonSetContolWord";
            this.buttonSetContolWord.Size = new System.Drawing.Size(82, 23);
            this.buttonSetContolWord.TabIndex = 71;
            this.buttonSetContolWord.Text = "&Set";
            this.buttonSetContolWord.UseVisualStyleBackColor = true;
            this.buttonSetContolWord.Click += new System.EventHandler(this.buttonSetContolWord_Click);
            // 
            // numericControlWord
            // 
            this.numericControlWord.DoubleValue = 0D;
            this.numericControlWord.IntValue = 0;
            this.numericControlWord.Location = new System.Drawing.Point(100, 147);
            this.numericControlWord.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericControlWord.Name = "numericControlWord";
            this.numericControlWord.Size = new System.Drawing.Size(82, 20);
            this.numericControlWord.TabIndex = 74;
            this.numericControlWord.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // PWECatControlWordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(225, 204);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericControlWord);
            this.Controls.Add(this.numericSelectedAxis);
            this.Controls.Add(this.buttonEnableOp);
            this.Controls.Add(this.buttonQuickStop);
            this.Controls.Add(this.buttonSetContolWord);
            this.Controls.Add(this.buttonHalt);
            this.Controls.Add(this.buttonSwitchOn);
            this.Controls.Add(this.buttonReadyToSwitchOn);
            this.Controls.Add(this.buttonResetFault);
            this.Name = "PWECatControlWordForm";
            this.Text = "ControlWord";
            ((System.ComponentModel.ISupportInitialize)(this.numericSelectedAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericControlWord)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label5;
        private TalviRen.UserControls.ucDoubleUpDown numericSelectedAxis;
        private System.Windows.Forms.Button buttonEnableOp;
        private System.Windows.Forms.Button buttonQuickStop;
        private System.Windows.Forms.Button buttonHalt;
        private System.Windows.Forms.Button buttonSwitchOn;
        private System.Windows.Forms.Button buttonReadyToSwitchOn;
        private System.Windows.Forms.Button buttonResetFault;
        private System.Windows.Forms.Button buttonSetContolWord;
        private TalviRen.UserControls.ucDoubleUpDown numericControlWord;
    }
}
