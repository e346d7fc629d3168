namespace AlraDex.ElmoTester
{
    partial class ElmoPwmParametersForm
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelPwmFreq = new System.Windows.Forms.Label();
            this.numericTs = new TalviRen.UserControls.ucDoubleUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericKp1 = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericKi1 = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonCurrentLoopParamsRead = new System.Windows.Forms.Button();
            this.ucGroupPanel1 = new TalviRen.UserControls.ucGroupPanel();
            this.textBoxMotorLoopHistory = new System.Windows.Forms.TextBox();
            this.buttonCurrentLoopParamsRestore = new System.Windows.Forms.Button();
            this.buttonCurrentLoopParamsSendZero = new System.Windows.Forms.Button();
            this.ucGroupPanel2 = new TalviRen.UserControls.ucGroupPanel();
            this.checkBoxMotorOnAfterSending = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonSendPwm = new System.Windows.Forms.Button();
            this.buttonReadPwm = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.numericXp2 = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonSaveToFlash = new System.Windows.Forms.Button();
            this.checkBoxAutoSendCurrentParams = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericTs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKi1)).BeginInit();
            this.ucGroupPanel1.SuspendLayout();
            this.ucGroupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericXp2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(166, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sampling time, microseconds (TS)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Range: 40 to 120";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 205);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Estimated PWM frequency:";
            // 
            // labelPwmFreq
            // 
            this.labelPwmFreq.AutoSize = true;
            this.labelPwmFreq.Location = new System.Drawing.Point(148, 205);
            this.labelPwmFreq.Name = "labelPwmFreq";
            this.labelPwmFreq.Size = new System.Drawing.Size(51, 13);
            this.labelPwmFreq.TabIndex = 0;
            this.labelPwmFreq.Text = "99999 hz";
            // 
            // numericTs
            // 
            this.numericTs.DoubleValue = 0D;
            this.numericTs.IntValue = 0;
            this.numericTs.Location = new System.Drawing.Point(180, 92);
            this.numericTs.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericTs.Name = "numericTs";
            this.numericTs.Size = new System.Drawing.Size(63, 20);
            this.numericTs.TabIndex = 1;
            this.numericTs.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericTs.ValueChanged += new System.EventHandler(this.numericTs_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "KP[1]";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "KI[1]";
            // 
            // numericKp1
            // 
            this.numericKp1.DecimalPlaces = 5;
            this.numericKp1.DoubleValue = 0D;
            this.numericKp1.IntValue = 0;
            this.numericKp1.Location = new System.Drawing.Point(49, 52);
            this.numericKp1.Maximum = new decimal(new int[] {
            1661992960,
            1808227885,
            5,
            0});
            this.numericKp1.Minimum = new decimal(new int[] {
            1661992960,
            1808227885,
            5,
            -2147483648});
            this.numericKp1.Name = "numericKp1";
            this.numericKp1.Size = new System.Drawing.Size(82, 20);
            this.numericKp1.TabIndex = 1;
            this.numericKp1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericKp1.ValueChanged += new System.EventHandler(this.numericKp1_ValueChanged);
            // 
            // numericKi1
            // 
            this.numericKi1.DecimalPlaces = 5;
            this.numericKi1.DoubleValue = 0D;
            this.numericKi1.IntValue = 0;
            this.numericKi1.Location = new System.Drawing.Point(49, 78);
            this.numericKi1.Maximum = new decimal(new int[] {
            1661992960,
            1808227885,
            5,
            0});
            this.numericKi1.Minimum = new decimal(new int[] {
            1661992960,
            1808227885,
            5,
            -2147483648});
            this.numericKi1.Name = "numericKi1";
            this.numericKi1.Size = new System.Drawing.Size(82, 20);
            this.numericKi1.TabIndex = 1;
            this.numericKi1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericKi1.ValueChanged += new System.EventHandler(this.numericKi1_ValueChanged);
            // 
            // buttonCurrentLoopParamsRead
            // 
            this.buttonCurrentLoopParamsRead.Location = new System.Drawing.Point(6, 23);
            this.buttonCurrentLoopParamsRead.Name = "buttonCurrentLoopParamsRead";
            this.buttonCurrentLoopParamsRead.Size = new System.Drawing.Size(75, 23);
            this.buttonCurrentLoopParamsRead.TabIndex = 2;
            this.buttonCurrentLoopParamsRead.Text = "Read";
            this.buttonCurrentLoopParamsRead.UseVisualStyleBackColor = true;
            this.buttonCurrentLoopParamsRead.Click += new System.EventHandler(this.buttonCurrentLoopParamsRead_Click);
            // 
            // ucGroupPanel1
            // 
            this.ucGroupPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel1.CaptionText = "Motor current loop parameters";
            this.ucGroupPanel1.Controls.Add(this.checkBoxAutoSendCurrentParams);
            this.ucGroupPanel1.Controls.Add(this.textBoxMotorLoopHistory);
            this.ucGroupPanel1.Controls.Add(this.numericKp1);
            this.ucGroupPanel1.Controls.Add(this.buttonCurrentLoopParamsRestore);
            this.ucGroupPanel1.Controls.Add(this.buttonCurrentLoopParamsSendZero);
            this.ucGroupPanel1.Controls.Add(this.buttonCurrentLoopParamsRead);
            this.ucGroupPanel1.Controls.Add(this.label5);
            this.ucGroupPanel1.Controls.Add(this.numericKi1);
            this.ucGroupPanel1.Controls.Add(this.label6);
            this.ucGroupPanel1.Location = new System.Drawing.Point(12, 12);
            this.ucGroupPanel1.Name = "ucGroupPanel1";
            this.ucGroupPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel1.Size = new System.Drawing.Size(268, 172);
            this.ucGroupPanel1.TabIndex = 3;
            // 
            // textBoxMotorLoopHistory
            // 
            this.textBoxMotorLoopHistory.Location = new System.Drawing.Point(6, 104);
            this.textBoxMotorLoopHistory.Multiline = true;
            this.textBoxMotorLoopHistory.Name = "textBoxMotorLoopHistory";
            this.textBoxMotorLoopHistory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMotorLoopHistory.Size = new System.Drawing.Size(256, 62);
            this.textBoxMotorLoopHistory.TabIndex = 3;
            this.textBoxMotorLoopHistory.WordWrap = false;
            // 
            // buttonCurrentLoopParamsRestore
            // 
            this.buttonCurrentLoopParamsRestore.Location = new System.Drawing.Point(168, 23);
            this.buttonCurrentLoopParamsRestore.Name = "buttonCurrentLoopParamsRestore";
            this.buttonCurrentLoopParamsRestore.Size = new System.Drawing.Size(75, 23);
            this.buttonCurrentLoopParamsRestore.TabIndex = 2;
            this.buttonCurrentLoopParamsRestore.Text = "Send";
            this.buttonCurrentLoopParamsRestore.UseVisualStyleBackColor = true;
            this.buttonCurrentLoopParamsRestore.Click += new System.EventHandler(this.buttonCurrentLoopParamsSend_Click);
            // 
            // buttonCurrentLoopParamsSendZero
            // 
            this.buttonCurrentLoopParamsSendZero.Location = new System.Drawing.Point(87, 23);
            this.buttonCurrentLoopParamsSendZero.Name = "buttonCurrentLoopParamsSendZero";
            this.buttonCurrentLoopParamsSendZero.Size = new System.Drawing.Size(75, 23);
            this.buttonCurrentLoopParamsSendZero.TabIndex = 2;
            this.buttonCurrentLoopParamsSendZero.Text = "Send zero";
            this.buttonCurrentLoopParamsSendZero.UseVisualStyleBackColor = true;
            this.buttonCurrentLoopParamsSendZero.Click += new System.EventHandler(this.buttonCurrentLoopParamsSendZero_Click);
            // 
            // ucGroupPanel2
            // 
            this.ucGroupPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel2.CaptionText = "PWM Settings";
            this.ucGroupPanel2.Controls.Add(this.checkBoxMotorOnAfterSending);
            this.ucGroupPanel2.Controls.Add(this.label7);
            this.ucGroupPanel2.Controls.Add(this.label1);
            this.ucGroupPanel2.Controls.Add(this.buttonSendPwm);
            this.ucGroupPanel2.Controls.Add(this.buttonReadPwm);
            this.ucGroupPanel2.Controls.Add(this.label4);
            this.ucGroupPanel2.Controls.Add(this.label2);
            this.ucGroupPanel2.Controls.Add(this.labelPwmFreq);
            this.ucGroupPanel2.Controls.Add(this.numericXp2);
            this.ucGroupPanel2.Controls.Add(this.numericTs);
            this.ucGroupPanel2.Controls.Add(this.label3);
            this.ucGroupPanel2.Location = new System.Drawing.Point(12, 190);
            this.ucGroupPanel2.Name = "ucGroupPanel2";
            this.ucGroupPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel2.Size = new System.Drawing.Size(268, 224);
            this.ucGroupPanel2.TabIndex = 4;
            // 
            // checkBoxMotorOnAfterSending
            // 
            this.checkBoxMotorOnAfterSending.AutoSize = true;
            this.checkBoxMotorOnAfterSending.Location = new System.Drawing.Point(6, 53);
            this.checkBoxMotorOnAfterSending.Name = "checkBoxMotorOnAfterSending";
            this.checkBoxMotorOnAfterSending.Size = new System.Drawing.Size(183, 17);
            this.checkBoxMotorOnAfterSending.TabIndex = 2;
            this.checkBoxMotorOnAfterSending.Text = "Turn motor back on after sending";
            this.checkBoxMotorOnAfterSending.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 142);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(129, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "PWM Scale factor (XP[2])";
            // 
            // buttonSendPwm
            // 
            this.buttonSendPwm.Location = new System.Drawing.Point(87, 23);
            this.buttonSendPwm.Name = "buttonSendPwm";
            this.buttonSendPwm.Size = new System.Drawing.Size(156, 23);
            this.buttonSendPwm.TabIndex = 2;
            this.buttonSendPwm.Text = "Send (turns motor off)";
            this.buttonSendPwm.UseVisualStyleBackColor = true;
            this.buttonSendPwm.Click += new System.EventHandler(this.buttonSendPwm_Click);
            // 
            // buttonReadPwm
            // 
            this.buttonReadPwm.Location = new System.Drawing.Point(6, 23);
            this.buttonReadPwm.Name = "buttonReadPwm";
            this.buttonReadPwm.Size = new System.Drawing.Size(75, 23);
            this.buttonReadPwm.TabIndex = 2;
            this.buttonReadPwm.Text = "Read";
            this.buttonReadPwm.UseVisualStyleBackColor = true;
            this.buttonReadPwm.Click += new System.EventHandler(this.buttonReadPwm_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(177, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Range: 1 thru 6 (not all values valid)";
            // 
            // numericXp2
            // 
            this.numericXp2.DoubleValue = 0D;
            this.numericXp2.IntValue = 0;
            this.numericXp2.Location = new System.Drawing.Point(180, 140);
            this.numericXp2.Name = "numericXp2";
            this.numericXp2.Size = new System.Drawing.Size(63, 20);
            this.numericXp2.TabIndex = 1;
            this.numericXp2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericXp2.ValueChanged += new System.EventHandler(this.numericXp2_ValueChanged);
            // 
            // buttonSaveToFlash
            // 
            this.buttonSaveToFlash.Location = new System.Drawing.Point(12, 420);
            this.buttonSaveToFlash.Name = "buttonSaveToFlash";
            this.buttonSaveToFlash.Size = new System.Drawing.Size(156, 23);
            this.buttonSaveToFlash.TabIndex = 2;
            this.buttonSaveToFlash.Text = "Save to flash";
            this.buttonSaveToFlash.UseVisualStyleBackColor = true;
            this.buttonSaveToFlash.Click += new System.EventHandler(this.buttonSaveToFlash_Click);
            // 
            // checkBoxAutoSendCurrentParams
            // 
            this.checkBoxAutoSendCurrentParams.AutoSize = true;
            this.checkBoxAutoSendCurrentParams.Location = new System.Drawing.Point(168, 53);
            this.checkBoxAutoSendCurrentParams.Name = "checkBoxAutoSendCurrentParams";
            this.checkBoxAutoSendCurrentParams.Size = new System.Drawing.Size(74, 17);
            this.checkBoxAutoSendCurrentParams.TabIndex = 4;
            this.checkBoxAutoSendCurrentParams.Text = "Auto-send";
            this.checkBoxAutoSendCurrentParams.UseVisualStyleBackColor = true;
            // 
            // ElmoPwmParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 454);
            this.Controls.Add(this.ucGroupPanel2);
            this.Controls.Add(this.ucGroupPanel1);
            this.Controls.Add(this.buttonSaveToFlash);
            this.Name = "ElmoPwmParametersForm";
            this.Text = "PWM Parameters";
            ((System.ComponentModel.ISupportInitialize)(this.numericTs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKi1)).EndInit();
            this.ucGroupPanel1.ResumeLayout(false);
            this.ucGroupPanel1.PerformLayout();
            this.ucGroupPanel2.ResumeLayout(false);
            this.ucGroupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericXp2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelPwmFreq;
        private TalviRen.UserControls.ucDoubleUpDown numericTs;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TalviRen.UserControls.ucDoubleUpDown numericKp1;
        private TalviRen.UserControls.ucDoubleUpDown numericKi1;
        private System.Windows.Forms.Button buttonCurrentLoopParamsRead;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel1;
        private System.Windows.Forms.Button buttonCurrentLoopParamsRestore;
        private System.Windows.Forms.Button buttonCurrentLoopParamsSendZero;
        private System.Windows.Forms.TextBox textBoxMotorLoopHistory;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel2;
        private System.Windows.Forms.CheckBox checkBoxMotorOnAfterSending;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonSendPwm;
        private System.Windows.Forms.Button buttonReadPwm;
        private System.Windows.Forms.Label label4;
        private TalviRen.UserControls.ucDoubleUpDown numericXp2;
        private System.Windows.Forms.Button buttonSaveToFlash;
        private System.Windows.Forms.CheckBox checkBoxAutoSendCurrentParams;



    }
}
