namespace AlraDex.EfaTester
{
	partial class EfaTesterForm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.comPortSelector = new TalviRen.UserControls.ucComPortSelector();
			this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
			this.checkBoxUseRtsCts = new System.Windows.Forms.CheckBox();
			this.checkBoxConnectThruHandController = new System.Windows.Forms.CheckBox();
			this.buttonConnect = new System.Windows.Forms.Button();
			this.buttonDisconnect = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxSelectedDevice = new System.Windows.Forms.ComboBox();
			this.buttonShowLogWindow = new System.Windows.Forms.Button();
			this.checkBoxConnectViaTcp = new System.Windows.Forms.CheckBox();
			this.textBoxIpAddress = new System.Windows.Forms.TextBox();
			this.numericAuxTcpPort = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.numericAutoRefreshInterval = new System.Windows.Forms.NumericUpDown();
			this.label21 = new System.Windows.Forms.Label();
			this.numericSleepAfterResponseMsec = new System.Windows.Forms.NumericUpDown();
			this.labelCommStats = new System.Windows.Forms.Label();
			this.labelRoundTripStats = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.buttonGetVersion = new System.Windows.Forms.Button();
			this.labelVersion = new System.Windows.Forms.Label();
			this.buttonGetModel = new System.Windows.Forms.Button();
			this.labelGetModelResult = new System.Windows.Forms.Label();
			this.buttonGetPosition = new System.Windows.Forms.Button();
			this.labelPosition = new System.Windows.Forms.Label();
			this.checkBoxAutoRefreshPosition = new System.Windows.Forms.CheckBox();
			this.comboBoxPositionScales = new System.Windows.Forms.ComboBox();
			this.numericPositionScale = new TalviRen.UserControls.ucDoubleUpDown();
			this.labelPositionScaledUnits = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.numericGotoTargetTicks = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonGotoCoarse = new System.Windows.Forms.Button();
			this.buttonGotoFine = new System.Windows.Forms.Button();
			this.checkBoxStopBeforeGoto = new System.Windows.Forms.CheckBox();
			this.checkBoxSetApproachBeforeCoarseGoto = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxOffsetType = new System.Windows.Forms.ComboBox();
			this.numericOffsetTicks = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonOffsetNegative = new System.Windows.Forms.Button();
			this.buttonOffsetPositive = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.numericGotoRatePos = new TalviRen.UserControls.ucDoubleUpDown();
			this.label23 = new System.Windows.Forms.Label();
			this.numericGotoRateVel = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonGotoRate = new System.Windows.Forms.Button();
			this.buttonGetGotoOver = new System.Windows.Forms.Button();
			this.labelGotoOverStatus = new System.Windows.Forms.Label();
			this.checkBoxAutoRefreshGotoOver = new System.Windows.Forms.CheckBox();
			this.buttonSetEncoder = new System.Windows.Forms.Button();
			this.numericSetEncoderValue = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonPositionGraph = new System.Windows.Forms.Button();
			this.buttonGraphTemperatures = new System.Windows.Forms.Button();
			this.buttonOscillationTests = new System.Windows.Forms.Button();
			this.buttonLimitSettingTester = new System.Windows.Forms.Button();
			this.buttonGotoTrackOverlapTester = new System.Windows.Forms.Button();
			this.numericSlewRate = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSlewNegative = new System.Windows.Forms.Button();
			this.buttonSlewPositive = new System.Windows.Forms.Button();
			this.numericRateTicksPerSecond = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSlewRateNegative = new System.Windows.Forms.Button();
			this.buttonSlewRatePositive = new System.Windows.Forms.Button();
			this.checkBoxStopBeforeSlew = new System.Windows.Forms.CheckBox();
			this.buttonStopAll = new System.Windows.Forms.Button();
			this.buttonStopSlew = new System.Windows.Forms.Button();
			this.buttonStopTrack = new System.Windows.Forms.Button();
			this.buttonGetLimits = new System.Windows.Forms.Button();
			this.labelSlewLimits = new System.Windows.Forms.Label();
			this.numericSetMinSlewLimit = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetMinLimit = new System.Windows.Forms.Button();
			this.numericSetMaxSlewLimit = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetMaxSlewLimit = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonEnableStopDetect = new System.Windows.Forms.Button();
			this.buttonDisableStopDetect = new System.Windows.Forms.Button();
			this.buttonGetStopDetect = new System.Windows.Forms.Button();
			this.labelStopDetectStatus = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.numericStopThreshold = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetStopThreshold = new System.Windows.Forms.Button();
			this.buttonGetStopThreshold = new System.Windows.Forms.Button();
			this.buttonMeasureStopThreshold = new System.Windows.Forms.Button();
			this.buttonEnableCalibrationState = new System.Windows.Forms.Button();
			this.buttonDisableCalibrationState = new System.Windows.Forms.Button();
			this.buttonGetCalibrationState = new System.Windows.Forms.Button();
			this.labelCalibrationState = new System.Windows.Forms.Label();
			this.buttonApproachDirPositive = new System.Windows.Forms.Button();
			this.buttonApproachDirNegative = new System.Windows.Forms.Button();
			this.buttonApproachDirGet = new System.Windows.Forms.Button();
			this.labelApproachDirection = new System.Windows.Forms.Label();
			this.buttonFansOn = new System.Windows.Forms.Button();
			this.buttonFansOff = new System.Windows.Forms.Button();
			this.buttonGetFans = new System.Windows.Forms.Button();
			this.labelFanState = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.numericPosBacklash = new System.Windows.Forms.NumericUpDown();
			this.buttonSetPosBacklash = new System.Windows.Forms.Button();
			this.numericNegBacklash = new System.Windows.Forms.NumericUpDown();
			this.buttonSetNegBacklash = new System.Windows.Forms.Button();
			this.buttonGetBacklash = new System.Windows.Forms.Button();
			this.labelBacklash = new System.Windows.Forms.Label();
			this.buttonEnableCordwrap = new System.Windows.Forms.Button();
			this.buttonDisableCordwrap = new System.Windows.Forms.Button();
			this.numericSetCordwrap = new System.Windows.Forms.NumericUpDown();
			this.buttonSetCordwrap = new System.Windows.Forms.Button();
			this.buttonGetCordwrap = new System.Windows.Forms.Button();
			this.labelCordwrap = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonGetNumSensors = new System.Windows.Forms.Button();
			this.labelNumSensors = new System.Windows.Forms.Label();
			this.buttonRescanSensors = new System.Windows.Forms.Button();
			this.textBoxSensorIdForGetTemp = new System.Windows.Forms.TextBox();
			this.buttonGetTemp = new System.Windows.Forms.Button();
			this.labelGetTempValue = new System.Windows.Forms.Label();
			this.buttonGetAllTempInfo = new System.Windows.Forms.Button();
			this.checkBoxAutoTemperature = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxTempSensorIndex = new System.Windows.Forms.TextBox();
			this.buttonGetSensorRom = new System.Windows.Forms.Button();
			this.textBoxGetRomValue = new System.Windows.Forms.TextBox();
			this.buttonGetSensorScratch = new System.Windows.Forms.Button();
			this.textBoxGetScratchValue = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxGetSetSensorId = new System.Windows.Forms.TextBox();
			this.buttonGetSensorId = new System.Windows.Forms.Button();
			this.buttonSetSensorId = new System.Windows.Forms.Button();
			this.buttonGetAllSensorInfo = new System.Windows.Forms.Button();
			this.numericScratchpadCount = new System.Windows.Forms.NumericUpDown();
			this.buttonGetAllScratchpads = new System.Windows.Forms.Button();
			this.checkBoxAutoReadScratchpad = new System.Windows.Forms.CheckBox();
			this.textBoxTempSensorInfo = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.numericMountMotorSpeed = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.dirButtons = new TalviRen.UserControls.ucDirectionButtons();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.ucAuxCustomCommand1 = new TalviRen.UserControls.ucAuxCustomCommand();
			this.ucAuxCustomCommand2 = new TalviRen.UserControls.ucAuxCustomCommand();
			this.ucAuxCustomCommand3 = new TalviRen.UserControls.ucAuxCustomCommand();
			this.ucAuxCustomCommand4 = new TalviRen.UserControls.ucAuxCustomCommand();
			this.ucAuxCustomCommand5 = new TalviRen.UserControls.ucAuxCustomCommand();
			this.ucAuxCustomCommand6 = new TalviRen.UserControls.ucAuxCustomCommand();
			this.ucAuxCustomCommand7 = new TalviRen.UserControls.ucAuxCustomCommand();
			this.ucAuxCustomCommand8 = new TalviRen.UserControls.ucAuxCustomCommand();
			this.label16 = new System.Windows.Forms.Label();
			this.numericMultiSendNumRows = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.buttonMultiSend = new System.Windows.Forms.Button();
			this.label20 = new System.Windows.Forms.Label();
			this.numericBenchmarkRepeatCount = new System.Windows.Forms.NumericUpDown();
			this.buttonBenchmarkRow1 = new System.Windows.Forms.Button();
			this.labelBenchmarkResults = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.numericEepromReadAddress = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonReadEEProm = new System.Windows.Forms.Button();
			this.labelEepromReadValue = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.numericWriteEepromAddress = new TalviRen.UserControls.ucDoubleUpDown();
			this.label30 = new System.Windows.Forms.Label();
			this.numericWriteEepromValue = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonWriteEeprom = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.numericEepromStartAddress = new TalviRen.UserControls.ucDoubleUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.numericEepromEndAddress = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonEepromDump = new System.Windows.Forms.Button();
			this.buttonReadFocuserSavedPos = new System.Windows.Forms.Button();
			this.buttonReadRotatorSavedPos = new System.Windows.Forms.Button();
			this.checkBoxReadSavedPosUseVersion3094 = new System.Windows.Forms.CheckBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.numericExerciseEepromAddress = new TalviRen.UserControls.ucDoubleUpDown();
			this.label25 = new System.Windows.Forms.Label();
			this.numericExerciseEepromLoops = new System.Windows.Forms.NumericUpDown();
			this.buttonExerciseEeprom = new System.Windows.Forms.Button();
			this.buttonStopExerciseEeprom = new System.Windows.Forms.Button();
			this.textBoxEepromContents = new System.Windows.Forms.TextBox();
			this.buttonPecFindIndex = new System.Windows.Forms.Button();
			this.buttonPecStartRecord = new System.Windows.Forms.Button();
			this.buttonPecStopRecord = new System.Windows.Forms.Button();
			this.buttonPecStartPlayback = new System.Windows.Forms.Button();
			this.buttonPecStopPlayback = new System.Windows.Forms.Button();
			this.buttonPecSendZeroTable = new System.Windows.Forms.Button();
			this.buttonPecSendCrazyTable = new System.Windows.Forms.Button();
			this.buttonPecSendSineWave = new System.Windows.Forms.Button();
			this.buttonGetPecCurve = new System.Windows.Forms.Button();
			this.checkBoxShowPecPosition = new System.Windows.Forms.CheckBox();
			this.labelPecStatus = new System.Windows.Forms.Label();
			this.graphPec = new ZedGraph.ZedGraphControl();
			this.buttonGetCommStats = new System.Windows.Forms.Button();
			this.label27 = new System.Windows.Forms.Label();
			this.numericNumRetries = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonGetNumRetries = new System.Windows.Forms.Button();
			this.buttonSetNumRetries = new System.Windows.Forms.Button();
			this.label28 = new System.Windows.Forms.Label();
			this.numericTimeoutMsec = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonGetTimeoutMsec = new System.Windows.Forms.Button();
			this.buttonSetTimeoutMsec = new System.Windows.Forms.Button();
			this.textBoxCommStats = new System.Windows.Forms.TextBox();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericAuxTcpPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericAutoRefreshInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSleepAfterResponseMsec)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPositionScale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericGotoTargetTicks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOffsetTicks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericGotoRatePos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericGotoRateVel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSetEncoderValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSlewRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRateTicksPerSecond)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSetMinSlewLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSetMaxSlewLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStopThreshold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPosBacklash)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericNegBacklash)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSetCordwrap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericScratchpadCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMountMotorSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMultiSendNumRows)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericBenchmarkRepeatCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEepromReadAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericWriteEepromAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericWriteEepromValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEepromStartAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEepromEndAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericExerciseEepromAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericExerciseEepromLoops)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericNumRetries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericTimeoutMsec)).BeginInit();
			this.SuspendLayout();
			// 
			// comPortSelector
			// 
			this.comPortSelector.AutoSize = true;
			this.comPortSelector.Location = new System.Drawing.Point(8, 8);
			this.comPortSelector.Name = "comPortSelector";
			this.comPortSelector.Size = new System.Drawing.Size(114, 23);
			this.comPortSelector.TabIndex = 0;
			this.comPortSelector.SelectedPortChanged += new System.EventHandler(this.ComPortSelector_SelectedPortChanged);
			// 
			// comboBoxBaudRate
			// 
			this.comboBoxBaudRate.FormattingEnabled = true;
			this.comboBoxBaudRate.Items.AddRange(new object[] {
			"9600",
			"19200",
			"38400",
			"57600",
			"115200"});
			this.comboBoxBaudRate.Location = new System.Drawing.Point(128, 9);
			this.comboBoxBaudRate.Name = "comboBoxBaudRate";
			this.comboBoxBaudRate.Size = new System.Drawing.Size(70, 21);
			this.comboBoxBaudRate.TabIndex = 1;
			this.comboBoxBaudRate.Text = "19200";
			// 
			// checkBoxUseRtsCts
			// 
			this.checkBoxUseRtsCts.AutoSize = true;
			this.checkBoxUseRtsCts.Location = new System.Drawing.Point(206, 11);
			this.checkBoxUseRtsCts.Name = "checkBoxUseRtsCts";
			this.checkBoxUseRtsCts.Size = new System.Drawing.Size(70, 17);
			this.checkBoxUseRtsCts.TabIndex = 2;
			this.checkBoxUseRtsCts.Text = "RTS/CTS";
			this.checkBoxUseRtsCts.UseVisualStyleBackColor = true;
			// 
			// checkBoxConnectThruHandController
			// 
			this.checkBoxConnectThruHandController.AutoSize = true;
			this.checkBoxConnectThruHandController.Location = new System.Drawing.Point(280, 11);
			this.checkBoxConnectThruHandController.Name = "checkBoxConnectThruHandController";
			this.checkBoxConnectThruHandController.Size = new System.Drawing.Size(150, 17);
			this.checkBoxConnectThruHandController.TabIndex = 3;
			this.checkBoxConnectThruHandController.Text = "Through hand controller";
			this.checkBoxConnectThruHandController.UseVisualStyleBackColor = true;
			// 
			// buttonConnect
			// 
			this.buttonConnect.Location = new System.Drawing.Point(440, 7);
			this.buttonConnect.Name = "buttonConnect";
			this.buttonConnect.Size = new System.Drawing.Size(80, 23);
			this.buttonConnect.TabIndex = 4;
			this.buttonConnect.Text = "Connect";
			this.buttonConnect.UseVisualStyleBackColor = true;
			this.buttonConnect.Click += new System.EventHandler(this.ButtonConnect_Click);
			// 
			// buttonDisconnect
			// 
			this.buttonDisconnect.Location = new System.Drawing.Point(526, 7);
			this.buttonDisconnect.Name = "buttonDisconnect";
			this.buttonDisconnect.Size = new System.Drawing.Size(80, 23);
			this.buttonDisconnect.TabIndex = 5;
			this.buttonDisconnect.Text = "Disconnect";
			this.buttonDisconnect.UseVisualStyleBackColor = true;
			this.buttonDisconnect.Click += new System.EventHandler(this.ButtonDisconnect_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(620, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Axis:";
			// 
			// comboBoxSelectedDevice
			// 
			this.comboBoxSelectedDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSelectedDevice.FormattingEnabled = true;
			this.comboBoxSelectedDevice.Location = new System.Drawing.Point(662, 8);
			this.comboBoxSelectedDevice.Name = "comboBoxSelectedDevice";
			this.comboBoxSelectedDevice.Size = new System.Drawing.Size(130, 21);
			this.comboBoxSelectedDevice.TabIndex = 7;
			this.comboBoxSelectedDevice.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSelectedDevice_SelectionChangeCommitted);
			// 
			// buttonShowLogWindow
			// 
			this.buttonShowLogWindow.Location = new System.Drawing.Point(806, 7);
			this.buttonShowLogWindow.Name = "buttonShowLogWindow";
			this.buttonShowLogWindow.Size = new System.Drawing.Size(100, 23);
			this.buttonShowLogWindow.TabIndex = 8;
			this.buttonShowLogWindow.Text = "Log window";
			this.buttonShowLogWindow.UseVisualStyleBackColor = true;
			this.buttonShowLogWindow.Click += new System.EventHandler(this.buttonShowLogWindow_Click);
			// 
			// checkBoxConnectViaTcp
			// 
			this.checkBoxConnectViaTcp.AutoSize = true;
			this.checkBoxConnectViaTcp.Location = new System.Drawing.Point(8, 39);
			this.checkBoxConnectViaTcp.Name = "checkBoxConnectViaTcp";
			this.checkBoxConnectViaTcp.Size = new System.Drawing.Size(80, 17);
			this.checkBoxConnectViaTcp.TabIndex = 9;
			this.checkBoxConnectViaTcp.Text = "Via TCP:";
			this.checkBoxConnectViaTcp.UseVisualStyleBackColor = true;
			// 
			// textBoxIpAddress
			// 
			this.textBoxIpAddress.Location = new System.Drawing.Point(90, 37);
			this.textBoxIpAddress.Name = "textBoxIpAddress";
			this.textBoxIpAddress.Size = new System.Drawing.Size(110, 20);
			this.textBoxIpAddress.TabIndex = 10;
			this.textBoxIpAddress.Text = "127.0.0.1";
			// 
			// numericAuxTcpPort
			// 
			this.numericAuxTcpPort.Location = new System.Drawing.Point(206, 37);
			this.numericAuxTcpPort.Maximum = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.numericAuxTcpPort.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericAuxTcpPort.Name = "numericAuxTcpPort";
			this.numericAuxTcpPort.Size = new System.Drawing.Size(70, 20);
			this.numericAuxTcpPort.TabIndex = 11;
			this.numericAuxTcpPort.Value = new decimal(new int[] {
			2000,
			0,
			0,
			0});
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(290, 40);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(110, 13);
			this.label14.TabIndex = 12;
			this.label14.Text = "Refresh interval (ms):";
			// 
			// numericAutoRefreshInterval
			// 
			this.numericAutoRefreshInterval.Location = new System.Drawing.Point(406, 37);
			this.numericAutoRefreshInterval.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numericAutoRefreshInterval.Minimum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.numericAutoRefreshInterval.Name = "numericAutoRefreshInterval";
			this.numericAutoRefreshInterval.Size = new System.Drawing.Size(60, 20);
			this.numericAutoRefreshInterval.TabIndex = 13;
			this.numericAutoRefreshInterval.Value = new decimal(new int[] {
			250,
			0,
			0,
			0});
			this.numericAutoRefreshInterval.ValueChanged += new System.EventHandler(this.numericAutoRefreshInterval_ValueChanged);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(480, 40);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(140, 13);
			this.label21.TabIndex = 14;
			this.label21.Text = "Sleep after response (ms):";
			// 
			// numericSleepAfterResponseMsec
			// 
			this.numericSleepAfterResponseMsec.Location = new System.Drawing.Point(626, 37);
			this.numericSleepAfterResponseMsec.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numericSleepAfterResponseMsec.Name = "numericSleepAfterResponseMsec";
			this.numericSleepAfterResponseMsec.Size = new System.Drawing.Size(60, 20);
			this.numericSleepAfterResponseMsec.TabIndex = 15;
			this.numericSleepAfterResponseMsec.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.numericSleepAfterResponseMsec.ValueChanged += new System.EventHandler(this.numericSleepAfterResponseMsec_ValueChanged);
			// 
			// labelCommStats
			// 
			this.labelCommStats.AutoSize = true;
			this.labelCommStats.Location = new System.Drawing.Point(8, 66);
			this.labelCommStats.Name = "labelCommStats";
			this.labelCommStats.Size = new System.Drawing.Size(420, 13);
			this.labelCommStats.TabIndex = 16;
			this.labelCommStats.Text = "Comm stats:";
			// 
			// labelRoundTripStats
			// 
			this.labelRoundTripStats.AutoSize = true;
			this.labelRoundTripStats.Location = new System.Drawing.Point(480, 66);
			this.labelRoundTripStats.Name = "labelRoundTripStats";
			this.labelRoundTripStats.Size = new System.Drawing.Size(300, 13);
			this.labelRoundTripStats.TabIndex = 17;
			this.labelRoundTripStats.Text = "-";
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Location = new System.Drawing.Point(8, 88);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(984, 560);
			this.tabControl1.TabIndex = 18;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.buttonGetVersion);
			this.tabPage1.Controls.Add(this.labelVersion);
			this.tabPage1.Controls.Add(this.buttonGetModel);
			this.tabPage1.Controls.Add(this.labelGetModelResult);
			this.tabPage1.Controls.Add(this.buttonGetPosition);
			this.tabPage1.Controls.Add(this.labelPosition);
			this.tabPage1.Controls.Add(this.checkBoxAutoRefreshPosition);
			this.tabPage1.Controls.Add(this.comboBoxPositionScales);
			this.tabPage1.Controls.Add(this.numericPositionScale);
			this.tabPage1.Controls.Add(this.labelPositionScaledUnits);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.numericGotoTargetTicks);
			this.tabPage1.Controls.Add(this.buttonGotoCoarse);
			this.tabPage1.Controls.Add(this.buttonGotoFine);
			this.tabPage1.Controls.Add(this.checkBoxStopBeforeGoto);
			this.tabPage1.Controls.Add(this.checkBoxSetApproachBeforeCoarseGoto);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.comboBoxOffsetType);
			this.tabPage1.Controls.Add(this.numericOffsetTicks);
			this.tabPage1.Controls.Add(this.buttonOffsetNegative);
			this.tabPage1.Controls.Add(this.buttonOffsetPositive);
			this.tabPage1.Controls.Add(this.label22);
			this.tabPage1.Controls.Add(this.numericGotoRatePos);
			this.tabPage1.Controls.Add(this.label23);
			this.tabPage1.Controls.Add(this.numericGotoRateVel);
			this.tabPage1.Controls.Add(this.buttonGotoRate);
			this.tabPage1.Controls.Add(this.buttonGetGotoOver);
			this.tabPage1.Controls.Add(this.labelGotoOverStatus);
			this.tabPage1.Controls.Add(this.checkBoxAutoRefreshGotoOver);
			this.tabPage1.Controls.Add(this.buttonSetEncoder);
			this.tabPage1.Controls.Add(this.numericSetEncoderValue);
			this.tabPage1.Controls.Add(this.buttonPositionGraph);
			this.tabPage1.Controls.Add(this.buttonGraphTemperatures);
			this.tabPage1.Controls.Add(this.buttonOscillationTests);
			this.tabPage1.Controls.Add(this.buttonLimitSettingTester);
			this.tabPage1.Controls.Add(this.buttonGotoTrackOverlapTester);
			this.tabPage1.Controls.Add(this.numericSlewRate);
			this.tabPage1.Controls.Add(this.buttonSlewNegative);
			this.tabPage1.Controls.Add(this.buttonSlewPositive);
			this.tabPage1.Controls.Add(this.numericRateTicksPerSecond);
			this.tabPage1.Controls.Add(this.buttonSlewRateNegative);
			this.tabPage1.Controls.Add(this.buttonSlewRatePositive);
			this.tabPage1.Controls.Add(this.checkBoxStopBeforeSlew);
			this.tabPage1.Controls.Add(this.buttonStopAll);
			this.tabPage1.Controls.Add(this.buttonStopSlew);
			this.tabPage1.Controls.Add(this.buttonStopTrack);
			this.tabPage1.Controls.Add(this.buttonGetLimits);
			this.tabPage1.Controls.Add(this.labelSlewLimits);
			this.tabPage1.Controls.Add(this.numericSetMinSlewLimit);
			this.tabPage1.Controls.Add(this.buttonSetMinLimit);
			this.tabPage1.Controls.Add(this.numericSetMaxSlewLimit);
			this.tabPage1.Controls.Add(this.buttonSetMaxSlewLimit);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.buttonEnableStopDetect);
			this.tabPage1.Controls.Add(this.buttonDisableStopDetect);
			this.tabPage1.Controls.Add(this.buttonGetStopDetect);
			this.tabPage1.Controls.Add(this.labelStopDetectStatus);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.numericStopThreshold);
			this.tabPage1.Controls.Add(this.buttonSetStopThreshold);
			this.tabPage1.Controls.Add(this.buttonGetStopThreshold);
			this.tabPage1.Controls.Add(this.buttonMeasureStopThreshold);
			this.tabPage1.Controls.Add(this.buttonEnableCalibrationState);
			this.tabPage1.Controls.Add(this.buttonDisableCalibrationState);
			this.tabPage1.Controls.Add(this.buttonGetCalibrationState);
			this.tabPage1.Controls.Add(this.labelCalibrationState);
			this.tabPage1.Controls.Add(this.buttonApproachDirPositive);
			this.tabPage1.Controls.Add(this.buttonApproachDirNegative);
			this.tabPage1.Controls.Add(this.buttonApproachDirGet);
			this.tabPage1.Controls.Add(this.labelApproachDirection);
			this.tabPage1.Controls.Add(this.buttonFansOn);
			this.tabPage1.Controls.Add(this.buttonFansOff);
			this.tabPage1.Controls.Add(this.buttonGetFans);
			this.tabPage1.Controls.Add(this.labelFanState);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(976, 534);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Motion";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// buttonGetVersion
			// 
			this.buttonGetVersion.Location = new System.Drawing.Point(6, 8);
			this.buttonGetVersion.Name = "buttonGetVersion";
			this.buttonGetVersion.Size = new System.Drawing.Size(90, 23);
			this.buttonGetVersion.TabIndex = 0;
			this.buttonGetVersion.Text = "Get version";
			this.buttonGetVersion.UseVisualStyleBackColor = true;
			this.buttonGetVersion.Click += new System.EventHandler(this.ButtonGetVersion_Click);
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new System.Drawing.Point(102, 13);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(200, 13);
			this.labelVersion.TabIndex = 1;
			this.labelVersion.Text = "-";
			// 
			// buttonGetModel
			// 
			this.buttonGetModel.Location = new System.Drawing.Point(6, 36);
			this.buttonGetModel.Name = "buttonGetModel";
			this.buttonGetModel.Size = new System.Drawing.Size(90, 23);
			this.buttonGetModel.TabIndex = 2;
			this.buttonGetModel.Text = "Get model";
			this.buttonGetModel.UseVisualStyleBackColor = true;
			this.buttonGetModel.Click += new System.EventHandler(this.buttonGetModel_Click);
			// 
			// labelGetModelResult
			// 
			this.labelGetModelResult.Location = new System.Drawing.Point(102, 41);
			this.labelGetModelResult.Name = "labelGetModelResult";
			this.labelGetModelResult.Size = new System.Drawing.Size(200, 13);
			this.labelGetModelResult.TabIndex = 3;
			this.labelGetModelResult.Text = "-";
			// 
			// buttonGetPosition
			// 
			this.buttonGetPosition.Location = new System.Drawing.Point(6, 64);
			this.buttonGetPosition.Name = "buttonGetPosition";
			this.buttonGetPosition.Size = new System.Drawing.Size(90, 23);
			this.buttonGetPosition.TabIndex = 4;
			this.buttonGetPosition.Text = "Get position";
			this.buttonGetPosition.UseVisualStyleBackColor = true;
			this.buttonGetPosition.Click += new System.EventHandler(this.ButtonGetPosition_Click);
			// 
			// labelPosition
			// 
			this.labelPosition.Location = new System.Drawing.Point(102, 69);
			this.labelPosition.Name = "labelPosition";
			this.labelPosition.Size = new System.Drawing.Size(150, 13);
			this.labelPosition.TabIndex = 5;
			this.labelPosition.Text = "-";
			// 
			// checkBoxAutoRefreshPosition
			// 
			this.checkBoxAutoRefreshPosition.AutoSize = true;
			this.checkBoxAutoRefreshPosition.Location = new System.Drawing.Point(258, 67);
			this.checkBoxAutoRefreshPosition.Name = "checkBoxAutoRefreshPosition";
			this.checkBoxAutoRefreshPosition.Size = new System.Drawing.Size(50, 17);
			this.checkBoxAutoRefreshPosition.TabIndex = 6;
			this.checkBoxAutoRefreshPosition.Text = "Auto";
			this.checkBoxAutoRefreshPosition.UseVisualStyleBackColor = true;
			this.checkBoxAutoRefreshPosition.CheckedChanged += new System.EventHandler(this.checkBoxAutoRefreshPosition_CheckedChanged);
			// 
			// comboBoxPositionScales
			// 
			this.comboBoxPositionScales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPositionScales.FormattingEnabled = true;
			this.comboBoxPositionScales.Location = new System.Drawing.Point(6, 93);
			this.comboBoxPositionScales.Name = "comboBoxPositionScales";
			this.comboBoxPositionScales.Size = new System.Drawing.Size(120, 21);
			this.comboBoxPositionScales.TabIndex = 7;
			this.comboBoxPositionScales.SelectionChangeCommitted += new System.EventHandler(this.comboBoxPositionScales_SelectionChangeCommitted);
			// 
			// numericPositionScale
			// 
			this.numericPositionScale.DecimalPlaces = 3;
			this.numericPositionScale.DoubleValue = 1000D;
			this.numericPositionScale.IntValue = 1000;
			this.numericPositionScale.Location = new System.Drawing.Point(132, 93);
			this.numericPositionScale.Maximum = new decimal(new int[] {
			100000000,
			0,
			0,
			0});
			this.numericPositionScale.Name = "numericPositionScale";
			this.numericPositionScale.Size = new System.Drawing.Size(80, 20);
			this.numericPositionScale.TabIndex = 8;
			this.numericPositionScale.Value = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			// 
			// labelPositionScaledUnits
			// 
			this.labelPositionScaledUnits.Location = new System.Drawing.Point(218, 97);
			this.labelPositionScaledUnits.Name = "labelPositionScaledUnits";
			this.labelPositionScaledUnits.Size = new System.Drawing.Size(130, 13);
			this.labelPositionScaledUnits.TabIndex = 9;
			this.labelPositionScaledUnits.Text = "-";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 125);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 13);
			this.label5.TabIndex = 10;
			this.label5.Text = "Target:";
			// 
			// numericGotoTargetTicks
			// 
			this.numericGotoTargetTicks.DoubleValue = 0D;
			this.numericGotoTargetTicks.IntValue = 0;
			this.numericGotoTargetTicks.Location = new System.Drawing.Point(70, 121);
			this.numericGotoTargetTicks.Maximum = new decimal(new int[] {
			16777215,
			0,
			0,
			0});
			this.numericGotoTargetTicks.Minimum = new decimal(new int[] {
			16777216,
			0,
			0,
			-2147483648});
			this.numericGotoTargetTicks.Name = "numericGotoTargetTicks";
			this.numericGotoTargetTicks.Size = new System.Drawing.Size(90, 20);
			this.numericGotoTargetTicks.TabIndex = 11;
			this.numericGotoTargetTicks.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// buttonGotoCoarse
			// 
			this.buttonGotoCoarse.Location = new System.Drawing.Point(166, 120);
			this.buttonGotoCoarse.Name = "buttonGotoCoarse";
			this.buttonGotoCoarse.Size = new System.Drawing.Size(80, 23);
			this.buttonGotoCoarse.TabIndex = 12;
			this.buttonGotoCoarse.Text = "Goto coarse";
			this.buttonGotoCoarse.UseVisualStyleBackColor = true;
			this.buttonGotoCoarse.Click += new System.EventHandler(this.ButtonGotoCoarse_Click);
			// 
			// buttonGotoFine
			// 
			this.buttonGotoFine.Location = new System.Drawing.Point(252, 120);
			this.buttonGotoFine.Name = "buttonGotoFine";
			this.buttonGotoFine.Size = new System.Drawing.Size(80, 23);
			this.buttonGotoFine.TabIndex = 13;
			this.buttonGotoFine.Text = "Goto fine";
			this.buttonGotoFine.UseVisualStyleBackColor = true;
			this.buttonGotoFine.Click += new System.EventHandler(this.ButtonGotoFine_Click);
			// 
			// checkBoxStopBeforeGoto
			// 
			this.checkBoxStopBeforeGoto.AutoSize = true;
			this.checkBoxStopBeforeGoto.Location = new System.Drawing.Point(6, 151);
			this.checkBoxStopBeforeGoto.Name = "checkBoxStopBeforeGoto";
			this.checkBoxStopBeforeGoto.Size = new System.Drawing.Size(120, 17);
			this.checkBoxStopBeforeGoto.TabIndex = 14;
			this.checkBoxStopBeforeGoto.Text = "Stop before goto";
			this.checkBoxStopBeforeGoto.UseVisualStyleBackColor = true;
			// 
			// checkBoxSetApproachBeforeCoarseGoto
			// 
			this.checkBoxSetApproachBeforeCoarseGoto.AutoSize = true;
			this.checkBoxSetApproachBeforeCoarseGoto.Location = new System.Drawing.Point(140, 151);
			this.checkBoxSetApproachBeforeCoarseGoto.Name = "checkBoxSetApproachBeforeCoarseGoto";
			this.checkBoxSetApproachBeforeCoarseGoto.Size = new System.Drawing.Size(200, 17);
			this.checkBoxSetApproachBeforeCoarseGoto.TabIndex = 15;
			this.checkBoxSetApproachBeforeCoarseGoto.Text = "Set approach before coarse goto";
			this.checkBoxSetApproachBeforeCoarseGoto.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 181);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 13);
			this.label1.TabIndex = 16;
			this.label1.Text = "Offset:";
			// 
			// comboBoxOffsetType
			// 
			this.comboBoxOffsetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOffsetType.FormattingEnabled = true;
			this.comboBoxOffsetType.Items.AddRange(new object[] {
			"Coarse",
			"Fine"});
			this.comboBoxOffsetType.Location = new System.Drawing.Point(52, 177);
			this.comboBoxOffsetType.Name = "comboBoxOffsetType";
			this.comboBoxOffsetType.Size = new System.Drawing.Size(70, 21);
			this.comboBoxOffsetType.TabIndex = 17;
			// 
			// numericOffsetTicks
			// 
			this.numericOffsetTicks.DoubleValue = 100D;
			this.numericOffsetTicks.IntValue = 100;
			this.numericOffsetTicks.Location = new System.Drawing.Point(128, 177);
			this.numericOffsetTicks.Maximum = new decimal(new int[] {
			16777215,
			0,
			0,
			0});
			this.numericOffsetTicks.Name = "numericOffsetTicks";
			this.numericOffsetTicks.Size = new System.Drawing.Size(80, 20);
			this.numericOffsetTicks.TabIndex = 18;
			this.numericOffsetTicks.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// buttonOffsetNegative
			// 
			this.buttonOffsetNegative.Location = new System.Drawing.Point(214, 176);
			this.buttonOffsetNegative.Name = "buttonOffsetNegative";
			this.buttonOffsetNegative.Size = new System.Drawing.Size(50, 23);
			this.buttonOffsetNegative.TabIndex = 19;
			this.buttonOffsetNegative.Text = "-";
			this.buttonOffsetNegative.UseVisualStyleBackColor = true;
			this.buttonOffsetNegative.Click += new System.EventHandler(this.buttonOffsetNegative_Click);
			// 
			// buttonOffsetPositive
			// 
			this.buttonOffsetPositive.Location = new System.Drawing.Point(270, 176);
			this.buttonOffsetPositive.Name = "buttonOffsetPositive";
			this.buttonOffsetPositive.Size = new System.Drawing.Size(50, 23);
			this.buttonOffsetPositive.TabIndex = 20;
			this.buttonOffsetPositive.Text = "+";
			this.buttonOffsetPositive.UseVisualStyleBackColor = true;
			this.buttonOffsetPositive.Click += new System.EventHandler(this.buttonOffsetPositive_Click);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(6, 209);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(50, 13);
			this.label22.TabIndex = 21;
			this.label22.Text = "Position:";
			// 
			// numericGotoRatePos
			// 
			this.numericGotoRatePos.DoubleValue = 0D;
			this.numericGotoRatePos.IntValue = 0;
			this.numericGotoRatePos.Location = new System.Drawing.Point(60, 205);
			this.numericGotoRatePos.Maximum = new decimal(new int[] {
			16777215,
			0,
			0,
			0});
			this.numericGotoRatePos.Minimum = new decimal(new int[] {
			16777216,
			0,
			0,
			-2147483648});
			this.numericGotoRatePos.Name = "numericGotoRatePos";
			this.numericGotoRatePos.Size = new System.Drawing.Size(80, 20);
			this.numericGotoRatePos.TabIndex = 22;
			this.numericGotoRatePos.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(146, 209);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(50, 13);
			this.label23.TabIndex = 23;
			this.label23.Text = "Velocity:";
			// 
			// numericGotoRateVel
			// 
			this.numericGotoRateVel.DoubleValue = 100D;
			this.numericGotoRateVel.IntValue = 100;
			this.numericGotoRateVel.Location = new System.Drawing.Point(200, 205);
			this.numericGotoRateVel.Maximum = new decimal(new int[] {
			8388607,
			0,
			0,
			0});
			this.numericGotoRateVel.Minimum = new decimal(new int[] {
			8388608,
			0,
			0,
			-2147483648});
			this.numericGotoRateVel.Name = "numericGotoRateVel";
			this.numericGotoRateVel.Size = new System.Drawing.Size(70, 20);
			this.numericGotoRateVel.TabIndex = 24;
			this.numericGotoRateVel.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// buttonGotoRate
			// 
			this.buttonGotoRate.Location = new System.Drawing.Point(276, 204);
			this.buttonGotoRate.Name = "buttonGotoRate";
			this.buttonGotoRate.Size = new System.Drawing.Size(70, 23);
			this.buttonGotoRate.TabIndex = 25;
			this.buttonGotoRate.Text = "Goto rate";
			this.buttonGotoRate.UseVisualStyleBackColor = true;
			this.buttonGotoRate.Click += new System.EventHandler(this.ButtonGotoRate_Click);
			// 
			// buttonGetGotoOver
			// 
			this.buttonGetGotoOver.Location = new System.Drawing.Point(6, 232);
			this.buttonGetGotoOver.Name = "buttonGetGotoOver";
			this.buttonGetGotoOver.Size = new System.Drawing.Size(90, 23);
			this.buttonGetGotoOver.TabIndex = 26;
			this.buttonGetGotoOver.Text = "Goto status";
			this.buttonGetGotoOver.UseVisualStyleBackColor = true;
			this.buttonGetGotoOver.Click += new System.EventHandler(this.ButtonGetGotoOver_Click);
			// 
			// labelGotoOverStatus
			// 
			this.labelGotoOverStatus.Location = new System.Drawing.Point(102, 237);
			this.labelGotoOverStatus.Name = "labelGotoOverStatus";
			this.labelGotoOverStatus.Size = new System.Drawing.Size(150, 13);
			this.labelGotoOverStatus.TabIndex = 27;
			this.labelGotoOverStatus.Text = "-";
			// 
			// checkBoxAutoRefreshGotoOver
			// 
			this.checkBoxAutoRefreshGotoOver.AutoSize = true;
			this.checkBoxAutoRefreshGotoOver.Location = new System.Drawing.Point(258, 235);
			this.checkBoxAutoRefreshGotoOver.Name = "checkBoxAutoRefreshGotoOver";
			this.checkBoxAutoRefreshGotoOver.Size = new System.Drawing.Size(50, 17);
			this.checkBoxAutoRefreshGotoOver.TabIndex = 28;
			this.checkBoxAutoRefreshGotoOver.Text = "Auto";
			this.checkBoxAutoRefreshGotoOver.UseVisualStyleBackColor = true;
			this.checkBoxAutoRefreshGotoOver.CheckedChanged += new System.EventHandler(this.checkBoxAutoRefreshGotoOver_CheckedChanged);
			// 
			// buttonSetEncoder
			// 
			this.buttonSetEncoder.Location = new System.Drawing.Point(6, 260);
			this.buttonSetEncoder.Name = "buttonSetEncoder";
			this.buttonSetEncoder.Size = new System.Drawing.Size(90, 23);
			this.buttonSetEncoder.TabIndex = 29;
			this.buttonSetEncoder.Text = "Set encoder";
			this.buttonSetEncoder.UseVisualStyleBackColor = true;
			this.buttonSetEncoder.Click += new System.EventHandler(this.ButtonSetEncoder_Click);
			// 
			// numericSetEncoderValue
			// 
			this.numericSetEncoderValue.DoubleValue = 0D;
			this.numericSetEncoderValue.IntValue = 0;
			this.numericSetEncoderValue.Location = new System.Drawing.Point(102, 261);
			this.numericSetEncoderValue.Maximum = new decimal(new int[] {
			16777215,
			0,
			0,
			0});
			this.numericSetEncoderValue.Minimum = new decimal(new int[] {
			16777216,
			0,
			0,
			-2147483648});
			this.numericSetEncoderValue.Name = "numericSetEncoderValue";
			this.numericSetEncoderValue.Size = new System.Drawing.Size(90, 20);
			this.numericSetEncoderValue.TabIndex = 30;
			this.numericSetEncoderValue.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// buttonPositionGraph
			// 
			this.buttonPositionGraph.Location = new System.Drawing.Point(6, 300);
			this.buttonPositionGraph.Name = "buttonPositionGraph";
			this.buttonPositionGraph.Size = new System.Drawing.Size(150, 23);
			this.buttonPositionGraph.TabIndex = 31;
			this.buttonPositionGraph.Text = "Position graph...";
			this.buttonPositionGraph.UseVisualStyleBackColor = true;
			this.buttonPositionGraph.Click += new System.EventHandler(this.buttonPositionGraph_Click);
			// 
			// buttonGraphTemperatures
			// 
			this.buttonGraphTemperatures.Location = new System.Drawing.Point(162, 300);
			this.buttonGraphTemperatures.Name = "buttonGraphTemperatures";
			this.buttonGraphTemperatures.Size = new System.Drawing.Size(150, 23);
			this.buttonGraphTemperatures.TabIndex = 32;
			this.buttonGraphTemperatures.Text = "Temperature graph...";
			this.buttonGraphTemperatures.UseVisualStyleBackColor = true;
			this.buttonGraphTemperatures.Click += new System.EventHandler(this.buttonGraphTemperatures_Click);
			// 
			// buttonOscillationTests
			// 
			this.buttonOscillationTests.Location = new System.Drawing.Point(6, 328);
			this.buttonOscillationTests.Name = "buttonOscillationTests";
			this.buttonOscillationTests.Size = new System.Drawing.Size(150, 23);
			this.buttonOscillationTests.TabIndex = 33;
			this.buttonOscillationTests.Text = "Oscillation tests...";
			this.buttonOscillationTests.UseVisualStyleBackColor = true;
			this.buttonOscillationTests.Click += new System.EventHandler(this.ButtonOscillationTests_Click);
			// 
			// buttonLimitSettingTester
			// 
			this.buttonLimitSettingTester.Location = new System.Drawing.Point(162, 328);
			this.buttonLimitSettingTester.Name = "buttonLimitSettingTester";
			this.buttonLimitSettingTester.Size = new System.Drawing.Size(150, 23);
			this.buttonLimitSettingTester.TabIndex = 34;
			this.buttonLimitSettingTester.Text = "Limit setting tester...";
			this.buttonLimitSettingTester.UseVisualStyleBackColor = true;
			this.buttonLimitSettingTester.Click += new System.EventHandler(this.buttonLimitSettingTester_Click);
			// 
			// buttonGotoTrackOverlapTester
			// 
			this.buttonGotoTrackOverlapTester.Location = new System.Drawing.Point(6, 356);
			this.buttonGotoTrackOverlapTester.Name = "buttonGotoTrackOverlapTester";
			this.buttonGotoTrackOverlapTester.Size = new System.Drawing.Size(150, 23);
			this.buttonGotoTrackOverlapTester.TabIndex = 35;
			this.buttonGotoTrackOverlapTester.Text = "Goto/track tester...";
			this.buttonGotoTrackOverlapTester.UseVisualStyleBackColor = true;
			this.buttonGotoTrackOverlapTester.Click += new System.EventHandler(this.buttonGotoTrackOverlapTester_Click);
			// 
			// numericSlewRate
			// 
			this.numericSlewRate.DoubleValue = 5D;
			this.numericSlewRate.IntValue = 5;
			this.numericSlewRate.Location = new System.Drawing.Point(370, 9);
			this.numericSlewRate.Maximum = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.numericSlewRate.Name = "numericSlewRate";
			this.numericSlewRate.Size = new System.Drawing.Size(50, 20);
			this.numericSlewRate.TabIndex = 36;
			this.numericSlewRate.Value = new decimal(new int[] {
			5,
			0,
			0,
			0});
			// 
			// buttonSlewNegative
			// 
			this.buttonSlewNegative.Location = new System.Drawing.Point(426, 8);
			this.buttonSlewNegative.Name = "buttonSlewNegative";
			this.buttonSlewNegative.Size = new System.Drawing.Size(80, 23);
			this.buttonSlewNegative.TabIndex = 37;
			this.buttonSlewNegative.Text = "Slew -";
			this.buttonSlewNegative.UseVisualStyleBackColor = true;
			this.buttonSlewNegative.Click += new System.EventHandler(this.ButtonSlewNegative_Click);
			// 
			// buttonSlewPositive
			// 
			this.buttonSlewPositive.Location = new System.Drawing.Point(512, 8);
			this.buttonSlewPositive.Name = "buttonSlewPositive";
			this.buttonSlewPositive.Size = new System.Drawing.Size(80, 23);
			this.buttonSlewPositive.TabIndex = 38;
			this.buttonSlewPositive.Text = "Slew +";
			this.buttonSlewPositive.UseVisualStyleBackColor = true;
			this.buttonSlewPositive.Click += new System.EventHandler(this.ButtonSlewPositive_Click);
			// 
			// numericRateTicksPerSecond
			// 
			this.numericRateTicksPerSecond.DoubleValue = 100D;
			this.numericRateTicksPerSecond.IntValue = 100;
			this.numericRateTicksPerSecond.Location = new System.Drawing.Point(370, 37);
			this.numericRateTicksPerSecond.Maximum = new decimal(new int[] {
			8388607,
			0,
			0,
			0});
			this.numericRateTicksPerSecond.Name = "numericRateTicksPerSecond";
			this.numericRateTicksPerSecond.Size = new System.Drawing.Size(50, 20);
			this.numericRateTicksPerSecond.TabIndex = 39;
			this.numericRateTicksPerSecond.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// buttonSlewRateNegative
			// 
			this.buttonSlewRateNegative.Location = new System.Drawing.Point(426, 36);
			this.buttonSlewRateNegative.Name = "buttonSlewRateNegative";
			this.buttonSlewRateNegative.Size = new System.Drawing.Size(80, 23);
			this.buttonSlewRateNegative.TabIndex = 40;
			this.buttonSlewRateNegative.Text = "Jog - (t/s)";
			this.buttonSlewRateNegative.UseVisualStyleBackColor = true;
			this.buttonSlewRateNegative.Click += new System.EventHandler(this.ButtonSlewRateNegative_Click);
			// 
			// buttonSlewRatePositive
			// 
			this.buttonSlewRatePositive.Location = new System.Drawing.Point(512, 36);
			this.buttonSlewRatePositive.Name = "buttonSlewRatePositive";
			this.buttonSlewRatePositive.Size = new System.Drawing.Size(80, 23);
			this.buttonSlewRatePositive.TabIndex = 41;
			this.buttonSlewRatePositive.Text = "Jog + (t/s)";
			this.buttonSlewRatePositive.UseVisualStyleBackColor = true;
			this.buttonSlewRatePositive.Click += new System.EventHandler(this.ButtonSlewRatePositive_Click);
			// 
			// checkBoxStopBeforeSlew
			// 
			this.checkBoxStopBeforeSlew.AutoSize = true;
			this.checkBoxStopBeforeSlew.Location = new System.Drawing.Point(370, 67);
			this.checkBoxStopBeforeSlew.Name = "checkBoxStopBeforeSlew";
			this.checkBoxStopBeforeSlew.Size = new System.Drawing.Size(120, 17);
			this.checkBoxStopBeforeSlew.TabIndex = 42;
			this.checkBoxStopBeforeSlew.Text = "Stop before slew";
			this.checkBoxStopBeforeSlew.UseVisualStyleBackColor = true;
			// 
			// buttonStopAll
			// 
			this.buttonStopAll.Location = new System.Drawing.Point(370, 92);
			this.buttonStopAll.Name = "buttonStopAll";
			this.buttonStopAll.Size = new System.Drawing.Size(80, 23);
			this.buttonStopAll.TabIndex = 43;
			this.buttonStopAll.Text = "Stop";
			this.buttonStopAll.UseVisualStyleBackColor = true;
			this.buttonStopAll.Click += new System.EventHandler(this.ButtonStop_Click);
			// 
			// buttonStopSlew
			// 
			this.buttonStopSlew.Location = new System.Drawing.Point(456, 92);
			this.buttonStopSlew.Name = "buttonStopSlew";
			this.buttonStopSlew.Size = new System.Drawing.Size(80, 23);
			this.buttonStopSlew.TabIndex = 44;
			this.buttonStopSlew.Text = "Stop slew";
			this.buttonStopSlew.UseVisualStyleBackColor = true;
			this.buttonStopSlew.Click += new System.EventHandler(this.buttonStopSlew_Click);
			// 
			// buttonStopTrack
			// 
			this.buttonStopTrack.Location = new System.Drawing.Point(542, 92);
			this.buttonStopTrack.Name = "buttonStopTrack";
			this.buttonStopTrack.Size = new System.Drawing.Size(80, 23);
			this.buttonStopTrack.TabIndex = 45;
			this.buttonStopTrack.Text = "Stop track";
			this.buttonStopTrack.UseVisualStyleBackColor = true;
			this.buttonStopTrack.Click += new System.EventHandler(this.buttonStopTrack_Click);
			// 
			// buttonGetLimits
			// 
			this.buttonGetLimits.Location = new System.Drawing.Point(370, 120);
			this.buttonGetLimits.Name = "buttonGetLimits";
			this.buttonGetLimits.Size = new System.Drawing.Size(80, 23);
			this.buttonGetLimits.TabIndex = 46;
			this.buttonGetLimits.Text = "Get limits";
			this.buttonGetLimits.UseVisualStyleBackColor = true;
			this.buttonGetLimits.Click += new System.EventHandler(this.ButtonGetLimits_Click);
			// 
			// labelSlewLimits
			// 
			this.labelSlewLimits.Location = new System.Drawing.Point(456, 125);
			this.labelSlewLimits.Name = "labelSlewLimits";
			this.labelSlewLimits.Size = new System.Drawing.Size(200, 13);
			this.labelSlewLimits.TabIndex = 47;
			this.labelSlewLimits.Text = "-";
			// 
			// numericSetMinSlewLimit
			// 
			this.numericSetMinSlewLimit.DoubleValue = 0D;
			this.numericSetMinSlewLimit.IntValue = 0;
			this.numericSetMinSlewLimit.Location = new System.Drawing.Point(370, 149);
			this.numericSetMinSlewLimit.Maximum = new decimal(new int[] {
			16777215,
			0,
			0,
			0});
			this.numericSetMinSlewLimit.Minimum = new decimal(new int[] {
			16777216,
			0,
			0,
			-2147483648});
			this.numericSetMinSlewLimit.Name = "numericSetMinSlewLimit";
			this.numericSetMinSlewLimit.Size = new System.Drawing.Size(90, 20);
			this.numericSetMinSlewLimit.TabIndex = 48;
			this.numericSetMinSlewLimit.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// buttonSetMinLimit
			// 
			this.buttonSetMinLimit.Location = new System.Drawing.Point(466, 148);
			this.buttonSetMinLimit.Name = "buttonSetMinLimit";
			this.buttonSetMinLimit.Size = new System.Drawing.Size(80, 23);
			this.buttonSetMinLimit.TabIndex = 49;
			this.buttonSetMinLimit.Text = "Set min";
			this.buttonSetMinLimit.UseVisualStyleBackColor = true;
			this.buttonSetMinLimit.Click += new System.EventHandler(this.ButtonSetMinLimit_Click);
			// 
			// numericSetMaxSlewLimit
			// 
			this.numericSetMaxSlewLimit.DoubleValue = 60000D;
			this.numericSetMaxSlewLimit.IntValue = 60000;
			this.numericSetMaxSlewLimit.Location = new System.Drawing.Point(370, 177);
			this.numericSetMaxSlewLimit.Maximum = new decimal(new int[] {
			16777215,
			0,
			0,
			0});
			this.numericSetMaxSlewLimit.Minimum = new decimal(new int[] {
			16777216,
			0,
			0,
			-2147483648});
			this.numericSetMaxSlewLimit.Name = "numericSetMaxSlewLimit";
			this.numericSetMaxSlewLimit.Size = new System.Drawing.Size(90, 20);
			this.numericSetMaxSlewLimit.TabIndex = 50;
			this.numericSetMaxSlewLimit.Value = new decimal(new int[] {
			60000,
			0,
			0,
			0});
			// 
			// buttonSetMaxSlewLimit
			// 
			this.buttonSetMaxSlewLimit.Location = new System.Drawing.Point(466, 176);
			this.buttonSetMaxSlewLimit.Name = "buttonSetMaxSlewLimit";
			this.buttonSetMaxSlewLimit.Size = new System.Drawing.Size(80, 23);
			this.buttonSetMaxSlewLimit.TabIndex = 51;
			this.buttonSetMaxSlewLimit.Text = "Set max";
			this.buttonSetMaxSlewLimit.UseVisualStyleBackColor = true;
			this.buttonSetMaxSlewLimit.Click += new System.EventHandler(this.ButtonSetMaxSlewLimit_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(370, 209);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 13);
			this.label3.TabIndex = 52;
			this.label3.Text = "Stop detect:";
			// 
			// buttonEnableStopDetect
			// 
			this.buttonEnableStopDetect.Location = new System.Drawing.Point(446, 204);
			this.buttonEnableStopDetect.Name = "buttonEnableStopDetect";
			this.buttonEnableStopDetect.Size = new System.Drawing.Size(60, 23);
			this.buttonEnableStopDetect.TabIndex = 53;
			this.buttonEnableStopDetect.Text = "Enable";
			this.buttonEnableStopDetect.UseVisualStyleBackColor = true;
			this.buttonEnableStopDetect.Click += new System.EventHandler(this.ButtonEnableStopDetect_Click);
			// 
			// buttonDisableStopDetect
			// 
			this.buttonDisableStopDetect.Location = new System.Drawing.Point(510, 204);
			this.buttonDisableStopDetect.Name = "buttonDisableStopDetect";
			this.buttonDisableStopDetect.Size = new System.Drawing.Size(60, 23);
			this.buttonDisableStopDetect.TabIndex = 54;
			this.buttonDisableStopDetect.Text = "Disable";
			this.buttonDisableStopDetect.UseVisualStyleBackColor = true;
			this.buttonDisableStopDetect.Click += new System.EventHandler(this.ButtonDisableStopDetect_Click);
			// 
			// buttonGetStopDetect
			// 
			this.buttonGetStopDetect.Location = new System.Drawing.Point(574, 204);
			this.buttonGetStopDetect.Name = "buttonGetStopDetect";
			this.buttonGetStopDetect.Size = new System.Drawing.Size(50, 23);
			this.buttonGetStopDetect.TabIndex = 55;
			this.buttonGetStopDetect.Text = "Get";
			this.buttonGetStopDetect.UseVisualStyleBackColor = true;
			this.buttonGetStopDetect.Click += new System.EventHandler(this.ButtonGetStopDetect_Click);
			// 
			// labelStopDetectStatus
			// 
			this.labelStopDetectStatus.Location = new System.Drawing.Point(630, 209);
			this.labelStopDetectStatus.Name = "labelStopDetectStatus";
			this.labelStopDetectStatus.Size = new System.Drawing.Size(60, 13);
			this.labelStopDetectStatus.TabIndex = 56;
			this.labelStopDetectStatus.Text = "-";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(370, 237);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 13);
			this.label9.TabIndex = 57;
			this.label9.Text = "Stop threshold:";
			// 
			// numericStopThreshold
			// 
			this.numericStopThreshold.DoubleValue = 10D;
			this.numericStopThreshold.IntValue = 10;
			this.numericStopThreshold.Location = new System.Drawing.Point(454, 233);
			this.numericStopThreshold.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numericStopThreshold.Name = "numericStopThreshold";
			this.numericStopThreshold.Size = new System.Drawing.Size(50, 20);
			this.numericStopThreshold.TabIndex = 58;
			this.numericStopThreshold.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// 
			// buttonSetStopThreshold
			// 
			this.buttonSetStopThreshold.Location = new System.Drawing.Point(510, 232);
			this.buttonSetStopThreshold.Name = "buttonSetStopThreshold";
			this.buttonSetStopThreshold.Size = new System.Drawing.Size(50, 23);
			this.buttonSetStopThreshold.TabIndex = 59;
			this.buttonSetStopThreshold.Text = "Set";
			this.buttonSetStopThreshold.UseVisualStyleBackColor = true;
			this.buttonSetStopThreshold.Click += new System.EventHandler(this.buttonSetStopThreshold_Click);
			// 
			// buttonGetStopThreshold
			// 
			this.buttonGetStopThreshold.Location = new System.Drawing.Point(564, 232);
			this.buttonGetStopThreshold.Name = "buttonGetStopThreshold";
			this.buttonGetStopThreshold.Size = new System.Drawing.Size(50, 23);
			this.buttonGetStopThreshold.TabIndex = 60;
			this.buttonGetStopThreshold.Text = "Get";
			this.buttonGetStopThreshold.UseVisualStyleBackColor = true;
			this.buttonGetStopThreshold.Click += new System.EventHandler(this.buttonGetStopThreshold_Click);
			// 
			// buttonMeasureStopThreshold
			// 
			this.buttonMeasureStopThreshold.Location = new System.Drawing.Point(618, 232);
			this.buttonMeasureStopThreshold.Name = "buttonMeasureStopThreshold";
			this.buttonMeasureStopThreshold.Size = new System.Drawing.Size(80, 23);
			this.buttonMeasureStopThreshold.TabIndex = 61;
			this.buttonMeasureStopThreshold.Text = "Measure...";
			this.buttonMeasureStopThreshold.UseVisualStyleBackColor = true;
			this.buttonMeasureStopThreshold.Click += new System.EventHandler(this.buttonMeasureStopThreshold_Click);
			// 
			// buttonEnableCalibrationState
			// 
			this.buttonEnableCalibrationState.Location = new System.Drawing.Point(370, 260);
			this.buttonEnableCalibrationState.Name = "buttonEnableCalibrationState";
			this.buttonEnableCalibrationState.Size = new System.Drawing.Size(100, 23);
			this.buttonEnableCalibrationState.TabIndex = 62;
			this.buttonEnableCalibrationState.Text = "Calibration on";
			this.buttonEnableCalibrationState.UseVisualStyleBackColor = true;
			this.buttonEnableCalibrationState.Click += new System.EventHandler(this.ButtonEnableCalibrationState_Click);
			// 
			// buttonDisableCalibrationState
			// 
			this.buttonDisableCalibrationState.Location = new System.Drawing.Point(476, 260);
			this.buttonDisableCalibrationState.Name = "buttonDisableCalibrationState";
			this.buttonDisableCalibrationState.Size = new System.Drawing.Size(100, 23);
			this.buttonDisableCalibrationState.TabIndex = 63;
			this.buttonDisableCalibrationState.Text = "Calibration off";
			this.buttonDisableCalibrationState.UseVisualStyleBackColor = true;
			this.buttonDisableCalibrationState.Click += new System.EventHandler(this.ButtonDisableCalibrationState_Click);
			// 
			// buttonGetCalibrationState
			// 
			this.buttonGetCalibrationState.Location = new System.Drawing.Point(582, 260);
			this.buttonGetCalibrationState.Name = "buttonGetCalibrationState";
			this.buttonGetCalibrationState.Size = new System.Drawing.Size(50, 23);
			this.buttonGetCalibrationState.TabIndex = 64;
			this.buttonGetCalibrationState.Text = "Get";
			this.buttonGetCalibrationState.UseVisualStyleBackColor = true;
			this.buttonGetCalibrationState.Click += new System.EventHandler(this.ButtonGetCalibrationState_Click);
			// 
			// labelCalibrationState
			// 
			this.labelCalibrationState.Location = new System.Drawing.Point(638, 265);
			this.labelCalibrationState.Name = "labelCalibrationState";
			this.labelCalibrationState.Size = new System.Drawing.Size(60, 13);
			this.labelCalibrationState.TabIndex = 65;
			this.labelCalibrationState.Text = "-";
			// 
			// buttonApproachDirPositive
			// 
			this.buttonApproachDirPositive.Location = new System.Drawing.Point(370, 288);
			this.buttonApproachDirPositive.Name = "buttonApproachDirPositive";
			this.buttonApproachDirPositive.Size = new System.Drawing.Size(100, 23);
			this.buttonApproachDirPositive.TabIndex = 66;
			this.buttonApproachDirPositive.Text = "Approach +";
			this.buttonApproachDirPositive.UseVisualStyleBackColor = true;
			this.buttonApproachDirPositive.Click += new System.EventHandler(this.buttonApproachDirPositive_Click);
			// 
			// buttonApproachDirNegative
			// 
			this.buttonApproachDirNegative.Location = new System.Drawing.Point(476, 288);
			this.buttonApproachDirNegative.Name = "buttonApproachDirNegative";
			this.buttonApproachDirNegative.Size = new System.Drawing.Size(100, 23);
			this.buttonApproachDirNegative.TabIndex = 67;
			this.buttonApproachDirNegative.Text = "Approach -";
			this.buttonApproachDirNegative.UseVisualStyleBackColor = true;
			this.buttonApproachDirNegative.Click += new System.EventHandler(this.buttonApproachDirNegative_Click);
			// 
			// buttonApproachDirGet
			// 
			this.buttonApproachDirGet.Location = new System.Drawing.Point(582, 288);
			this.buttonApproachDirGet.Name = "buttonApproachDirGet";
			this.buttonApproachDirGet.Size = new System.Drawing.Size(50, 23);
			this.buttonApproachDirGet.TabIndex = 68;
			this.buttonApproachDirGet.Text = "Get";
			this.buttonApproachDirGet.UseVisualStyleBackColor = true;
			this.buttonApproachDirGet.Click += new System.EventHandler(this.buttonApproachDirGet_Click);
			// 
			// labelApproachDirection
			// 
			this.labelApproachDirection.Location = new System.Drawing.Point(638, 293);
			this.labelApproachDirection.Name = "labelApproachDirection";
			this.labelApproachDirection.Size = new System.Drawing.Size(90, 13);
			this.labelApproachDirection.TabIndex = 69;
			this.labelApproachDirection.Text = "-";
			// 
			// buttonFansOn
			// 
			this.buttonFansOn.Location = new System.Drawing.Point(740, 8);
			this.buttonFansOn.Name = "buttonFansOn";
			this.buttonFansOn.Size = new System.Drawing.Size(70, 23);
			this.buttonFansOn.TabIndex = 70;
			this.buttonFansOn.Text = "Fans on";
			this.buttonFansOn.UseVisualStyleBackColor = true;
			this.buttonFansOn.Click += new System.EventHandler(this.ButtonFansOn_Click);
			// 
			// buttonFansOff
			// 
			this.buttonFansOff.Location = new System.Drawing.Point(816, 8);
			this.buttonFansOff.Name = "buttonFansOff";
			this.buttonFansOff.Size = new System.Drawing.Size(70, 23);
			this.buttonFansOff.TabIndex = 71;
			this.buttonFansOff.Text = "Fans off";
			this.buttonFansOff.UseVisualStyleBackColor = true;
			this.buttonFansOff.Click += new System.EventHandler(this.ButtonFansOff_Click);
			// 
			// buttonGetFans
			// 
			this.buttonGetFans.Location = new System.Drawing.Point(740, 36);
			this.buttonGetFans.Name = "buttonGetFans";
			this.buttonGetFans.Size = new System.Drawing.Size(70, 23);
			this.buttonGetFans.TabIndex = 72;
			this.buttonGetFans.Text = "Get fans";
			this.buttonGetFans.UseVisualStyleBackColor = true;
			this.buttonGetFans.Click += new System.EventHandler(this.ButtonGetFans_Click);
			// 
			// labelFanState
			// 
			this.labelFanState.Location = new System.Drawing.Point(816, 41);
			this.labelFanState.Name = "labelFanState";
			this.labelFanState.Size = new System.Drawing.Size(80, 13);
			this.labelFanState.TabIndex = 73;
			this.labelFanState.Text = "-";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label4);
			this.tabPage2.Controls.Add(this.numericPosBacklash);
			this.tabPage2.Controls.Add(this.buttonSetPosBacklash);
			this.tabPage2.Controls.Add(this.numericNegBacklash);
			this.tabPage2.Controls.Add(this.buttonSetNegBacklash);
			this.tabPage2.Controls.Add(this.buttonGetBacklash);
			this.tabPage2.Controls.Add(this.labelBacklash);
			this.tabPage2.Controls.Add(this.buttonEnableCordwrap);
			this.tabPage2.Controls.Add(this.buttonDisableCordwrap);
			this.tabPage2.Controls.Add(this.numericSetCordwrap);
			this.tabPage2.Controls.Add(this.buttonSetCordwrap);
			this.tabPage2.Controls.Add(this.buttonGetCordwrap);
			this.tabPage2.Controls.Add(this.labelCordwrap);
			this.tabPage2.Controls.Add(this.groupBox1);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(976, 534);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Settings and temperatures";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 13);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Backlash:";
			// 
			// numericPosBacklash
			// 
			this.numericPosBacklash.Location = new System.Drawing.Point(70, 9);
			this.numericPosBacklash.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.numericPosBacklash.Name = "numericPosBacklash";
			this.numericPosBacklash.Size = new System.Drawing.Size(50, 20);
			this.numericPosBacklash.TabIndex = 1;
			this.numericPosBacklash.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// buttonSetPosBacklash
			// 
			this.buttonSetPosBacklash.Location = new System.Drawing.Point(126, 8);
			this.buttonSetPosBacklash.Name = "buttonSetPosBacklash";
			this.buttonSetPosBacklash.Size = new System.Drawing.Size(70, 23);
			this.buttonSetPosBacklash.TabIndex = 2;
			this.buttonSetPosBacklash.Text = "Set pos";
			this.buttonSetPosBacklash.UseVisualStyleBackColor = true;
			this.buttonSetPosBacklash.Click += new System.EventHandler(this.buttonSetPosBacklash_Click);
			// 
			// numericNegBacklash
			// 
			this.numericNegBacklash.Location = new System.Drawing.Point(202, 9);
			this.numericNegBacklash.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.numericNegBacklash.Name = "numericNegBacklash";
			this.numericNegBacklash.Size = new System.Drawing.Size(50, 20);
			this.numericNegBacklash.TabIndex = 3;
			this.numericNegBacklash.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// buttonSetNegBacklash
			// 
			this.buttonSetNegBacklash.Location = new System.Drawing.Point(258, 8);
			this.buttonSetNegBacklash.Name = "buttonSetNegBacklash";
			this.buttonSetNegBacklash.Size = new System.Drawing.Size(70, 23);
			this.buttonSetNegBacklash.TabIndex = 4;
			this.buttonSetNegBacklash.Text = "Set neg";
			this.buttonSetNegBacklash.UseVisualStyleBackColor = true;
			this.buttonSetNegBacklash.Click += new System.EventHandler(this.buttonSetNegBacklash_Click);
			// 
			// buttonGetBacklash
			// 
			this.buttonGetBacklash.Location = new System.Drawing.Point(334, 8);
			this.buttonGetBacklash.Name = "buttonGetBacklash";
			this.buttonGetBacklash.Size = new System.Drawing.Size(50, 23);
			this.buttonGetBacklash.TabIndex = 5;
			this.buttonGetBacklash.Text = "Get";
			this.buttonGetBacklash.UseVisualStyleBackColor = true;
			this.buttonGetBacklash.Click += new System.EventHandler(this.buttonGetBacklash_Click);
			// 
			// labelBacklash
			// 
			this.labelBacklash.Location = new System.Drawing.Point(390, 13);
			this.labelBacklash.Name = "labelBacklash";
			this.labelBacklash.Size = new System.Drawing.Size(200, 13);
			this.labelBacklash.TabIndex = 6;
			this.labelBacklash.Text = "-";
			// 
			// buttonEnableCordwrap
			// 
			this.buttonEnableCordwrap.Location = new System.Drawing.Point(6, 36);
			this.buttonEnableCordwrap.Name = "buttonEnableCordwrap";
			this.buttonEnableCordwrap.Size = new System.Drawing.Size(100, 23);
			this.buttonEnableCordwrap.TabIndex = 7;
			this.buttonEnableCordwrap.Text = "Enable cordwrap";
			this.buttonEnableCordwrap.UseVisualStyleBackColor = true;
			this.buttonEnableCordwrap.Click += new System.EventHandler(this.buttonEnableCordwrap_Click);
			// 
			// buttonDisableCordwrap
			// 
			this.buttonDisableCordwrap.Location = new System.Drawing.Point(112, 36);
			this.buttonDisableCordwrap.Name = "buttonDisableCordwrap";
			this.buttonDisableCordwrap.Size = new System.Drawing.Size(100, 23);
			this.buttonDisableCordwrap.TabIndex = 8;
			this.buttonDisableCordwrap.Text = "Disable cordwrap";
			this.buttonDisableCordwrap.UseVisualStyleBackColor = true;
			this.buttonDisableCordwrap.Click += new System.EventHandler(this.buttonDisableCordwrap_Click);
			// 
			// numericSetCordwrap
			// 
			this.numericSetCordwrap.Location = new System.Drawing.Point(218, 37);
			this.numericSetCordwrap.Maximum = new decimal(new int[] {
			16777215,
			0,
			0,
			0});
			this.numericSetCordwrap.Name = "numericSetCordwrap";
			this.numericSetCordwrap.Size = new System.Drawing.Size(90, 20);
			this.numericSetCordwrap.TabIndex = 9;
			this.numericSetCordwrap.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// buttonSetCordwrap
			// 
			this.buttonSetCordwrap.Location = new System.Drawing.Point(314, 36);
			this.buttonSetCordwrap.Name = "buttonSetCordwrap";
			this.buttonSetCordwrap.Size = new System.Drawing.Size(70, 23);
			this.buttonSetCordwrap.TabIndex = 10;
			this.buttonSetCordwrap.Text = "Set pos";
			this.buttonSetCordwrap.UseVisualStyleBackColor = true;
			this.buttonSetCordwrap.Click += new System.EventHandler(this.buttonSetCordwrap_Click);
			// 
			// buttonGetCordwrap
			// 
			this.buttonGetCordwrap.Location = new System.Drawing.Point(390, 36);
			this.buttonGetCordwrap.Name = "buttonGetCordwrap";
			this.buttonGetCordwrap.Size = new System.Drawing.Size(50, 23);
			this.buttonGetCordwrap.TabIndex = 11;
			this.buttonGetCordwrap.Text = "Get";
			this.buttonGetCordwrap.UseVisualStyleBackColor = true;
			this.buttonGetCordwrap.Click += new System.EventHandler(this.buttonGetCordwrap_Click);
			// 
			// labelCordwrap
			// 
			this.labelCordwrap.Location = new System.Drawing.Point(446, 41);
			this.labelCordwrap.Name = "labelCordwrap";
			this.labelCordwrap.Size = new System.Drawing.Size(250, 13);
			this.labelCordwrap.TabIndex = 12;
			this.labelCordwrap.Text = "-";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.buttonGetNumSensors);
			this.groupBox1.Controls.Add(this.labelNumSensors);
			this.groupBox1.Controls.Add(this.buttonRescanSensors);
			this.groupBox1.Controls.Add(this.textBoxSensorIdForGetTemp);
			this.groupBox1.Controls.Add(this.buttonGetTemp);
			this.groupBox1.Controls.Add(this.labelGetTempValue);
			this.groupBox1.Controls.Add(this.buttonGetAllTempInfo);
			this.groupBox1.Controls.Add(this.checkBoxAutoTemperature);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.textBoxTempSensorIndex);
			this.groupBox1.Controls.Add(this.buttonGetSensorRom);
			this.groupBox1.Controls.Add(this.textBoxGetRomValue);
			this.groupBox1.Controls.Add(this.buttonGetSensorScratch);
			this.groupBox1.Controls.Add(this.textBoxGetScratchValue);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.textBoxGetSetSensorId);
			this.groupBox1.Controls.Add(this.buttonGetSensorId);
			this.groupBox1.Controls.Add(this.buttonSetSensorId);
			this.groupBox1.Controls.Add(this.buttonGetAllSensorInfo);
			this.groupBox1.Controls.Add(this.numericScratchpadCount);
			this.groupBox1.Controls.Add(this.buttonGetAllScratchpads);
			this.groupBox1.Controls.Add(this.checkBoxAutoReadScratchpad);
			this.groupBox1.Controls.Add(this.textBoxTempSensorInfo);
			this.groupBox1.Location = new System.Drawing.Point(6, 70);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(960, 450);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.Text = "Temperature sensors";
			// 
			// buttonGetNumSensors
			// 
			this.buttonGetNumSensors.Location = new System.Drawing.Point(8, 20);
			this.buttonGetNumSensors.Name = "buttonGetNumSensors";
			this.buttonGetNumSensors.Size = new System.Drawing.Size(110, 23);
			this.buttonGetNumSensors.TabIndex = 0;
			this.buttonGetNumSensors.Text = "Get num sensors";
			this.buttonGetNumSensors.UseVisualStyleBackColor = true;
			this.buttonGetNumSensors.Click += new System.EventHandler(this.ButtonGetNumSensors_Click);
			// 
			// labelNumSensors
			// 
			this.labelNumSensors.Location = new System.Drawing.Point(124, 25);
			this.labelNumSensors.Name = "labelNumSensors";
			this.labelNumSensors.Size = new System.Drawing.Size(110, 13);
			this.labelNumSensors.TabIndex = 1;
			this.labelNumSensors.Text = "-";
			// 
			// buttonRescanSensors
			// 
			this.buttonRescanSensors.Location = new System.Drawing.Point(240, 20);
			this.buttonRescanSensors.Name = "buttonRescanSensors";
			this.buttonRescanSensors.Size = new System.Drawing.Size(90, 23);
			this.buttonRescanSensors.TabIndex = 2;
			this.buttonRescanSensors.Text = "Rescan";
			this.buttonRescanSensors.UseVisualStyleBackColor = true;
			this.buttonRescanSensors.Click += new System.EventHandler(this.ButtonRescanSensors_Click);
			// 
			// textBoxSensorIdForGetTemp
			// 
			this.textBoxSensorIdForGetTemp.Location = new System.Drawing.Point(8, 50);
			this.textBoxSensorIdForGetTemp.Name = "textBoxSensorIdForGetTemp";
			this.textBoxSensorIdForGetTemp.Size = new System.Drawing.Size(40, 20);
			this.textBoxSensorIdForGetTemp.TabIndex = 3;
			this.textBoxSensorIdForGetTemp.Text = "0";
			// 
			// buttonGetTemp
			// 
			this.buttonGetTemp.Location = new System.Drawing.Point(54, 48);
			this.buttonGetTemp.Name = "buttonGetTemp";
			this.buttonGetTemp.Size = new System.Drawing.Size(90, 23);
			this.buttonGetTemp.TabIndex = 4;
			this.buttonGetTemp.Text = "Get temp (ID)";
			this.buttonGetTemp.UseVisualStyleBackColor = true;
			this.buttonGetTemp.Click += new System.EventHandler(this.ButtonGetTemp_Click);
			// 
			// labelGetTempValue
			// 
			this.labelGetTempValue.Location = new System.Drawing.Point(150, 53);
			this.labelGetTempValue.Name = "labelGetTempValue";
			this.labelGetTempValue.Size = new System.Drawing.Size(90, 13);
			this.labelGetTempValue.TabIndex = 5;
			this.labelGetTempValue.Text = "-";
			// 
			// buttonGetAllTempInfo
			// 
			this.buttonGetAllTempInfo.Location = new System.Drawing.Point(240, 48);
			this.buttonGetAllTempInfo.Name = "buttonGetAllTempInfo";
			this.buttonGetAllTempInfo.Size = new System.Drawing.Size(90, 23);
			this.buttonGetAllTempInfo.TabIndex = 6;
			this.buttonGetAllTempInfo.Text = "Get all temps";
			this.buttonGetAllTempInfo.UseVisualStyleBackColor = true;
			this.buttonGetAllTempInfo.Click += new System.EventHandler(this.ButtonGetAllTempInfo_Click);
			// 
			// checkBoxAutoTemperature
			// 
			this.checkBoxAutoTemperature.AutoSize = true;
			this.checkBoxAutoTemperature.Location = new System.Drawing.Point(336, 52);
			this.checkBoxAutoTemperature.Name = "checkBoxAutoTemperature";
			this.checkBoxAutoTemperature.Size = new System.Drawing.Size(50, 17);
			this.checkBoxAutoTemperature.TabIndex = 7;
			this.checkBoxAutoTemperature.Text = "Auto";
			this.checkBoxAutoTemperature.UseVisualStyleBackColor = true;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 81);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(75, 13);
			this.label6.TabIndex = 8;
			this.label6.Text = "Sensor index:";
			// 
			// textBoxTempSensorIndex
			// 
			this.textBoxTempSensorIndex.Location = new System.Drawing.Point(88, 78);
			this.textBoxTempSensorIndex.Name = "textBoxTempSensorIndex";
			this.textBoxTempSensorIndex.Size = new System.Drawing.Size(40, 20);
			this.textBoxTempSensorIndex.TabIndex = 9;
			this.textBoxTempSensorIndex.Text = "0";
			// 
			// buttonGetSensorRom
			// 
			this.buttonGetSensorRom.Location = new System.Drawing.Point(8, 104);
			this.buttonGetSensorRom.Name = "buttonGetSensorRom";
			this.buttonGetSensorRom.Size = new System.Drawing.Size(110, 23);
			this.buttonGetSensorRom.TabIndex = 10;
			this.buttonGetSensorRom.Text = "Get ROM";
			this.buttonGetSensorRom.UseVisualStyleBackColor = true;
			this.buttonGetSensorRom.Click += new System.EventHandler(this.ButtonGetSensorRom_Click);
			// 
			// textBoxGetRomValue
			// 
			this.textBoxGetRomValue.Location = new System.Drawing.Point(124, 106);
			this.textBoxGetRomValue.Name = "textBoxGetRomValue";
			this.textBoxGetRomValue.ReadOnly = true;
			this.textBoxGetRomValue.Size = new System.Drawing.Size(300, 20);
			this.textBoxGetRomValue.TabIndex = 11;
			// 
			// buttonGetSensorScratch
			// 
			this.buttonGetSensorScratch.Location = new System.Drawing.Point(8, 132);
			this.buttonGetSensorScratch.Name = "buttonGetSensorScratch";
			this.buttonGetSensorScratch.Size = new System.Drawing.Size(110, 23);
			this.buttonGetSensorScratch.TabIndex = 12;
			this.buttonGetSensorScratch.Text = "Get scratchpad";
			this.buttonGetSensorScratch.UseVisualStyleBackColor = true;
			this.buttonGetSensorScratch.Click += new System.EventHandler(this.ButtonGetSensorScratch_Click);
			// 
			// textBoxGetScratchValue
			// 
			this.textBoxGetScratchValue.Location = new System.Drawing.Point(124, 134);
			this.textBoxGetScratchValue.Name = "textBoxGetScratchValue";
			this.textBoxGetScratchValue.ReadOnly = true;
			this.textBoxGetScratchValue.Size = new System.Drawing.Size(300, 20);
			this.textBoxGetScratchValue.TabIndex = 13;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(8, 165);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(60, 13);
			this.label8.TabIndex = 14;
			this.label8.Text = "Sensor ID:";
			// 
			// textBoxGetSetSensorId
			// 
			this.textBoxGetSetSensorId.Location = new System.Drawing.Point(72, 162);
			this.textBoxGetSetSensorId.Name = "textBoxGetSetSensorId";
			this.textBoxGetSetSensorId.Size = new System.Drawing.Size(40, 20);
			this.textBoxGetSetSensorId.TabIndex = 15;
			// 
			// buttonGetSensorId
			// 
			this.buttonGetSensorId.Location = new System.Drawing.Point(118, 160);
			this.buttonGetSensorId.Name = "buttonGetSensorId";
			this.buttonGetSensorId.Size = new System.Drawing.Size(60, 23);
			this.buttonGetSensorId.TabIndex = 16;
			this.buttonGetSensorId.Text = "Get ID";
			this.buttonGetSensorId.UseVisualStyleBackColor = true;
			this.buttonGetSensorId.Click += new System.EventHandler(this.ButtonGetSensorAddr_Click);
			// 
			// buttonSetSensorId
			// 
			this.buttonSetSensorId.Location = new System.Drawing.Point(184, 160);
			this.buttonSetSensorId.Name = "buttonSetSensorId";
			this.buttonSetSensorId.Size = new System.Drawing.Size(60, 23);
			this.buttonSetSensorId.TabIndex = 17;
			this.buttonSetSensorId.Text = "Set ID";
			this.buttonSetSensorId.UseVisualStyleBackColor = true;
			this.buttonSetSensorId.Click += new System.EventHandler(this.ButtonSetSensorAddr_Click);
			// 
			// buttonGetAllSensorInfo
			// 
			this.buttonGetAllSensorInfo.Location = new System.Drawing.Point(8, 188);
			this.buttonGetAllSensorInfo.Name = "buttonGetAllSensorInfo";
			this.buttonGetAllSensorInfo.Size = new System.Drawing.Size(150, 23);
			this.buttonGetAllSensorInfo.TabIndex = 18;
			this.buttonGetAllSensorInfo.Text = "Get all sensor info";
			this.buttonGetAllSensorInfo.UseVisualStyleBackColor = true;
			this.buttonGetAllSensorInfo.Click += new System.EventHandler(this.ButtonGetAllSensorInfo_Click);
			// 
			// numericScratchpadCount
			// 
			this.numericScratchpadCount.Location = new System.Drawing.Point(8, 217);
			this.numericScratchpadCount.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numericScratchpadCount.Name = "numericScratchpadCount";
			this.numericScratchpadCount.Size = new System.Drawing.Size(50, 20);
			this.numericScratchpadCount.TabIndex = 19;
			this.numericScratchpadCount.Value = new decimal(new int[] {
			5,
			0,
			0,
			0});
			// 
			// buttonGetAllScratchpads
			// 
			this.buttonGetAllScratchpads.Location = new System.Drawing.Point(64, 216);
			this.buttonGetAllScratchpads.Name = "buttonGetAllScratchpads";
			this.buttonGetAllScratchpads.Size = new System.Drawing.Size(110, 23);
			this.buttonGetAllScratchpads.TabIndex = 20;
			this.buttonGetAllScratchpads.Text = "Get scratchpads";
			this.buttonGetAllScratchpads.UseVisualStyleBackColor = true;
			this.buttonGetAllScratchpads.Click += new System.EventHandler(this.buttonGetAllScratchpads_Click);
			// 
			// checkBoxAutoReadScratchpad
			// 
			this.checkBoxAutoReadScratchpad.AutoSize = true;
			this.checkBoxAutoReadScratchpad.Location = new System.Drawing.Point(180, 220);
			this.checkBoxAutoReadScratchpad.Name = "checkBoxAutoReadScratchpad";
			this.checkBoxAutoReadScratchpad.Size = new System.Drawing.Size(50, 17);
			this.checkBoxAutoReadScratchpad.TabIndex = 21;
			this.checkBoxAutoReadScratchpad.Text = "Auto";
			this.checkBoxAutoReadScratchpad.UseVisualStyleBackColor = true;
			// 
			// textBoxTempSensorInfo
			// 
			this.textBoxTempSensorInfo.Location = new System.Drawing.Point(440, 20);
			this.textBoxTempSensorInfo.Multiline = true;
			this.textBoxTempSensorInfo.Name = "textBoxTempSensorInfo";
			this.textBoxTempSensorInfo.ReadOnly = true;
			this.textBoxTempSensorInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxTempSensorInfo.Size = new System.Drawing.Size(510, 420);
			this.textBoxTempSensorInfo.TabIndex = 22;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.label17);
			this.tabPage3.Controls.Add(this.numericMountMotorSpeed);
			this.tabPage3.Controls.Add(this.numericUpDown2);
			this.tabPage3.Controls.Add(this.dirButtons);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(976, 534);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Mount";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(6, 13);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(70, 13);
			this.label17.TabIndex = 0;
			this.label17.Text = "Motor rate:";
			// 
			// numericMountMotorSpeed
			// 
			this.numericMountMotorSpeed.Location = new System.Drawing.Point(80, 9);
			this.numericMountMotorSpeed.Maximum = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.numericMountMotorSpeed.Name = "numericMountMotorSpeed";
			this.numericMountMotorSpeed.Size = new System.Drawing.Size(50, 20);
			this.numericMountMotorSpeed.TabIndex = 1;
			this.numericMountMotorSpeed.Value = new decimal(new int[] {
			9,
			0,
			0,
			0});
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Location = new System.Drawing.Point(136, 9);
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(50, 20);
			this.numericUpDown2.TabIndex = 2;
			this.numericUpDown2.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// dirButtons
			// 
			this.dirButtons.Location = new System.Drawing.Point(6, 40);
			this.dirButtons.Name = "dirButtons";
			this.dirButtons.Size = new System.Drawing.Size(285, 119);
			this.dirButtons.TabIndex = 3;
			this.dirButtons.DirectionMouseDown += new TalviRen.UserControls.DirectionButtonHandler(this.dirButtons_DirectionMouseDown);
			this.dirButtons.DirectionMouseUp += new TalviRen.UserControls.DirectionButtonHandler(this.dirButtons_DirectionMouseUp);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.label10);
			this.tabPage4.Controls.Add(this.label11);
			this.tabPage4.Controls.Add(this.label12);
			this.tabPage4.Controls.Add(this.label13);
			this.tabPage4.Controls.Add(this.ucAuxCustomCommand1);
			this.tabPage4.Controls.Add(this.ucAuxCustomCommand2);
			this.tabPage4.Controls.Add(this.ucAuxCustomCommand3);
			this.tabPage4.Controls.Add(this.ucAuxCustomCommand4);
			this.tabPage4.Controls.Add(this.ucAuxCustomCommand5);
			this.tabPage4.Controls.Add(this.ucAuxCustomCommand6);
			this.tabPage4.Controls.Add(this.ucAuxCustomCommand7);
			this.tabPage4.Controls.Add(this.ucAuxCustomCommand8);
			this.tabPage4.Controls.Add(this.label16);
			this.tabPage4.Controls.Add(this.numericMultiSendNumRows);
			this.tabPage4.Controls.Add(this.label15);
			this.tabPage4.Controls.Add(this.buttonMultiSend);
			this.tabPage4.Controls.Add(this.label20);
			this.tabPage4.Controls.Add(this.numericBenchmarkRepeatCount);
			this.tabPage4.Controls.Add(this.buttonBenchmarkRow1);
			this.tabPage4.Controls.Add(this.labelBenchmarkResults);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(976, 534);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Custom commands";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 5);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(80, 13);
			this.label10.TabIndex = 0;
			this.label10.Text = "Address";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(122, 5);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(60, 13);
			this.label11.TabIndex = 1;
			this.label11.Text = "Cmd";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(164, 5);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(80, 13);
			this.label12.TabIndex = 2;
			this.label12.Text = "Payload (hex)";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(356, 5);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(80, 13);
			this.label13.TabIndex = 3;
			this.label13.Text = "Response";
			// 
			// ucAuxCustomCommand1
			// 
			this.ucAuxCustomCommand1.Location = new System.Drawing.Point(6, 24);
			this.ucAuxCustomCommand1.Name = "ucAuxCustomCommand1";
			this.ucAuxCustomCommand1.Size = new System.Drawing.Size(720, 24);
			this.ucAuxCustomCommand1.TabIndex = 4;
			this.ucAuxCustomCommand1.SendClicked += new TalviRen.UserControls.AuxCustomCommandHandler(this.ucAuxCustomCommand_SendClicked);
			// 
			// ucAuxCustomCommand2
			// 
			this.ucAuxCustomCommand2.Location = new System.Drawing.Point(6, 52);
			this.ucAuxCustomCommand2.Name = "ucAuxCustomCommand2";
			this.ucAuxCustomCommand2.Size = new System.Drawing.Size(720, 24);
			this.ucAuxCustomCommand2.TabIndex = 5;
			this.ucAuxCustomCommand2.SendClicked += new TalviRen.UserControls.AuxCustomCommandHandler(this.ucAuxCustomCommand_SendClicked);
			// 
			// ucAuxCustomCommand3
			// 
			this.ucAuxCustomCommand3.Location = new System.Drawing.Point(6, 80);
			this.ucAuxCustomCommand3.Name = "ucAuxCustomCommand3";
			this.ucAuxCustomCommand3.Size = new System.Drawing.Size(720, 24);
			this.ucAuxCustomCommand3.TabIndex = 6;
			this.ucAuxCustomCommand3.SendClicked += new TalviRen.UserControls.AuxCustomCommandHandler(this.ucAuxCustomCommand_SendClicked);
			// 
			// ucAuxCustomCommand4
			// 
			this.ucAuxCustomCommand4.Location = new System.Drawing.Point(6, 108);
			this.ucAuxCustomCommand4.Name = "ucAuxCustomCommand4";
			this.ucAuxCustomCommand4.Size = new System.Drawing.Size(720, 24);
			this.ucAuxCustomCommand4.TabIndex = 7;
			this.ucAuxCustomCommand4.SendClicked += new TalviRen.UserControls.AuxCustomCommandHandler(this.ucAuxCustomCommand_SendClicked);
			// 
			// ucAuxCustomCommand5
			// 
			this.ucAuxCustomCommand5.Location = new System.Drawing.Point(6, 136);
			this.ucAuxCustomCommand5.Name = "ucAuxCustomCommand5";
			this.ucAuxCustomCommand5.Size = new System.Drawing.Size(720, 24);
			this.ucAuxCustomCommand5.TabIndex = 8;
			this.ucAuxCustomCommand5.SendClicked += new TalviRen.UserControls.AuxCustomCommandHandler(this.ucAuxCustomCommand_SendClicked);
			// 
			// ucAuxCustomCommand6
			// 
			this.ucAuxCustomCommand6.Location = new System.Drawing.Point(6, 164);
			this.ucAuxCustomCommand6.Name = "ucAuxCustomCommand6";
			this.ucAuxCustomCommand6.Size = new System.Drawing.Size(720, 24);
			this.ucAuxCustomCommand6.TabIndex = 9;
			this.ucAuxCustomCommand6.SendClicked += new TalviRen.UserControls.AuxCustomCommandHandler(this.ucAuxCustomCommand_SendClicked);
			// 
			// ucAuxCustomCommand7
			// 
			this.ucAuxCustomCommand7.Location = new System.Drawing.Point(6, 192);
			this.ucAuxCustomCommand7.Name = "ucAuxCustomCommand7";
			this.ucAuxCustomCommand7.Size = new System.Drawing.Size(720, 24);
			this.ucAuxCustomCommand7.TabIndex = 10;
			this.ucAuxCustomCommand7.SendClicked += new TalviRen.UserControls.AuxCustomCommandHandler(this.ucAuxCustomCommand_SendClicked);
			// 
			// ucAuxCustomCommand8
			// 
			this.ucAuxCustomCommand8.Location = new System.Drawing.Point(6, 220);
			this.ucAuxCustomCommand8.Name = "ucAuxCustomCommand8";
			this.ucAuxCustomCommand8.Size = new System.Drawing.Size(720, 24);
			this.ucAuxCustomCommand8.TabIndex = 11;
			this.ucAuxCustomCommand8.SendClicked += new TalviRen.UserControls.AuxCustomCommandHandler(this.ucAuxCustomCommand_SendClicked);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 265);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(60, 13);
			this.label16.TabIndex = 12;
			this.label16.Text = "Multi send:";
			// 
			// numericMultiSendNumRows
			// 
			this.numericMultiSendNumRows.Location = new System.Drawing.Point(70, 261);
			this.numericMultiSendNumRows.Maximum = new decimal(new int[] {
			8,
			0,
			0,
			0});
			this.numericMultiSendNumRows.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericMultiSendNumRows.Name = "numericMultiSendNumRows";
			this.numericMultiSendNumRows.Size = new System.Drawing.Size(50, 20);
			this.numericMultiSendNumRows.TabIndex = 13;
			this.numericMultiSendNumRows.Value = new decimal(new int[] {
			8,
			0,
			0,
			0});
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(126, 265);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(30, 13);
			this.label15.TabIndex = 14;
			this.label15.Text = "rows";
			// 
			// buttonMultiSend
			// 
			this.buttonMultiSend.Location = new System.Drawing.Point(160, 260);
			this.buttonMultiSend.Name = "buttonMultiSend";
			this.buttonMultiSend.Size = new System.Drawing.Size(80, 23);
			this.buttonMultiSend.TabIndex = 15;
			this.buttonMultiSend.Text = "Multi send";
			this.buttonMultiSend.UseVisualStyleBackColor = true;
			this.buttonMultiSend.Click += new System.EventHandler(this.buttonMultiSend_Click);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(6, 293);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(60, 13);
			this.label20.TabIndex = 16;
			this.label20.Text = "Repeat:";
			// 
			// numericBenchmarkRepeatCount
			// 
			this.numericBenchmarkRepeatCount.Location = new System.Drawing.Point(70, 289);
			this.numericBenchmarkRepeatCount.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numericBenchmarkRepeatCount.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericBenchmarkRepeatCount.Name = "numericBenchmarkRepeatCount";
			this.numericBenchmarkRepeatCount.Size = new System.Drawing.Size(60, 20);
			this.numericBenchmarkRepeatCount.TabIndex = 17;
			this.numericBenchmarkRepeatCount.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// buttonBenchmarkRow1
			// 
			this.buttonBenchmarkRow1.Location = new System.Drawing.Point(136, 288);
			this.buttonBenchmarkRow1.Name = "buttonBenchmarkRow1";
			this.buttonBenchmarkRow1.Size = new System.Drawing.Size(110, 23);
			this.buttonBenchmarkRow1.TabIndex = 18;
			this.buttonBenchmarkRow1.Text = "Benchmark row 1";
			this.buttonBenchmarkRow1.UseVisualStyleBackColor = true;
			this.buttonBenchmarkRow1.Click += new System.EventHandler(this.buttonBenchmarkRow1_Click);
			// 
			// labelBenchmarkResults
			// 
			this.labelBenchmarkResults.Location = new System.Drawing.Point(252, 293);
			this.labelBenchmarkResults.Name = "labelBenchmarkResults";
			this.labelBenchmarkResults.Size = new System.Drawing.Size(400, 13);
			this.labelBenchmarkResults.TabIndex = 19;
			this.labelBenchmarkResults.Text = "-";
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.label7);
			this.tabPage5.Controls.Add(this.numericEepromReadAddress);
			this.tabPage5.Controls.Add(this.buttonReadEEProm);
			this.tabPage5.Controls.Add(this.labelEepromReadValue);
			this.tabPage5.Controls.Add(this.label29);
			this.tabPage5.Controls.Add(this.numericWriteEepromAddress);
			this.tabPage5.Controls.Add(this.label30);
			this.tabPage5.Controls.Add(this.numericWriteEepromValue);
			this.tabPage5.Controls.Add(this.buttonWriteEeprom);
			this.tabPage5.Controls.Add(this.label18);
			this.tabPage5.Controls.Add(this.numericEepromStartAddress);
			this.tabPage5.Controls.Add(this.label19);
			this.tabPage5.Controls.Add(this.numericEepromEndAddress);
			this.tabPage5.Controls.Add(this.buttonEepromDump);
			this.tabPage5.Controls.Add(this.buttonReadFocuserSavedPos);
			this.tabPage5.Controls.Add(this.buttonReadRotatorSavedPos);
			this.tabPage5.Controls.Add(this.checkBoxReadSavedPosUseVersion3094);
			this.tabPage5.Controls.Add(this.label26);
			this.tabPage5.Controls.Add(this.label24);
			this.tabPage5.Controls.Add(this.numericExerciseEepromAddress);
			this.tabPage5.Controls.Add(this.label25);
			this.tabPage5.Controls.Add(this.numericExerciseEepromLoops);
			this.tabPage5.Controls.Add(this.buttonExerciseEeprom);
			this.tabPage5.Controls.Add(this.buttonStopExerciseEeprom);
			this.tabPage5.Controls.Add(this.textBoxEepromContents);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(976, 534);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "EEPROM";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 13);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(50, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "Address:";
			// 
			// numericEepromReadAddress
			// 
			this.numericEepromReadAddress.DoubleValue = 0D;
			this.numericEepromReadAddress.IntValue = 0;
			this.numericEepromReadAddress.Location = new System.Drawing.Point(60, 9);
			this.numericEepromReadAddress.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numericEepromReadAddress.Name = "numericEepromReadAddress";
			this.numericEepromReadAddress.Size = new System.Drawing.Size(60, 20);
			this.numericEepromReadAddress.TabIndex = 1;
			this.numericEepromReadAddress.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// buttonReadEEProm
			// 
			this.buttonReadEEProm.Location = new System.Drawing.Point(126, 8);
			this.buttonReadEEProm.Name = "buttonReadEEProm";
			this.buttonReadEEProm.Size = new System.Drawing.Size(70, 23);
			this.buttonReadEEProm.TabIndex = 2;
			this.buttonReadEEProm.Text = "Read";
			this.buttonReadEEProm.UseVisualStyleBackColor = true;
			this.buttonReadEEProm.Click += new System.EventHandler(this.buttonReadEEProm_Click);
			// 
			// labelEepromReadValue
			// 
			this.labelEepromReadValue.Location = new System.Drawing.Point(202, 13);
			this.labelEepromReadValue.Name = "labelEepromReadValue";
			this.labelEepromReadValue.Size = new System.Drawing.Size(100, 13);
			this.labelEepromReadValue.TabIndex = 3;
			this.labelEepromReadValue.Text = "-";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(6, 41);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(50, 13);
			this.label29.TabIndex = 4;
			this.label29.Text = "Address:";
			// 
			// numericWriteEepromAddress
			// 
			this.numericWriteEepromAddress.DoubleValue = 0D;
			this.numericWriteEepromAddress.IntValue = 0;
			this.numericWriteEepromAddress.Location = new System.Drawing.Point(60, 37);
			this.numericWriteEepromAddress.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numericWriteEepromAddress.Name = "numericWriteEepromAddress";
			this.numericWriteEepromAddress.Size = new System.Drawing.Size(60, 20);
			this.numericWriteEepromAddress.TabIndex = 5;
			this.numericWriteEepromAddress.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(126, 41);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(40, 13);
			this.label30.TabIndex = 6;
			this.label30.Text = "Value:";
			// 
			// numericWriteEepromValue
			// 
			this.numericWriteEepromValue.DoubleValue = 0D;
			this.numericWriteEepromValue.IntValue = 0;
			this.numericWriteEepromValue.Location = new System.Drawing.Point(170, 37);
			this.numericWriteEepromValue.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numericWriteEepromValue.Name = "numericWriteEepromValue";
			this.numericWriteEepromValue.Size = new System.Drawing.Size(60, 20);
			this.numericWriteEepromValue.TabIndex = 7;
			this.numericWriteEepromValue.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// buttonWriteEeprom
			// 
			this.buttonWriteEeprom.Location = new System.Drawing.Point(236, 36);
			this.buttonWriteEeprom.Name = "buttonWriteEeprom";
			this.buttonWriteEeprom.Size = new System.Drawing.Size(70, 23);
			this.buttonWriteEeprom.TabIndex = 8;
			this.buttonWriteEeprom.Text = "Write";
			this.buttonWriteEeprom.UseVisualStyleBackColor = true;
			this.buttonWriteEeprom.Click += new System.EventHandler(this.buttonWriteEeprom_Click);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(6, 69);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(50, 13);
			this.label18.TabIndex = 9;
			this.label18.Text = "Start:";
			// 
			// numericEepromStartAddress
			// 
			this.numericEepromStartAddress.DoubleValue = 0D;
			this.numericEepromStartAddress.IntValue = 0;
			this.numericEepromStartAddress.Location = new System.Drawing.Point(60, 65);
			this.numericEepromStartAddress.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numericEepromStartAddress.Name = "numericEepromStartAddress";
			this.numericEepromStartAddress.Size = new System.Drawing.Size(60, 20);
			this.numericEepromStartAddress.TabIndex = 10;
			this.numericEepromStartAddress.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(126, 69);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(40, 13);
			this.label19.TabIndex = 11;
			this.label19.Text = "End:";
			// 
			// numericEepromEndAddress
			// 
			this.numericEepromEndAddress.DoubleValue = 31D;
			this.numericEepromEndAddress.IntValue = 31;
			this.numericEepromEndAddress.Location = new System.Drawing.Point(170, 65);
			this.numericEepromEndAddress.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numericEepromEndAddress.Name = "numericEepromEndAddress";
			this.numericEepromEndAddress.Size = new System.Drawing.Size(60, 20);
			this.numericEepromEndAddress.TabIndex = 12;
			this.numericEepromEndAddress.Value = new decimal(new int[] {
			31,
			0,
			0,
			0});
			// 
			// buttonEepromDump
			// 
			this.buttonEepromDump.Location = new System.Drawing.Point(236, 64);
			this.buttonEepromDump.Name = "buttonEepromDump";
			this.buttonEepromDump.Size = new System.Drawing.Size(70, 23);
			this.buttonEepromDump.TabIndex = 13;
			this.buttonEepromDump.Text = "Dump";
			this.buttonEepromDump.UseVisualStyleBackColor = true;
			this.buttonEepromDump.Click += new System.EventHandler(this.buttonEepromDump_Click);
			// 
			// buttonReadFocuserSavedPos
			// 
			this.buttonReadFocuserSavedPos.Location = new System.Drawing.Point(6, 92);
			this.buttonReadFocuserSavedPos.Name = "buttonReadFocuserSavedPos";
			this.buttonReadFocuserSavedPos.Size = new System.Drawing.Size(150, 23);
			this.buttonReadFocuserSavedPos.TabIndex = 14;
			this.buttonReadFocuserSavedPos.Text = "Read focuser saved pos";
			this.buttonReadFocuserSavedPos.UseVisualStyleBackColor = true;
			this.buttonReadFocuserSavedPos.Click += new System.EventHandler(this.buttonReadFocuserSavedPos_Click);
			// 
			// buttonReadRotatorSavedPos
			// 
			this.buttonReadRotatorSavedPos.Location = new System.Drawing.Point(162, 92);
			this.buttonReadRotatorSavedPos.Name = "buttonReadRotatorSavedPos";
			this.buttonReadRotatorSavedPos.Size = new System.Drawing.Size(150, 23);
			this.buttonReadRotatorSavedPos.TabIndex = 15;
			this.buttonReadRotatorSavedPos.Text = "Read rotator saved pos";
			this.buttonReadRotatorSavedPos.UseVisualStyleBackColor = true;
			this.buttonReadRotatorSavedPos.Click += new System.EventHandler(this.buttonReadRotatorSavedPos_Click);
			// 
			// checkBoxReadSavedPosUseVersion3094
			// 
			this.checkBoxReadSavedPosUseVersion3094.AutoSize = true;
			this.checkBoxReadSavedPosUseVersion3094.Location = new System.Drawing.Point(6, 123);
			this.checkBoxReadSavedPosUseVersion3094.Name = "checkBoxReadSavedPosUseVersion3094";
			this.checkBoxReadSavedPosUseVersion3094.Size = new System.Drawing.Size(200, 17);
			this.checkBoxReadSavedPosUseVersion3094.TabIndex = 16;
			this.checkBoxReadSavedPosUseVersion3094.Text = "Saved position as in version 3094";
			this.checkBoxReadSavedPosUseVersion3094.UseVisualStyleBackColor = true;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(6, 153);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(100, 13);
			this.label26.TabIndex = 17;
			this.label26.Text = "Exercise EEPROM:";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(6, 177);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(50, 13);
			this.label24.TabIndex = 18;
			this.label24.Text = "Address:";
			// 
			// numericExerciseEepromAddress
			// 
			this.numericExerciseEepromAddress.DoubleValue = 255D;
			this.numericExerciseEepromAddress.IntValue = 255;
			this.numericExerciseEepromAddress.Location = new System.Drawing.Point(60, 173);
			this.numericExerciseEepromAddress.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numericExerciseEepromAddress.Name = "numericExerciseEepromAddress";
			this.numericExerciseEepromAddress.Size = new System.Drawing.Size(60, 20);
			this.numericExerciseEepromAddress.TabIndex = 19;
			this.numericExerciseEepromAddress.Value = new decimal(new int[] {
			255,
			0,
			0,
			0});
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(126, 177);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(40, 13);
			this.label25.TabIndex = 20;
			this.label25.Text = "Loops:";
			// 
			// numericExerciseEepromLoops
			// 
			this.numericExerciseEepromLoops.Location = new System.Drawing.Point(170, 173);
			this.numericExerciseEepromLoops.Maximum = new decimal(new int[] {
			1000000,
			0,
			0,
			0});
			this.numericExerciseEepromLoops.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericExerciseEepromLoops.Name = "numericExerciseEepromLoops";
			this.numericExerciseEepromLoops.Size = new System.Drawing.Size(70, 20);
			this.numericExerciseEepromLoops.TabIndex = 21;
			this.numericExerciseEepromLoops.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// buttonExerciseEeprom
			// 
			this.buttonExerciseEeprom.Location = new System.Drawing.Point(246, 172);
			this.buttonExerciseEeprom.Name = "buttonExerciseEeprom";
			this.buttonExerciseEeprom.Size = new System.Drawing.Size(70, 23);
			this.buttonExerciseEeprom.TabIndex = 22;
			this.buttonExerciseEeprom.Text = "Start";
			this.buttonExerciseEeprom.UseVisualStyleBackColor = true;
			this.buttonExerciseEeprom.Click += new System.EventHandler(this.ButtonExerciseEeprom_Click);
			// 
			// buttonStopExerciseEeprom
			// 
			this.buttonStopExerciseEeprom.Location = new System.Drawing.Point(322, 172);
			this.buttonStopExerciseEeprom.Name = "buttonStopExerciseEeprom";
			this.buttonStopExerciseEeprom.Size = new System.Drawing.Size(70, 23);
			this.buttonStopExerciseEeprom.TabIndex = 23;
			this.buttonStopExerciseEeprom.Text = "Stop";
			this.buttonStopExerciseEeprom.UseVisualStyleBackColor = true;
			this.buttonStopExerciseEeprom.Click += new System.EventHandler(this.ButtonStopExerciseEeprom_Click);
			// 
			// textBoxEepromContents
			// 
			this.textBoxEepromContents.Location = new System.Drawing.Point(420, 8);
			this.textBoxEepromContents.Multiline = true;
			this.textBoxEepromContents.Name = "textBoxEepromContents";
			this.textBoxEepromContents.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxEepromContents.Size = new System.Drawing.Size(540, 510);
			this.textBoxEepromContents.TabIndex = 24;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.buttonPecFindIndex);
			this.tabPage6.Controls.Add(this.buttonPecStartRecord);
			this.tabPage6.Controls.Add(this.buttonPecStopRecord);
			this.tabPage6.Controls.Add(this.buttonPecStartPlayback);
			this.tabPage6.Controls.Add(this.buttonPecStopPlayback);
			this.tabPage6.Controls.Add(this.buttonPecSendZeroTable);
			this.tabPage6.Controls.Add(this.buttonPecSendCrazyTable);
			this.tabPage6.Controls.Add(this.buttonPecSendSineWave);
			this.tabPage6.Controls.Add(this.buttonGetPecCurve);
			this.tabPage6.Controls.Add(this.checkBoxShowPecPosition);
			this.tabPage6.Controls.Add(this.labelPecStatus);
			this.tabPage6.Controls.Add(this.graphPec);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(976, 534);
			this.tabPage6.TabIndex = 5;
			this.tabPage6.Text = "PEC";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// buttonPecFindIndex
			// 
			this.buttonPecFindIndex.Location = new System.Drawing.Point(6, 8);
			this.buttonPecFindIndex.Name = "buttonPecFindIndex";
			this.buttonPecFindIndex.Size = new System.Drawing.Size(110, 23);
			this.buttonPecFindIndex.TabIndex = 0;
			this.buttonPecFindIndex.Text = "Find index";
			this.buttonPecFindIndex.UseVisualStyleBackColor = true;
			this.buttonPecFindIndex.Click += new System.EventHandler(this.buttonPecFindIndex_Click);
			// 
			// buttonPecStartRecord
			// 
			this.buttonPecStartRecord.Location = new System.Drawing.Point(6, 36);
			this.buttonPecStartRecord.Name = "buttonPecStartRecord";
			this.buttonPecStartRecord.Size = new System.Drawing.Size(110, 23);
			this.buttonPecStartRecord.TabIndex = 1;
			this.buttonPecStartRecord.Text = "Start record";
			this.buttonPecStartRecord.UseVisualStyleBackColor = true;
			this.buttonPecStartRecord.Click += new System.EventHandler(this.buttonPecStartRecord_Click);
			// 
			// buttonPecStopRecord
			// 
			this.buttonPecStopRecord.Location = new System.Drawing.Point(6, 64);
			this.buttonPecStopRecord.Name = "buttonPecStopRecord";
			this.buttonPecStopRecord.Size = new System.Drawing.Size(110, 23);
			this.buttonPecStopRecord.TabIndex = 2;
			this.buttonPecStopRecord.Text = "Stop record";
			this.buttonPecStopRecord.UseVisualStyleBackColor = true;
			this.buttonPecStopRecord.Click += new System.EventHandler(this.buttonPecStopRecord_Click);
			// 
			// buttonPecStartPlayback
			// 
			this.buttonPecStartPlayback.Location = new System.Drawing.Point(6, 92);
			this.buttonPecStartPlayback.Name = "buttonPecStartPlayback";
			this.buttonPecStartPlayback.Size = new System.Drawing.Size(110, 23);
			this.buttonPecStartPlayback.TabIndex = 3;
			this.buttonPecStartPlayback.Text = "Start playback";
			this.buttonPecStartPlayback.UseVisualStyleBackColor = true;
			this.buttonPecStartPlayback.Click += new System.EventHandler(this.buttonPecStartPlayback_Click);
			// 
			// buttonPecStopPlayback
			// 
			this.buttonPecStopPlayback.Location = new System.Drawing.Point(6, 120);
			this.buttonPecStopPlayback.Name = "buttonPecStopPlayback";
			this.buttonPecStopPlayback.Size = new System.Drawing.Size(110, 23);
			this.buttonPecStopPlayback.TabIndex = 4;
			this.buttonPecStopPlayback.Text = "Stop playback";
			this.buttonPecStopPlayback.UseVisualStyleBackColor = true;
			this.buttonPecStopPlayback.Click += new System.EventHandler(this.buttonPecStopPlayback_Click);
			// 
			// buttonPecSendZeroTable
			// 
			this.buttonPecSendZeroTable.Location = new System.Drawing.Point(6, 148);
			this.buttonPecSendZeroTable.Name = "buttonPecSendZeroTable";
			this.buttonPecSendZeroTable.Size = new System.Drawing.Size(110, 23);
			this.buttonPecSendZeroTable.TabIndex = 5;
			this.buttonPecSendZeroTable.Text = "Send zero table";
			this.buttonPecSendZeroTable.UseVisualStyleBackColor = true;
			this.buttonPecSendZeroTable.Click += new System.EventHandler(this.buttonPecSendZeroTable_Click);
			// 
			// buttonPecSendCrazyTable
			// 
			this.buttonPecSendCrazyTable.Location = new System.Drawing.Point(6, 176);
			this.buttonPecSendCrazyTable.Name = "buttonPecSendCrazyTable";
			this.buttonPecSendCrazyTable.Size = new System.Drawing.Size(110, 23);
			this.buttonPecSendCrazyTable.TabIndex = 6;
			this.buttonPecSendCrazyTable.Text = "Send crazy table";
			this.buttonPecSendCrazyTable.UseVisualStyleBackColor = true;
			this.buttonPecSendCrazyTable.Click += new System.EventHandler(this.buttonPecSendCrazyTable_Click);
			// 
			// buttonPecSendSineWave
			// 
			this.buttonPecSendSineWave.Location = new System.Drawing.Point(6, 204);
			this.buttonPecSendSineWave.Name = "buttonPecSendSineWave";
			this.buttonPecSendSineWave.Size = new System.Drawing.Size(110, 23);
			this.buttonPecSendSineWave.TabIndex = 7;
			this.buttonPecSendSineWave.Text = "Send sine wave";
			this.buttonPecSendSineWave.UseVisualStyleBackColor = true;
			this.buttonPecSendSineWave.Click += new System.EventHandler(this.buttonPecSendSineWave_Click);
			// 
			// buttonGetPecCurve
			// 
			this.buttonGetPecCurve.Location = new System.Drawing.Point(6, 232);
			this.buttonGetPecCurve.Name = "buttonGetPecCurve";
			this.buttonGetPecCurve.Size = new System.Drawing.Size(110, 23);
			this.buttonGetPecCurve.TabIndex = 8;
			this.buttonGetPecCurve.Text = "Get PEC curve";
			this.buttonGetPecCurve.UseVisualStyleBackColor = true;
			this.buttonGetPecCurve.Click += new System.EventHandler(this.buttonGetPecCurve_Click);
			// 
			// checkBoxShowPecPosition
			// 
			this.checkBoxShowPecPosition.AutoSize = true;
			this.checkBoxShowPecPosition.Location = new System.Drawing.Point(6, 264);
			this.checkBoxShowPecPosition.Name = "checkBoxShowPecPosition";
			this.checkBoxShowPecPosition.Size = new System.Drawing.Size(120, 17);
			this.checkBoxShowPecPosition.TabIndex = 9;
			this.checkBoxShowPecPosition.Text = "Show position";
			this.checkBoxShowPecPosition.UseVisualStyleBackColor = true;
			// 
			// labelPecStatus
			// 
			this.labelPecStatus.Location = new System.Drawing.Point(6, 289);
			this.labelPecStatus.Name = "labelPecStatus";
			this.labelPecStatus.Size = new System.Drawing.Size(110, 13);
			this.labelPecStatus.TabIndex = 10;
			this.labelPecStatus.Text = "";
			// 
			// graphPec
			// 
			this.graphPec.Location = new System.Drawing.Point(124, 8);
			this.graphPec.Name = "graphPec";
			this.graphPec.ScrollGrace = 0D;
			this.graphPec.ScrollMaxX = 0D;
			this.graphPec.ScrollMaxY = 0D;
			this.graphPec.ScrollMaxY2 = 0D;
			this.graphPec.ScrollMinX = 0D;
			this.graphPec.ScrollMinY = 0D;
			this.graphPec.ScrollMinY2 = 0D;
			this.graphPec.Size = new System.Drawing.Size(840, 510);
			this.graphPec.TabIndex = 11;
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.buttonGetCommStats);
			this.tabPage7.Controls.Add(this.label27);
			this.tabPage7.Controls.Add(this.numericNumRetries);
			this.tabPage7.Controls.Add(this.buttonGetNumRetries);
			this.tabPage7.Controls.Add(this.buttonSetNumRetries);
			this.tabPage7.Controls.Add(this.label28);
			this.tabPage7.Controls.Add(this.numericTimeoutMsec);
			this.tabPage7.Controls.Add(this.buttonGetTimeoutMsec);
			this.tabPage7.Controls.Add(this.buttonSetTimeoutMsec);
			this.tabPage7.Controls.Add(this.textBoxCommStats);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.Size = new System.Drawing.Size(976, 534);
			this.tabPage7.TabIndex = 6;
			this.tabPage7.Text = "Comm";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// buttonGetCommStats
			// 
			this.buttonGetCommStats.Location = new System.Drawing.Point(6, 8);
			this.buttonGetCommStats.Name = "buttonGetCommStats";
			this.buttonGetCommStats.Size = new System.Drawing.Size(120, 23);
			this.buttonGetCommStats.TabIndex = 0;
			this.buttonGetCommStats.Text = "Get comm stats";
			this.buttonGetCommStats.UseVisualStyleBackColor = true;
			this.buttonGetCommStats.Click += new System.EventHandler(this.buttonGetCommStats_Click);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(6, 41);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(60, 13);
			this.label27.TabIndex = 1;
			this.label27.Text = "Retries:";
			// 
			// numericNumRetries
			// 
			this.numericNumRetries.DoubleValue = 3D;
			this.numericNumRetries.IntValue = 3;
			this.numericNumRetries.Location = new System.Drawing.Point(80, 37);
			this.numericNumRetries.Name = "numericNumRetries";
			this.numericNumRetries.Size = new System.Drawing.Size(60, 20);
			this.numericNumRetries.TabIndex = 2;
			this.numericNumRetries.Value = new decimal(new int[] {
			3,
			0,
			0,
			0});
			// 
			// buttonGetNumRetries
			// 
			this.buttonGetNumRetries.Location = new System.Drawing.Point(146, 36);
			this.buttonGetNumRetries.Name = "buttonGetNumRetries";
			this.buttonGetNumRetries.Size = new System.Drawing.Size(50, 23);
			this.buttonGetNumRetries.TabIndex = 3;
			this.buttonGetNumRetries.Text = "Get";
			this.buttonGetNumRetries.UseVisualStyleBackColor = true;
			this.buttonGetNumRetries.Click += new System.EventHandler(this.buttonGetNumRetries_Click);
			// 
			// buttonSetNumRetries
			// 
			this.buttonSetNumRetries.Location = new System.Drawing.Point(202, 36);
			this.buttonSetNumRetries.Name = "buttonSetNumRetries";
			this.buttonSetNumRetries.Size = new System.Drawing.Size(50, 23);
			this.buttonSetNumRetries.TabIndex = 4;
			this.buttonSetNumRetries.Text = "Set";
			this.buttonSetNumRetries.UseVisualStyleBackColor = true;
			this.buttonSetNumRetries.Click += new System.EventHandler(this.buttonSetNumRetries_Click);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(6, 69);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(70, 13);
			this.label28.TabIndex = 5;
			this.label28.Text = "Timeout (ms):";
			// 
			// numericTimeoutMsec
			// 
			this.numericTimeoutMsec.DoubleValue = 500D;
			this.numericTimeoutMsec.IntValue = 500;
			this.numericTimeoutMsec.Location = new System.Drawing.Point(80, 65);
			this.numericTimeoutMsec.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numericTimeoutMsec.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericTimeoutMsec.Name = "numericTimeoutMsec";
			this.numericTimeoutMsec.Size = new System.Drawing.Size(60, 20);
			this.numericTimeoutMsec.TabIndex = 6;
			this.numericTimeoutMsec.Value = new decimal(new int[] {
			500,
			0,
			0,
			0});
			// 
			// buttonGetTimeoutMsec
			// 
			this.buttonGetTimeoutMsec.Location = new System.Drawing.Point(146, 64);
			this.buttonGetTimeoutMsec.Name = "buttonGetTimeoutMsec";
			this.buttonGetTimeoutMsec.Size = new System.Drawing.Size(50, 23);
			this.buttonGetTimeoutMsec.TabIndex = 7;
			this.buttonGetTimeoutMsec.Text = "Get";
			this.buttonGetTimeoutMsec.UseVisualStyleBackColor = true;
			this.buttonGetTimeoutMsec.Click += new System.EventHandler(this.buttonGetTimeoutMsec_Click);
			// 
			// buttonSetTimeoutMsec
			// 
			this.buttonSetTimeoutMsec.Location = new System.Drawing.Point(202, 64);
			this.buttonSetTimeoutMsec.Name = "buttonSetTimeoutMsec";
			this.buttonSetTimeoutMsec.Size = new System.Drawing.Size(50, 23);
			this.buttonSetTimeoutMsec.TabIndex = 8;
			this.buttonSetTimeoutMsec.Text = "Set";
			this.buttonSetTimeoutMsec.UseVisualStyleBackColor = true;
			this.buttonSetTimeoutMsec.Click += new System.EventHandler(this.buttonSetTimeoutMsec_Click);
			// 
			// textBoxCommStats
			// 
			this.textBoxCommStats.Location = new System.Drawing.Point(270, 8);
			this.textBoxCommStats.Multiline = true;
			this.textBoxCommStats.Name = "textBoxCommStats";
			this.textBoxCommStats.ReadOnly = true;
			this.textBoxCommStats.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxCommStats.Size = new System.Drawing.Size(690, 510);
			this.textBoxCommStats.TabIndex = 9;
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// timerRefresh
			// 
			this.timerRefresh.Enabled = true;
			this.timerRefresh.Interval = 250;
			this.timerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
			// 
			// EfaTesterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 656);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.labelRoundTripStats);
			this.Controls.Add(this.labelCommStats);
			this.Controls.Add(this.numericSleepAfterResponseMsec);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.numericAutoRefreshInterval);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.numericAuxTcpPort);
			this.Controls.Add(this.textBoxIpAddress);
			this.Controls.Add(this.checkBoxConnectViaTcp);
			this.Controls.Add(this.buttonShowLogWindow);
			this.Controls.Add(this.comboBoxSelectedDevice);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonDisconnect);
			this.Controls.Add(this.buttonConnect);
			this.Controls.Add(this.checkBoxConnectThruHandController);
			this.Controls.Add(this.checkBoxUseRtsCts);
			this.Controls.Add(this.comboBoxBaudRate);
			this.Controls.Add(this.comPortSelector);
			this.Name = "EfaTesterForm";
			this.Text = "EFA Tester";
			((System.ComponentModel.ISupportInitialize)(this.numericAuxTcpPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericAutoRefreshInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSleepAfterResponseMsec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPositionScale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericGotoTargetTicks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOffsetTicks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericGotoRatePos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericGotoRateVel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSetEncoderValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSlewRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRateTicksPerSecond)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSetMinSlewLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSetMaxSlewLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStopThreshold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPosBacklash)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericNegBacklash)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSetCordwrap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericScratchpadCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMountMotorSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMultiSendNumRows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericBenchmarkRepeatCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEepromReadAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericWriteEepromAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericWriteEepromValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEepromStartAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEepromEndAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericExerciseEepromAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericExerciseEepromLoops)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericNumRetries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericTimeoutMsec)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
