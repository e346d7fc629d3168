namespace AlraDex.ElmoTester
{
    partial class ElmoSetOffsetEncoderForm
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
            this.buttonOffsetNegative = new System.Windows.Forms.Button();
            this.buttonOffsetPositive = new System.Windows.Forms.Button();
            this.comboBoxOffsetValue = new System.Windows.Forms.ComboBox();
            this.buttonSetEncoder = new System.Windows.Forms.Button();
            this.numericSetPosDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.ucGroupPanel1 = new TalviRen.UserControls.ucGroupPanel();
            this.buttonResetEncoderOffsets = new System.Windows.Forms.Button();
            this.ucGroupPanel2 = new TalviRen.UserControls.ucGroupPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.numericCA91 = new TalviRen.UserControls.ucDoubleUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericAbsoluteEncoderDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonLoadFromFlash = new System.Windows.Forms.Button();
            this.buttonSetCa91 = new System.Windows.Forms.Button();
            this.buttonGetCa91 = new System.Windows.Forms.Button();
            this.buttonSaveToFlash = new System.Windows.Forms.Button();
            this.buttonSetAbsoluteEncoderDegs = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericSetPosDegs)).BeginInit();
            this.ucGroupPanel1.SuspendLayout();
            this.ucGroupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCA91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAbsoluteEncoderDegs)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOffsetNegative
            // 
            this.buttonOffsetNegative.Location = new System.Drawing.Point(6, 23);
            this.buttonOffsetNegative.Name = "buttonOffsetNegative";
            this.buttonOffsetNegative.Size = new System.Drawing.Size(75, 23);
            this.buttonOffsetNegative.TabIndex = 1;
            this.buttonOffsetNegative.Text = "Offset -";
            this.buttonOffsetNegative.UseVisualStyleBackColor = true;
            this.buttonOffsetNegative.Click += new System.EventHandler(this.buttonOffsetNegative_Click);
            // 
            // buttonOffsetPositive
            // 
            this.buttonOffsetPositive.Location = new System.Drawing.Point(182, 23);
            this.buttonOffsetPositive.Name = "buttonOffsetPositive";
            this.buttonOffsetPositive.Size = new System.Drawing.Size(75, 23);
            this.buttonOffsetPositive.TabIndex = 1;
            this.buttonOffsetPositive.Text = "Offset +";
            this.buttonOffsetPositive.UseVisualStyleBackColor = true;
            this.buttonOffsetPositive.Click += new System.EventHandler(this.buttonOffsetPositive_Click);
            // 
            // comboBoxOffsetValue
            // 
            this.comboBoxOffsetValue.FormattingEnabled = true;
            this.comboBoxOffsetValue.Items.AddRange(new object[] {
            "360",
            "180",
            "1"});
            this.comboBoxOffsetValue.Location = new System.Drawing.Point(87, 25);
            this.comboBoxOffsetValue.Name = "comboBoxOffsetValue";
            this.comboBoxOffsetValue.Size = new System.Drawing.Size(89, 21);
            this.comboBoxOffsetValue.TabIndex = 2;
            this.comboBoxOffsetValue.Text = "360.0";
            // 
            // buttonSetEncoder
            // 
            this.buttonSetEncoder.Location = new System.Drawing.Point(6, 52);
            this.buttonSetEncoder.Name = "buttonSetEncoder";
            this.buttonSetEncoder.Size = new System.Drawing.Size(109, 23);
            this.buttonSetEncoder.TabIndex = 1;
            this.buttonSetEncoder.Text = "Set encoder (degs)";
            this.buttonSetEncoder.UseVisualStyleBackColor = true;
            this.buttonSetEncoder.Click += new System.EventHandler(this.buttonSetEncoder_Click);
            // 
            // numericSetPosDegs
            // 
            this.numericSetPosDegs.DecimalPlaces = 5;
            this.numericSetPosDegs.DoubleValue = 0D;
            this.numericSetPosDegs.IntValue = 0;
            this.numericSetPosDegs.Location = new System.Drawing.Point(121, 54);
            this.numericSetPosDegs.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericSetPosDegs.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numericSetPosDegs.Name = "numericSetPosDegs";
            this.numericSetPosDegs.Size = new System.Drawing.Size(136, 20);
            this.numericSetPosDegs.TabIndex = 3;
            this.numericSetPosDegs.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(12, 304);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(271, 104);
            this.textBoxLog.TabIndex = 4;
            this.textBoxLog.WordWrap = false;
            // 
            // ucGroupPanel1
            // 
            this.ucGroupPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel1.CaptionText = "Set encoder via Immediate Homing (temporary)";
            this.ucGroupPanel1.Controls.Add(this.buttonOffsetPositive);
            this.ucGroupPanel1.Controls.Add(this.buttonOffsetNegative);
            this.ucGroupPanel1.Controls.Add(this.numericSetPosDegs);
            this.ucGroupPanel1.Controls.Add(this.buttonSetEncoder);
            this.ucGroupPanel1.Controls.Add(this.comboBoxOffsetValue);
            this.ucGroupPanel1.Controls.Add(this.buttonResetEncoderOffsets);
            this.ucGroupPanel1.Location = new System.Drawing.Point(12, 12);
            this.ucGroupPanel1.Name = "ucGroupPanel1";
            this.ucGroupPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel1.Size = new System.Drawing.Size(271, 120);
            this.ucGroupPanel1.TabIndex = 5;
            // 
            // buttonResetEncoderOffsets
            // 
            this.buttonResetEncoderOffsets.Location = new System.Drawing.Point(6, 81);
            this.buttonResetEncoderOffsets.Name = "buttonResetEncoderOffsets";
            this.buttonResetEncoderOffsets.Size = new System.Drawing.Size(251, 23);
            this.buttonResetEncoderOffsets.TabIndex = 5;
            this.buttonResetEncoderOffsets.Text = "Reset temporary HM and PX encoder offsets";
            this.buttonResetEncoderOffsets.UseVisualStyleBackColor = true;
            this.buttonResetEncoderOffsets.Click += new System.EventHandler(this.buttonResetEncoderOffsets_Click);
            // 
            // ucGroupPanel2
            // 
            this.ucGroupPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel2.CaptionText = "Initialize Absolute Encoder (CA[91])";
            this.ucGroupPanel2.Controls.Add(this.label2);
            this.ucGroupPanel2.Controls.Add(this.numericCA91);
            this.ucGroupPanel2.Controls.Add(this.label1);
            this.ucGroupPanel2.Controls.Add(this.numericAbsoluteEncoderDegs);
            this.ucGroupPanel2.Controls.Add(this.buttonLoadFromFlash);
            this.ucGroupPanel2.Controls.Add(this.buttonSetCa91);
            this.ucGroupPanel2.Controls.Add(this.buttonGetCa91);
            this.ucGroupPanel2.Controls.Add(this.buttonSaveToFlash);
            this.ucGroupPanel2.Controls.Add(this.buttonSetAbsoluteEncoderDegs);
            this.ucGroupPanel2.Location = new System.Drawing.Point(12, 138);
            this.ucGroupPanel2.Name = "ucGroupPanel2";
            this.ucGroupPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel2.Size = new System.Drawing.Size(271, 160);
            this.ucGroupPanel2.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(233, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Absolute encoder startup offset (CA[91], counts)";
            // 
            // numericCA91
            // 
            this.numericCA91.DoubleValue = 0D;
            this.numericCA91.IntValue = 0;
            this.numericCA91.Location = new System.Drawing.Point(9, 89);
            this.numericCA91.Maximum = new decimal(new int[] {
            1661992960,
            1808227885,
            5,
            0});
            this.numericCA91.Minimum = new decimal(new int[] {
            1661992960,
            1808227885,
            5,
            -2147483648});
            this.numericCA91.Name = "numericCA91";
            this.numericCA91.Size = new System.Drawing.Size(114, 20);
            this.numericCA91.TabIndex = 7;
            this.numericCA91.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(182, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Set current position via CA[91] (degs)";
            // 
            // numericAbsoluteEncoderDegs
            // 
            this.numericAbsoluteEncoderDegs.DecimalPlaces = 6;
            this.numericAbsoluteEncoderDegs.DoubleValue = 0D;
            this.numericAbsoluteEncoderDegs.IntValue = 0;
            this.numericAbsoluteEncoderDegs.Location = new System.Drawing.Point(9, 38);
            this.numericAbsoluteEncoderDegs.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericAbsoluteEncoderDegs.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.numericAbsoluteEncoderDegs.Name = "numericAbsoluteEncoderDegs";
            this.numericAbsoluteEncoderDegs.Size = new System.Drawing.Size(114, 20);
            this.numericAbsoluteEncoderDegs.TabIndex = 7;
            this.numericAbsoluteEncoderDegs.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // buttonLoadFromFlash
            // 
            this.buttonLoadFromFlash.Location = new System.Drawing.Point(137, 127);
            this.buttonLoadFromFlash.Name = "buttonLoadFromFlash";
            this.buttonLoadFromFlash.Size = new System.Drawing.Size(125, 23);
            this.buttonLoadFromFlash.TabIndex = 4;
            this.buttonLoadFromFlash.Text = "Load from flash";
            this.buttonLoadFromFlash.UseVisualStyleBackColor = true;
            this.buttonLoadFromFlash.Click += new System.EventHandler(this.buttonLoadFromFlash_Click);
            // 
            // buttonSetCa91
            // 
            this.buttonSetCa91.Location = new System.Drawing.Point(195, 87);
            this.buttonSetCa91.Name = "buttonSetCa91";
            this.buttonSetCa91.Size = new System.Drawing.Size(62, 23);
            this.buttonSetCa91.TabIndex = 6;
            this.buttonSetCa91.Text = "Set";
            this.buttonSetCa91.UseVisualStyleBackColor = true;
            this.buttonSetCa91.Click += new System.EventHandler(this.buttonSetCa91_Click);
            // 
            // buttonGetCa91
            // 
            this.buttonGetCa91.Location = new System.Drawing.Point(129, 87);
            this.buttonGetCa91.Name = "buttonGetCa91";
            this.buttonGetCa91.Size = new System.Drawing.Size(62, 23);
            this.buttonGetCa91.TabIndex = 6;
            this.buttonGetCa91.Text = "Get";
            this.buttonGetCa91.UseVisualStyleBackColor = true;
            this.buttonGetCa91.Click += new System.EventHandler(this.buttonGetCa91_Click);
            // 
            // buttonSaveToFlash
            // 
            this.buttonSaveToFlash.Location = new System.Drawing.Point(6, 127);
            this.buttonSaveToFlash.Name = "buttonSaveToFlash";
            this.buttonSaveToFlash.Size = new System.Drawing.Size(125, 23);
            this.buttonSaveToFlash.TabIndex = 5;
            this.buttonSaveToFlash.Text = "Save to flash";
            this.buttonSaveToFlash.UseVisualStyleBackColor = true;
            this.buttonSaveToFlash.Click += new System.EventHandler(this.buttonSaveToFlash_Click);
            // 
            // buttonSetAbsoluteEncoderDegs
            // 
            this.buttonSetAbsoluteEncoderDegs.Location = new System.Drawing.Point(129, 36);
            this.buttonSetAbsoluteEncoderDegs.Name = "buttonSetAbsoluteEncoderDegs";
            this.buttonSetAbsoluteEncoderDegs.Size = new System.Drawing.Size(62, 23);
            this.buttonSetAbsoluteEncoderDegs.TabIndex = 6;
            this.buttonSetAbsoluteEncoderDegs.Text = "Set";
            this.buttonSetAbsoluteEncoderDegs.UseVisualStyleBackColor = true;
            this.buttonSetAbsoluteEncoderDegs.Click += new System.EventHandler(this.buttonSetAbsoluteEncoderDegs_Click);
            // 
            // ElmoSetOffsetEncoderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(293, 417);
            this.Controls.Add(this.ucGroupPanel2);
            this.Controls.Add(this.ucGroupPanel1);
            this.Controls.Add(this.textBoxLog);
            this.Name = "ElmoSetOffsetEncoderForm";
            this.Text = "Set / Offset encoder";
            ((System.ComponentModel.ISupportInitialize)(this.numericSetPosDegs)).EndInit();
            this.ucGroupPanel1.ResumeLayout(false);
            this.ucGroupPanel2.ResumeLayout(false);
            this.ucGroupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCA91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAbsoluteEncoderDegs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonOffsetNegative;
        private System.Windows.Forms.Button buttonOffsetPositive;
        private System.Windows.Forms.ComboBox comboBoxOffsetValue;
        private System.Windows.Forms.Button buttonSetEncoder;
        private TalviRen.UserControls.ucDoubleUpDown numericSetPosDegs;
        private System.Windows.Forms.TextBox textBoxLog;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel1;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel2;
        private System.Windows.Forms.Label label1;
        private TalviRen.UserControls.ucDoubleUpDown numericAbsoluteEncoderDegs;
        private System.Windows.Forms.Button buttonLoadFromFlash;
        private System.Windows.Forms.Button buttonSaveToFlash;
        private System.Windows.Forms.Button buttonSetAbsoluteEncoderDegs;
        private System.Windows.Forms.Label label2;
        private TalviRen.UserControls.ucDoubleUpDown numericCA91;
        private System.Windows.Forms.Button buttonResetEncoderOffsets;
        private System.Windows.Forms.Button buttonSetCa91;
        private System.Windows.Forms.Button buttonGetCa91;
    }
}
