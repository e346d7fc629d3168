namespace AlraDex.ElmoTester
{
    partial class ElmoImpulseForm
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

        private void InitializeComponent()
        {
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.buttonGo = new System.Windows.Forms.Button();
            this.numericAmps = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericDurationMsec = new TalviRen.UserControls.ucDoubleUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabelRecorder = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numericAmps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDurationMsec)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(12, 94);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(367, 128);
            this.textBoxLog.TabIndex = 0;
            this.textBoxLog.WordWrap = false;
            // 
            // buttonGo
            // 
            this.buttonGo.Location = new System.Drawing.Point(12, 65);
            this.buttonGo.Name = "buttonGo";
            this.buttonGo.Size = new System.Drawing.Size(75, 23);
            this.buttonGo.TabIndex = 1;
            this.buttonGo.Text = "&Go";
            this.buttonGo.UseVisualStyleBackColor = true;
            this.buttonGo.Click += new System.EventHandler(this.buttonGo_Click);
            // 
            // numericAmps
            // 
            this.numericAmps.DecimalPlaces = 3;
            this.numericAmps.DoubleValue = 1D;
            this.numericAmps.IntValue = 1;
            this.numericAmps.Location = new System.Drawing.Point(102, 8);
            this.numericAmps.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericAmps.Name = "numericAmps";
            this.numericAmps.Size = new System.Drawing.Size(70, 20);
            this.numericAmps.TabIndex = 2;
            this.numericAmps.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericDurationMsec
            // 
            this.numericDurationMsec.DecimalPlaces = 1;
            this.numericDurationMsec.DoubleValue = 10D;
            this.numericDurationMsec.IntValue = 10;
            this.numericDurationMsec.Location = new System.Drawing.Point(102, 34);
            this.numericDurationMsec.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericDurationMsec.Name = "numericDurationMsec";
            this.numericDurationMsec.Size = new System.Drawing.Size(70, 20);
            this.numericDurationMsec.TabIndex = 2;
            this.numericDurationMsec.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Amps (signed):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Duration (msec):";
            // 
            // linkLabelRecorder
            // 
            this.linkLabelRecorder.AutoSize = true;
            this.linkLabelRecorder.Location = new System.Drawing.Point(93, 70);
            this.linkLabelRecorder.Name = "linkLabelRecorder";
            this.linkLabelRecorder.Size = new System.Drawing.Size(60, 13);
            this.linkLabelRecorder.TabIndex = 4;
            this.linkLabelRecorder.TabStop = true;
            this.linkLabelRecorder.Text = "Recorder...";
            this.linkLabelRecorder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRecorder_LinkClicked);
            // 
            // ElmoImpulseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 234);
            this.Controls.Add(this.linkLabelRecorder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericDurationMsec);
            this.Controls.Add(this.numericAmps);
            this.Controls.Add(this.buttonGo);
            this.Controls.Add(this.textBoxLog);
            this.Name = "ElmoImpulseForm";
            this.Text = "Apply impulse";
            ((System.ComponentModel.ISupportInitialize)(this.numericAmps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDurationMsec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Button buttonGo;
        private TalviRen.UserControls.ucDoubleUpDown numericAmps;
        private TalviRen.UserControls.ucDoubleUpDown numericDurationMsec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel linkLabelRecorder;
    }
}
