using System.Windows.Forms;

namespace AlraDex.RenriVia
{
    partial class WelteRiaTemperatureScanForm : Form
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
            // The three timers were created with the components container, so disposing it stops
            // and releases them.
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
            this.components = new System.ComponentModel.Container();
            this.buttonStart = new System.Windows.Forms.Button();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericIterations = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonStop = new System.Windows.Forms.Button();
            this.timerGetSensorIdScript = new System.Windows.Forms.Timer(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.numericIntervalMsec = new TalviRen.UserControls.ucDoubleUpDown();
            this.checkBoxStopIfUnecognizedId = new System.Windows.Forms.CheckBox();
            this.checkBoxStopIfSensorCountChanges = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericRescanInterval = new TalviRen.UserControls.ucDoubleUpDown();
            this.ucGroupPanel1 = new TalviRen.UserControls.ucGroupPanel();
            this.checkBoxUseScratchpadInsteadOfGetTempId = new System.Windows.Forms.CheckBox();
            this.timerGetScratchpadScript = new System.Windows.Forms.Timer(this.components);
            this.ucGroupPanel2 = new TalviRen.UserControls.ucGroupPanel();
            this.numericScratchpadCount = new System.Windows.Forms.NumericUpDown();
            this.checkBoxAppendScratchpadInfo = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoReadScratchpad = new System.Windows.Forms.CheckBox();
            this.buttonGetAllScratchpads = new System.Windows.Forms.Button();
            this.numericGetScratchpadIntervalMsec = new TalviRen.UserControls.ucDoubleUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericScratchpadIterations = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonStartScratchpad = new System.Windows.Forms.Button();
            this.buttonStopScratchpad = new System.Windows.Forms.Button();
            this.timerGetScratchpad2 = new System.Windows.Forms.Timer(this.components);
            this.checkBoxScratchpadValidCrcOnly = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericIterations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIntervalMsec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRescanInterval)).BeginInit();
            this.ucGroupPanel1.SuspendLayout();
            this.ucGroupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericScratchpadCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGetScratchpadIntervalMsec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericScratchpadIterations)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(9, 174);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLog.Location = new System.Drawing.Point(222, 12);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(512, 483);
            this.textBoxLog.TabIndex = 1;
            this.textBoxLog.WordWrap = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Iterations:";
            // 
            // numericIterations
            // 
            this.numericIterations.DoubleValue = 100D;
            this.numericIterations.IntValue = 100;
            this.numericIterations.Location = new System.Drawing.Point(85, 23);
            this.numericIterations.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericIterations.Name = "numericIterations";
            this.numericIterations.Size = new System.Drawing.Size(69, 20);
            this.numericIterations.TabIndex = 3;
            this.numericIterations.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(90, 174);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 0;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // timerGetSensorIdScript
            // 
            this.timerGetSensorIdScript.Tick += new System.EventHandler(this.timerGetSensorIdScript_Tick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Interval (ms):";
            // 
            // numericIntervalMsec
            // 
            this.numericIntervalMsec.DoubleValue = 500D;
            this.numericIntervalMsec.IntValue = 500;
            this.numericIntervalMsec.Location = new System.Drawing.Point(85, 72);
            this.numericIntervalMsec.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericIntervalMsec.Name = "numericIntervalMsec";
            this.numericIntervalMsec.Size = new System.Drawing.Size(69, 20);
            this.numericIntervalMsec.TabIndex = 3;
            this.numericIntervalMsec.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // checkBoxStopIfUnecognizedId
            // 
            this.checkBoxStopIfUnecognizedId.AutoSize = true;
            this.checkBoxStopIfUnecognizedId.Location = new System.Drawing.Point(9, 100);
            this.checkBoxStopIfUnecognizedId.Name = "checkBoxStopIfUnecognizedId";
            this.checkBoxStopIfUnecognizedId.Size = new System.Drawing.Size(179, 17);
            this.checkBoxStopIfUnecognizedId.TabIndex = 4;
            this.checkBoxStopIfUnecognizedId.Text = "Stop if unrecognized ID reported";
            this.checkBoxStopIfUnecognizedId.UseVisualStyleBackColor = true;
            // 
            // checkBoxStopIfSensorCountChanges
            // 
            this.checkBoxStopIfSensorCountChanges.AutoSize = true;
            this.checkBoxStopIfSensorCountChanges.Location = new System.Drawing.Point(9, 123);
            this.checkBoxStopIfSensorCountChanges.Name = "checkBoxStopIfSensorCountChanges";
            this.checkBoxStopIfSensorCountChanges.Size = new System.Drawing.Size(164, 17);
            this.checkBoxStopIfSensorCountChanges.TabIndex = 4;
            this.checkBoxStopIfSensorCountChanges.Text = "Stop if sensor count changes";
            this.checkBoxStopIfSensorCountChanges.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Rescan every:";
            // 
            // numericRescanInterval
            // 
            this.numericRescanInterval.DoubleValue = 0D;
            this.numericRescanInterval.IntValue = 0;
            this.numericRescanInterval.Location = new System.Drawing.Point(85, 46);
            this.numericRescanInterval.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericRescanInterval.Name = "numericRescanInterval";
            this.numericRescanInterval.Size = new System.Drawing.Size(69, 20);
            this.numericRescanInterval.TabIndex = 3;
            this.numericRescanInterval.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ucGroupPanel1
            // 
            this.ucGroupPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel1.CaptionText = "GetTempSensorID Test";
            this.ucGroupPanel1.Controls.Add(this.label1);
            this.ucGroupPanel1.Controls.Add(this.checkBoxUseScratchpadInsteadOfGetTempId);
            this.ucGroupPanel1.Controls.Add(this.checkBoxStopIfSensorCountChanges);
            this.ucGroupPanel1.Controls.Add(this.buttonStart);
            this.ucGroupPanel1.Controls.Add(this.checkBoxStopIfUnecognizedId);
            this.ucGroupPanel1.Controls.Add(this.buttonStop);
            this.ucGroupPanel1.Controls.Add(this.numericIntervalMsec);
            this.ucGroupPanel1.Controls.Add(this.label2);
            this.ucGroupPanel1.Controls.Add(this.numericRescanInterval);
            this.ucGroupPanel1.Controls.Add(this.label3);
            this.ucGroupPanel1.Controls.Add(this.numericIterations);
            this.ucGroupPanel1.Location = new System.Drawing.Point(12, 12);
            this.ucGroupPanel1.Name = "ucGroupPanel1";
            this.ucGroupPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel1.Size = new System.Drawing.Size(204, 216);
            this.ucGroupPanel1.TabIndex = 5;
            // 
            // checkBoxUseScratchpadInsteadOfGetTempId
            // 
            this.checkBoxUseScratchpadInsteadOfGetTempId.AutoSize = true;
            this.checkBoxUseScratchpadInsteadOfGetTempId.Location = new System.Drawing.Point(9, 146);
            this.checkBoxUseScratchpadInsteadOfGetTempId.Name = "checkBoxUseScratchpadInsteadOfGetTempId";
            this.checkBoxUseScratchpadInsteadOfGetTempId.Size = new System.Drawing.Size(183, 17);
            this.checkBoxUseScratchpadInsteadOfGetTempId.TabIndex = 4;
            this.checkBoxUseScratchpadInsteadOfGetTempId.Text = "Use Scratchpad instead of GetID";
            this.checkBoxUseScratchpadInsteadOfGetTempId.UseVisualStyleBackColor = true;
            // 
            // timerGetScratchpadScript
            // 
            this.timerGetScratchpadScript.Interval = 500;
            this.timerGetScratchpadScript.Tick += new System.EventHandler(this.timerGetScratchpadScript_Tick);
            // 
            // ucGroupPanel2
            // 
            this.ucGroupPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel2.CaptionText = "GetScratchpad Test";
            this.ucGroupPanel2.Controls.Add(this.numericScratchpadCount);
            this.ucGroupPanel2.Controls.Add(this.checkBoxScratchpadValidCrcOnly);
            this.ucGroupPanel2.Controls.Add(this.checkBoxAppendScratchpadInfo);
            this.ucGroupPanel2.Controls.Add(this.checkBoxAutoReadScratchpad);
            this.ucGroupPanel2.Controls.Add(this.buttonGetAllScratchpads);
            this.ucGroupPanel2.Controls.Add(this.numericGetScratchpadIntervalMsec);
            this.ucGroupPanel2.Controls.Add(this.label6);
            this.ucGroupPanel2.Controls.Add(this.label5);
            this.ucGroupPanel2.Controls.Add(this.label4);
            this.ucGroupPanel2.Controls.Add(this.numericScratchpadIterations);
            this.ucGroupPanel2.Controls.Add(this.buttonStartScratchpad);
            this.ucGroupPanel2.Controls.Add(this.buttonStopScratchpad);
            this.ucGroupPanel2.Location = new System.Drawing.Point(12, 234);
            this.ucGroupPanel2.Name = "ucGroupPanel2";
            this.ucGroupPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel2.Size = new System.Drawing.Size(204, 261);
            this.ucGroupPanel2.TabIndex = 6;
            // 
            // numericScratchpadCount
            // 
            this.numericScratchpadCount.Location = new System.Drawing.Point(90, 152);
            this.numericScratchpadCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericScratchpadCount.Name = "numericScratchpadCount";
            this.numericScratchpadCount.Size = new System.Drawing.Size(37, 20);
            this.numericScratchpadCount.TabIndex = 47;
            this.numericScratchpadCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // checkBoxAppendScratchpadInfo
            // 
            this.checkBoxAppendScratchpadInfo.AutoSize = true;
            this.checkBoxAppendScratchpadInfo.Location = new System.Drawing.Point(78, 178);
            this.checkBoxAppendScratchpadInfo.Name = "checkBoxAppendScratchpadInfo";
            this.checkBoxAppendScratchpadInfo.Size = new System.Drawing.Size(63, 17);
            this.checkBoxAppendScratchpadInfo.TabIndex = 45;
            this.checkBoxAppendScratchpadInfo.Text = "Append";
            this.checkBoxAppendScratchpadInfo.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoReadScratchpad
            // 
            this.checkBoxAutoReadScratchpad.AutoSize = true;
            this.checkBoxAutoReadScratchpad.Location = new System.Drawing.Point(9, 129);
            this.checkBoxAutoReadScratchpad.Name = "checkBoxAutoReadScratchpad";
            this.checkBoxAutoReadScratchpad.Size = new System.Drawing.Size(128, 17);
            this.checkBoxAutoReadScratchpad.TabIndex = 46;
            this.checkBoxAutoReadScratchpad.Text = "Auto read scratchpad";
            this.checkBoxAutoReadScratchpad.UseVisualStyleBackColor = true;
            this.checkBoxAutoReadScratchpad.CheckedChanged += new System.EventHandler(this.checkBoxAutoReadScratchpad_CheckedChanged);
            // 
            // buttonGetAllScratchpads
            // 
            this.buttonGetAllScratchpads.Location = new System.Drawing.Point(8, 174);
            this.buttonGetAllScratchpads.Name = "buttonGetAllScratchpads";
            this.buttonGetAllScratchpads.Size = new System.Drawing.Size(64, 23);
            this.buttonGetAllScratchpads.TabIndex = 44;
            this.buttonGetAllScratchpads.Text = "Get";
            this.buttonGetAllScratchpads.UseVisualStyleBackColor = true;
            this.buttonGetAllScratchpads.Click += new System.EventHandler(this.buttonGetAllScratchpads_Click);
            // 
            // numericGetScratchpadIntervalMsec
            // 
            this.numericGetScratchpadIntervalMsec.DoubleValue = 500D;
            this.numericGetScratchpadIntervalMsec.IntValue = 500;
            this.numericGetScratchpadIntervalMsec.Location = new System.Drawing.Point(85, 49);
            this.numericGetScratchpadIntervalMsec.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericGetScratchpadIntervalMsec.Name = "numericGetScratchpadIntervalMsec";
            this.numericGetScratchpadIntervalMsec.Size = new System.Drawing.Size(69, 20);
            this.numericGetScratchpadIntervalMsec.TabIndex = 5;
            this.numericGetScratchpadIntervalMsec.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 154);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Number of slots:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Interval (ms):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Iterations:";
            // 
            // numericScratchpadIterations
            // 
            this.numericScratchpadIterations.DoubleValue = 100D;
            this.numericScratchpadIterations.IntValue = 100;
            this.numericScratchpadIterations.Location = new System.Drawing.Point(85, 23);
            this.numericScratchpadIterations.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericScratchpadIterations.Name = "numericScratchpadIterations";
            this.numericScratchpadIterations.Size = new System.Drawing.Size(69, 20);
            this.numericScratchpadIterations.TabIndex = 3;
            this.numericScratchpadIterations.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // buttonStartScratchpad
            // 
            this.buttonStartScratchpad.Location = new System.Drawing.Point(9, 77);
            this.buttonStartScratchpad.Name = "buttonStartScratchpad";
            this.buttonStartScratchpad.Size = new System.Drawing.Size(75, 23);
            this.buttonStartScratchpad.TabIndex = 0;
            this.buttonStartScratchpad.Text = "Start";
            this.buttonStartScratchpad.UseVisualStyleBackColor = true;
            this.buttonStartScratchpad.Click += new System.EventHandler(this.buttonStartScratchpad_Click);
            // 
            // buttonStopScratchpad
            // 
            this.buttonStopScratchpad.Location = new System.Drawing.Point(90, 77);
            this.buttonStopScratchpad.Name = "buttonStopScratchpad";
            this.buttonStopScratchpad.Size = new System.Drawing.Size(75, 23);
            this.buttonStopScratchpad.TabIndex = 0;
            this.buttonStopScratchpad.Text = "Stop";
            this.buttonStopScratchpad.UseVisualStyleBackColor = true;
            this.buttonStopScratchpad.Click += new System.EventHandler(this.buttonStopScratchpad_Click);
            // 
            // timerGetScratchpad2
            // 
            this.timerGetScratchpad2.Tick += new System.EventHandler(this.timerGetScratchpad2_Tick);
            // 
            // checkBoxScratchpadValidCrcOnly
            // 
            this.checkBoxScratchpadValidCrcOnly.AutoSize = true;
            this.checkBoxScratchpadValidCrcOnly.Location = new System.Drawing.Point(8, 203);
            this.checkBoxScratchpadValidCrcOnly.Name = "checkBoxScratchpadValidCrcOnly";
            this.checkBoxScratchpadValidCrcOnly.Size = new System.Drawing.Size(125, 17);
            this.checkBoxScratchpadValidCrcOnly.TabIndex = 45;
            this.checkBoxScratchpadValidCrcOnly.Text = "Show valid CRC only";
            this.checkBoxScratchpadValidCrcOnly.UseVisualStyleBackColor = true;
            // 
            // WelteRiaTemperatureScanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 507);
            this.Controls.Add(this.ucGroupPanel2);
            this.Controls.Add(this.ucGroupPanel1);
            this.Controls.Add(this.textBoxLog);
            this.Name = "WelteRiaTemperatureScanForm";
            this.Text = "Temperature Rescan Tester";
            ((System.ComponentModel.ISupportInitialize)(this.numericIterations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIntervalMsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRescanInterval)).EndInit();
            this.ucGroupPanel1.ResumeLayout(false);
            this.ucGroupPanel1.PerformLayout();
            this.ucGroupPanel2.ResumeLayout(false);
            this.ucGroupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericScratchpadCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGetScratchpadIntervalMsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericScratchpadIterations)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button buttonStart;
        private TextBox textBoxLog;
        private Label label1;
        private TalviRen.UserControls.ucDoubleUpDown numericIterations;
        private Button buttonStop;
        private Timer timerGetSensorIdScript;
        private Label label2;
        private TalviRen.UserControls.ucDoubleUpDown numericIntervalMsec;
        private CheckBox checkBoxStopIfUnecognizedId;
        private CheckBox checkBoxStopIfSensorCountChanges;
        private Label label3;
        private TalviRen.UserControls.ucDoubleUpDown numericRescanInterval;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel1;
        private Timer timerGetScratchpadScript;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel2;
        private Label label4;
        private TalviRen.UserControls.ucDoubleUpDown numericScratchpadIterations;
        private Button buttonStartScratchpad;
        private Button buttonStopScratchpad;
        private CheckBox checkBoxUseScratchpadInsteadOfGetTempId;
        private TalviRen.UserControls.ucDoubleUpDown numericGetScratchpadIntervalMsec;
        private Label label5;
        /// <summary>
        /// A plain NumericUpDown, unlike the others, so it is read through Value and capped at
        /// 10000 slots.
        /// </summary>
        private NumericUpDown numericScratchpadCount;
        private CheckBox checkBoxAppendScratchpadInfo;
        private CheckBox checkBoxAutoReadScratchpad;
        private Button buttonGetAllScratchpads;
        private Label label6;
        /// <summary>
        /// No Interval is set in the designer, so this timer uses the Windows Forms default of 100
        /// ms. Only the auto-read checkbox enables it.
        /// </summary>
        private Timer timerGetScratchpad2;
        private CheckBox checkBoxScratchpadValidCrcOnly;
    }
}
