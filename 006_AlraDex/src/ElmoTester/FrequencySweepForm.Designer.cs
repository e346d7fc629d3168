namespace AlraDex.ElmoTester
{
    partial class FrequencySweepForm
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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.graphGain = new ZedGraph.ZedGraphControl();
            this.graphPhase = new ZedGraph.ZedGraphControl();
            this.label1 = new System.Windows.Forms.Label();
            this.numericStartFreqHz = new TalviRen.UserControls.ucDoubleUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericEndFreqHz = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericCurrentLevelAmps = new TalviRen.UserControls.ucDoubleUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericNumPoints = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.timerStep = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.numericLowQualityRetryCount = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonAnalyze = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.numericMaxVelDegsPerSec = new TalviRen.UserControls.ucDoubleUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.numericMaxPosErrorDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericTargetLowFreqVelocity = new TalviRen.UserControls.ucDoubleUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.radioButtonFixedCurrent = new System.Windows.Forms.RadioButton();
            this.radioButtonRampToVelocity = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBoxControlMode = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.numericVelocityP = new TalviRen.UserControls.ucDoubleUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.numericVelocityI = new TalviRen.UserControls.ucDoubleUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.numericPositionP = new TalviRen.UserControls.ucDoubleUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.numericVelocityLowPassHz = new TalviRen.UserControls.ucDoubleUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.radioButtonVerifyLoadSensitivity = new System.Windows.Forms.RadioButton();
            this.checkBoxUseExistingTuning = new System.Windows.Forms.CheckBox();
            this.radioButtonVerifyVelocityClosedLoop = new System.Windows.Forms.RadioButton();
            this.ucGroupPanel5 = new TalviRen.UserControls.ucGroupPanel();
            this.checkBoxVerifyPositionZeroVelocityFeedForward = new System.Windows.Forms.CheckBox();
            this.checkBoxPositionValidationReduceAmplitudeByFreqSquared = new System.Windows.Forms.CheckBox();
            this.radioButtonMeasurePlant = new System.Windows.Forms.RadioButton();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.radioButtonVerifyPositionClosedLoop = new System.Windows.Forms.RadioButton();
            this.numericPositionValidationDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.numericVelocityValidationDegsPerSec = new TalviRen.UserControls.ucDoubleUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.ucGroupPanel4 = new TalviRen.UserControls.ucGroupPanel();
            this.label25 = new System.Windows.Forms.Label();
            this.ucGroupPanel3 = new TalviRen.UserControls.ucGroupPanel();
            this.ucGroupPanel2 = new TalviRen.UserControls.ucGroupPanel();
            this.numericTargetVelMaxCurrentAmps = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericTargetVelMinCurrentAmps = new TalviRen.UserControls.ucDoubleUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.ucGroupPanel1 = new TalviRen.UserControls.ucGroupPanel();
            this.checkBoxDualFreq = new System.Windows.Forms.CheckBox();
            this.checkBoxAdaptiveMultiPass = new System.Windows.Forms.CheckBox();
            this.checkBoxAdaptiveSampling = new System.Windows.Forms.CheckBox();
            this.panelSpacedFreqSettings = new System.Windows.Forms.Panel();
            this.panelCustomFreqList = new System.Windows.Forms.Panel();
            this.textBoxCustomFreqList = new System.Windows.Forms.TextBox();
            this.buttonLoadFreqList = new System.Windows.Forms.Button();
            this.radioButtonUseCustomFreqList = new System.Windows.Forms.RadioButton();
            this.radioButtonUseSpacedFreqs = new System.Windows.Forms.RadioButton();
            this.labelEstimatedRunningTime = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.labelProgress = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericStartFreqHz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEndFreqHz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCurrentLevelAmps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumPoints)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLowQualityRetryCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxVelDegsPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxPosErrorDegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTargetLowFreqVelocity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPositionP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityLowPassHz)).BeginInit();
            this.ucGroupPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPositionValidationDegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityValidationDegsPerSec)).BeginInit();
            this.ucGroupPanel4.SuspendLayout();
            this.ucGroupPanel3.SuspendLayout();
            this.ucGroupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTargetVelMaxCurrentAmps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTargetVelMinCurrentAmps)).BeginInit();
            this.ucGroupPanel1.SuspendLayout();
            this.panelSpacedFreqSettings.SuspendLayout();
            this.panelCustomFreqList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.graphGain, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.graphPhase, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(570, 611);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // graphGain
            // 
            this.graphGain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphGain.Location = new System.Drawing.Point(3, 3);
            this.graphGain.Name = "graphGain";
            this.graphGain.ScrollGrace = 0D;
            this.graphGain.ScrollMaxX = 0D;
            this.graphGain.ScrollMaxY = 0D;
            this.graphGain.ScrollMaxY2 = 0D;
            this.graphGain.ScrollMinX = 0D;
            this.graphGain.ScrollMinY = 0D;
            this.graphGain.ScrollMinY2 = 0D;
            this.graphGain.Size = new System.Drawing.Size(564, 299);
            this.graphGain.TabIndex = 0;
            this.graphGain.UseExtendedPrintDialog = true;
            // 
            // graphPhase
            // 
            this.graphPhase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphPhase.Location = new System.Drawing.Point(3, 308);
            this.graphPhase.Name = "graphPhase";
            this.graphPhase.ScrollGrace = 0D;
            this.graphPhase.ScrollMaxX = 0D;
            this.graphPhase.ScrollMaxY = 0D;
            this.graphPhase.ScrollMaxY2 = 0D;
            this.graphPhase.ScrollMinX = 0D;
            this.graphPhase.ScrollMinY = 0D;
            this.graphPhase.ScrollMinY2 = 0D;
            this.graphPhase.Size = new System.Drawing.Size(564, 300);
            this.graphPhase.TabIndex = 0;
            this.graphPhase.UseExtendedPrintDialog = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Start frequency:";
            // 
            // numericStartFreqHz
            // 
            this.numericStartFreqHz.DecimalPlaces = 1;
            this.numericStartFreqHz.DoubleValue = 2D;
            this.numericStartFreqHz.IntValue = 2;
            this.numericStartFreqHz.Location = new System.Drawing.Point(120, 6);
            this.numericStartFreqHz.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.numericStartFreqHz.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericStartFreqHz.Name = "numericStartFreqHz";
            this.numericStartFreqHz.Size = new System.Drawing.Size(73, 20);
            this.numericStartFreqHz.TabIndex = 3;
            this.numericStartFreqHz.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericStartFreqHz.ValueChanged += new System.EventHandler(this.numericBasicSetting_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "End frequency:";
            // 
            // numericEndFreqHz
            // 
            this.numericEndFreqHz.DecimalPlaces = 1;
            this.numericEndFreqHz.DoubleValue = 1250D;
            this.numericEndFreqHz.IntValue = 1250;
            this.numericEndFreqHz.Location = new System.Drawing.Point(120, 32);
            this.numericEndFreqHz.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.numericEndFreqHz.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericEndFreqHz.Name = "numericEndFreqHz";
            this.numericEndFreqHz.Size = new System.Drawing.Size(73, 20);
            this.numericEndFreqHz.TabIndex = 3;
            this.numericEndFreqHz.Value = new decimal(new int[] { 1250, 0, 0, 0 });
            this.numericEndFreqHz.ValueChanged += new System.EventHandler(this.numericBasicSetting_ValueChanged);
            // 
            // numericCurrentLevelAmps
            // 
            this.numericCurrentLevelAmps.DecimalPlaces = 1;
            this.numericCurrentLevelAmps.DoubleValue = 1.5D;
            this.numericCurrentLevelAmps.IntValue = 1;
            this.numericCurrentLevelAmps.Location = new System.Drawing.Point(119, 109);
            this.numericCurrentLevelAmps.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericCurrentLevelAmps.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericCurrentLevelAmps.Name = "numericCurrentLevelAmps";
            this.numericCurrentLevelAmps.Size = new System.Drawing.Size(73, 20);
            this.numericCurrentLevelAmps.TabIndex = 3;
            this.numericCurrentLevelAmps.Value = new decimal(new int[] { 15, 0, 0, 65536 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Number of Points:";
            // 
            // numericNumPoints
            // 
            this.numericNumPoints.DoubleValue = 50D;
            this.numericNumPoints.IntValue = 50;
            this.numericNumPoints.Location = new System.Drawing.Point(120, 58);
            this.numericNumPoints.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.numericNumPoints.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericNumPoints.Name = "numericNumPoints";
            this.numericNumPoints.Size = new System.Drawing.Size(73, 20);
            this.numericNumPoints.TabIndex = 3;
            this.numericNumPoints.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericNumPoints.ValueChanged += new System.EventHandler(this.numericBasicSetting_ValueChanged);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(3, 3);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 4;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(84, 3);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 4;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(3, 45);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(322, 209);
            this.textBoxLog.TabIndex = 5;
            this.textBoxLog.WordWrap = false;
            // 
            // timerStep
            // 
            this.timerStep.Enabled = true;
            this.timerStep.Tick += new System.EventHandler(this.timerStep_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(904, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveAsToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.saveAsToolStripMenuItem.Text = "Save sweep &as...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 161);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Retry low quality:";
            // 
            // numericLowQualityRetryCount
            // 
            this.numericLowQualityRetryCount.DoubleValue = 0D;
            this.numericLowQualityRetryCount.IntValue = 0;
            this.numericLowQualityRetryCount.Location = new System.Drawing.Point(119, 159);
            this.numericLowQualityRetryCount.Name = "numericLowQualityRetryCount";
            this.numericLowQualityRetryCount.Size = new System.Drawing.Size(73, 20);
            this.numericLowQualityRetryCount.TabIndex = 3;
            this.numericLowQualityRetryCount.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // buttonAnalyze
            // 
            this.buttonAnalyze.Location = new System.Drawing.Point(246, 3);
            this.buttonAnalyze.Name = "buttonAnalyze";
            this.buttonAnalyze.Size = new System.Drawing.Size(75, 23);
            this.buttonAnalyze.TabIndex = 4;
            this.buttonAnalyze.Text = "Analyze";
            this.buttonAnalyze.UseVisualStyleBackColor = true;
            this.buttonAnalyze.Click += new System.EventHandler(this.buttonAnalyze_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(165, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Velocity limit:";
            // 
            // numericMaxVelDegsPerSec
            // 
            this.numericMaxVelDegsPerSec.DoubleValue = 20D;
            this.numericMaxVelDegsPerSec.IntValue = 20;
            this.numericMaxVelDegsPerSec.Location = new System.Drawing.Point(119, 49);
            this.numericMaxVelDegsPerSec.Name = "numericMaxVelDegsPerSec";
            this.numericMaxVelDegsPerSec.Size = new System.Drawing.Size(73, 20);
            this.numericMaxVelDegsPerSec.TabIndex = 3;
            this.numericMaxVelDegsPerSec.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(198, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "deg/sec";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Position drift:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(198, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "degrees";
            // 
            // numericMaxPosErrorDegs
            // 
            this.numericMaxPosErrorDegs.DoubleValue = 20D;
            this.numericMaxPosErrorDegs.IntValue = 20;
            this.numericMaxPosErrorDegs.Location = new System.Drawing.Point(119, 75);
            this.numericMaxPosErrorDegs.Name = "numericMaxPosErrorDegs";
            this.numericMaxPosErrorDegs.Size = new System.Drawing.Size(73, 20);
            this.numericMaxPosErrorDegs.TabIndex = 3;
            this.numericMaxPosErrorDegs.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // numericTargetLowFreqVelocity
            // 
            this.numericTargetLowFreqVelocity.DecimalPlaces = 1;
            this.numericTargetLowFreqVelocity.DoubleValue = 5D;
            this.numericTargetLowFreqVelocity.IntValue = 5;
            this.numericTargetLowFreqVelocity.Location = new System.Drawing.Point(119, 23);
            this.numericTargetLowFreqVelocity.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericTargetLowFreqVelocity.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericTargetLowFreqVelocity.Name = "numericTargetLowFreqVelocity";
            this.numericTargetLowFreqVelocity.Size = new System.Drawing.Size(73, 20);
            this.numericTargetLowFreqVelocity.TabIndex = 3;
            this.numericTargetLowFreqVelocity.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(198, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "degs/sec";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(198, 111);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "amps";
            // 
            // radioButtonFixedCurrent
            // 
            this.radioButtonFixedCurrent.AutoSize = true;
            this.radioButtonFixedCurrent.Location = new System.Drawing.Point(7, 109);
            this.radioButtonFixedCurrent.Name = "radioButtonFixedCurrent";
            this.radioButtonFixedCurrent.Size = new System.Drawing.Size(89, 17);
            this.radioButtonFixedCurrent.TabIndex = 9;
            this.radioButtonFixedCurrent.Text = "Fixed current:";
            this.radioButtonFixedCurrent.UseVisualStyleBackColor = true;
            this.radioButtonFixedCurrent.CheckedChanged += new System.EventHandler(this.radioButtonFixedCurrent_CheckedChanged);
            // 
            // radioButtonRampToVelocity
            // 
            this.radioButtonRampToVelocity.AutoSize = true;
            this.radioButtonRampToVelocity.Checked = true;
            this.radioButtonRampToVelocity.Location = new System.Drawing.Point(7, 23);
            this.radioButtonRampToVelocity.Name = "radioButtonRampToVelocity";
            this.radioButtonRampToVelocity.Size = new System.Drawing.Size(98, 17);
            this.radioButtonRampToVelocity.TabIndex = 9;
            this.radioButtonRampToVelocity.TabStop = true;
            this.radioButtonRampToVelocity.Text = "Target velocity:";
            this.radioButtonRampToVelocity.UseVisualStyleBackColor = true;
            this.radioButtonRampToVelocity.CheckedChanged += new System.EventHandler(this.radioButtonRampToVelocity_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(199, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Hz";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(199, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Hz";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(198, 161);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "times";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(199, 60);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "samples";
            // 
            // comboBoxControlMode
            // 
            this.comboBoxControlMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControlMode.FormattingEnabled = true;
            this.comboBoxControlMode.Location = new System.Drawing.Point(119, 23);
            this.comboBoxControlMode.Name = "comboBoxControlMode";
            this.comboBoxControlMode.Size = new System.Drawing.Size(131, 21);
            this.comboBoxControlMode.TabIndex = 10;
            this.comboBoxControlMode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxControlMode_SelectionChangeCommitted);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Control mode:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Velocity P term:";
            // 
            // numericVelocityP
            // 
            this.numericVelocityP.DecimalPlaces = 8;
            this.numericVelocityP.DoubleValue = 1E-06D;
            this.numericVelocityP.IntValue = 0;
            this.numericVelocityP.Location = new System.Drawing.Point(119, 50);
            this.numericVelocityP.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.numericVelocityP.Name = "numericVelocityP";
            this.numericVelocityP.Size = new System.Drawing.Size(73, 20);
            this.numericVelocityP.TabIndex = 3;
            this.numericVelocityP.Value = new decimal(new int[] { 1, 0, 0, 393216 });
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 78);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Velocity I term:";
            // 
            // numericVelocityI
            // 
            this.numericVelocityI.DecimalPlaces = 2;
            this.numericVelocityI.DoubleValue = 1D;
            this.numericVelocityI.IntValue = 1;
            this.numericVelocityI.Location = new System.Drawing.Point(119, 76);
            this.numericVelocityI.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericVelocityI.Name = "numericVelocityI";
            this.numericVelocityI.Size = new System.Drawing.Size(73, 20);
            this.numericVelocityI.TabIndex = 3;
            this.numericVelocityI.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 104);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Position P term:";
            // 
            // numericPositionP
            // 
            this.numericPositionP.DecimalPlaces = 3;
            this.numericPositionP.DoubleValue = 1D;
            this.numericPositionP.IntValue = 1;
            this.numericPositionP.Location = new System.Drawing.Point(119, 102);
            this.numericPositionP.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.numericPositionP.Name = "numericPositionP";
            this.numericPositionP.Size = new System.Drawing.Size(73, 20);
            this.numericPositionP.TabIndex = 3;
            this.numericPositionP.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 130);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(91, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Velocity low-pass:";
            // 
            // numericVelocityLowPassHz
            // 
            this.numericVelocityLowPassHz.DecimalPlaces = 1;
            this.numericVelocityLowPassHz.DoubleValue = 0D;
            this.numericVelocityLowPassHz.IntValue = 0;
            this.numericVelocityLowPassHz.Location = new System.Drawing.Point(119, 128);
            this.numericVelocityLowPassHz.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.numericVelocityLowPassHz.Name = "numericVelocityLowPassHz";
            this.numericVelocityLowPassHz.Size = new System.Drawing.Size(73, 20);
            this.numericVelocityLowPassHz.TabIndex = 3;
            this.numericVelocityLowPassHz.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(198, 130);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Hz";
            // 
            // radioButtonVerifyLoadSensitivity
            // 
            this.radioButtonVerifyLoadSensitivity.AutoSize = true;
            this.radioButtonVerifyLoadSensitivity.Location = new System.Drawing.Point(6, 46);
            this.radioButtonVerifyLoadSensitivity.Name = "radioButtonVerifyLoadSensitivity";
            this.radioButtonVerifyLoadSensitivity.Size = new System.Drawing.Size(209, 43);
            this.radioButtonVerifyLoadSensitivity.TabIndex = 11;
            this.radioButtonVerifyLoadSensitivity.Text = "Measure velocity load sensitivity\r\n(velocity vs exitation current)\r\nShould use Velocity Closed Loop mode";
            this.radioButtonVerifyLoadSensitivity.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseExistingTuning
            // 
            this.checkBoxUseExistingTuning.AutoSize = true;
            this.checkBoxUseExistingTuning.Location = new System.Drawing.Point(10, 154);
            this.checkBoxUseExistingTuning.Name = "checkBoxUseExistingTuning";
            this.checkBoxUseExistingTuning.Size = new System.Drawing.Size(216, 17);
            this.checkBoxUseExistingTuning.TabIndex = 11;
            this.checkBoxUseExistingTuning.Text = "Use existing controller tuning parameters";
            this.checkBoxUseExistingTuning.UseVisualStyleBackColor = true;
            this.checkBoxUseExistingTuning.CheckedChanged += new System.EventHandler(this.checkBoxUseExistingTuning_CheckedChanged);
            // 
            // radioButtonVerifyVelocityClosedLoop
            // 
            this.radioButtonVerifyVelocityClosedLoop.AutoSize = true;
            this.radioButtonVerifyVelocityClosedLoop.Location = new System.Drawing.Point(6, 95);
            this.radioButtonVerifyVelocityClosedLoop.Name = "radioButtonVerifyVelocityClosedLoop";
            this.radioButtonVerifyVelocityClosedLoop.Size = new System.Drawing.Size(224, 43);
            this.radioButtonVerifyVelocityClosedLoop.TabIndex = 11;
            this.radioButtonVerifyVelocityClosedLoop.Text = "Measure velocity closed loop performance\r\n(commanded vs actual velocity)\r\nShould use Velocity Closed Loop mode";
            this.radioButtonVerifyVelocityClosedLoop.UseVisualStyleBackColor = true;
            this.radioButtonVerifyVelocityClosedLoop.CheckedChanged += new System.EventHandler(this.radioButtonVerifyVelocityClosedLoop_CheckedChanged);
            // 
            // ucGroupPanel5
            // 
            this.ucGroupPanel5.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel5.CaptionText = "Controller validation tests (EXPERIMENTAL)";
            this.ucGroupPanel5.Controls.Add(this.checkBoxVerifyPositionZeroVelocityFeedForward);
            this.ucGroupPanel5.Controls.Add(this.checkBoxPositionValidationReduceAmplitudeByFreqSquared);
            this.ucGroupPanel5.Controls.Add(this.radioButtonMeasurePlant);
            this.ucGroupPanel5.Controls.Add(this.radioButtonVerifyLoadSensitivity);
            this.ucGroupPanel5.Controls.Add(this.label29);
            this.ucGroupPanel5.Controls.Add(this.label27);
            this.ucGroupPanel5.Controls.Add(this.radioButtonVerifyPositionClosedLoop);
            this.ucGroupPanel5.Controls.Add(this.numericPositionValidationDegs);
            this.ucGroupPanel5.Controls.Add(this.radioButtonVerifyVelocityClosedLoop);
            this.ucGroupPanel5.Controls.Add(this.label28);
            this.ucGroupPanel5.Controls.Add(this.numericVelocityValidationDegsPerSec);
            this.ucGroupPanel5.Controls.Add(this.label26);
            this.ucGroupPanel5.Location = new System.Drawing.Point(3, 660);
            this.ucGroupPanel5.Name = "ucGroupPanel5";
            this.ucGroupPanel5.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel5.Size = new System.Drawing.Size(289, 295);
            this.ucGroupPanel5.TabIndex = 1;
            // 
            // checkBoxVerifyPositionZeroVelocityFeedForward
            // 
            this.checkBoxVerifyPositionZeroVelocityFeedForward.AutoSize = true;
            this.checkBoxVerifyPositionZeroVelocityFeedForward.Location = new System.Drawing.Point(34, 260);
            this.checkBoxVerifyPositionZeroVelocityFeedForward.Name = "checkBoxVerifyPositionZeroVelocityFeedForward";
            this.checkBoxVerifyPositionZeroVelocityFeedForward.Size = new System.Drawing.Size(162, 17);
            this.checkBoxVerifyPositionZeroVelocityFeedForward.TabIndex = 13;
            this.checkBoxVerifyPositionZeroVelocityFeedForward.Text = "Disable velocity feed-forward";
            this.checkBoxVerifyPositionZeroVelocityFeedForward.UseVisualStyleBackColor = true;
            // 
            // checkBoxPositionValidationReduceAmplitudeByFreqSquared
            // 
            this.checkBoxPositionValidationReduceAmplitudeByFreqSquared.AutoSize = true;
            this.checkBoxPositionValidationReduceAmplitudeByFreqSquared.Checked = true;
            this.checkBoxPositionValidationReduceAmplitudeByFreqSquared.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPositionValidationReduceAmplitudeByFreqSquared.Location = new System.Drawing.Point(34, 237);
            this.checkBoxPositionValidationReduceAmplitudeByFreqSquared.Name = "checkBoxPositionValidationReduceAmplitudeByFreqSquared";
            this.checkBoxPositionValidationReduceAmplitudeByFreqSquared.Size = new System.Drawing.Size(188, 17);
            this.checkBoxPositionValidationReduceAmplitudeByFreqSquared.TabIndex = 13;
            this.checkBoxPositionValidationReduceAmplitudeByFreqSquared.Text = "Scale amplitude by 1/freq squared";
            this.checkBoxPositionValidationReduceAmplitudeByFreqSquared.UseVisualStyleBackColor = true;
            // 
            // radioButtonMeasurePlant
            // 
            this.radioButtonMeasurePlant.AutoSize = true;
            this.radioButtonMeasurePlant.Checked = true;
            this.radioButtonMeasurePlant.Location = new System.Drawing.Point(6, 23);
            this.radioButtonMeasurePlant.Name = "radioButtonMeasurePlant";
            this.radioButtonMeasurePlant.Size = new System.Drawing.Size(280, 17);
            this.radioButtonMeasurePlant.TabIndex = 12;
            this.radioButtonMeasurePlant.TabStop = true;
            this.radioButtonMeasurePlant.Text = "Standard frequency sweep (current vs velocity output)";
            this.radioButtonMeasurePlant.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(31, 217);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 13);
            this.label29.TabIndex = 2;
            this.label29.Text = "Position amplitude:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(31, 144);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(95, 13);
            this.label27.TabIndex = 2;
            this.label27.Text = "Velocity amplitude:";
            // 
            // radioButtonVerifyPositionClosedLoop
            // 
            this.radioButtonVerifyPositionClosedLoop.AutoSize = true;
            this.radioButtonVerifyPositionClosedLoop.Location = new System.Drawing.Point(6, 168);
            this.radioButtonVerifyPositionClosedLoop.Name = "radioButtonVerifyPositionClosedLoop";
            this.radioButtonVerifyPositionClosedLoop.Size = new System.Drawing.Size(224, 43);
            this.radioButtonVerifyPositionClosedLoop.TabIndex = 11;
            this.radioButtonVerifyPositionClosedLoop.Text = "Measure position closed loop performance\r\n(commanded vs actual position)\r\nShould use Position Closed Loop mode";
            this.radioButtonVerifyPositionClosedLoop.UseVisualStyleBackColor = true;
            this.radioButtonVerifyPositionClosedLoop.CheckedChanged += new System.EventHandler(this.radioButtonVerifyPositionClosedLoop_CheckedChanged);
            // 
            // numericPositionValidationDegs
            // 
            this.numericPositionValidationDegs.DecimalPlaces = 3;
            this.numericPositionValidationDegs.DoubleValue = 0.5D;
            this.numericPositionValidationDegs.IntValue = 0;
            this.numericPositionValidationDegs.Location = new System.Drawing.Point(132, 215);
            this.numericPositionValidationDegs.Name = "numericPositionValidationDegs";
            this.numericPositionValidationDegs.Size = new System.Drawing.Size(73, 20);
            this.numericPositionValidationDegs.TabIndex = 3;
            this.numericPositionValidationDegs.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(211, 217);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(45, 13);
            this.label28.TabIndex = 2;
            this.label28.Text = "degrees";
            // 
            // numericVelocityValidationDegsPerSec
            // 
            this.numericVelocityValidationDegsPerSec.DecimalPlaces = 3;
            this.numericVelocityValidationDegsPerSec.DoubleValue = 1D;
            this.numericVelocityValidationDegsPerSec.IntValue = 1;
            this.numericVelocityValidationDegsPerSec.Location = new System.Drawing.Point(132, 142);
            this.numericVelocityValidationDegsPerSec.Name = "numericVelocityValidationDegsPerSec";
            this.numericVelocityValidationDegsPerSec.Size = new System.Drawing.Size(73, 20);
            this.numericVelocityValidationDegsPerSec.TabIndex = 3;
            this.numericVelocityValidationDegsPerSec.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(211, 144);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "deg/sec";
            // 
            // ucGroupPanel4
            // 
            this.ucGroupPanel4.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel4.CaptionText = "Limits";
            this.ucGroupPanel4.Controls.Add(this.label25);
            this.ucGroupPanel4.Controls.Add(this.label6);
            this.ucGroupPanel4.Controls.Add(this.numericMaxVelDegsPerSec);
            this.ucGroupPanel4.Controls.Add(this.label9);
            this.ucGroupPanel4.Controls.Add(this.numericMaxPosErrorDegs);
            this.ucGroupPanel4.Controls.Add(this.label7);
            this.ucGroupPanel4.Controls.Add(this.label10);
            this.ucGroupPanel4.Location = new System.Drawing.Point(3, 548);
            this.ucGroupPanel4.Name = "ucGroupPanel4";
            this.ucGroupPanel4.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel4.Size = new System.Drawing.Size(289, 106);
            this.ucGroupPanel4.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 26);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(217, 13);
            this.label25.TabIndex = 2;
            this.label25.Text = "Abort the sweep if these limits are exceeded:";
            // 
            // ucGroupPanel3
            // 
            this.ucGroupPanel3.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel3.CaptionText = "Hold position while measuring";
            this.ucGroupPanel3.Controls.Add(this.label15);
            this.ucGroupPanel3.Controls.Add(this.label16);
            this.ucGroupPanel3.Controls.Add(this.checkBoxUseExistingTuning);
            this.ucGroupPanel3.Controls.Add(this.label19);
            this.ucGroupPanel3.Controls.Add(this.label20);
            this.ucGroupPanel3.Controls.Add(this.comboBoxControlMode);
            this.ucGroupPanel3.Controls.Add(this.numericVelocityP);
            this.ucGroupPanel3.Controls.Add(this.numericVelocityLowPassHz);
            this.ucGroupPanel3.Controls.Add(this.label17);
            this.ucGroupPanel3.Controls.Add(this.numericVelocityI);
            this.ucGroupPanel3.Controls.Add(this.label18);
            this.ucGroupPanel3.Controls.Add(this.numericPositionP);
            this.ucGroupPanel3.Location = new System.Drawing.Point(3, 361);
            this.ucGroupPanel3.Name = "ucGroupPanel3";
            this.ucGroupPanel3.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel3.Size = new System.Drawing.Size(289, 181);
            this.ucGroupPanel3.TabIndex = 0;
            // 
            // ucGroupPanel2
            // 
            this.ucGroupPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel2.CaptionText = "Measurement current";
            this.ucGroupPanel2.Controls.Add(this.numericTargetVelMaxCurrentAmps);
            this.ucGroupPanel2.Controls.Add(this.numericTargetVelMinCurrentAmps);
            this.ucGroupPanel2.Controls.Add(this.numericCurrentLevelAmps);
            this.ucGroupPanel2.Controls.Add(this.label11);
            this.ucGroupPanel2.Controls.Add(this.label24);
            this.ucGroupPanel2.Controls.Add(this.label23);
            this.ucGroupPanel2.Controls.Add(this.label12);
            this.ucGroupPanel2.Controls.Add(this.numericTargetLowFreqVelocity);
            this.ucGroupPanel2.Controls.Add(this.radioButtonFixedCurrent);
            this.ucGroupPanel2.Controls.Add(this.radioButtonRampToVelocity);
            this.ucGroupPanel2.Controls.Add(this.label22);
            this.ucGroupPanel2.Controls.Add(this.label21);
            this.ucGroupPanel2.Location = new System.Drawing.Point(3, 217);
            this.ucGroupPanel2.Name = "ucGroupPanel2";
            this.ucGroupPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel2.Size = new System.Drawing.Size(289, 138);
            this.ucGroupPanel2.TabIndex = 0;
            // 
            // numericTargetVelMaxCurrentAmps
            // 
            this.numericTargetVelMaxCurrentAmps.DecimalPlaces = 1;
            this.numericTargetVelMaxCurrentAmps.DoubleValue = 1.5D;
            this.numericTargetVelMaxCurrentAmps.IntValue = 1;
            this.numericTargetVelMaxCurrentAmps.Location = new System.Drawing.Point(119, 75);
            this.numericTargetVelMaxCurrentAmps.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericTargetVelMaxCurrentAmps.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericTargetVelMaxCurrentAmps.Name = "numericTargetVelMaxCurrentAmps";
            this.numericTargetVelMaxCurrentAmps.Size = new System.Drawing.Size(73, 20);
            this.numericTargetVelMaxCurrentAmps.TabIndex = 3;
            this.numericTargetVelMaxCurrentAmps.Value = new decimal(new int[] { 15, 0, 0, 65536 });
            // 
            // numericTargetVelMinCurrentAmps
            // 
            this.numericTargetVelMinCurrentAmps.DecimalPlaces = 1;
            this.numericTargetVelMinCurrentAmps.DoubleValue = 0.2D;
            this.numericTargetVelMinCurrentAmps.IntValue = 0;
            this.numericTargetVelMinCurrentAmps.Location = new System.Drawing.Point(119, 49);
            this.numericTargetVelMinCurrentAmps.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericTargetVelMinCurrentAmps.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericTargetVelMinCurrentAmps.Name = "numericTargetVelMinCurrentAmps";
            this.numericTargetVelMinCurrentAmps.Size = new System.Drawing.Size(73, 20);
            this.numericTargetVelMinCurrentAmps.TabIndex = 3;
            this.numericTargetVelMinCurrentAmps.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(198, 77);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 13);
            this.label24.TabIndex = 2;
            this.label24.Text = "amps";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(198, 51);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(32, 13);
            this.label23.TabIndex = 2;
            this.label23.Text = "amps";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(39, 77);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(66, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "Max current:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(39, 51);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Min current:";
            // 
            // ucGroupPanel1
            // 
            this.ucGroupPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel1.CaptionText = "Basic settings";
            this.ucGroupPanel1.Controls.Add(this.checkBoxDualFreq);
            this.ucGroupPanel1.Controls.Add(this.checkBoxAdaptiveMultiPass);
            this.ucGroupPanel1.Controls.Add(this.checkBoxAdaptiveSampling);
            this.ucGroupPanel1.Controls.Add(this.panelSpacedFreqSettings);
            this.ucGroupPanel1.Controls.Add(this.panelCustomFreqList);
            this.ucGroupPanel1.Controls.Add(this.radioButtonUseCustomFreqList);
            this.ucGroupPanel1.Controls.Add(this.radioButtonUseSpacedFreqs);
            this.ucGroupPanel1.Controls.Add(this.numericLowQualityRetryCount);
            this.ucGroupPanel1.Controls.Add(this.labelEstimatedRunningTime);
            this.ucGroupPanel1.Controls.Add(this.label5);
            this.ucGroupPanel1.Controls.Add(this.label13);
            this.ucGroupPanel1.Location = new System.Drawing.Point(3, 3);
            this.ucGroupPanel1.Name = "ucGroupPanel1";
            this.ucGroupPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel1.Size = new System.Drawing.Size(289, 208);
            this.ucGroupPanel1.TabIndex = 0;
            // 
            // checkBoxDualFreq
            // 
            this.checkBoxDualFreq.AutoSize = true;
            this.checkBoxDualFreq.Location = new System.Drawing.Point(169, 44);
            this.checkBoxDualFreq.Name = "checkBoxDualFreq";
            this.checkBoxDualFreq.Size = new System.Drawing.Size(69, 17);
            this.checkBoxDualFreq.TabIndex = 7;
            this.checkBoxDualFreq.Text = "Dual-freq";
            this.checkBoxDualFreq.UseVisualStyleBackColor = true;
            // 
            // checkBoxAdaptiveMultiPass
            // 
            this.checkBoxAdaptiveMultiPass.AutoSize = true;
            this.checkBoxAdaptiveMultiPass.Location = new System.Drawing.Point(243, 24);
            this.checkBoxAdaptiveMultiPass.Name = "checkBoxAdaptiveMultiPass";
            this.checkBoxAdaptiveMultiPass.Size = new System.Drawing.Size(42, 17);
            this.checkBoxAdaptiveMultiPass.TabIndex = 7;
            this.checkBoxAdaptiveMultiPass.Text = "MP";
            this.checkBoxAdaptiveMultiPass.UseVisualStyleBackColor = true;
            // 
            // checkBoxAdaptiveSampling
            // 
            this.checkBoxAdaptiveSampling.AutoSize = true;
            this.checkBoxAdaptiveSampling.Checked = true;
            this.checkBoxAdaptiveSampling.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAdaptiveSampling.Location = new System.Drawing.Point(169, 24);
            this.checkBoxAdaptiveSampling.Name = "checkBoxAdaptiveSampling";
            this.checkBoxAdaptiveSampling.Size = new System.Drawing.Size(68, 17);
            this.checkBoxAdaptiveSampling.TabIndex = 7;
            this.checkBoxAdaptiveSampling.Text = "Adaptive";
            this.checkBoxAdaptiveSampling.UseVisualStyleBackColor = true;
            // 
            // panelSpacedFreqSettings
            // 
            this.panelSpacedFreqSettings.Controls.Add(this.label1);
            this.panelSpacedFreqSettings.Controls.Add(this.numericStartFreqHz);
            this.panelSpacedFreqSettings.Controls.Add(this.label2);
            this.panelSpacedFreqSettings.Controls.Add(this.numericEndFreqHz);
            this.panelSpacedFreqSettings.Controls.Add(this.label4);
            this.panelSpacedFreqSettings.Controls.Add(this.numericNumPoints);
            this.panelSpacedFreqSettings.Controls.Add(this.label14);
            this.panelSpacedFreqSettings.Controls.Add(this.label3);
            this.panelSpacedFreqSettings.Controls.Add(this.label8);
            this.panelSpacedFreqSettings.Location = new System.Drawing.Point(6, 67);
            this.panelSpacedFreqSettings.Name = "panelSpacedFreqSettings";
            this.panelSpacedFreqSettings.Size = new System.Drawing.Size(254, 88);
            this.panelSpacedFreqSettings.TabIndex = 5;
            // 
            // panelCustomFreqList
            // 
            this.panelCustomFreqList.Controls.Add(this.textBoxCustomFreqList);
            this.panelCustomFreqList.Controls.Add(this.buttonLoadFreqList);
            this.panelCustomFreqList.Location = new System.Drawing.Point(6, 67);
            this.panelCustomFreqList.Name = "panelCustomFreqList";
            this.panelCustomFreqList.Size = new System.Drawing.Size(237, 86);
            this.panelCustomFreqList.TabIndex = 6;
            // 
            // textBoxCustomFreqList
            // 
            this.textBoxCustomFreqList.Location = new System.Drawing.Point(4, 6);
            this.textBoxCustomFreqList.Multiline = true;
            this.textBoxCustomFreqList.Name = "textBoxCustomFreqList";
            this.textBoxCustomFreqList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxCustomFreqList.Size = new System.Drawing.Size(142, 77);
            this.textBoxCustomFreqList.TabIndex = 1;
            this.textBoxCustomFreqList.WordWrap = false;
            this.textBoxCustomFreqList.TextChanged += new System.EventHandler(this.TextBoxCustomFreqList_TextChanged);
            // 
            // buttonLoadFreqList
            // 
            this.buttonLoadFreqList.Location = new System.Drawing.Point(152, 6);
            this.buttonLoadFreqList.Name = "buttonLoadFreqList";
            this.buttonLoadFreqList.Size = new System.Drawing.Size(75, 23);
            this.buttonLoadFreqList.TabIndex = 0;
            this.buttonLoadFreqList.Text = "Load...";
            this.buttonLoadFreqList.UseVisualStyleBackColor = true;
            this.buttonLoadFreqList.Click += new System.EventHandler(this.ButtonLoadFreqList_Click);
            // 
            // radioButtonUseCustomFreqList
            // 
            this.radioButtonUseCustomFreqList.AutoSize = true;
            this.radioButtonUseCustomFreqList.Location = new System.Drawing.Point(6, 46);
            this.radioButtonUseCustomFreqList.Name = "radioButtonUseCustomFreqList";
            this.radioButtonUseCustomFreqList.Size = new System.Drawing.Size(146, 17);
            this.radioButtonUseCustomFreqList.TabIndex = 4;
            this.radioButtonUseCustomFreqList.Text = "Use custom frequency list";
            this.radioButtonUseCustomFreqList.UseVisualStyleBackColor = true;
            // 
            // radioButtonUseSpacedFreqs
            // 
            this.radioButtonUseSpacedFreqs.AutoSize = true;
            this.radioButtonUseSpacedFreqs.Checked = true;
            this.radioButtonUseSpacedFreqs.Location = new System.Drawing.Point(6, 23);
            this.radioButtonUseSpacedFreqs.Name = "radioButtonUseSpacedFreqs";
            this.radioButtonUseSpacedFreqs.Size = new System.Drawing.Size(157, 17);
            this.radioButtonUseSpacedFreqs.TabIndex = 4;
            this.radioButtonUseSpacedFreqs.TabStop = true;
            this.radioButtonUseSpacedFreqs.Text = "Use log-spaced frequencies";
            this.radioButtonUseSpacedFreqs.UseVisualStyleBackColor = true;
            this.radioButtonUseSpacedFreqs.CheckedChanged += new System.EventHandler(this.RadioButtonUseSpacedFreqs_CheckedChanged);
            // 
            // labelEstimatedRunningTime
            // 
            this.labelEstimatedRunningTime.AutoSize = true;
            this.labelEstimatedRunningTime.Location = new System.Drawing.Point(7, 186);
            this.labelEstimatedRunningTime.Name = "labelEstimatedRunningTime";
            this.labelEstimatedRunningTime.Size = new System.Drawing.Size(204, 13);
            this.labelEstimatedRunningTime.TabIndex = 2;
            this.labelEstimatedRunningTime.Text = "Estimated running time: {runTime} minutes";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.splitContainer1.Size = new System.Drawing.Size(904, 611);
            this.splitContainer1.SplitterDistance = 330;
            this.splitContainer1.TabIndex = 13;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Panel1.Controls.Add(this.ucGroupPanel5);
            this.splitContainer2.Panel1.Controls.Add(this.ucGroupPanel1);
            this.splitContainer2.Panel1.Controls.Add(this.ucGroupPanel4);
            this.splitContainer2.Panel1.Controls.Add(this.ucGroupPanel2);
            this.splitContainer2.Panel1.Controls.Add(this.ucGroupPanel3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.labelProgress);
            this.splitContainer2.Panel2.Controls.Add(this.buttonStart);
            this.splitContainer2.Panel2.Controls.Add(this.buttonStop);
            this.splitContainer2.Panel2.Controls.Add(this.textBoxLog);
            this.splitContainer2.Panel2.Controls.Add(this.buttonSave);
            this.splitContainer2.Panel2.Controls.Add(this.buttonAnalyze);
            this.splitContainer2.Size = new System.Drawing.Size(330, 611);
            this.splitContainer2.SplitterDistance = 345;
            this.splitContainer2.TabIndex = 0;
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSize = true;
            this.labelProgress.Location = new System.Drawing.Point(2, 29);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(109, 13);
            this.labelProgress.TabIndex = 6;
            this.labelProgress.Text = "Progress: Not running";
            // 
            // FrequencySweepForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 635);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrequencySweepForm";
            this.Text = "Frequency Sweep";
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericStartFreqHz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEndFreqHz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCurrentLevelAmps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumPoints)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLowQualityRetryCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxVelDegsPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxPosErrorDegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTargetLowFreqVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPositionP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityLowPassHz)).EndInit();
            this.ucGroupPanel5.ResumeLayout(false);
            this.ucGroupPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPositionValidationDegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityValidationDegsPerSec)).EndInit();
            this.ucGroupPanel4.ResumeLayout(false);
            this.ucGroupPanel4.PerformLayout();
            this.ucGroupPanel3.ResumeLayout(false);
            this.ucGroupPanel3.PerformLayout();
            this.ucGroupPanel2.ResumeLayout(false);
            this.ucGroupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTargetVelMaxCurrentAmps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTargetVelMinCurrentAmps)).EndInit();
            this.ucGroupPanel1.ResumeLayout(false);
            this.ucGroupPanel1.PerformLayout();
            this.panelSpacedFreqSettings.ResumeLayout(false);
            this.panelSpacedFreqSettings.PerformLayout();
            this.panelCustomFreqList.ResumeLayout(false);
            this.panelCustomFreqList.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ZedGraph.ZedGraphControl graphGain;
        private ZedGraph.ZedGraphControl graphPhase;
        private System.Windows.Forms.Label label1;
        private TalviRen.UserControls.ucDoubleUpDown numericStartFreqHz;
        private System.Windows.Forms.Label label2;
        private TalviRen.UserControls.ucDoubleUpDown numericEndFreqHz;
        private TalviRen.UserControls.ucDoubleUpDown numericCurrentLevelAmps;
        private System.Windows.Forms.Label label4;
        private TalviRen.UserControls.ucDoubleUpDown numericNumPoints;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Timer timerStep;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.Label label5;
        private TalviRen.UserControls.ucDoubleUpDown numericLowQualityRetryCount;
        private System.Windows.Forms.Button buttonAnalyze;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label label6;
        private TalviRen.UserControls.ucDoubleUpDown numericMaxVelDegsPerSec;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private TalviRen.UserControls.ucDoubleUpDown numericMaxPosErrorDegs;
        private TalviRen.UserControls.ucDoubleUpDown numericTargetLowFreqVelocity;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton radioButtonFixedCurrent;
        private System.Windows.Forms.RadioButton radioButtonRampToVelocity;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBoxControlMode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private TalviRen.UserControls.ucDoubleUpDown numericVelocityP;
        private System.Windows.Forms.Label label17;
        private TalviRen.UserControls.ucDoubleUpDown numericVelocityI;
        private System.Windows.Forms.Label label18;
        private TalviRen.UserControls.ucDoubleUpDown numericPositionP;
        private System.Windows.Forms.Label label19;
        private TalviRen.UserControls.ucDoubleUpDown numericVelocityLowPassHz;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.RadioButton radioButtonVerifyLoadSensitivity;
        private System.Windows.Forms.CheckBox checkBoxUseExistingTuning;
        private System.Windows.Forms.RadioButton radioButtonVerifyVelocityClosedLoop;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel5;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel4;
        private System.Windows.Forms.Label label25;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel3;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel2;
        private TalviRen.UserControls.ucDoubleUpDown numericTargetVelMaxCurrentAmps;
        private TalviRen.UserControls.ucDoubleUpDown numericTargetVelMinCurrentAmps;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel1;
        private System.Windows.Forms.Label labelEstimatedRunningTime;
        private System.Windows.Forms.Label label27;
        private TalviRen.UserControls.ucDoubleUpDown numericVelocityValidationDegsPerSec;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.RadioButton radioButtonVerifyPositionClosedLoop;
        private TalviRen.UserControls.ucDoubleUpDown numericPositionValidationDegs;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.RadioButton radioButtonMeasurePlant;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.CheckBox checkBoxPositionValidationReduceAmplitudeByFreqSquared;
        private System.Windows.Forms.CheckBox checkBoxVerifyPositionZeroVelocityFeedForward;
        private System.Windows.Forms.Panel panelSpacedFreqSettings;
        private System.Windows.Forms.RadioButton radioButtonUseCustomFreqList;
        private System.Windows.Forms.RadioButton radioButtonUseSpacedFreqs;
        private System.Windows.Forms.Panel panelCustomFreqList;
        private System.Windows.Forms.TextBox textBoxCustomFreqList;
        private System.Windows.Forms.Button buttonLoadFreqList;
        private System.Windows.Forms.CheckBox checkBoxAdaptiveSampling;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox checkBoxDualFreq;
        private System.Windows.Forms.CheckBox checkBoxAdaptiveMultiPass;
    }
}
