namespace AlraDex.ElmoTester
{
    partial class ElmoWaveGeneratorForm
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
            this.comboBoxWaveType = new System.Windows.Forms.ComboBox();
            this.comboBoxControlMode = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxInjectionPoint = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numericAmplitudeA = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericFrequencyA = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericAmplitudeB = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericFrequencyB = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericDC = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericDCSlope = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonPrepare = new System.Windows.Forms.Button();
            this.buttonActivate = new System.Windows.Forms.Button();
            this.buttonMore = new System.Windows.Forms.Button();
            this.checkBoxScheduleStart = new System.Windows.Forms.CheckBox();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.labelTimeUntilStart = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.textBoxScheduleTime = new System.Windows.Forms.TextBox();
            this.buttonCancelScheduledStart = new System.Windows.Forms.Button();
            this.buttonAddToStartTime = new System.Windows.Forms.Button();
            this.buttonNow = new System.Windows.Forms.Button();
            this.numericSecondsToAdd = new System.Windows.Forms.NumericUpDown();
            this.buttonChirp = new System.Windows.Forms.Button();
            this.checkBoxAutoSendAmpFreq = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAmplitudeA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequencyA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAmplitudeB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequencyB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDCSlope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSecondsToAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxWaveType
            // 
            this.comboBoxWaveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWaveType.FormattingEnabled = true;
            this.comboBoxWaveType.Location = new System.Drawing.Point(103, 30);
            this.comboBoxWaveType.Name = "comboBoxWaveType";
            this.comboBoxWaveType.Size = new System.Drawing.Size(94, 21);
            this.comboBoxWaveType.TabIndex = 0;
            // 
            // comboBoxControlMode
            // 
            this.comboBoxControlMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControlMode.FormattingEnabled = true;
            this.comboBoxControlMode.Location = new System.Drawing.Point(103, 3);
            this.comboBoxControlMode.Name = "comboBoxControlMode";
            this.comboBoxControlMode.Size = new System.Drawing.Size(94, 21);
            this.comboBoxControlMode.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.comboBoxControlMode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxWaveType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxInjectionPoint, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.numericAmplitudeA, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.numericFrequencyA, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.numericAmplitudeB, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.numericFrequencyB, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.numericDC, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.numericDCSlope, 1, 8);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 237);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Control mode";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Wave type";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Injection point";
            // 
            // comboBoxInjectionPoint
            // 
            this.comboBoxInjectionPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInjectionPoint.FormattingEnabled = true;
            this.comboBoxInjectionPoint.Location = new System.Drawing.Point(103, 57);
            this.comboBoxInjectionPoint.Name = "comboBoxInjectionPoint";
            this.comboBoxInjectionPoint.Size = new System.Drawing.Size(94, 21);
            this.comboBoxInjectionPoint.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Amplitude A";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Frequency A (Hz)";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Amplitude B";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 165);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Frequency B (Hz)";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 217);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Slope to DC Value";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 191);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "DC Value";
            // 
            // numericAmplitudeA
            // 
            this.numericAmplitudeA.DecimalPlaces = 3;
            this.numericAmplitudeA.DoubleValue = 1D;
            this.numericAmplitudeA.EnableLogarithmicIncrements = true;
            this.numericAmplitudeA.IntValue = 1;
            this.numericAmplitudeA.Location = new System.Drawing.Point(103, 84);
            this.numericAmplitudeA.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericAmplitudeA.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numericAmplitudeA.Name = "numericAmplitudeA";
            this.numericAmplitudeA.Size = new System.Drawing.Size(94, 20);
            this.numericAmplitudeA.TabIndex = 2;
            this.numericAmplitudeA.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericAmplitudeA.ValueChanged += new System.EventHandler(this.numericAmplitudeA_ValueChanged);
            // 
            // numericFrequencyA
            // 
            this.numericFrequencyA.DecimalPlaces = 1;
            this.numericFrequencyA.DoubleValue = 10D;
            this.numericFrequencyA.EnableLogarithmicIncrements = true;
            this.numericFrequencyA.IntValue = 10;
            this.numericFrequencyA.Location = new System.Drawing.Point(103, 110);
            this.numericFrequencyA.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericFrequencyA.Name = "numericFrequencyA";
            this.numericFrequencyA.Size = new System.Drawing.Size(94, 20);
            this.numericFrequencyA.TabIndex = 2;
            this.numericFrequencyA.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericFrequencyA.ValueChanged += new System.EventHandler(this.numericFrequencyA_ValueChanged);
            // 
            // numericAmplitudeB
            // 
            this.numericAmplitudeB.DecimalPlaces = 3;
            this.numericAmplitudeB.DoubleValue = 0D;
            this.numericAmplitudeB.EnableLogarithmicIncrements = true;
            this.numericAmplitudeB.IntValue = 0;
            this.numericAmplitudeB.Location = new System.Drawing.Point(103, 136);
            this.numericAmplitudeB.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericAmplitudeB.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numericAmplitudeB.Name = "numericAmplitudeB";
            this.numericAmplitudeB.Size = new System.Drawing.Size(94, 20);
            this.numericAmplitudeB.TabIndex = 2;
            this.numericAmplitudeB.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericFrequencyB
            // 
            this.numericFrequencyB.DecimalPlaces = 1;
            this.numericFrequencyB.DoubleValue = 10D;
            this.numericFrequencyB.EnableLogarithmicIncrements = true;
            this.numericFrequencyB.IntValue = 10;
            this.numericFrequencyB.Location = new System.Drawing.Point(103, 162);
            this.numericFrequencyB.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericFrequencyB.Name = "numericFrequencyB";
            this.numericFrequencyB.Size = new System.Drawing.Size(94, 20);
            this.numericFrequencyB.TabIndex = 2;
            this.numericFrequencyB.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericDC
            // 
            this.numericDC.DecimalPlaces = 3;
            this.numericDC.DoubleValue = 0D;
            this.numericDC.IntValue = 0;
            this.numericDC.Location = new System.Drawing.Point(103, 188);
            this.numericDC.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericDC.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numericDC.Name = "numericDC";
            this.numericDC.Size = new System.Drawing.Size(94, 20);
            this.numericDC.TabIndex = 2;
            this.numericDC.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericDCSlope
            // 
            this.numericDCSlope.DecimalPlaces = 3;
            this.numericDCSlope.DoubleValue = 0D;
            this.numericDCSlope.IntValue = 0;
            this.numericDCSlope.Location = new System.Drawing.Point(103, 214);
            this.numericDCSlope.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericDCSlope.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numericDCSlope.Name = "numericDCSlope";
            this.numericDCSlope.Size = new System.Drawing.Size(94, 20);
            this.numericDCSlope.TabIndex = 2;
            this.numericDCSlope.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(12, 255);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(97, 23);
            this.buttonStart.TabIndex = 2;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(115, 255);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(97, 23);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonPrepare
            // 
            this.buttonPrepare.Location = new System.Drawing.Point(234, 89);
            this.buttonPrepare.Name = "buttonPrepare";
            this.buttonPrepare.Size = new System.Drawing.Size(134, 23);
            this.buttonPrepare.TabIndex = 2;
            this.buttonPrepare.Text = "Prepare parameters";
            this.buttonPrepare.UseVisualStyleBackColor = true;
            this.buttonPrepare.Click += new System.EventHandler(this.buttonPrepare_Click);
            // 
            // buttonActivate
            // 
            this.buttonActivate.Location = new System.Drawing.Point(374, 89);
            this.buttonActivate.Name = "buttonActivate";
            this.buttonActivate.Size = new System.Drawing.Size(104, 23);
            this.buttonActivate.TabIndex = 2;
            this.buttonActivate.Text = "Activate waveform";
            this.buttonActivate.UseVisualStyleBackColor = true;
            this.buttonActivate.Click += new System.EventHandler(this.buttonActivate_Click);
            // 
            // buttonMore
            // 
            this.buttonMore.Location = new System.Drawing.Point(149, 284);
            this.buttonMore.Name = "buttonMore";
            this.buttonMore.Size = new System.Drawing.Size(63, 23);
            this.buttonMore.TabIndex = 3;
            this.buttonMore.Text = "More >>";
            this.buttonMore.UseVisualStyleBackColor = true;
            this.buttonMore.Click += new System.EventHandler(this.buttonMore_Click);
            // 
            // checkBoxScheduleStart
            // 
            this.checkBoxScheduleStart.AutoSize = true;
            this.checkBoxScheduleStart.Location = new System.Drawing.Point(234, 12);
            this.checkBoxScheduleStart.Name = "checkBoxScheduleStart";
            this.checkBoxScheduleStart.Size = new System.Drawing.Size(147, 17);
            this.checkBoxScheduleStart.TabIndex = 6;
            this.checkBoxScheduleStart.Text = "Schedule start time (UTC)";
            this.checkBoxScheduleStart.UseVisualStyleBackColor = true;
            // 
            // textBoxLog
            // 
            this.textBoxLog.Location = new System.Drawing.Point(234, 122);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(244, 179);
            this.textBoxLog.TabIndex = 7;
            this.textBoxLog.WordWrap = false;
            // 
            // labelTimeUntilStart
            // 
            this.labelTimeUntilStart.AutoSize = true;
            this.labelTimeUntilStart.Location = new System.Drawing.Point(231, 58);
            this.labelTimeUntilStart.Name = "labelTimeUntilStart";
            this.labelTimeUntilStart.Size = new System.Drawing.Size(62, 13);
            this.labelTimeUntilStart.TabIndex = 8;
            this.labelTimeUntilStart.Text = "Not running";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // textBoxScheduleTime
            // 
            this.textBoxScheduleTime.Location = new System.Drawing.Point(234, 34);
            this.textBoxScheduleTime.Name = "textBoxScheduleTime";
            this.textBoxScheduleTime.Size = new System.Drawing.Size(148, 20);
            this.textBoxScheduleTime.TabIndex = 9;
            this.textBoxScheduleTime.Text = "%10+1.5";
            // 
            // buttonCancelScheduledStart
            // 
            this.buttonCancelScheduledStart.Location = new System.Drawing.Point(403, 61);
            this.buttonCancelScheduledStart.Name = "buttonCancelScheduledStart";
            this.buttonCancelScheduledStart.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelScheduledStart.TabIndex = 5;
            this.buttonCancelScheduledStart.Text = "Cancel";
            this.buttonCancelScheduledStart.UseVisualStyleBackColor = true;
            this.buttonCancelScheduledStart.Click += new System.EventHandler(this.buttonCancelScheduledStart_Click);
            // 
            // buttonAddToStartTime
            // 
            this.buttonAddToStartTime.Location = new System.Drawing.Point(435, 32);
            this.buttonAddToStartTime.Name = "buttonAddToStartTime";
            this.buttonAddToStartTime.Size = new System.Drawing.Size(28, 23);
            this.buttonAddToStartTime.TabIndex = 19;
            this.buttonAddToStartTime.Text = "+";
            this.buttonAddToStartTime.UseVisualStyleBackColor = true;
            this.buttonAddToStartTime.Click += new System.EventHandler(this.buttonAddToStartTime_Click);
            // 
            // buttonNow
            // 
            this.buttonNow.Location = new System.Drawing.Point(388, 32);
            this.buttonNow.Name = "buttonNow";
            this.buttonNow.Size = new System.Drawing.Size(41, 23);
            this.buttonNow.TabIndex = 18;
            this.buttonNow.Text = "Now";
            this.buttonNow.UseVisualStyleBackColor = true;
            this.buttonNow.Click += new System.EventHandler(this.buttonNow_Click);
            // 
            // numericSecondsToAdd
            // 
            this.numericSecondsToAdd.DecimalPlaces = 3;
            this.numericSecondsToAdd.Location = new System.Drawing.Point(469, 33);
            this.numericSecondsToAdd.Name = "numericSecondsToAdd";
            this.numericSecondsToAdd.Size = new System.Drawing.Size(63, 20);
            this.numericSecondsToAdd.TabIndex = 17;
            this.numericSecondsToAdd.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // buttonChirp
            // 
            this.buttonChirp.Location = new System.Drawing.Point(12, 284);
            this.buttonChirp.Name = "buttonChirp";
            this.buttonChirp.Size = new System.Drawing.Size(97, 23);
            this.buttonChirp.TabIndex = 2;
            this.buttonChirp.Text = "Chirp";
            this.buttonChirp.UseVisualStyleBackColor = true;
            this.buttonChirp.Click += new System.EventHandler(this.buttonChirp_Click);
            // 
            // checkBoxAutoSendAmpFreq
            // 
            this.checkBoxAutoSendAmpFreq.AutoSize = true;
            this.checkBoxAutoSendAmpFreq.Location = new System.Drawing.Point(12, 313);
            this.checkBoxAutoSendAmpFreq.Name = "checkBoxAutoSendAmpFreq";
            this.checkBoxAutoSendAmpFreq.Size = new System.Drawing.Size(192, 17);
            this.checkBoxAutoSendAmpFreq.TabIndex = 20;
            this.checkBoxAutoSendAmpFreq.Text = "Send new FreqA/AmpA on change";
            this.checkBoxAutoSendAmpFreq.UseVisualStyleBackColor = true;
            // 
            // ElmoWaveGeneratorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 338);
            this.Controls.Add(this.checkBoxAutoSendAmpFreq);
            this.Controls.Add(this.buttonAddToStartTime);
            this.Controls.Add(this.buttonNow);
            this.Controls.Add(this.numericSecondsToAdd);
            this.Controls.Add(this.textBoxScheduleTime);
            this.Controls.Add(this.labelTimeUntilStart);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.checkBoxScheduleStart);
            this.Controls.Add(this.buttonCancelScheduledStart);
            this.Controls.Add(this.buttonMore);
            this.Controls.Add(this.buttonChirp);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonActivate);
            this.Controls.Add(this.buttonPrepare);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.buttonStop);
            this.Name = "ElmoWaveGeneratorForm";
            this.Text = "Wave Generator";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAmplitudeA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequencyA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAmplitudeB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequencyB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDCSlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSecondsToAdd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxWaveType;
        private System.Windows.Forms.ComboBox comboBoxControlMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxInjectionPoint;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private TalviRen.UserControls.ucDoubleUpDown numericAmplitudeA;
        private TalviRen.UserControls.ucDoubleUpDown numericFrequencyA;
        private TalviRen.UserControls.ucDoubleUpDown numericAmplitudeB;
        private TalviRen.UserControls.ucDoubleUpDown numericFrequencyB;
        private TalviRen.UserControls.ucDoubleUpDown numericDC;
        private TalviRen.UserControls.ucDoubleUpDown numericDCSlope;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonPrepare;
        private System.Windows.Forms.Button buttonActivate;
        private System.Windows.Forms.Button buttonMore;
        private System.Windows.Forms.CheckBox checkBoxScheduleStart;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Label labelTimeUntilStart;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.TextBox textBoxScheduleTime;
        private System.Windows.Forms.Button buttonCancelScheduledStart;
        private System.Windows.Forms.Button buttonAddToStartTime;
        private System.Windows.Forms.Button buttonNow;
        private System.Windows.Forms.NumericUpDown numericSecondsToAdd;
        private System.Windows.Forms.Button buttonChirp;
        private System.Windows.Forms.CheckBox checkBoxAutoSendAmpFreq;
    }
}
