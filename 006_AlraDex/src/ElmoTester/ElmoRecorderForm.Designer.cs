namespace AlraDex.ElmoTester
{
    partial class ElmoRecorderForm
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
            this.components = new System.ComponentModel.Container();
            this.buttonRecord = new System.Windows.Forms.Button();
            this.graphSamples = new ZedGraph.ZedGraphControl();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.checkBoxAuto = new System.Windows.Forms.CheckBox();
            this.numericSamplingTimeMsec = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericAutoIntervalMsec = new TalviRen.UserControls.ucDoubleUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxParameter1 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxParameter2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxTrigger = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analyzeSineWaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spectrumAnalyzerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateArtificialDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applySineWindowToFFTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDataAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autosaveAllRecordingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.samplesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spectrumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rereadTSValueEachTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setNumberOfSamplesReadPerRequestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.holdValue1CurveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearHoldsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subtractValueFromValue1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subtractMinimumValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subtractStartValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subtractEndValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subtractNoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numericTriggerPointPositive = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericPreTriggerPercent = new TalviRen.UserControls.ucDoubleUpDown();
            this.labelRecordingInfo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelRecorderStatus = new System.Windows.Forms.Label();
            this.tableLayoutGraphs = new System.Windows.Forms.TableLayoutPanel();
            this.graphSpectrum = new ZedGraph.ZedGraphControl();
            this.checkBoxValue2OnY2 = new System.Windows.Forms.CheckBox();
            this.comboBoxNumSamples = new System.Windows.Forms.ComboBox();
            this.buttonStopRecord = new System.Windows.Forms.Button();
            this.checkBoxTriggerPositive = new System.Windows.Forms.CheckBox();
            this.numericTriggerPointNegative = new TalviRen.UserControls.ucDoubleUpDown();
            this.checkBoxTriggerNegative = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericSamplingTimeMsec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoIntervalMsec)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTriggerPointPositive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPreTriggerPercent)).BeginInit();
            this.tableLayoutGraphs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTriggerPointNegative)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRecord
            // 
            this.buttonRecord.Location = new System.Drawing.Point(12, 27);
            this.buttonRecord.Name = "buttonRecord";
            this.buttonRecord.Size = new System.Drawing.Size(59, 23);
            this.buttonRecord.TabIndex = 0;
            this.buttonRecord.Text = "&Record";
            this.buttonRecord.UseVisualStyleBackColor = true;
            this.buttonRecord.Click += new System.EventHandler(this.buttonRecord_Click);
            // 
            // graphSamples
            // 
            this.graphSamples.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphSamples.Location = new System.Drawing.Point(3, 3);
            this.graphSamples.Name = "graphSamples";
            this.graphSamples.ScrollGrace = 0D;
            this.graphSamples.ScrollMaxX = 0D;
            this.graphSamples.ScrollMaxY = 0D;
            this.graphSamples.ScrollMaxY2 = 0D;
            this.graphSamples.ScrollMinX = 0D;
            this.graphSamples.ScrollMinY = 0D;
            this.graphSamples.ScrollMinY2 = 0D;
            this.graphSamples.Size = new System.Drawing.Size(1026, 241);
            this.graphSamples.TabIndex = 8;
            this.graphSamples.UseExtendedPrintDialog = true;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // textBoxData
            // 
            this.textBoxData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxData.Location = new System.Drawing.Point(12, 584);
            this.textBoxData.Multiline = true;
            this.textBoxData.Name = "textBoxData";
            this.textBoxData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxData.Size = new System.Drawing.Size(1032, 65);
            this.textBoxData.TabIndex = 9;
            // 
            // checkBoxAuto
            // 
            this.checkBoxAuto.AutoSize = true;
            this.checkBoxAuto.Location = new System.Drawing.Point(434, 30);
            this.checkBoxAuto.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxAuto.Name = "checkBoxAuto";
            this.checkBoxAuto.Size = new System.Drawing.Size(51, 17);
            this.checkBoxAuto.TabIndex = 10;
            this.checkBoxAuto.Text = "&Auto:";
            this.checkBoxAuto.UseVisualStyleBackColor = true;
            this.checkBoxAuto.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
            // 
            // numericSamplingTimeMsec
            // 
            this.numericSamplingTimeMsec.DecimalPlaces = 1;
            this.numericSamplingTimeMsec.DoubleValue = 1D;
            this.numericSamplingTimeMsec.IntValue = 1;
            this.numericSamplingTimeMsec.Location = new System.Drawing.Point(130, 29);
            this.numericSamplingTimeMsec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericSamplingTimeMsec.Name = "numericSamplingTimeMsec";
            this.numericSamplingTimeMsec.Size = new System.Drawing.Size(46, 20);
            this.numericSamplingTimeMsec.TabIndex = 11;
            this.numericSamplingTimeMsec.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericSamplingTimeMsec.ValueChanged += new System.EventHandler(this.numericSamplingTime_ValueChanged);
            // 
            // numericAutoIntervalMsec
            // 
            this.numericAutoIntervalMsec.DoubleValue = 1000D;
            this.numericAutoIntervalMsec.IntValue = 1000;
            this.numericAutoIntervalMsec.Location = new System.Drawing.Point(482, 29);
            this.numericAutoIntervalMsec.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericAutoIntervalMsec.Name = "numericAutoIntervalMsec";
            this.numericAutoIntervalMsec.Size = new System.Drawing.Size(46, 20);
            this.numericAutoIntervalMsec.TabIndex = 11;
            this.numericAutoIntervalMsec.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Value1:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(93, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Msec:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(180, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Samples:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(534, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "ms";
            // 
            // comboBoxParameter1
            // 
            this.comboBoxParameter1.DropDownWidth = 200;
            this.comboBoxParameter1.FormattingEnabled = true;
            this.comboBoxParameter1.Location = new System.Drawing.Point(61, 56);
            this.comboBoxParameter1.Name = "comboBoxParameter1";
            this.comboBoxParameter1.Size = new System.Drawing.Size(110, 21);
            this.comboBoxParameter1.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(181, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Value2:";
            // 
            // comboBoxParameter2
            // 
            this.comboBoxParameter2.DropDownWidth = 200;
            this.comboBoxParameter2.FormattingEnabled = true;
            this.comboBoxParameter2.Location = new System.Drawing.Point(230, 56);
            this.comboBoxParameter2.Name = "comboBoxParameter2";
            this.comboBoxParameter2.Size = new System.Drawing.Size(110, 21);
            this.comboBoxParameter2.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(447, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Trigger:";
            // 
            // comboBoxTrigger
            // 
            this.comboBoxTrigger.DropDownWidth = 200;
            this.comboBoxTrigger.FormattingEnabled = true;
            this.comboBoxTrigger.Location = new System.Drawing.Point(496, 56);
            this.comboBoxTrigger.Name = "comboBoxTrigger";
            this.comboBoxTrigger.Size = new System.Drawing.Size(110, 21);
            this.comboBoxTrigger.TabIndex = 13;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.optionsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1056, 24);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.analyzeSineWaveToolStripMenuItem,
            this.spectrumAnalyzerToolStripMenuItem,
            this.generateArtificialDataToolStripMenuItem,
            this.applySineWindowToFFTToolStripMenuItem,
            this.saveDataAsToolStripMenuItem,
            this.autosaveAllRecordingsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // analyzeSineWaveToolStripMenuItem
            // 
            this.analyzeSineWaveToolStripMenuItem.CheckOnClick = true;
            this.analyzeSineWaveToolStripMenuItem.Name = "analyzeSineWaveToolStripMenuItem";
            this.analyzeSineWaveToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.analyzeSineWaveToolStripMenuItem.Text = "Auto-analyze sine wave";
            // 
            // spectrumAnalyzerToolStripMenuItem
            // 
            this.spectrumAnalyzerToolStripMenuItem.Name = "spectrumAnalyzerToolStripMenuItem";
            this.spectrumAnalyzerToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.spectrumAnalyzerToolStripMenuItem.Text = "Spectrum analyzer";
            this.spectrumAnalyzerToolStripMenuItem.Click += new System.EventHandler(this.spectrumAnalyzerToolStripMenuItem_Click);
            // 
            // generateArtificialDataToolStripMenuItem
            // 
            this.generateArtificialDataToolStripMenuItem.Name = "generateArtificialDataToolStripMenuItem";
            this.generateArtificialDataToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.generateArtificialDataToolStripMenuItem.Text = "Generate artificial data...";
            this.generateArtificialDataToolStripMenuItem.Click += new System.EventHandler(this.generateArtificialDataToolStripMenuItem_Click);
            // 
            // applySineWindowToFFTToolStripMenuItem
            // 
            this.applySineWindowToFFTToolStripMenuItem.Checked = true;
            this.applySineWindowToFFTToolStripMenuItem.CheckOnClick = true;
            this.applySineWindowToFFTToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.applySineWindowToFFTToolStripMenuItem.Name = "applySineWindowToFFTToolStripMenuItem";
            this.applySineWindowToFFTToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.applySineWindowToFFTToolStripMenuItem.Text = "Apply sine window to FFT";
            // 
            // saveDataAsToolStripMenuItem
            // 
            this.saveDataAsToolStripMenuItem.Name = "saveDataAsToolStripMenuItem";
            this.saveDataAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveDataAsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.saveDataAsToolStripMenuItem.Text = "Save data &as...";
            this.saveDataAsToolStripMenuItem.Click += new System.EventHandler(this.SaveDataAsToolStripMenuItem_Click);
            // 
            // autosaveAllRecordingsToolStripMenuItem
            // 
            this.autosaveAllRecordingsToolStripMenuItem.CheckOnClick = true;
            this.autosaveAllRecordingsToolStripMenuItem.Name = "autosaveAllRecordingsToolStripMenuItem";
            this.autosaveAllRecordingsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.autosaveAllRecordingsToolStripMenuItem.Text = "Auto-save all recordings...";
            this.autosaveAllRecordingsToolStripMenuItem.CheckedChanged += new System.EventHandler(this.autosaveAllRecordingsToolStripMenuItem_CheckedChanged);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.samplesToolStripMenuItem,
            this.spectrumToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // samplesToolStripMenuItem
            // 
            this.samplesToolStripMenuItem.Checked = true;
            this.samplesToolStripMenuItem.CheckOnClick = true;
            this.samplesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.samplesToolStripMenuItem.Name = "samplesToolStripMenuItem";
            this.samplesToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.samplesToolStripMenuItem.Text = "Samples";
            this.samplesToolStripMenuItem.Click += new System.EventHandler(this.samplesToolStripMenuItem_Click);
            // 
            // spectrumToolStripMenuItem
            // 
            this.spectrumToolStripMenuItem.Checked = true;
            this.spectrumToolStripMenuItem.CheckOnClick = true;
            this.spectrumToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.spectrumToolStripMenuItem.Name = "spectrumToolStripMenuItem";
            this.spectrumToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.spectrumToolStripMenuItem.Text = "Spectrum";
            this.spectrumToolStripMenuItem.Click += new System.EventHandler(this.spectrumToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rereadTSValueEachTimeToolStripMenuItem,
            this.setNumberOfSamplesReadPerRequestToolStripMenuItem,
            this.holdValue1CurveToolStripMenuItem,
            this.clearHoldsToolStripMenuItem,
            this.subtractValueFromValue1ToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // rereadTSValueEachTimeToolStripMenuItem
            // 
            this.rereadTSValueEachTimeToolStripMenuItem.CheckOnClick = true;
            this.rereadTSValueEachTimeToolStripMenuItem.Name = "rereadTSValueEachTimeToolStripMenuItem";
            this.rereadTSValueEachTimeToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.rereadTSValueEachTimeToolStripMenuItem.Text = "Re-read TS value each time";
            // 
            // setNumberOfSamplesReadPerRequestToolStripMenuItem
            // 
            this.setNumberOfSamplesReadPerRequestToolStripMenuItem.Name = "setNumberOfSamplesReadPerRequestToolStripMenuItem";
            this.setNumberOfSamplesReadPerRequestToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.setNumberOfSamplesReadPerRequestToolStripMenuItem.Text = "Set number of samples read per request...";
            this.setNumberOfSamplesReadPerRequestToolStripMenuItem.Click += new System.EventHandler(this.setNumberOfSamplesReadPerRequestToolStripMenuItem_Click);
            // 
            // holdValue1CurveToolStripMenuItem
            // 
            this.holdValue1CurveToolStripMenuItem.Name = "holdValue1CurveToolStripMenuItem";
            this.holdValue1CurveToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.holdValue1CurveToolStripMenuItem.Text = "Hold Value1 curve";
            this.holdValue1CurveToolStripMenuItem.Click += new System.EventHandler(this.holdValue1CurveToolStripMenuItem_Click);
            // 
            // clearHoldsToolStripMenuItem
            // 
            this.clearHoldsToolStripMenuItem.Name = "clearHoldsToolStripMenuItem";
            this.clearHoldsToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.clearHoldsToolStripMenuItem.Text = "Clear holds";
            this.clearHoldsToolStripMenuItem.Click += new System.EventHandler(this.clearHoldsToolStripMenuItem_Click);
            // 
            // subtractValueFromValue1ToolStripMenuItem
            // 
            this.subtractValueFromValue1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.subtractMinimumValueToolStripMenuItem,
            this.subtractStartValueToolStripMenuItem,
            this.subtractEndValueToolStripMenuItem,
            this.subtractNoneToolStripMenuItem});
            this.subtractValueFromValue1ToolStripMenuItem.Name = "subtractValueFromValue1ToolStripMenuItem";
            this.subtractValueFromValue1ToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.subtractValueFromValue1ToolStripMenuItem.Text = "Subtract value from Value1";
            // 
            // subtractMinimumValueToolStripMenuItem
            // 
            this.subtractMinimumValueToolStripMenuItem.Name = "subtractMinimumValueToolStripMenuItem";
            this.subtractMinimumValueToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.subtractMinimumValueToolStripMenuItem.Text = "Minimum value";
            this.subtractMinimumValueToolStripMenuItem.Click += new System.EventHandler(this.subtractMinimumValueToolStripMenuItem_Click);
            // 
            // subtractStartValueToolStripMenuItem
            // 
            this.subtractStartValueToolStripMenuItem.Name = "subtractStartValueToolStripMenuItem";
            this.subtractStartValueToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.subtractStartValueToolStripMenuItem.Text = "Start value";
            this.subtractStartValueToolStripMenuItem.Click += new System.EventHandler(this.subtractStartValueToolStripMenuItem_Click);
            // 
            // subtractEndValueToolStripMenuItem
            // 
            this.subtractEndValueToolStripMenuItem.Name = "subtractEndValueToolStripMenuItem";
            this.subtractEndValueToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.subtractEndValueToolStripMenuItem.Text = "End value";
            this.subtractEndValueToolStripMenuItem.Click += new System.EventHandler(this.subtractEndValueToolStripMenuItem_Click);
            // 
            // subtractNoneToolStripMenuItem
            // 
            this.subtractNoneToolStripMenuItem.Name = "subtractNoneToolStripMenuItem";
            this.subtractNoneToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.subtractNoneToolStripMenuItem.Text = "None";
            this.subtractNoneToolStripMenuItem.Click += new System.EventHandler(this.subtractNoneToolStripMenuItem_Click);
            // 
            // numericTriggerPointPositive
            // 
            this.numericTriggerPointPositive.DecimalPlaces = 3;
            this.numericTriggerPointPositive.DoubleValue = 0.1D;
            this.numericTriggerPointPositive.IntValue = 0;
            this.numericTriggerPointPositive.Location = new System.Drawing.Point(669, 57);
            this.numericTriggerPointPositive.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.numericTriggerPointPositive.Minimum = new decimal(new int[] {
            -727379969,
            232,
            0,
            -2147483648});
            this.numericTriggerPointPositive.Name = "numericTriggerPointPositive";
            this.numericTriggerPointPositive.Size = new System.Drawing.Size(55, 20);
            this.numericTriggerPointPositive.TabIndex = 11;
            this.numericTriggerPointPositive.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // numericPreTriggerPercent
            // 
            this.numericPreTriggerPercent.DoubleValue = 0D;
            this.numericPreTriggerPercent.IntValue = 0;
            this.numericPreTriggerPercent.Location = new System.Drawing.Point(911, 57);
            this.numericPreTriggerPercent.Name = "numericPreTriggerPercent";
            this.numericPreTriggerPercent.Size = new System.Drawing.Size(36, 20);
            this.numericPreTriggerPercent.TabIndex = 11;
            this.numericPreTriggerPercent.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelRecordingInfo
            // 
            this.labelRecordingInfo.AutoSize = true;
            this.labelRecordingInfo.Location = new System.Drawing.Point(307, 32);
            this.labelRecordingInfo.Name = "labelRecordingInfo";
            this.labelRecordingInfo.Size = new System.Drawing.Size(82, 13);
            this.labelRecordingInfo.TabIndex = 12;
            this.labelRecordingInfo.Text = "1234 msec total";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(953, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "%";
            // 
            // labelRecorderStatus
            // 
            this.labelRecorderStatus.AutoSize = true;
            this.labelRecorderStatus.Location = new System.Drawing.Point(560, 32);
            this.labelRecorderStatus.Name = "labelRecorderStatus";
            this.labelRecorderStatus.Size = new System.Drawing.Size(71, 13);
            this.labelRecorderStatus.TabIndex = 12;
            this.labelRecorderStatus.Text = "Not recording";
            // 
            // tableLayoutGraphs
            // 
            this.tableLayoutGraphs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutGraphs.ColumnCount = 1;
            this.tableLayoutGraphs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutGraphs.Controls.Add(this.graphSpectrum, 0, 1);
            this.tableLayoutGraphs.Controls.Add(this.graphSamples, 0, 0);
            this.tableLayoutGraphs.Location = new System.Drawing.Point(12, 83);
            this.tableLayoutGraphs.Name = "tableLayoutGraphs";
            this.tableLayoutGraphs.RowCount = 2;
            this.tableLayoutGraphs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutGraphs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutGraphs.Size = new System.Drawing.Size(1032, 495);
            this.tableLayoutGraphs.TabIndex = 15;
            // 
            // graphSpectrum
            // 
            this.graphSpectrum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphSpectrum.Location = new System.Drawing.Point(3, 250);
            this.graphSpectrum.Name = "graphSpectrum";
            this.graphSpectrum.ScrollGrace = 0D;
            this.graphSpectrum.ScrollMaxX = 0D;
            this.graphSpectrum.ScrollMaxY = 0D;
            this.graphSpectrum.ScrollMaxY2 = 0D;
            this.graphSpectrum.ScrollMinX = 0D;
            this.graphSpectrum.ScrollMinY = 0D;
            this.graphSpectrum.ScrollMinY2 = 0D;
            this.graphSpectrum.Size = new System.Drawing.Size(1026, 242);
            this.graphSpectrum.TabIndex = 9;
            this.graphSpectrum.UseExtendedPrintDialog = true;
            // 
            // checkBoxValue2OnY2
            // 
            this.checkBoxValue2OnY2.AutoSize = true;
            this.checkBoxValue2OnY2.Location = new System.Drawing.Point(346, 59);
            this.checkBoxValue2OnY2.Name = "checkBoxValue2OnY2";
            this.checkBoxValue2OnY2.Size = new System.Drawing.Size(39, 17);
            this.checkBoxValue2OnY2.TabIndex = 16;
            this.checkBoxValue2OnY2.Text = "Y2";
            this.checkBoxValue2OnY2.UseVisualStyleBackColor = true;
            this.checkBoxValue2OnY2.CheckedChanged += new System.EventHandler(this.checkBoxValue2OnY2_CheckedChanged);
            // 
            // comboBoxNumSamples
            // 
            this.comboBoxNumSamples.DropDownWidth = 200;
            this.comboBoxNumSamples.FormattingEnabled = true;
            this.comboBoxNumSamples.Items.AddRange(new object[] {
            "128",
            "256",
            "512",
            "1024",
            "2048",
            "4096",
            "8192",
            "16384"});
            this.comboBoxNumSamples.Location = new System.Drawing.Point(230, 29);
            this.comboBoxNumSamples.Name = "comboBoxNumSamples";
            this.comboBoxNumSamples.Size = new System.Drawing.Size(71, 21);
            this.comboBoxNumSamples.TabIndex = 13;
            this.comboBoxNumSamples.TextChanged += new System.EventHandler(this.comboBoxNumSamples_TextChanged);
            // 
            // buttonStopRecord
            // 
            this.buttonStopRecord.Location = new System.Drawing.Point(70, 27);
            this.buttonStopRecord.Name = "buttonStopRecord";
            this.buttonStopRecord.Size = new System.Drawing.Size(20, 23);
            this.buttonStopRecord.TabIndex = 0;
            this.buttonStopRecord.Text = "&X";
            this.buttonStopRecord.UseVisualStyleBackColor = true;
            this.buttonStopRecord.Click += new System.EventHandler(this.buttonStopRecord_Click);
            // 
            // checkBoxTriggerPositive
            // 
            this.checkBoxTriggerPositive.AutoSize = true;
            this.checkBoxTriggerPositive.Checked = true;
            this.checkBoxTriggerPositive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTriggerPositive.Location = new System.Drawing.Point(612, 58);
            this.checkBoxTriggerPositive.Name = "checkBoxTriggerPositive";
            this.checkBoxTriggerPositive.Size = new System.Drawing.Size(56, 17);
            this.checkBoxTriggerPositive.TabIndex = 17;
            this.checkBoxTriggerPositive.Text = "above";
            this.checkBoxTriggerPositive.UseVisualStyleBackColor = true;
            // 
            // numericTriggerPointNegative
            // 
            this.numericTriggerPointNegative.DecimalPlaces = 3;
            this.numericTriggerPointNegative.DoubleValue = 0D;
            this.numericTriggerPointNegative.IntValue = 0;
            this.numericTriggerPointNegative.Location = new System.Drawing.Point(786, 57);
            this.numericTriggerPointNegative.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.numericTriggerPointNegative.Minimum = new decimal(new int[] {
            -727379969,
            232,
            0,
            -2147483648});
            this.numericTriggerPointNegative.Name = "numericTriggerPointNegative";
            this.numericTriggerPointNegative.Size = new System.Drawing.Size(55, 20);
            this.numericTriggerPointNegative.TabIndex = 11;
            this.numericTriggerPointNegative.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // checkBoxTriggerNegative
            // 
            this.checkBoxTriggerNegative.AutoSize = true;
            this.checkBoxTriggerNegative.Location = new System.Drawing.Point(731, 58);
            this.checkBoxTriggerNegative.Name = "checkBoxTriggerNegative";
            this.checkBoxTriggerNegative.Size = new System.Drawing.Size(54, 17);
            this.checkBoxTriggerNegative.TabIndex = 17;
            this.checkBoxTriggerNegative.Text = "below";
            this.checkBoxTriggerNegative.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(847, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Pre-trigger:";
            // 
            // ElmoRecorderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 661);
            this.Controls.Add(this.checkBoxTriggerNegative);
            this.Controls.Add(this.checkBoxTriggerPositive);
            this.Controls.Add(this.checkBoxValue2OnY2);
            this.Controls.Add(this.tableLayoutGraphs);
            this.Controls.Add(this.comboBoxTrigger);
            this.Controls.Add(this.comboBoxNumSamples);
            this.Controls.Add(this.comboBoxParameter2);
            this.Controls.Add(this.comboBoxParameter1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelRecorderStatus);
            this.Controls.Add(this.labelRecordingInfo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericSamplingTimeMsec);
            this.Controls.Add(this.numericTriggerPointNegative);
            this.Controls.Add(this.numericPreTriggerPercent);
            this.Controls.Add(this.numericTriggerPointPositive);
            this.Controls.Add(this.numericAutoIntervalMsec);
            this.Controls.Add(this.checkBoxAuto);
            this.Controls.Add(this.textBoxData);
            this.Controls.Add(this.buttonStopRecord);
            this.Controls.Add(this.buttonRecord);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ElmoRecorderForm";
            this.Text = "Recorder";
            ((System.ComponentModel.ISupportInitialize)(this.numericSamplingTimeMsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoIntervalMsec)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTriggerPointPositive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPreTriggerPercent)).EndInit();
            this.tableLayoutGraphs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericTriggerPointNegative)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonRecord;
        private ZedGraph.ZedGraphControl graphSamples;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.TextBox textBoxData;
        private System.Windows.Forms.CheckBox checkBoxAuto;
        private TalviRen.UserControls.ucDoubleUpDown numericSamplingTimeMsec;
        private TalviRen.UserControls.ucDoubleUpDown numericAutoIntervalMsec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxParameter1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxParameter2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxTrigger;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analyzeSineWaveToolStripMenuItem;
        private TalviRen.UserControls.ucDoubleUpDown numericTriggerPointPositive;
        private TalviRen.UserControls.ucDoubleUpDown numericPreTriggerPercent;
        private System.Windows.Forms.ToolStripMenuItem spectrumAnalyzerToolStripMenuItem;
        private System.Windows.Forms.Label labelRecordingInfo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelRecorderStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutGraphs;
        private ZedGraph.ZedGraphControl graphSpectrum;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem samplesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spectrumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateArtificialDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applySineWindowToFFTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveDataAsToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxValue2OnY2;
        private System.Windows.Forms.ComboBox comboBoxNumSamples;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rereadTSValueEachTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setNumberOfSamplesReadPerRequestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autosaveAllRecordingsToolStripMenuItem;
        private System.Windows.Forms.Button buttonStopRecord;
        private System.Windows.Forms.ToolStripMenuItem holdValue1CurveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearHoldsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subtractValueFromValue1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subtractMinimumValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subtractStartValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subtractEndValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subtractNoneToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxTriggerPositive;
        private TalviRen.UserControls.ucDoubleUpDown numericTriggerPointNegative;
        private System.Windows.Forms.CheckBox checkBoxTriggerNegative;
        private System.Windows.Forms.Label label8;
    }
}
