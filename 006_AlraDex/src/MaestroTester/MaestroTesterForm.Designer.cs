namespace AlraDex.MaestroTester
{
    partial class MaestroTesterForm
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
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.buttonMotorOn = new System.Windows.Forms.Button();
            this.buttonMotorOff = new System.Windows.Forms.Button();
            this.textBoxLocalIP = new System.Windows.Forms.TextBox();
            this.numericLocalPort = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxAutoLocalIP = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonPreOp = new System.Windows.Forms.Button();
            this.buttonOpMode = new System.Windows.Forms.Button();
            this.buttonGetOperationalMode = new System.Windows.Forms.Button();
            this.buttonGoto = new System.Windows.Forms.Button();
            this.numericGotoPos = new System.Windows.Forms.NumericUpDown();
            this.buttonStop = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericVelocity = new System.Windows.Forms.NumericUpDown();
            this.numericAcceleration = new System.Windows.Forms.NumericUpDown();
            this.timerAutoStatus = new System.Windows.Forms.Timer(this.components);
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonJogNegative = new System.Windows.Forms.Button();
            this.buttonJogPositive = new System.Windows.Forms.Button();
            this.checkBoxUseDecel = new System.Windows.Forms.CheckBox();
            this.numericDeceleration = new System.Windows.Forms.NumericUpDown();
            this.textBoxSdoCommand = new System.Windows.Forms.TextBox();
            this.buttonElmoExec = new System.Windows.Forms.Button();
            this.buttonBulkStatus = new System.Windows.Forms.Button();
            this.checkBoxBenchmarkBulk = new System.Windows.Forms.CheckBox();
            this.dataGridStatus = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAzimuth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAltitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBoxAutoBulkStatus = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runCommandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customBulkGetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pVTTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getParamsForTimeSyncToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modbusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readGMASPersonalityFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getStatusFromIndividualValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleClientTesterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.benchmarkSingleCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getEndiannessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rebootMaestroControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getControllerTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getSyncTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getCycleTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sDOGetTimestampToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetSystemErrorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startAuxCounterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startAuxCounteraxis1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioElmoSdo = new System.Windows.Forms.RadioButton();
            this.radioElmoGetSync = new System.Windows.Forms.RadioButton();
            this.checkBoxBenchmarkElmoGet = new System.Windows.Forms.CheckBox();
            this.linkBulkStatusInterval = new System.Windows.Forms.LinkLabel();
            this.buttonSetEncoder = new System.Windows.Forms.Button();
            this.buttonHalt = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioCounts = new System.Windows.Forms.RadioButton();
            this.radioDegs = new System.Windows.Forms.RadioButton();
            this.buttonGetParams = new System.Windows.Forms.Button();
            this.numericJerk = new System.Windows.Forms.NumericUpDown();
            this.checkBoxUseJerk = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.comboBoxAxis = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBoxSdoGetFloat = new System.Windows.Forms.CheckBox();
            this.buttonLimits = new System.Windows.Forms.Button();
            this.buttonFindHome = new System.Windows.Forms.Button();
            this.checkBoxAutoGetOpMode = new System.Windows.Forms.CheckBox();
            this.comboBoxIPAddress = new System.Windows.Forms.ComboBox();
            this.networkCommStatsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.numericLocalPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDeceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatus)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericJerk)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(182, 33);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 1;
            this.buttonConnect.Text = "&Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(263, 33);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(75, 23);
            this.buttonDisconnect.TabIndex = 1;
            this.buttonDisconnect.Text = "&Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(12, 482);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(709, 137);
            this.textBoxLog.TabIndex = 2;
            this.textBoxLog.WordWrap = false;
            // 
            // buttonMotorOn
            // 
            this.buttonMotorOn.Location = new System.Drawing.Point(3, 40);
            this.buttonMotorOn.Name = "buttonMotorOn";
            this.buttonMotorOn.Size = new System.Drawing.Size(75, 23);
            this.buttonMotorOn.TabIndex = 1;
            this.buttonMotorOn.Text = "Enable";
            this.buttonMotorOn.UseVisualStyleBackColor = true;
            this.buttonMotorOn.Click += new System.EventHandler(this.buttonMotorOn_Click);
            // 
            // buttonMotorOff
            // 
            this.buttonMotorOff.Location = new System.Drawing.Point(84, 40);
            this.buttonMotorOff.Name = "buttonMotorOff";
            this.buttonMotorOff.Size = new System.Drawing.Size(75, 23);
            this.buttonMotorOff.TabIndex = 1;
            this.buttonMotorOff.Text = "Disable";
            this.buttonMotorOff.UseVisualStyleBackColor = true;
            this.buttonMotorOff.Click += new System.EventHandler(this.buttonMotorOff_Click);
            // 
            // textBoxLocalIP
            // 
            this.textBoxLocalIP.Location = new System.Drawing.Point(76, 61);
            this.textBoxLocalIP.Name = "textBoxLocalIP";
            this.textBoxLocalIP.Size = new System.Drawing.Size(100, 20);
            this.textBoxLocalIP.TabIndex = 0;
            // 
            // numericLocalPort
            // 
            this.numericLocalPort.Location = new System.Drawing.Point(182, 61);
            this.numericLocalPort.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericLocalPort.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.numericLocalPort.Name = "numericLocalPort";
            this.numericLocalPort.Size = new System.Drawing.Size(68, 20);
            this.numericLocalPort.TabIndex = 3;
            this.numericLocalPort.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Local IP:";
            // 
            // checkBoxAutoLocalIP
            // 
            this.checkBoxAutoLocalIP.AutoSize = true;
            this.checkBoxAutoLocalIP.Checked = true;
            this.checkBoxAutoLocalIP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoLocalIP.Location = new System.Drawing.Point(256, 63);
            this.checkBoxAutoLocalIP.Name = "checkBoxAutoLocalIP";
            this.checkBoxAutoLocalIP.Size = new System.Drawing.Size(48, 17);
            this.checkBoxAutoLocalIP.TabIndex = 5;
            this.checkBoxAutoLocalIP.Text = "Auto";
            this.checkBoxAutoLocalIP.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Maestro IP:";
            // 
            // buttonPreOp
            // 
            this.buttonPreOp.Location = new System.Drawing.Point(371, 33);
            this.buttonPreOp.Name = "buttonPreOp";
            this.buttonPreOp.Size = new System.Drawing.Size(89, 23);
            this.buttonPreOp.TabIndex = 1;
            this.buttonPreOp.Text = "Pre-Op mode";
            this.buttonPreOp.UseVisualStyleBackColor = true;
            this.buttonPreOp.Click += new System.EventHandler(this.buttonPreOp_Click);
            // 
            // buttonOpMode
            // 
            this.buttonOpMode.Location = new System.Drawing.Point(466, 33);
            this.buttonOpMode.Name = "buttonOpMode";
            this.buttonOpMode.Size = new System.Drawing.Size(89, 23);
            this.buttonOpMode.TabIndex = 1;
            this.buttonOpMode.Text = "Op Mode";
            this.buttonOpMode.UseVisualStyleBackColor = true;
            this.buttonOpMode.Click += new System.EventHandler(this.buttonOpMode_Click);
            // 
            // buttonGetOperationalMode
            // 
            this.buttonGetOperationalMode.Location = new System.Drawing.Point(561, 33);
            this.buttonGetOperationalMode.Name = "buttonGetOperationalMode";
            this.buttonGetOperationalMode.Size = new System.Drawing.Size(73, 23);
            this.buttonGetOperationalMode.TabIndex = 1;
            this.buttonGetOperationalMode.Text = "Get mode";
            this.buttonGetOperationalMode.UseVisualStyleBackColor = true;
            this.buttonGetOperationalMode.Click += new System.EventHandler(this.buttonGetOperationalMode_Click);
            // 
            // buttonGoto
            // 
            this.buttonGoto.Location = new System.Drawing.Point(3, 218);
            this.buttonGoto.Name = "buttonGoto";
            this.buttonGoto.Size = new System.Drawing.Size(75, 23);
            this.buttonGoto.TabIndex = 1;
            this.buttonGoto.Text = "Goto";
            this.buttonGoto.UseVisualStyleBackColor = true;
            this.buttonGoto.Click += new System.EventHandler(this.buttonGoto_Click);
            // 
            // numericGotoPos
            // 
            this.numericGotoPos.DecimalPlaces = 4;
            this.numericGotoPos.Location = new System.Drawing.Point(84, 218);
            this.numericGotoPos.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericGotoPos.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericGotoPos.Name = "numericGotoPos";
            this.numericGotoPos.Size = new System.Drawing.Size(80, 20);
            this.numericGotoPos.TabIndex = 7;
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(104, 247);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(127, 23);
            this.buttonStop.TabIndex = 1;
            this.buttonStop.Text = "Stop (uninterruptable)";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Velocity:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(41, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Accel:";
            // 
            // numericVelocity
            // 
            this.numericVelocity.DecimalPlaces = 4;
            this.numericVelocity.Location = new System.Drawing.Point(84, 115);
            this.numericVelocity.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericVelocity.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericVelocity.Name = "numericVelocity";
            this.numericVelocity.Size = new System.Drawing.Size(80, 20);
            this.numericVelocity.TabIndex = 7;
            this.numericVelocity.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numericAcceleration
            // 
            this.numericAcceleration.DecimalPlaces = 4;
            this.numericAcceleration.Location = new System.Drawing.Point(84, 141);
            this.numericAcceleration.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericAcceleration.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericAcceleration.Name = "numericAcceleration";
            this.numericAcceleration.Size = new System.Drawing.Size(80, 20);
            this.numericAcceleration.TabIndex = 7;
            this.numericAcceleration.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // timerAutoStatus
            // 
            this.timerAutoStatus.Enabled = true;
            this.timerAutoStatus.Interval = 50;
            this.timerAutoStatus.Tick += new System.EventHandler(this.timerAutoStatus_Tick);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(165, 40);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.TabIndex = 1;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonJogNegative
            // 
            this.buttonJogNegative.Location = new System.Drawing.Point(3, 91);
            this.buttonJogNegative.Name = "buttonJogNegative";
            this.buttonJogNegative.Size = new System.Drawing.Size(76, 23);
            this.buttonJogNegative.TabIndex = 1;
            this.buttonJogNegative.Text = "< Jog";
            this.buttonJogNegative.UseVisualStyleBackColor = true;
            this.buttonJogNegative.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogNegative_MouseDown);
            this.buttonJogNegative.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogNegative_MouseUp);
            // 
            // buttonJogPositive
            // 
            this.buttonJogPositive.Location = new System.Drawing.Point(85, 91);
            this.buttonJogPositive.Name = "buttonJogPositive";
            this.buttonJogPositive.Size = new System.Drawing.Size(79, 23);
            this.buttonJogPositive.TabIndex = 1;
            this.buttonJogPositive.Text = "Jog >";
            this.buttonJogPositive.UseVisualStyleBackColor = true;
            this.buttonJogPositive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogPositive_MouseDown);
            this.buttonJogPositive.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogPositive_MouseUp);
            // 
            // checkBoxUseDecel
            // 
            this.checkBoxUseDecel.AutoSize = true;
            this.checkBoxUseDecel.Location = new System.Drawing.Point(21, 168);
            this.checkBoxUseDecel.Name = "checkBoxUseDecel";
            this.checkBoxUseDecel.Size = new System.Drawing.Size(57, 17);
            this.checkBoxUseDecel.TabIndex = 10;
            this.checkBoxUseDecel.Text = "Decel:";
            this.checkBoxUseDecel.UseVisualStyleBackColor = true;
            this.checkBoxUseDecel.CheckedChanged += new System.EventHandler(this.checkBoxUseDecel_CheckedChanged);
            // 
            // numericDeceleration
            // 
            this.numericDeceleration.DecimalPlaces = 4;
            this.numericDeceleration.Enabled = false;
            this.numericDeceleration.Location = new System.Drawing.Point(84, 167);
            this.numericDeceleration.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericDeceleration.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericDeceleration.Name = "numericDeceleration";
            this.numericDeceleration.Size = new System.Drawing.Size(80, 20);
            this.numericDeceleration.TabIndex = 7;
            this.numericDeceleration.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // textBoxSdoCommand
            // 
            this.textBoxSdoCommand.Location = new System.Drawing.Point(3, 305);
            this.textBoxSdoCommand.Name = "textBoxSdoCommand";
            this.textBoxSdoCommand.Size = new System.Drawing.Size(75, 20);
            this.textBoxSdoCommand.TabIndex = 11;
            this.textBoxSdoCommand.Text = "HF[2]=123";
            // 
            // buttonElmoExec
            // 
            this.buttonElmoExec.Location = new System.Drawing.Point(133, 303);
            this.buttonElmoExec.Name = "buttonElmoExec";
            this.buttonElmoExec.Size = new System.Drawing.Size(98, 23);
            this.buttonElmoExec.TabIndex = 1;
            this.buttonElmoExec.Text = "Elmo Get/Set";
            this.buttonElmoExec.UseVisualStyleBackColor = true;
            this.buttonElmoExec.Click += new System.EventHandler(this.buttonElmoGet_Click);
            // 
            // buttonBulkStatus
            // 
            this.buttonBulkStatus.Location = new System.Drawing.Point(12, 87);
            this.buttonBulkStatus.Name = "buttonBulkStatus";
            this.buttonBulkStatus.Size = new System.Drawing.Size(75, 23);
            this.buttonBulkStatus.TabIndex = 1;
            this.buttonBulkStatus.Text = "Bulk status";
            this.buttonBulkStatus.UseVisualStyleBackColor = true;
            this.buttonBulkStatus.Click += new System.EventHandler(this.buttonBulkStatus_Click);
            // 
            // checkBoxBenchmarkBulk
            // 
            this.checkBoxBenchmarkBulk.AutoSize = true;
            this.checkBoxBenchmarkBulk.Location = new System.Drawing.Point(147, 91);
            this.checkBoxBenchmarkBulk.Name = "checkBoxBenchmarkBulk";
            this.checkBoxBenchmarkBulk.Size = new System.Drawing.Size(80, 17);
            this.checkBoxBenchmarkBulk.TabIndex = 10;
            this.checkBoxBenchmarkBulk.Text = "Benchmark";
            this.checkBoxBenchmarkBulk.UseVisualStyleBackColor = true;
            this.checkBoxBenchmarkBulk.CheckedChanged += new System.EventHandler(this.checkBoxUseDecel_CheckedChanged);
            // 
            // dataGridStatus
            // 
            this.dataGridStatus.AllowUserToResizeRows = false;
            this.dataGridStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colAzimuth,
            this.colAltitude});
            this.dataGridStatus.Location = new System.Drawing.Point(12, 116);
            this.dataGridStatus.Name = "dataGridStatus";
            this.dataGridStatus.ReadOnly = true;
            this.dataGridStatus.RowHeadersVisible = false;
            this.dataGridStatus.RowHeadersWidth = 47;
            this.dataGridStatus.Size = new System.Drawing.Size(442, 360);
            this.dataGridStatus.TabIndex = 12;
            this.dataGridStatus.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridStatus_ColumnHeaderMouseClick);
            // 
            // colName
            // 
            this.colName.HeaderText = "Name";
            this.colName.MinimumWidth = 6;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 115;
            // 
            // colAzimuth
            // 
            this.colAzimuth.HeaderText = "Azimuth";
            this.colAzimuth.MinimumWidth = 6;
            this.colAzimuth.Name = "colAzimuth";
            this.colAzimuth.ReadOnly = true;
            this.colAzimuth.Width = 115;
            // 
            // colAltitude
            // 
            this.colAltitude.HeaderText = "Altitude";
            this.colAltitude.MinimumWidth = 6;
            this.colAltitude.Name = "colAltitude";
            this.colAltitude.ReadOnly = true;
            this.colAltitude.Width = 115;
            // 
            // checkBoxAutoBulkStatus
            // 
            this.checkBoxAutoBulkStatus.AutoSize = true;
            this.checkBoxAutoBulkStatus.Checked = true;
            this.checkBoxAutoBulkStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoBulkStatus.Location = new System.Drawing.Point(93, 91);
            this.checkBoxAutoBulkStatus.Name = "checkBoxAutoBulkStatus";
            this.checkBoxAutoBulkStatus.Size = new System.Drawing.Size(48, 17);
            this.checkBoxAutoBulkStatus.TabIndex = 10;
            this.checkBoxAutoBulkStatus.Text = "Auto";
            this.checkBoxAutoBulkStatus.UseVisualStyleBackColor = true;
            this.checkBoxAutoBulkStatus.CheckedChanged += new System.EventHandler(this.checkBoxUseDecel_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsToolStripMenuItem,
            this.commandsToolStripMenuItem,
            this.timToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(733, 24);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphToolStripMenuItem,
            this.runCommandsToolStripMenuItem,
            this.customBulkGetToolStripMenuItem,
            this.pVTTableToolStripMenuItem,
            this.getParamsForTimeSyncToolStripMenuItem,
            this.modbusToolStripMenuItem,
            this.readGMASPersonalityFileToolStripMenuItem,
            this.getStatusFromIndividualValuesToolStripMenuItem,
            this.simpleClientTesterToolStripMenuItem,
            this.networkCommStatsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.graphToolStripMenuItem.Text = "&Graph";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // runCommandsToolStripMenuItem
            // 
            this.runCommandsToolStripMenuItem.Name = "runCommandsToolStripMenuItem";
            this.runCommandsToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.runCommandsToolStripMenuItem.Text = "&Run commands...";
            this.runCommandsToolStripMenuItem.Click += new System.EventHandler(this.runCommandsToolStripMenuItem_Click);
            // 
            // customBulkGetToolStripMenuItem
            // 
            this.customBulkGetToolStripMenuItem.Name = "customBulkGetToolStripMenuItem";
            this.customBulkGetToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.customBulkGetToolStripMenuItem.Text = "Custom Bulk Get";
            this.customBulkGetToolStripMenuItem.Click += new System.EventHandler(this.customBulkGetToolStripMenuItem_Click);
            // 
            // pVTTableToolStripMenuItem
            // 
            this.pVTTableToolStripMenuItem.Name = "pVTTableToolStripMenuItem";
            this.pVTTableToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.pVTTableToolStripMenuItem.Text = "PVT table";
            this.pVTTableToolStripMenuItem.Click += new System.EventHandler(this.pVTTableToolStripMenuItem_Click);
            // 
            // getParamsForTimeSyncToolStripMenuItem
            // 
            this.getParamsForTimeSyncToolStripMenuItem.Name = "getParamsForTimeSyncToolStripMenuItem";
            this.getParamsForTimeSyncToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.getParamsForTimeSyncToolStripMenuItem.Text = "Get Params for Time Sync";
            this.getParamsForTimeSyncToolStripMenuItem.Click += new System.EventHandler(this.getParamsForTimeSyncToolStripMenuItem_Click);
            // 
            // modbusToolStripMenuItem
            // 
            this.modbusToolStripMenuItem.Name = "modbusToolStripMenuItem";
            this.modbusToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.modbusToolStripMenuItem.Text = "Modbus";
            this.modbusToolStripMenuItem.Click += new System.EventHandler(this.modbusToolStripMenuItem_Click);
            // 
            // readGMASPersonalityFileToolStripMenuItem
            // 
            this.readGMASPersonalityFileToolStripMenuItem.Name = "readGMASPersonalityFileToolStripMenuItem";
            this.readGMASPersonalityFileToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.readGMASPersonalityFileToolStripMenuItem.Text = "Read GMAS personality file...";
            this.readGMASPersonalityFileToolStripMenuItem.Click += new System.EventHandler(this.readGMASPersonalityFileToolStripMenuItem_Click);
            // 
            // getStatusFromIndividualValuesToolStripMenuItem
            // 
            this.getStatusFromIndividualValuesToolStripMenuItem.Name = "getStatusFromIndividualValuesToolStripMenuItem";
            this.getStatusFromIndividualValuesToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.getStatusFromIndividualValuesToolStripMenuItem.Text = "Get status from individual values";
            this.getStatusFromIndividualValuesToolStripMenuItem.Click += new System.EventHandler(this.getStatusFromIndividualValuesToolStripMenuItem_Click);
            // 
            // simpleClientTesterToolStripMenuItem
            // 
            this.simpleClientTesterToolStripMenuItem.Name = "simpleClientTesterToolStripMenuItem";
            this.simpleClientTesterToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.simpleClientTesterToolStripMenuItem.Text = "Simple client tester";
            this.simpleClientTesterToolStripMenuItem.Click += new System.EventHandler(this.simpleClientTesterToolStripMenuItem_Click);
            // 
            // commandsToolStripMenuItem
            // 
            this.commandsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.benchmarkSingleCommandToolStripMenuItem,
            this.getEndiannessToolStripMenuItem,
            this.rebootMaestroControllerToolStripMenuItem,
            this.getControllerTimeToolStripMenuItem,
            this.getSyncTimeToolStripMenuItem,
            this.getCycleTimeToolStripMenuItem,
            this.sDOGetTimestampToolStripMenuItem,
            this.resetSystemErrorsToolStripMenuItem,
            this.resetControlToolStripMenuItem});
            this.commandsToolStripMenuItem.Name = "commandsToolStripMenuItem";
            this.commandsToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.commandsToolStripMenuItem.Text = "&Commands";
            // 
            // benchmarkSingleCommandToolStripMenuItem
            // 
            this.benchmarkSingleCommandToolStripMenuItem.Name = "benchmarkSingleCommandToolStripMenuItem";
            this.benchmarkSingleCommandToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.benchmarkSingleCommandToolStripMenuItem.Text = "&Benchmark single command";
            this.benchmarkSingleCommandToolStripMenuItem.Click += new System.EventHandler(this.benchmarkSingleCommandToolStripMenuItem_Click);
            // 
            // getEndiannessToolStripMenuItem
            // 
            this.getEndiannessToolStripMenuItem.Name = "getEndiannessToolStripMenuItem";
            this.getEndiannessToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.getEndiannessToolStripMenuItem.Text = "Get endianness";
            this.getEndiannessToolStripMenuItem.Click += new System.EventHandler(this.getEndiannessToolStripMenuItem_Click);
            // 
            // rebootMaestroControllerToolStripMenuItem
            // 
            this.rebootMaestroControllerToolStripMenuItem.Name = "rebootMaestroControllerToolStripMenuItem";
            this.rebootMaestroControllerToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.rebootMaestroControllerToolStripMenuItem.Text = "Reboot Maestro controller";
            this.rebootMaestroControllerToolStripMenuItem.Click += new System.EventHandler(this.rebootMaestroControllerToolStripMenuItem_Click);
            // 
            // getControllerTimeToolStripMenuItem
            // 
            this.getControllerTimeToolStripMenuItem.Name = "getControllerTimeToolStripMenuItem";
            this.getControllerTimeToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.getControllerTimeToolStripMenuItem.Text = "Get controller time";
            this.getControllerTimeToolStripMenuItem.Click += new System.EventHandler(this.getControllerTimeToolStripMenuItem_Click);
            // 
            // getSyncTimeToolStripMenuItem
            // 
            this.getSyncTimeToolStripMenuItem.Name = "getSyncTimeToolStripMenuItem";
            this.getSyncTimeToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.getSyncTimeToolStripMenuItem.Text = "GetSyncTime";
            this.getSyncTimeToolStripMenuItem.Click += new System.EventHandler(this.getSyncTimeToolStripMenuItem_Click);
            // 
            // getCycleTimeToolStripMenuItem
            // 
            this.getCycleTimeToolStripMenuItem.Name = "getCycleTimeToolStripMenuItem";
            this.getCycleTimeToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.getCycleTimeToolStripMenuItem.Text = "Get cycle time";
            this.getCycleTimeToolStripMenuItem.Click += new System.EventHandler(this.getCycleTimeToolStripMenuItem_Click);
            // 
            // sDOGetTimestampToolStripMenuItem
            // 
            this.sDOGetTimestampToolStripMenuItem.Name = "sDOGetTimestampToolStripMenuItem";
            this.sDOGetTimestampToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.sDOGetTimestampToolStripMenuItem.Text = "SDO Get Timestamp";
            this.sDOGetTimestampToolStripMenuItem.Click += new System.EventHandler(this.sDOGetTimestampToolStripMenuItem_Click);
            // 
            // resetSystemErrorsToolStripMenuItem
            // 
            this.resetSystemErrorsToolStripMenuItem.Name = "resetSystemErrorsToolStripMenuItem";
            this.resetSystemErrorsToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.resetSystemErrorsToolStripMenuItem.Text = "Reset system errors";
            this.resetSystemErrorsToolStripMenuItem.Click += new System.EventHandler(this.resetSystemErrorsToolStripMenuItem_Click);
            // 
            // resetControlToolStripMenuItem
            // 
            this.resetControlToolStripMenuItem.Name = "resetControlToolStripMenuItem";
            this.resetControlToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.resetControlToolStripMenuItem.Text = "Reset control";
            this.resetControlToolStripMenuItem.Click += new System.EventHandler(this.resetControlToolStripMenuItem_Click);
            // 
            // timToolStripMenuItem
            // 
            this.timToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startAuxCounterToolStripMenuItem,
            this.startAuxCounteraxis1ToolStripMenuItem});
            this.timToolStripMenuItem.Name = "timToolStripMenuItem";
            this.timToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.timToolStripMenuItem.Text = "Time";
            // 
            // startAuxCounterToolStripMenuItem
            // 
            this.startAuxCounterToolStripMenuItem.Name = "startAuxCounterToolStripMenuItem";
            this.startAuxCounterToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.startAuxCounterToolStripMenuItem.Text = "Start aux counter (axis0)";
            this.startAuxCounterToolStripMenuItem.Click += new System.EventHandler(this.startAuxCounterToolStripMenuItem_Click);
            // 
            // startAuxCounteraxis1ToolStripMenuItem
            // 
            this.startAuxCounteraxis1ToolStripMenuItem.Name = "startAuxCounteraxis1ToolStripMenuItem";
            this.startAuxCounteraxis1ToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.startAuxCounteraxis1ToolStripMenuItem.Text = "Start aux counter (axis1)";
            this.startAuxCounteraxis1ToolStripMenuItem.Click += new System.EventHandler(this.startAuxCounteraxis1ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.radioElmoSdo);
            this.panel1.Controls.Add(this.radioElmoGetSync);
            this.panel1.Location = new System.Drawing.Point(5, 334);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 23);
            this.panel1.TabIndex = 14;
            // 
            // radioElmoSdo
            // 
            this.radioElmoSdo.AutoSize = true;
            this.radioElmoSdo.Checked = true;
            this.radioElmoSdo.Location = new System.Drawing.Point(3, 3);
            this.radioElmoSdo.Name = "radioElmoSdo";
            this.radioElmoSdo.Size = new System.Drawing.Size(48, 17);
            this.radioElmoSdo.TabIndex = 6;
            this.radioElmoSdo.TabStop = true;
            this.radioElmoSdo.Text = "SDO";
            this.radioElmoSdo.UseVisualStyleBackColor = true;
            // 
            // radioElmoGetSync
            // 
            this.radioElmoGetSync.AutoSize = true;
            this.radioElmoGetSync.Location = new System.Drawing.Point(71, 3);
            this.radioElmoGetSync.Name = "radioElmoGetSync";
            this.radioElmoGetSync.Size = new System.Drawing.Size(66, 17);
            this.radioElmoGetSync.TabIndex = 6;
            this.radioElmoGetSync.Text = "GetSync";
            this.radioElmoGetSync.UseVisualStyleBackColor = true;
            // 
            // checkBoxBenchmarkElmoGet
            // 
            this.checkBoxBenchmarkElmoGet.AutoSize = true;
            this.checkBoxBenchmarkElmoGet.Location = new System.Drawing.Point(151, 338);
            this.checkBoxBenchmarkElmoGet.Name = "checkBoxBenchmarkElmoGet";
            this.checkBoxBenchmarkElmoGet.Size = new System.Drawing.Size(80, 17);
            this.checkBoxBenchmarkElmoGet.TabIndex = 15;
            this.checkBoxBenchmarkElmoGet.Text = "Benchmark";
            this.checkBoxBenchmarkElmoGet.UseVisualStyleBackColor = true;
            // 
            // linkBulkStatusInterval
            // 
            this.linkBulkStatusInterval.AutoSize = true;
            this.linkBulkStatusInterval.Location = new System.Drawing.Point(233, 92);
            this.linkBulkStatusInterval.Name = "linkBulkStatusInterval";
            this.linkBulkStatusInterval.Size = new System.Drawing.Size(51, 13);
            this.linkBulkStatusInterval.TabIndex = 16;
            this.linkBulkStatusInterval.TabStop = true;
            this.linkBulkStatusInterval.Text = "Interval...";
            this.linkBulkStatusInterval.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkBulkStatusInterval_LinkClicked);
            // 
            // buttonSetEncoder
            // 
            this.buttonSetEncoder.Location = new System.Drawing.Point(3, 65);
            this.buttonSetEncoder.Name = "buttonSetEncoder";
            this.buttonSetEncoder.Size = new System.Drawing.Size(76, 23);
            this.buttonSetEncoder.TabIndex = 1;
            this.buttonSetEncoder.Text = "Set encoder";
            this.buttonSetEncoder.UseVisualStyleBackColor = true;
            this.buttonSetEncoder.Click += new System.EventHandler(this.buttonSetEncoder_Click);
            // 
            // buttonHalt
            // 
            this.buttonHalt.Location = new System.Drawing.Point(3, 247);
            this.buttonHalt.Name = "buttonHalt";
            this.buttonHalt.Size = new System.Drawing.Size(95, 23);
            this.buttonHalt.TabIndex = 1;
            this.buttonHalt.Text = "Halt";
            this.buttonHalt.UseVisualStyleBackColor = true;
            this.buttonHalt.Click += new System.EventHandler(this.buttonHalt_Click);
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.Controls.Add(this.radioCounts);
            this.panel3.Controls.Add(this.radioDegs);
            this.panel3.Location = new System.Drawing.Point(3, 276);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(124, 23);
            this.panel3.TabIndex = 14;
            // 
            // radioCounts
            // 
            this.radioCounts.AutoSize = true;
            this.radioCounts.Location = new System.Drawing.Point(3, 3);
            this.radioCounts.Name = "radioCounts";
            this.radioCounts.Size = new System.Drawing.Size(58, 17);
            this.radioCounts.TabIndex = 6;
            this.radioCounts.Text = "Counts";
            this.radioCounts.UseVisualStyleBackColor = true;
            this.radioCounts.CheckedChanged += new System.EventHandler(this.radioCounts_CheckedChanged);
            // 
            // radioDegs
            // 
            this.radioDegs.AutoSize = true;
            this.radioDegs.Checked = true;
            this.radioDegs.Location = new System.Drawing.Point(71, 3);
            this.radioDegs.Name = "radioDegs";
            this.radioDegs.Size = new System.Drawing.Size(50, 17);
            this.radioDegs.TabIndex = 6;
            this.radioDegs.TabStop = true;
            this.radioDegs.Text = "Degs";
            this.radioDegs.UseVisualStyleBackColor = true;
            // 
            // buttonGetParams
            // 
            this.buttonGetParams.Location = new System.Drawing.Point(5, 361);
            this.buttonGetParams.Name = "buttonGetParams";
            this.buttonGetParams.Size = new System.Drawing.Size(182, 23);
            this.buttonGetParams.TabIndex = 1;
            this.buttonGetParams.Text = "Get params for selected axis...";
            this.buttonGetParams.UseVisualStyleBackColor = true;
            this.buttonGetParams.Click += new System.EventHandler(this.buttonGetParams_Click);
            // 
            // numericJerk
            // 
            this.numericJerk.DecimalPlaces = 4;
            this.numericJerk.Enabled = false;
            this.numericJerk.Location = new System.Drawing.Point(84, 193);
            this.numericJerk.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericJerk.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericJerk.Name = "numericJerk";
            this.numericJerk.Size = new System.Drawing.Size(80, 20);
            this.numericJerk.TabIndex = 7;
            this.numericJerk.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // checkBoxUseJerk
            // 
            this.checkBoxUseJerk.AutoSize = true;
            this.checkBoxUseJerk.Location = new System.Drawing.Point(21, 196);
            this.checkBoxUseJerk.Name = "checkBoxUseJerk";
            this.checkBoxUseJerk.Size = new System.Drawing.Size(49, 17);
            this.checkBoxUseJerk.TabIndex = 10;
            this.checkBoxUseJerk.Text = "Jerk:";
            this.checkBoxUseJerk.UseVisualStyleBackColor = true;
            this.checkBoxUseJerk.CheckedChanged += new System.EventHandler(this.checkBoxUseJerk_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.AutoScroll = true;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.comboBoxAxis);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.checkBoxSdoGetFloat);
            this.panel4.Controls.Add(this.checkBoxBenchmarkElmoGet);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Controls.Add(this.textBoxSdoCommand);
            this.panel4.Controls.Add(this.checkBoxUseJerk);
            this.panel4.Controls.Add(this.checkBoxUseDecel);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.numericJerk);
            this.panel4.Controls.Add(this.numericDeceleration);
            this.panel4.Controls.Add(this.numericAcceleration);
            this.panel4.Controls.Add(this.numericVelocity);
            this.panel4.Controls.Add(this.numericGotoPos);
            this.panel4.Controls.Add(this.buttonReset);
            this.panel4.Controls.Add(this.buttonMotorOff);
            this.panel4.Controls.Add(this.buttonGetParams);
            this.panel4.Controls.Add(this.buttonElmoExec);
            this.panel4.Controls.Add(this.buttonHalt);
            this.panel4.Controls.Add(this.buttonStop);
            this.panel4.Controls.Add(this.buttonJogPositive);
            this.panel4.Controls.Add(this.buttonJogNegative);
            this.panel4.Controls.Add(this.buttonGoto);
            this.panel4.Controls.Add(this.buttonLimits);
            this.panel4.Controls.Add(this.buttonFindHome);
            this.panel4.Controls.Add(this.buttonSetEncoder);
            this.panel4.Controls.Add(this.buttonMotorOn);
            this.panel4.Location = new System.Drawing.Point(456, 76);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(265, 400);
            this.panel4.TabIndex = 18;
            // 
            // comboBoxAxis
            // 
            this.comboBoxAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAxis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxAxis.FormattingEnabled = true;
            this.comboBoxAxis.Items.AddRange(new object[] {
            "a01 (Azimuth)",
            "a02 (Altitude)",
            "a03 (Rotator1)",
            "a04 (Focuser1)",
            "a05 (Rotator2)",
            "a06 (Focuser2)"});
            this.comboBoxAxis.Location = new System.Drawing.Point(38, 8);
            this.comboBoxAxis.Name = "comboBoxAxis";
            this.comboBoxAxis.Size = new System.Drawing.Size(202, 26);
            this.comboBoxAxis.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Axis:";
            // 
            // checkBoxSdoGetFloat
            // 
            this.checkBoxSdoGetFloat.AutoSize = true;
            this.checkBoxSdoGetFloat.Location = new System.Drawing.Point(83, 307);
            this.checkBoxSdoGetFloat.Name = "checkBoxSdoGetFloat";
            this.checkBoxSdoGetFloat.Size = new System.Drawing.Size(44, 17);
            this.checkBoxSdoGetFloat.TabIndex = 15;
            this.checkBoxSdoGetFloat.Text = "F32";
            this.checkBoxSdoGetFloat.UseVisualStyleBackColor = true;
            // 
            // buttonLimits
            // 
            this.buttonLimits.Location = new System.Drawing.Point(165, 65);
            this.buttonLimits.Name = "buttonLimits";
            this.buttonLimits.Size = new System.Drawing.Size(75, 23);
            this.buttonLimits.TabIndex = 1;
            this.buttonLimits.Text = "Limits";
            this.buttonLimits.UseVisualStyleBackColor = true;
            this.buttonLimits.Click += new System.EventHandler(this.buttonLimits_Click);
            // 
            // buttonFindHome
            // 
            this.buttonFindHome.Location = new System.Drawing.Point(84, 65);
            this.buttonFindHome.Name = "buttonFindHome";
            this.buttonFindHome.Size = new System.Drawing.Size(75, 23);
            this.buttonFindHome.TabIndex = 1;
            this.buttonFindHome.Text = "Find home";
            this.buttonFindHome.UseVisualStyleBackColor = true;
            this.buttonFindHome.Click += new System.EventHandler(this.buttonFindHome_Click);
            // 
            // checkBoxAutoGetOpMode
            // 
            this.checkBoxAutoGetOpMode.AutoSize = true;
            this.checkBoxAutoGetOpMode.Checked = true;
            this.checkBoxAutoGetOpMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoGetOpMode.Location = new System.Drawing.Point(537, 57);
            this.checkBoxAutoGetOpMode.Name = "checkBoxAutoGetOpMode";
            this.checkBoxAutoGetOpMode.Size = new System.Drawing.Size(95, 17);
            this.checkBoxAutoGetOpMode.TabIndex = 5;
            this.checkBoxAutoGetOpMode.Text = "Auto get mode";
            this.checkBoxAutoGetOpMode.UseVisualStyleBackColor = true;
            // 
            // comboBoxIPAddress
            // 
            this.comboBoxIPAddress.FormattingEnabled = true;
            this.comboBoxIPAddress.Items.AddRange(new object[] {
            "192.168.10.50",
            "127.0.0.1"});
            this.comboBoxIPAddress.Location = new System.Drawing.Point(76, 35);
            this.comboBoxIPAddress.Name = "comboBoxIPAddress";
            this.comboBoxIPAddress.Size = new System.Drawing.Size(100, 21);
            this.comboBoxIPAddress.TabIndex = 19;
            this.comboBoxIPAddress.Text = "192.168.10.50";
            // 
            // networkCommStatsToolStripMenuItem
            // 
            this.networkCommStatsToolStripMenuItem.Name = "networkCommStatsToolStripMenuItem";
            this.networkCommStatsToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.networkCommStatsToolStripMenuItem.Text = "Network comm stats...";
            this.networkCommStatsToolStripMenuItem.Click += new System.EventHandler(this.networkCommStatsToolStripMenuItem_Click);
            // 
            // MaestroTesterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 631);
            this.Controls.Add(this.comboBoxIPAddress);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.linkBulkStatusInterval);
            this.Controls.Add(this.dataGridStatus);
            this.Controls.Add(this.checkBoxAutoBulkStatus);
            this.Controls.Add(this.checkBoxBenchmarkBulk);
            this.Controls.Add(this.checkBoxAutoGetOpMode);
            this.Controls.Add(this.checkBoxAutoLocalIP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericLocalPort);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.buttonGetOperationalMode);
            this.Controls.Add(this.buttonOpMode);
            this.Controls.Add(this.buttonPreOp);
            this.Controls.Add(this.buttonBulkStatus);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.textBoxLocalIP);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MaestroTesterForm";
            this.Text = "Elmo Maestro Tester";
            ((System.ComponentModel.ISupportInitialize)(this.numericLocalPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDeceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatus)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericJerk)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Button buttonMotorOn;
        private System.Windows.Forms.Button buttonMotorOff;
        private System.Windows.Forms.TextBox textBoxLocalIP;
        private System.Windows.Forms.NumericUpDown numericLocalPort;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxAutoLocalIP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonPreOp;
        private System.Windows.Forms.Button buttonOpMode;
        private System.Windows.Forms.Button buttonGetOperationalMode;
        private System.Windows.Forms.Button buttonGoto;
        private System.Windows.Forms.NumericUpDown numericGotoPos;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericVelocity;
        private System.Windows.Forms.NumericUpDown numericAcceleration;
        private System.Windows.Forms.Timer timerAutoStatus;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonJogNegative;
        private System.Windows.Forms.Button buttonJogPositive;
        private System.Windows.Forms.CheckBox checkBoxUseDecel;
        private System.Windows.Forms.NumericUpDown numericDeceleration;
        private System.Windows.Forms.TextBox textBoxSdoCommand;
        private System.Windows.Forms.Button buttonElmoExec;
        private System.Windows.Forms.Button buttonBulkStatus;
        private System.Windows.Forms.CheckBox checkBoxBenchmarkBulk;
        private System.Windows.Forms.DataGridView dataGridStatus;
        private System.Windows.Forms.CheckBox checkBoxAutoBulkStatus;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runCommandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem benchmarkSingleCommandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getEndiannessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rebootMaestroControllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getControllerTimeToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioElmoSdo;
        private System.Windows.Forms.RadioButton radioElmoGetSync;
        private System.Windows.Forms.CheckBox checkBoxBenchmarkElmoGet;
        private System.Windows.Forms.LinkLabel linkBulkStatusInterval;
        private System.Windows.Forms.Button buttonSetEncoder;
        private System.Windows.Forms.ToolStripMenuItem customBulkGetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pVTTableToolStripMenuItem;
        private System.Windows.Forms.Button buttonHalt;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioCounts;
        private System.Windows.Forms.RadioButton radioDegs;
        private System.Windows.Forms.Button buttonGetParams;
        private System.Windows.Forms.ToolStripMenuItem getSyncTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getCycleTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sDOGetTimestampToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getParamsForTimeSyncToolStripMenuItem;
        private System.Windows.Forms.NumericUpDown numericJerk;
        private System.Windows.Forms.CheckBox checkBoxUseJerk;
        private System.Windows.Forms.ToolStripMenuItem modbusToolStripMenuItem;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolStripMenuItem readGMASPersonalityFileToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxAutoGetOpMode;
        private System.Windows.Forms.ComboBox comboBoxIPAddress;
        private System.Windows.Forms.ComboBox comboBoxAxis;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAzimuth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAltitude;
        private System.Windows.Forms.CheckBox checkBoxSdoGetFloat;
        private System.Windows.Forms.ToolStripMenuItem getStatusFromIndividualValuesToolStripMenuItem;
        private System.Windows.Forms.Button buttonFindHome;
        private System.Windows.Forms.Button buttonLimits;
        private System.Windows.Forms.ToolStripMenuItem simpleClientTesterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startAuxCounterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startAuxCounteraxis1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetSystemErrorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem networkCommStatsToolStripMenuItem;
    }
}
