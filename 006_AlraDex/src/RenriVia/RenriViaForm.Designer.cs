namespace AlraDex.RenriVia
{
    partial class RenriViaForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newAxisControlWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useCustomControllerAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detectPassthruDevicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controllerEEPROMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terminalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iPAddressLocatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.temperatureRescanTesterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxConnection = new System.Windows.Forms.GroupBox();
            this.radioButtonSerial = new System.Windows.Forms.RadioButton();
            this.comPortSelector = new TalviRen.UserControls.ucComPortSelector();
            this.radioButtonEthernet = new System.Windows.Forms.RadioButton();
            this.textBoxIpAddress = new System.Windows.Forms.TextBox();
            this.labelTcpPort = new System.Windows.Forms.Label();
            this.numericTcpPort = new System.Windows.Forms.NumericUpDown();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.labelControllerAddress = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageAxes = new System.Windows.Forms.TabPage();
            this.ucFocuserAxis = new AlraDex.RenriVia.ucWelteRiaAxisControl();
            this.ucRotatorAxis = new AlraDex.RenriVia.ucWelteRiaAxisControl();
            this.tabPageController = new System.Windows.Forms.TabPage();
            this.ucWelteRiaBaseControllerInterface = new AltaNix.Controls.ucWelteRiaBaseControllerInterface();
            this.buttonSetDefaultsForDetectedControllerType = new System.Windows.Forms.Button();
            this.groupBoxBenchmark = new System.Windows.Forms.GroupBox();
            this.labelBenchmarkCount = new System.Windows.Forms.Label();
            this.numericBenchmarkCount = new TalviRen.UserControls.ucDoubleUpDown();
            this.checkBoxBenchmarkRepeat = new System.Windows.Forms.CheckBox();
            this.buttonBenchmarkStart = new System.Windows.Forms.Button();
            this.buttonBenchmarkStop = new System.Windows.Forms.Button();
            this.groupBoxTemperature = new System.Windows.Forms.GroupBox();
            this.buttonSetAllTempsToUnknown = new System.Windows.Forms.Button();
            this.tabPageHeatersFans = new System.Windows.Forms.TabPage();
            this.checkBoxEnableHeaterFanInterface = new System.Windows.Forms.CheckBox();
            this.labelTelescopeType = new System.Windows.Forms.Label();
            this.comboBoxTelescopeType = new System.Windows.Forms.ComboBox();
            this.buttonAllFansOn = new System.Windows.Forms.Button();
            this.buttonAllFansOff = new System.Windows.Forms.Button();
            this.buttonAllHeatersOn = new System.Windows.Forms.Button();
            this.buttonAllHeatersOff = new System.Windows.Forms.Button();
            this.tableLayoutPanelHeatersFans = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageMirrorCover = new System.Windows.Forms.TabPage();
            this.buttonMirrorCoverGetVersion = new System.Windows.Forms.Button();
            this.buttonMirrorCoverGetStatus = new System.Windows.Forms.Button();
            this.buttonMirrorCoverGetStatusActuator1 = new System.Windows.Forms.Button();
            this.buttonMirrorCoverOpen = new System.Windows.Forms.Button();
            this.buttonMirrorCoverClose = new System.Windows.Forms.Button();
            this.buttonMirrorCoverStop = new System.Windows.Forms.Button();
            this.buttonMirrorCoverResetFaults = new System.Windows.Forms.Button();
            this.textBoxMirrorCoverStatus = new System.Windows.Forms.TextBox();
            this.tabPageM3 = new System.Windows.Forms.TabPage();
            this.labelSlamRepeatCount = new System.Windows.Forms.Label();
            this.numericSlamRepeatCount = new TalviRen.UserControls.ucDoubleUpDown();
            this.labelSlamPort = new System.Windows.Forms.Label();
            this.numericSlamPort = new TalviRen.UserControls.ucDoubleUpDown();
            this.labelSlamDelayAtEndMsec = new System.Windows.Forms.Label();
            this.numericSlamDelayAtEndMsec = new TalviRen.UserControls.ucDoubleUpDown();
            this.labelSlamMoveAwayMsec = new System.Windows.Forms.Label();
            this.numericSlamMoveAwayMsec = new TalviRen.UserControls.ucDoubleUpDown();
            this.flowLayoutPanelScripts = new System.Windows.Forms.FlowLayoutPanel();
            this.labelSlamTestStatus = new System.Windows.Forms.Label();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.timerRefreshHeatersFans = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateAxes = new System.Windows.Forms.Timer(this.components);
            this.timerBenchmark = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.groupBoxConnection.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageAxes.SuspendLayout();
            this.tabPageController.SuspendLayout();
            this.groupBoxBenchmark.SuspendLayout();
            this.groupBoxTemperature.SuspendLayout();
            this.tabPageHeatersFans.SuspendLayout();
            this.tabPageMirrorCover.SuspendLayout();
            this.tabPageM3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTcpPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBenchmarkCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSlamRepeatCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSlamPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSlamDelayAtEndMsec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSlamMoveAwayMsec)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(844, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // connectionToolStripMenuItem
            // 
            this.connectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.disconnectToolStripMenuItem});
            this.connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
            this.connectionToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.connectionToolStripMenuItem.Text = "&Connection";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.connectToolStripMenuItem.Text = "Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.disconnectToolStripMenuItem.Text = "Disconnect";
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newAxisControlWindowToolStripMenuItem,
            this.useCustomControllerAddressToolStripMenuItem,
            this.detectPassthruDevicesToolStripMenuItem,
            this.controllerEEPROMToolStripMenuItem,
            this.terminalToolStripMenuItem,
            this.iPAddressLocatorToolStripMenuItem,
            this.temperatureRescanTesterToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // newAxisControlWindowToolStripMenuItem
            // 
            this.newAxisControlWindowToolStripMenuItem.Name = "newAxisControlWindowToolStripMenuItem";
            this.newAxisControlWindowToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.newAxisControlWindowToolStripMenuItem.Text = "New axis control window...";
            this.newAxisControlWindowToolStripMenuItem.Click += new System.EventHandler(this.newAxisControlWindowToolStripMenuItem_Click);
            // 
            // useCustomControllerAddressToolStripMenuItem
            // 
            this.useCustomControllerAddressToolStripMenuItem.Name = "useCustomControllerAddressToolStripMenuItem";
            this.useCustomControllerAddressToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.useCustomControllerAddressToolStripMenuItem.Text = "Use custom controller address...";
            this.useCustomControllerAddressToolStripMenuItem.Click += new System.EventHandler(this.useCustomControllerAddressToolStripMenuItem_Click);
            // 
            // detectPassthruDevicesToolStripMenuItem
            // 
            this.detectPassthruDevicesToolStripMenuItem.Name = "detectPassthruDevicesToolStripMenuItem";
            this.detectPassthruDevicesToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.detectPassthruDevicesToolStripMenuItem.Text = "Detect passthru devices";
            this.detectPassthruDevicesToolStripMenuItem.Click += new System.EventHandler(this.detectPassthruDevicesToolStripMenuItem_Click);
            // 
            // controllerEEPROMToolStripMenuItem
            // 
            this.controllerEEPROMToolStripMenuItem.Name = "controllerEEPROMToolStripMenuItem";
            this.controllerEEPROMToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.controllerEEPROMToolStripMenuItem.Text = "Controller EEPROM...";
            this.controllerEEPROMToolStripMenuItem.Click += new System.EventHandler(this.controllerEEPROMToolStripMenuItem_Click);
            // 
            // terminalToolStripMenuItem
            // 
            this.terminalToolStripMenuItem.Name = "terminalToolStripMenuItem";
            this.terminalToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.terminalToolStripMenuItem.Text = "Terminal...";
            this.terminalToolStripMenuItem.Click += new System.EventHandler(this.terminalToolStripMenuItem_Click);
            // 
            // iPAddressLocatorToolStripMenuItem
            // 
            this.iPAddressLocatorToolStripMenuItem.Name = "iPAddressLocatorToolStripMenuItem";
            this.iPAddressLocatorToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.iPAddressLocatorToolStripMenuItem.Text = "IP address locator...";
            this.iPAddressLocatorToolStripMenuItem.Click += new System.EventHandler(this.iPAddressLocatorToolStripMenuItem_Click);
            // 
            // temperatureRescanTesterToolStripMenuItem
            // 
            this.temperatureRescanTesterToolStripMenuItem.Name = "temperatureRescanTesterToolStripMenuItem";
            this.temperatureRescanTesterToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.temperatureRescanTesterToolStripMenuItem.Text = "Temperature rescan tester...";
            this.temperatureRescanTesterToolStripMenuItem.Click += new System.EventHandler(this.temperatureRescanTesterToolStripMenuItem_Click);
            // 
            // groupBoxConnection
            // 
            this.groupBoxConnection.Controls.Add(this.radioButtonSerial);
            this.groupBoxConnection.Controls.Add(this.comPortSelector);
            this.groupBoxConnection.Controls.Add(this.radioButtonEthernet);
            this.groupBoxConnection.Controls.Add(this.textBoxIpAddress);
            this.groupBoxConnection.Controls.Add(this.labelTcpPort);
            this.groupBoxConnection.Controls.Add(this.numericTcpPort);
            this.groupBoxConnection.Controls.Add(this.buttonConnect);
            this.groupBoxConnection.Controls.Add(this.buttonDisconnect);
            this.groupBoxConnection.Controls.Add(this.labelControllerAddress);
            this.groupBoxConnection.Location = new System.Drawing.Point(12, 27);
            this.groupBoxConnection.Name = "groupBoxConnection";
            this.groupBoxConnection.Size = new System.Drawing.Size(820, 50);
            this.groupBoxConnection.TabIndex = 1;
            this.groupBoxConnection.Text = "Connection";
            // 
            // radioButtonSerial
            // 
            this.radioButtonSerial.AutoSize = true;
            this.radioButtonSerial.Checked = true;
            this.radioButtonSerial.Location = new System.Drawing.Point(9, 20);
            this.radioButtonSerial.Name = "radioButtonSerial";
            this.radioButtonSerial.Size = new System.Drawing.Size(51, 17);
            this.radioButtonSerial.TabIndex = 0;
            this.radioButtonSerial.TabStop = true;
            this.radioButtonSerial.Text = "Serial";
            this.radioButtonSerial.UseVisualStyleBackColor = true;
            // 
            // comPortSelector
            // 
            this.comPortSelector.AutoSize = true;
            this.comPortSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.comPortSelector.BackColor = System.Drawing.Color.Transparent;
            this.comPortSelector.ButtonBackColor = System.Drawing.Color.Transparent;
            this.comPortSelector.ButtonFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.comPortSelector.Location = new System.Drawing.Point(63, 16);
            this.comPortSelector.Margin = new System.Windows.Forms.Padding(0);
            this.comPortSelector.Name = "comPortSelector";
            this.comPortSelector.SelectedPort = "COM18";
            this.comPortSelector.Size = new System.Drawing.Size(114, 23);
            this.comPortSelector.TabIndex = 1;
            // 
            // radioButtonEthernet
            // 
            this.radioButtonEthernet.AutoSize = true;
            this.radioButtonEthernet.Location = new System.Drawing.Point(220, 20);
            this.radioButtonEthernet.Name = "radioButtonEthernet";
            this.radioButtonEthernet.Size = new System.Drawing.Size(65, 17);
            this.radioButtonEthernet.TabIndex = 2;
            this.radioButtonEthernet.Text = "Ethernet";
            this.radioButtonEthernet.UseVisualStyleBackColor = true;
            // 
            // textBoxIpAddress
            // 
            this.textBoxIpAddress.Location = new System.Drawing.Point(290, 18);
            this.textBoxIpAddress.Name = "textBoxIpAddress";
            this.textBoxIpAddress.Size = new System.Drawing.Size(100, 20);
            this.textBoxIpAddress.TabIndex = 3;
            this.textBoxIpAddress.Text = "192.168.10.60";
            // 
            // labelTcpPort
            // 
            this.labelTcpPort.AutoSize = true;
            this.labelTcpPort.Location = new System.Drawing.Point(396, 21);
            this.labelTcpPort.Name = "labelTcpPort";
            this.labelTcpPort.Size = new System.Drawing.Size(29, 13);
            this.labelTcpPort.Text = "Port:";
            // 
            // numericTcpPort
            // 
            this.numericTcpPort.Location = new System.Drawing.Point(431, 18);
            this.numericTcpPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericTcpPort.Name = "numericTcpPort";
            this.numericTcpPort.Size = new System.Drawing.Size(60, 20);
            this.numericTcpPort.TabIndex = 5;
            this.numericTcpPort.Value = new decimal(new int[] {
            2242,
            0,
            0,
            0});
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(500, 16);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 6;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(581, 16);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(75, 23);
            this.buttonDisconnect.TabIndex = 7;
            this.buttonDisconnect.Text = "Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // labelControllerAddress
            // 
            this.labelControllerAddress.AutoSize = true;
            this.labelControllerAddress.Location = new System.Drawing.Point(662, 21);
            this.labelControllerAddress.Name = "labelControllerAddress";
            this.labelControllerAddress.Size = new System.Drawing.Size(60, 13);
            this.labelControllerAddress.Text = "Controller:";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageAxes);
            this.tabControl.Controls.Add(this.tabPageController);
            this.tabControl.Controls.Add(this.tabPageHeatersFans);
            this.tabControl.Controls.Add(this.tabPageMirrorCover);
            this.tabControl.Controls.Add(this.tabPageM3);
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Location = new System.Drawing.Point(12, 83);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(820, 480);
            this.tabControl.TabIndex = 2;
            // 
            // tabPageAxes
            // 
            this.tabPageAxes.Controls.Add(this.ucFocuserAxis);
            this.tabPageAxes.Controls.Add(this.ucRotatorAxis);
            this.tabPageAxes.Location = new System.Drawing.Point(4, 22);
            this.tabPageAxes.Name = "tabPageAxes";
            this.tabPageAxes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAxes.Size = new System.Drawing.Size(812, 454);
            this.tabPageAxes.TabIndex = 0;
            this.tabPageAxes.Text = "Axes";
            this.tabPageAxes.UseVisualStyleBackColor = true;
            // 
            // ucFocuserAxis
            // 
            this.ucFocuserAxis.Location = new System.Drawing.Point(6, 6);
            this.ucFocuserAxis.Name = "ucFocuserAxis";
            this.ucFocuserAxis.Size = new System.Drawing.Size(368, 222);
            this.ucFocuserAxis.TabIndex = 0;
            // 
            // ucRotatorAxis
            // 
            this.ucRotatorAxis.Location = new System.Drawing.Point(390, 6);
            this.ucRotatorAxis.Name = "ucRotatorAxis";
            this.ucRotatorAxis.Size = new System.Drawing.Size(368, 222);
            this.ucRotatorAxis.TabIndex = 1;
            // 
            // tabPageController
            // 
            this.tabPageController.Controls.Add(this.ucWelteRiaBaseControllerInterface);
            this.tabPageController.Controls.Add(this.buttonSetDefaultsForDetectedControllerType);
            this.tabPageController.Controls.Add(this.groupBoxBenchmark);
            this.tabPageController.Controls.Add(this.groupBoxTemperature);
            this.tabPageController.Location = new System.Drawing.Point(4, 22);
            this.tabPageController.Name = "tabPageController";
            this.tabPageController.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageController.Size = new System.Drawing.Size(812, 454);
            this.tabPageController.TabIndex = 1;
            this.tabPageController.Text = "Controller";
            this.tabPageController.UseVisualStyleBackColor = true;
            // 
            // ucWelteRiaBaseControllerInterface
            // 
            this.ucWelteRiaBaseControllerInterface.Location = new System.Drawing.Point(6, 6);
            this.ucWelteRiaBaseControllerInterface.Name = "ucWelteRiaBaseControllerInterface";
            this.ucWelteRiaBaseControllerInterface.Size = new System.Drawing.Size(495, 445);
            this.ucWelteRiaBaseControllerInterface.TabIndex = 0;
            // 
            // buttonSetDefaultsForDetectedControllerType
            // 
            this.buttonSetDefaultsForDetectedControllerType.Location = new System.Drawing.Point(510, 6);
            this.buttonSetDefaultsForDetectedControllerType.Name = "buttonSetDefaultsForDetectedControllerType";
            this.buttonSetDefaultsForDetectedControllerType.Size = new System.Drawing.Size(250, 23);
            this.buttonSetDefaultsForDetectedControllerType.TabIndex = 1;
            this.buttonSetDefaultsForDetectedControllerType.Text = "Set defaults for detected controller type";
            this.buttonSetDefaultsForDetectedControllerType.UseVisualStyleBackColor = true;
            this.buttonSetDefaultsForDetectedControllerType.Click += new System.EventHandler(this.buttonSetDefaultsForDetectedControllerType_Click);
            // 
            // groupBoxBenchmark
            // 
            this.groupBoxBenchmark.Controls.Add(this.labelBenchmarkCount);
            this.groupBoxBenchmark.Controls.Add(this.numericBenchmarkCount);
            this.groupBoxBenchmark.Controls.Add(this.checkBoxBenchmarkRepeat);
            this.groupBoxBenchmark.Controls.Add(this.buttonBenchmarkStart);
            this.groupBoxBenchmark.Controls.Add(this.buttonBenchmarkStop);
            this.groupBoxBenchmark.Location = new System.Drawing.Point(510, 40);
            this.groupBoxBenchmark.Name = "groupBoxBenchmark";
            this.groupBoxBenchmark.Size = new System.Drawing.Size(250, 80);
            this.groupBoxBenchmark.TabIndex = 2;
            this.groupBoxBenchmark.Text = "Benchmark (controller version requests)";
            // 
            // labelBenchmarkCount
            // 
            this.labelBenchmarkCount.AutoSize = true;
            this.labelBenchmarkCount.Location = new System.Drawing.Point(6, 22);
            this.labelBenchmarkCount.Name = "labelBenchmarkCount";
            this.labelBenchmarkCount.Size = new System.Drawing.Size(52, 13);
            this.labelBenchmarkCount.Text = "Requests:";
            // 
            // numericBenchmarkCount
            // 
            this.numericBenchmarkCount.Location = new System.Drawing.Point(64, 20);
            this.numericBenchmarkCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericBenchmarkCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericBenchmarkCount.Name = "numericBenchmarkCount";
            this.numericBenchmarkCount.Size = new System.Drawing.Size(70, 20);
            this.numericBenchmarkCount.TabIndex = 1;
            this.numericBenchmarkCount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // checkBoxBenchmarkRepeat
            // 
            this.checkBoxBenchmarkRepeat.AutoSize = true;
            this.checkBoxBenchmarkRepeat.Location = new System.Drawing.Point(145, 21);
            this.checkBoxBenchmarkRepeat.Name = "checkBoxBenchmarkRepeat";
            this.checkBoxBenchmarkRepeat.Size = new System.Drawing.Size(61, 17);
            this.checkBoxBenchmarkRepeat.TabIndex = 2;
            this.checkBoxBenchmarkRepeat.Text = "Repeat";
            this.checkBoxBenchmarkRepeat.UseVisualStyleBackColor = true;
            // 
            // buttonBenchmarkStart
            // 
            this.buttonBenchmarkStart.Location = new System.Drawing.Point(6, 48);
            this.buttonBenchmarkStart.Name = "buttonBenchmarkStart";
            this.buttonBenchmarkStart.Size = new System.Drawing.Size(75, 23);
            this.buttonBenchmarkStart.TabIndex = 3;
            this.buttonBenchmarkStart.Text = "Start";
            this.buttonBenchmarkStart.UseVisualStyleBackColor = true;
            this.buttonBenchmarkStart.Click += new System.EventHandler(this.buttonBenchmarkStart_Click);
            // 
            // buttonBenchmarkStop
            // 
            this.buttonBenchmarkStop.Location = new System.Drawing.Point(87, 48);
            this.buttonBenchmarkStop.Name = "buttonBenchmarkStop";
            this.buttonBenchmarkStop.Size = new System.Drawing.Size(75, 23);
            this.buttonBenchmarkStop.TabIndex = 4;
            this.buttonBenchmarkStop.Text = "Stop";
            this.buttonBenchmarkStop.UseVisualStyleBackColor = true;
            this.buttonBenchmarkStop.Click += new System.EventHandler(this.buttonBenchmarkStop_Click);
            // 
            // groupBoxTemperature
            // 
            this.groupBoxTemperature.Controls.Add(this.buttonSetAllTempsToUnknown);
            this.groupBoxTemperature.Location = new System.Drawing.Point(510, 130);
            this.groupBoxTemperature.Name = "groupBoxTemperature";
            this.groupBoxTemperature.Size = new System.Drawing.Size(250, 55);
            this.groupBoxTemperature.TabIndex = 3;
            this.groupBoxTemperature.Text = "Temperature sensors";
            // 
            // buttonSetAllTempsToUnknown
            // 
            this.buttonSetAllTempsToUnknown.Location = new System.Drawing.Point(6, 20);
            this.buttonSetAllTempsToUnknown.Name = "buttonSetAllTempsToUnknown";
            this.buttonSetAllTempsToUnknown.Size = new System.Drawing.Size(180, 23);
            this.buttonSetAllTempsToUnknown.TabIndex = 0;
            this.buttonSetAllTempsToUnknown.Text = "Set all sensors to unassigned";
            this.buttonSetAllTempsToUnknown.UseVisualStyleBackColor = true;
            this.buttonSetAllTempsToUnknown.Click += new System.EventHandler(this.buttonSetAllTempsToUnknown_Click);
            // 
            // tabPageHeatersFans
            // 
            this.tabPageHeatersFans.Controls.Add(this.checkBoxEnableHeaterFanInterface);
            this.tabPageHeatersFans.Controls.Add(this.labelTelescopeType);
            this.tabPageHeatersFans.Controls.Add(this.comboBoxTelescopeType);
            this.tabPageHeatersFans.Controls.Add(this.buttonAllFansOn);
            this.tabPageHeatersFans.Controls.Add(this.buttonAllFansOff);
            this.tabPageHeatersFans.Controls.Add(this.buttonAllHeatersOn);
            this.tabPageHeatersFans.Controls.Add(this.buttonAllHeatersOff);
            this.tabPageHeatersFans.Controls.Add(this.tableLayoutPanelHeatersFans);
            this.tabPageHeatersFans.Location = new System.Drawing.Point(4, 22);
            this.tabPageHeatersFans.Name = "tabPageHeatersFans";
            this.tabPageHeatersFans.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHeatersFans.Size = new System.Drawing.Size(812, 454);
            this.tabPageHeatersFans.TabIndex = 2;
            this.tabPageHeatersFans.Text = "Heaters/Fans";
            this.tabPageHeatersFans.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableHeaterFanInterface
            // 
            this.checkBoxEnableHeaterFanInterface.AutoSize = true;
            this.checkBoxEnableHeaterFanInterface.Location = new System.Drawing.Point(6, 9);
            this.checkBoxEnableHeaterFanInterface.Name = "checkBoxEnableHeaterFanInterface";
            this.checkBoxEnableHeaterFanInterface.Size = new System.Drawing.Size(155, 17);
            this.checkBoxEnableHeaterFanInterface.TabIndex = 0;
            this.checkBoxEnableHeaterFanInterface.Text = "Enable heater/fan interface";
            this.checkBoxEnableHeaterFanInterface.UseVisualStyleBackColor = true;
            this.checkBoxEnableHeaterFanInterface.CheckedChanged += new System.EventHandler(this.checkBoxEnableHeaterFanInterface_CheckedChanged);
            // 
            // labelTelescopeType
            // 
            this.labelTelescopeType.AutoSize = true;
            this.labelTelescopeType.Location = new System.Drawing.Point(180, 10);
            this.labelTelescopeType.Name = "labelTelescopeType";
            this.labelTelescopeType.Size = new System.Drawing.Size(80, 13);
            this.labelTelescopeType.Text = "Telescope type:";
            // 
            // comboBoxTelescopeType
            // 
            this.comboBoxTelescopeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTelescopeType.FormattingEnabled = true;
            this.comboBoxTelescopeType.Location = new System.Drawing.Point(266, 6);
            this.comboBoxTelescopeType.Name = "comboBoxTelescopeType";
            this.comboBoxTelescopeType.Size = new System.Drawing.Size(180, 21);
            this.comboBoxTelescopeType.TabIndex = 2;
            // 
            // buttonAllFansOn
            // 
            this.buttonAllFansOn.Location = new System.Drawing.Point(6, 36);
            this.buttonAllFansOn.Name = "buttonAllFansOn";
            this.buttonAllFansOn.Size = new System.Drawing.Size(90, 23);
            this.buttonAllFansOn.TabIndex = 3;
            this.buttonAllFansOn.Text = "All fans on";
            this.buttonAllFansOn.UseVisualStyleBackColor = true;
            this.buttonAllFansOn.Click += new System.EventHandler(this.buttonAllFansOn_Click);
            // 
            // buttonAllFansOff
            // 
            this.buttonAllFansOff.Location = new System.Drawing.Point(102, 36);
            this.buttonAllFansOff.Name = "buttonAllFansOff";
            this.buttonAllFansOff.Size = new System.Drawing.Size(90, 23);
            this.buttonAllFansOff.TabIndex = 4;
            this.buttonAllFansOff.Text = "All fans off";
            this.buttonAllFansOff.UseVisualStyleBackColor = true;
            this.buttonAllFansOff.Click += new System.EventHandler(this.buttonAllFansOff_Click);
            // 
            // buttonAllHeatersOn
            // 
            this.buttonAllHeatersOn.Location = new System.Drawing.Point(198, 36);
            this.buttonAllHeatersOn.Name = "buttonAllHeatersOn";
            this.buttonAllHeatersOn.Size = new System.Drawing.Size(90, 23);
            this.buttonAllHeatersOn.TabIndex = 5;
            this.buttonAllHeatersOn.Text = "All heaters on";
            this.buttonAllHeatersOn.UseVisualStyleBackColor = true;
            this.buttonAllHeatersOn.Click += new System.EventHandler(this.buttonAllHeatersOn_Click);
            // 
            // buttonAllHeatersOff
            // 
            this.buttonAllHeatersOff.Location = new System.Drawing.Point(294, 36);
            this.buttonAllHeatersOff.Name = "buttonAllHeatersOff";
            this.buttonAllHeatersOff.Size = new System.Drawing.Size(90, 23);
            this.buttonAllHeatersOff.TabIndex = 6;
            this.buttonAllHeatersOff.Text = "All heaters off";
            this.buttonAllHeatersOff.UseVisualStyleBackColor = true;
            this.buttonAllHeatersOff.Click += new System.EventHandler(this.buttonAllHeatersOff_Click);
            // 
            // tableLayoutPanelHeatersFans
            // 
            this.tableLayoutPanelHeatersFans.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelHeatersFans.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelHeatersFans.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelHeatersFans.AutoSize = true;
            this.tableLayoutPanelHeatersFans.ColumnCount = 3;
            this.tableLayoutPanelHeatersFans.Location = new System.Drawing.Point(6, 68);
            this.tableLayoutPanelHeatersFans.Name = "tableLayoutPanelHeatersFans";
            this.tableLayoutPanelHeatersFans.RowCount = 0;
            this.tableLayoutPanelHeatersFans.Size = new System.Drawing.Size(200, 20);
            this.tableLayoutPanelHeatersFans.TabIndex = 7;
            // 
            // tabPageMirrorCover
            // 
            this.tabPageMirrorCover.Controls.Add(this.buttonMirrorCoverGetVersion);
            this.tabPageMirrorCover.Controls.Add(this.buttonMirrorCoverGetStatus);
            this.tabPageMirrorCover.Controls.Add(this.buttonMirrorCoverGetStatusActuator1);
            this.tabPageMirrorCover.Controls.Add(this.buttonMirrorCoverOpen);
            this.tabPageMirrorCover.Controls.Add(this.buttonMirrorCoverClose);
            this.tabPageMirrorCover.Controls.Add(this.buttonMirrorCoverStop);
            this.tabPageMirrorCover.Controls.Add(this.buttonMirrorCoverResetFaults);
            this.tabPageMirrorCover.Controls.Add(this.textBoxMirrorCoverStatus);
            this.tabPageMirrorCover.Location = new System.Drawing.Point(4, 22);
            this.tabPageMirrorCover.Name = "tabPageMirrorCover";
            this.tabPageMirrorCover.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMirrorCover.Size = new System.Drawing.Size(812, 454);
            this.tabPageMirrorCover.TabIndex = 3;
            this.tabPageMirrorCover.Text = "Mirror cover";
            this.tabPageMirrorCover.UseVisualStyleBackColor = true;
            // 
            // buttonMirrorCoverGetVersion
            // 
            this.buttonMirrorCoverGetVersion.Location = new System.Drawing.Point(6, 6);
            this.buttonMirrorCoverGetVersion.Name = "buttonMirrorCoverGetVersion";
            this.buttonMirrorCoverGetVersion.Size = new System.Drawing.Size(120, 23);
            this.buttonMirrorCoverGetVersion.TabIndex = 0;
            this.buttonMirrorCoverGetVersion.Text = "Get version";
            this.buttonMirrorCoverGetVersion.UseVisualStyleBackColor = true;
            this.buttonMirrorCoverGetVersion.Click += new System.EventHandler(this.buttonMirrorCoverGetVersion_Click);
            // 
            // buttonMirrorCoverGetStatus
            // 
            this.buttonMirrorCoverGetStatus.Location = new System.Drawing.Point(6, 35);
            this.buttonMirrorCoverGetStatus.Name = "buttonMirrorCoverGetStatus";
            this.buttonMirrorCoverGetStatus.Size = new System.Drawing.Size(120, 23);
            this.buttonMirrorCoverGetStatus.TabIndex = 1;
            this.buttonMirrorCoverGetStatus.Text = "Get status";
            this.buttonMirrorCoverGetStatus.UseVisualStyleBackColor = true;
            this.buttonMirrorCoverGetStatus.Click += new System.EventHandler(this.buttonMirrorCoverGetStatus_Click);
            // 
            // buttonMirrorCoverGetStatusActuator1
            // 
            this.buttonMirrorCoverGetStatusActuator1.Location = new System.Drawing.Point(6, 64);
            this.buttonMirrorCoverGetStatusActuator1.Name = "buttonMirrorCoverGetStatusActuator1";
            this.buttonMirrorCoverGetStatusActuator1.Size = new System.Drawing.Size(120, 23);
            this.buttonMirrorCoverGetStatusActuator1.TabIndex = 2;
            this.buttonMirrorCoverGetStatusActuator1.Text = "Get status actuator 1";
            this.buttonMirrorCoverGetStatusActuator1.UseVisualStyleBackColor = true;
            this.buttonMirrorCoverGetStatusActuator1.Click += new System.EventHandler(this.buttonMirrorCoverGetStatusActuator1_Click);
            // 
            // buttonMirrorCoverOpen
            // 
            this.buttonMirrorCoverOpen.Location = new System.Drawing.Point(6, 100);
            this.buttonMirrorCoverOpen.Name = "buttonMirrorCoverOpen";
            this.buttonMirrorCoverOpen.Size = new System.Drawing.Size(120, 23);
            this.buttonMirrorCoverOpen.TabIndex = 3;
            this.buttonMirrorCoverOpen.Text = "Open";
            this.buttonMirrorCoverOpen.UseVisualStyleBackColor = true;
            this.buttonMirrorCoverOpen.Click += new System.EventHandler(this.buttonMirrorCoverOpen_Click);
            // 
            // buttonMirrorCoverClose
            // 
            this.buttonMirrorCoverClose.Location = new System.Drawing.Point(6, 129);
            this.buttonMirrorCoverClose.Name = "buttonMirrorCoverClose";
            this.buttonMirrorCoverClose.Size = new System.Drawing.Size(120, 23);
            this.buttonMirrorCoverClose.TabIndex = 4;
            this.buttonMirrorCoverClose.Text = "Close";
            this.buttonMirrorCoverClose.UseVisualStyleBackColor = true;
            this.buttonMirrorCoverClose.Click += new System.EventHandler(this.buttonMirrorCoverClose_Click);
            // 
            // buttonMirrorCoverStop
            // 
            this.buttonMirrorCoverStop.Location = new System.Drawing.Point(6, 158);
            this.buttonMirrorCoverStop.Name = "buttonMirrorCoverStop";
            this.buttonMirrorCoverStop.Size = new System.Drawing.Size(120, 23);
            this.buttonMirrorCoverStop.TabIndex = 5;
            this.buttonMirrorCoverStop.Text = "Stop";
            this.buttonMirrorCoverStop.UseVisualStyleBackColor = true;
            this.buttonMirrorCoverStop.Click += new System.EventHandler(this.buttonMirrorCoverStop_Click);
            // 
            // buttonMirrorCoverResetFaults
            // 
            this.buttonMirrorCoverResetFaults.Location = new System.Drawing.Point(6, 187);
            this.buttonMirrorCoverResetFaults.Name = "buttonMirrorCoverResetFaults";
            this.buttonMirrorCoverResetFaults.Size = new System.Drawing.Size(120, 23);
            this.buttonMirrorCoverResetFaults.TabIndex = 6;
            this.buttonMirrorCoverResetFaults.Text = "Reset faults";
            this.buttonMirrorCoverResetFaults.UseVisualStyleBackColor = true;
            this.buttonMirrorCoverResetFaults.Click += new System.EventHandler(this.buttonMirrorCoverResetFaults_Click);
            // 
            // textBoxMirrorCoverStatus
            // 
            this.textBoxMirrorCoverStatus.Location = new System.Drawing.Point(140, 6);
            this.textBoxMirrorCoverStatus.Multiline = true;
            this.textBoxMirrorCoverStatus.Name = "textBoxMirrorCoverStatus";
            this.textBoxMirrorCoverStatus.ReadOnly = true;
            this.textBoxMirrorCoverStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMirrorCoverStatus.Size = new System.Drawing.Size(300, 204);
            this.textBoxMirrorCoverStatus.TabIndex = 7;
            // 
            // tabPageM3
            // 
            this.tabPageM3.Controls.Add(this.labelSlamRepeatCount);
            this.tabPageM3.Controls.Add(this.numericSlamRepeatCount);
            this.tabPageM3.Controls.Add(this.labelSlamPort);
            this.tabPageM3.Controls.Add(this.numericSlamPort);
            this.tabPageM3.Controls.Add(this.labelSlamDelayAtEndMsec);
            this.tabPageM3.Controls.Add(this.numericSlamDelayAtEndMsec);
            this.tabPageM3.Controls.Add(this.labelSlamMoveAwayMsec);
            this.tabPageM3.Controls.Add(this.numericSlamMoveAwayMsec);
            this.tabPageM3.Controls.Add(this.flowLayoutPanelScripts);
            this.tabPageM3.Controls.Add(this.labelSlamTestStatus);
            this.tabPageM3.Location = new System.Drawing.Point(4, 22);
            this.tabPageM3.Name = "tabPageM3";
            this.tabPageM3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageM3.Size = new System.Drawing.Size(812, 454);
            this.tabPageM3.TabIndex = 4;
            this.tabPageM3.Text = "M3";
            this.tabPageM3.UseVisualStyleBackColor = true;
            // 
            // labelSlamRepeatCount
            // 
            this.labelSlamRepeatCount.AutoSize = true;
            this.labelSlamRepeatCount.Location = new System.Drawing.Point(6, 10);
            this.labelSlamRepeatCount.Name = "labelSlamRepeatCount";
            this.labelSlamRepeatCount.Size = new System.Drawing.Size(73, 13);
            this.labelSlamRepeatCount.Text = "Repeat count:";
            // 
            // numericSlamRepeatCount
            // 
            this.numericSlamRepeatCount.Location = new System.Drawing.Point(150, 8);
            this.numericSlamRepeatCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericSlamRepeatCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericSlamRepeatCount.Name = "numericSlamRepeatCount";
            this.numericSlamRepeatCount.Size = new System.Drawing.Size(80, 20);
            this.numericSlamRepeatCount.TabIndex = 1;
            this.numericSlamRepeatCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelSlamPort
            // 
            this.labelSlamPort.AutoSize = true;
            this.labelSlamPort.Location = new System.Drawing.Point(6, 36);
            this.labelSlamPort.Name = "labelSlamPort";
            this.labelSlamPort.Size = new System.Drawing.Size(63, 13);
            this.labelSlamPort.Text = "Target port:";
            // 
            // numericSlamPort
            // 
            this.numericSlamPort.Location = new System.Drawing.Point(150, 34);
            this.numericSlamPort.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericSlamPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericSlamPort.Name = "numericSlamPort";
            this.numericSlamPort.Size = new System.Drawing.Size(80, 20);
            this.numericSlamPort.TabIndex = 3;
            this.numericSlamPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelSlamDelayAtEndMsec
            // 
            this.labelSlamDelayAtEndMsec.AutoSize = true;
            this.labelSlamDelayAtEndMsec.Location = new System.Drawing.Point(6, 62);
            this.labelSlamDelayAtEndMsec.Name = "labelSlamDelayAtEndMsec";
            this.labelSlamDelayAtEndMsec.Size = new System.Drawing.Size(95, 13);
            this.labelSlamDelayAtEndMsec.Text = "Delay at end (ms):";
            // 
            // numericSlamDelayAtEndMsec
            // 
            this.numericSlamDelayAtEndMsec.Location = new System.Drawing.Point(150, 60);
            this.numericSlamDelayAtEndMsec.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericSlamDelayAtEndMsec.Name = "numericSlamDelayAtEndMsec";
            this.numericSlamDelayAtEndMsec.Size = new System.Drawing.Size(80, 20);
            this.numericSlamDelayAtEndMsec.TabIndex = 5;
            this.numericSlamDelayAtEndMsec.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // labelSlamMoveAwayMsec
            // 
            this.labelSlamMoveAwayMsec.AutoSize = true;
            this.labelSlamMoveAwayMsec.Location = new System.Drawing.Point(6, 88);
            this.labelSlamMoveAwayMsec.Name = "labelSlamMoveAwayMsec";
            this.labelSlamMoveAwayMsec.Size = new System.Drawing.Size(87, 13);
            this.labelSlamMoveAwayMsec.Text = "Move away (ms):";
            // 
            // numericSlamMoveAwayMsec
            // 
            this.numericSlamMoveAwayMsec.Location = new System.Drawing.Point(150, 86);
            this.numericSlamMoveAwayMsec.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericSlamMoveAwayMsec.Name = "numericSlamMoveAwayMsec";
            this.numericSlamMoveAwayMsec.Size = new System.Drawing.Size(80, 20);
            this.numericSlamMoveAwayMsec.TabIndex = 7;
            this.numericSlamMoveAwayMsec.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // flowLayoutPanelScripts
            // 
            this.flowLayoutPanelScripts.Location = new System.Drawing.Point(6, 114);
            this.flowLayoutPanelScripts.Name = "flowLayoutPanelScripts";
            this.flowLayoutPanelScripts.Size = new System.Drawing.Size(400, 33);
            this.flowLayoutPanelScripts.TabIndex = 8;
            // 
            // labelSlamTestStatus
            // 
            this.labelSlamTestStatus.AutoSize = true;
            this.labelSlamTestStatus.Location = new System.Drawing.Point(6, 155);
            this.labelSlamTestStatus.Name = "labelSlamTestStatus";
            this.labelSlamTestStatus.Size = new System.Drawing.Size(0, 13);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(12, 569);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLog.Size = new System.Drawing.Size(820, 180);
            this.textBoxLog.TabIndex = 3;
            // 
            // timerRefreshHeatersFans
            // 
            this.timerRefreshHeatersFans.Enabled = true;
            this.timerRefreshHeatersFans.Interval = 1000;
            this.timerRefreshHeatersFans.Tick += new System.EventHandler(this.timerRefreshHeatersFans_Tick);
            // 
            // timerUpdateAxes
            // 
            this.timerUpdateAxes.Enabled = true;
            this.timerUpdateAxes.Interval = 250;
            this.timerUpdateAxes.Tick += new System.EventHandler(this.timerUpdateAxes_Tick);
            // 
            // timerBenchmark
            // 
            this.timerBenchmark.Interval = 100;
            this.timerBenchmark.Tick += new System.EventHandler(this.timerBenchmark_Tick);
            // 
            // RenriViaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 761);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.groupBoxConnection);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "RenriViaForm";
            this.Text = "PWBus Tester";
            ((System.ComponentModel.ISupportInitialize)(this.numericTcpPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBenchmarkCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSlamRepeatCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSlamPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSlamDelayAtEndMsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSlamMoveAwayMsec)).EndInit();
            this.tabPageM3.ResumeLayout(false);
            this.tabPageM3.PerformLayout();
            this.tabPageMirrorCover.ResumeLayout(false);
            this.tabPageMirrorCover.PerformLayout();
            this.tabPageHeatersFans.ResumeLayout(false);
            this.tabPageHeatersFans.PerformLayout();
            this.groupBoxTemperature.ResumeLayout(false);
            this.groupBoxTemperature.PerformLayout();
            this.groupBoxBenchmark.ResumeLayout(false);
            this.groupBoxBenchmark.PerformLayout();
            this.tabPageController.ResumeLayout(false);
            this.tabPageController.PerformLayout();
            this.tabPageAxes.ResumeLayout(false);
            this.tabPageAxes.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabControl.PerformLayout();
            this.groupBoxConnection.ResumeLayout(false);
            this.groupBoxConnection.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem connectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newAxisControlWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useCustomControllerAddressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detectPassthruDevicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controllerEEPROMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem terminalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iPAddressLocatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem temperatureRescanTesterToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxConnection;
        private System.Windows.Forms.RadioButton radioButtonSerial;
        private TalviRen.UserControls.ucComPortSelector comPortSelector;
        private System.Windows.Forms.RadioButton radioButtonEthernet;
        private System.Windows.Forms.TextBox textBoxIpAddress;
        private System.Windows.Forms.Label labelTcpPort;
        private System.Windows.Forms.NumericUpDown numericTcpPort;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.Label labelControllerAddress;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageAxes;
        private AlraDex.RenriVia.ucWelteRiaAxisControl ucFocuserAxis;
        private AlraDex.RenriVia.ucWelteRiaAxisControl ucRotatorAxis;
        private System.Windows.Forms.TabPage tabPageController;
        private AltaNix.Controls.ucWelteRiaBaseControllerInterface ucWelteRiaBaseControllerInterface;
        private System.Windows.Forms.Button buttonSetDefaultsForDetectedControllerType;
        private System.Windows.Forms.GroupBox groupBoxBenchmark;
        private System.Windows.Forms.Label labelBenchmarkCount;
        private TalviRen.UserControls.ucDoubleUpDown numericBenchmarkCount;
        private System.Windows.Forms.CheckBox checkBoxBenchmarkRepeat;
        private System.Windows.Forms.Button buttonBenchmarkStart;
        private System.Windows.Forms.Button buttonBenchmarkStop;
        private System.Windows.Forms.GroupBox groupBoxTemperature;
        private System.Windows.Forms.Button buttonSetAllTempsToUnknown;
        private System.Windows.Forms.TabPage tabPageHeatersFans;
        private System.Windows.Forms.CheckBox checkBoxEnableHeaterFanInterface;
        private System.Windows.Forms.Label labelTelescopeType;
        private System.Windows.Forms.ComboBox comboBoxTelescopeType;
        private System.Windows.Forms.Button buttonAllFansOn;
        private System.Windows.Forms.Button buttonAllFansOff;
        private System.Windows.Forms.Button buttonAllHeatersOn;
        private System.Windows.Forms.Button buttonAllHeatersOff;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeatersFans;
        private System.Windows.Forms.TabPage tabPageMirrorCover;
        private System.Windows.Forms.Button buttonMirrorCoverGetVersion;
        private System.Windows.Forms.Button buttonMirrorCoverGetStatus;
        private System.Windows.Forms.Button buttonMirrorCoverGetStatusActuator1;
        private System.Windows.Forms.Button buttonMirrorCoverOpen;
        private System.Windows.Forms.Button buttonMirrorCoverClose;
        private System.Windows.Forms.Button buttonMirrorCoverStop;
        private System.Windows.Forms.Button buttonMirrorCoverResetFaults;
        private System.Windows.Forms.TextBox textBoxMirrorCoverStatus;
        private System.Windows.Forms.TabPage tabPageM3;
        private System.Windows.Forms.Label labelSlamRepeatCount;
        private TalviRen.UserControls.ucDoubleUpDown numericSlamRepeatCount;
        private System.Windows.Forms.Label labelSlamPort;
        private TalviRen.UserControls.ucDoubleUpDown numericSlamPort;
        private System.Windows.Forms.Label labelSlamDelayAtEndMsec;
        private TalviRen.UserControls.ucDoubleUpDown numericSlamDelayAtEndMsec;
        private System.Windows.Forms.Label labelSlamMoveAwayMsec;
        private TalviRen.UserControls.ucDoubleUpDown numericSlamMoveAwayMsec;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelScripts;
        private System.Windows.Forms.Label labelSlamTestStatus;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Timer timerRefreshHeatersFans;
        private System.Windows.Forms.Timer timerUpdateAxes;
        private System.Windows.Forms.Timer timerBenchmark;
    }
}
