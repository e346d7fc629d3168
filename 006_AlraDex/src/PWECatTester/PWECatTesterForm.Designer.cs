namespace AlraDex.PWECatTester
{
    partial class PWECatTesterForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.comboBoxIPAddress = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lowlevelECATCommandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendRawCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlWordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testPayloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableEoEHandlingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableEoEHandlingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableEoESendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableEoESendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableEoEReceiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableEoEReceiveCallbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableEoEReceiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configDCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mBoxReceive0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setPreopModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setOpModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoCyclicOnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useTCPStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forceBigEndianEncodingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonGoto = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonCreateListener = new System.Windows.Forms.Button();
            this.buttonCloseListener = new System.Windows.Forms.Button();
            this.textBoxBoundIPAddress = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonJogNegative = new System.Windows.Forms.Button();
            this.buttonJogPositive = new System.Windows.Forms.Button();
            this.buttonCyclicOff = new System.Windows.Forms.Button();
            this.buttonSetCyclicDelay = new System.Windows.Forms.Button();
            this.buttonCyclicOn = new System.Windows.Forms.Button();
            this.radioUnitCounts = new System.Windows.Forms.RadioButton();
            this.radioUnitDegs = new System.Windows.Forms.RadioButton();
            this.dataGridStatus = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAzimuth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAltitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonSetEncoder = new System.Windows.Forms.Button();
            this.buttonDisableMotor = new System.Windows.Forms.Button();
            this.buttonEnableMotor = new System.Windows.Forms.Button();
            this.buttonCloseUdpStream = new System.Windows.Forms.Button();
            this.buttonCreateUdpStream = new System.Windows.Forms.Button();
            this.textBoxUdpStreamIPAddress = new System.Windows.Forms.TextBox();
            this.buttonSetEoeNode = new System.Windows.Forms.Button();
            this.buttonGetStatus = new System.Windows.Forms.Button();
            this.buttonSetEOETimeout = new System.Windows.Forms.Button();
            this.buttonPreOpMode = new System.Windows.Forms.Button();
            this.autodetectEndiannessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numericSelectedAxis = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericUdpStreamPort = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericGotoDecCountsOrDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericSetEncoderValue = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericGotoTargetCountsOrDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericGotoAccCountsOrDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericGotoVelCountsOrDegsPerSec = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericSetEoeTimeoutUsec = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericEoeNode = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericCyclicDelayUsec = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericBoundPort = new TalviRen.UserControls.ucDoubleUpDown();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatus)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSelectedAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUdpStreamPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoDecCountsOrDegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSetEncoderValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoTargetCountsOrDegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoAccCountsOrDegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoVelCountsOrDegsPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSetEoeTimeoutUsec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEoeNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCyclicDelayUsec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBoundPort)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxIPAddress
            // 
            this.comboBoxIPAddress.FormattingEnabled = true;
            this.comboBoxIPAddress.Items.AddRange(new object[] {
            "192.168.10.70",
            "127.0.0.1"});
            this.comboBoxIPAddress.Location = new System.Drawing.Point(78, 29);
            this.comboBoxIPAddress.Name = "comboBoxIPAddress";
            this.comboBoxIPAddress.Size = new System.Drawing.Size(100, 21);
            this.comboBoxIPAddress.TabIndex = 23;
            this.comboBoxIPAddress.Text = "192.168.10.70";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "IP address:";
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(265, 27);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(75, 23);
            this.buttonDisconnect.TabIndex = 20;
            this.buttonDisconnect.Text = "&Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(184, 27);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 21;
            this.buttonConnect.Text = "&Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(12, 389);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(639, 106);
            this.textBoxLog.TabIndex = 24;
            this.textBoxLog.WordWrap = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsToolStripMenuItem,
            this.commandsToolStripMenuItem,
            this.optionsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(663, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphToolStripMenuItem,
            this.lowlevelECATCommandsToolStripMenuItem,
            this.sendRawCommandToolStripMenuItem,
            this.controlWordToolStripMenuItem,
            this.timeInfoToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.graphToolStripMenuItem.Text = "&Graph";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // lowlevelECATCommandsToolStripMenuItem
            // 
            this.lowlevelECATCommandsToolStripMenuItem.Name = "lowlevelECATCommandsToolStripMenuItem";
            this.lowlevelECATCommandsToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.lowlevelECATCommandsToolStripMenuItem.Text = "Low-level ECAT commands";
            this.lowlevelECATCommandsToolStripMenuItem.Click += new System.EventHandler(this.lowlevelECATCommandsToolStripMenuItem_Click);
            // 
            // sendRawCommandToolStripMenuItem
            // 
            this.sendRawCommandToolStripMenuItem.Name = "sendRawCommandToolStripMenuItem";
            this.sendRawCommandToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.sendRawCommandToolStripMenuItem.Text = "Send raw PWECat command...";
            this.sendRawCommandToolStripMenuItem.Click += new System.EventHandler(this.sendRawCommandToolStripMenuItem_Click);
            // 
            // controlWordToolStripMenuItem
            // 
            this.controlWordToolStripMenuItem.Name = "controlWordToolStripMenuItem";
            this.controlWordToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.controlWordToolStripMenuItem.Text = "Control word";
            this.controlWordToolStripMenuItem.Click += new System.EventHandler(this.controlWordToolStripMenuItem_Click);
            // 
            // timeInfoToolStripMenuItem
            // 
            this.timeInfoToolStripMenuItem.Name = "timeInfoToolStripMenuItem";
            this.timeInfoToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.timeInfoToolStripMenuItem.Text = "Time info...";
            this.timeInfoToolStripMenuItem.Click += new System.EventHandler(this.timeInfoToolStripMenuItem_Click);
            // 
            // commandsToolStripMenuItem
            // 
            this.commandsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getVersionToolStripMenuItem,
            this.testPayloadToolStripMenuItem,
            this.enableEoEHandlingToolStripMenuItem,
            this.disableEoEHandlingToolStripMenuItem,
            this.enableEoESendToolStripMenuItem,
            this.disableEoESendToolStripMenuItem,
            this.enableEoEReceiveToolStripMenuItem,
            this.enableEoEReceiveCallbackToolStripMenuItem,
            this.disableEoEReceiveToolStripMenuItem,
            this.configDCToolStripMenuItem,
            this.mBoxReceive0ToolStripMenuItem,
            this.setPreopModeToolStripMenuItem,
            this.setOpModeToolStripMenuItem});
            this.commandsToolStripMenuItem.Name = "commandsToolStripMenuItem";
            this.commandsToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.commandsToolStripMenuItem.Text = "&Commands";
            // 
            // getVersionToolStripMenuItem
            // 
            this.getVersionToolStripMenuItem.Name = "getVersionToolStripMenuItem";
            this.getVersionToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.getVersionToolStripMenuItem.Text = "Get version";
            this.getVersionToolStripMenuItem.Click += new System.EventHandler(this.getVersionToolStripMenuItem_Click);
            // 
            // testPayloadToolStripMenuItem
            // 
            this.testPayloadToolStripMenuItem.Name = "testPayloadToolStripMenuItem";
            this.testPayloadToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.testPayloadToolStripMenuItem.Text = "Test payload encoding";
            this.testPayloadToolStripMenuItem.Click += new System.EventHandler(this.testPayloadToolStripMenuItem_Click);
            // 
            // enableEoEHandlingToolStripMenuItem
            // 
            this.enableEoEHandlingToolStripMenuItem.Name = "enableEoEHandlingToolStripMenuItem";
            this.enableEoEHandlingToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.enableEoEHandlingToolStripMenuItem.Text = "Enable EoE handling";
            this.enableEoEHandlingToolStripMenuItem.Click += new System.EventHandler(this.enableEoEHandlingToolStripMenuItem_Click);
            // 
            // disableEoEHandlingToolStripMenuItem
            // 
            this.disableEoEHandlingToolStripMenuItem.Name = "disableEoEHandlingToolStripMenuItem";
            this.disableEoEHandlingToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.disableEoEHandlingToolStripMenuItem.Text = "Disable EoE handling";
            this.disableEoEHandlingToolStripMenuItem.Click += new System.EventHandler(this.disableEoEHandlingToolStripMenuItem_Click);
            // 
            // enableEoESendToolStripMenuItem
            // 
            this.enableEoESendToolStripMenuItem.Name = "enableEoESendToolStripMenuItem";
            this.enableEoESendToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.enableEoESendToolStripMenuItem.Text = "Enable EoE Send";
            this.enableEoESendToolStripMenuItem.Click += new System.EventHandler(this.enableEoESendToolStripMenuItem_Click);
            // 
            // disableEoESendToolStripMenuItem
            // 
            this.disableEoESendToolStripMenuItem.Name = "disableEoESendToolStripMenuItem";
            this.disableEoESendToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.disableEoESendToolStripMenuItem.Text = "Disable EoE Send";
            this.disableEoESendToolStripMenuItem.Click += new System.EventHandler(this.disableEoESendToolStripMenuItem_Click);
            // 
            // enableEoEReceiveToolStripMenuItem
            // 
            this.enableEoEReceiveToolStripMenuItem.Name = "enableEoEReceiveToolStripMenuItem";
            this.enableEoEReceiveToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.enableEoEReceiveToolStripMenuItem.Text = "Enable EoE Receive (Original)";
            this.enableEoEReceiveToolStripMenuItem.Click += new System.EventHandler(this.enableEoEReceiveOriginalToolStripMenuItem_Click);
            // 
            // enableEoEReceiveCallbackToolStripMenuItem
            // 
            this.enableEoEReceiveCallbackToolStripMenuItem.Name = "enableEoEReceiveCallbackToolStripMenuItem";
            this.enableEoEReceiveCallbackToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.enableEoEReceiveCallbackToolStripMenuItem.Text = "Enable EoE Receive (Callback)";
            this.enableEoEReceiveCallbackToolStripMenuItem.Click += new System.EventHandler(this.enableEoEReceiveCallbackToolStripMenuItem_Click);
            // 
            // disableEoEReceiveToolStripMenuItem
            // 
            this.disableEoEReceiveToolStripMenuItem.Name = "disableEoEReceiveToolStripMenuItem";
            this.disableEoEReceiveToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.disableEoEReceiveToolStripMenuItem.Text = "Disable EoE Receive";
            this.disableEoEReceiveToolStripMenuItem.Click += new System.EventHandler(this.disableEoEReceiveToolStripMenuItem_Click);
            // 
            // configDCToolStripMenuItem
            // 
            this.configDCToolStripMenuItem.Name = "configDCToolStripMenuItem";
            this.configDCToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.configDCToolStripMenuItem.Text = "Config DC";
            this.configDCToolStripMenuItem.Click += new System.EventHandler(this.configDCToolStripMenuItem_Click);
            // 
            // mBoxReceive0ToolStripMenuItem
            // 
            this.mBoxReceive0ToolStripMenuItem.Name = "mBoxReceive0ToolStripMenuItem";
            this.mBoxReceive0ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.mBoxReceive0ToolStripMenuItem.Text = "MBox Receive(0)";
            this.mBoxReceive0ToolStripMenuItem.Click += new System.EventHandler(this.mBoxReceive0ToolStripMenuItem_Click);
            // 
            // setPreopModeToolStripMenuItem
            // 
            this.setPreopModeToolStripMenuItem.Name = "setPreopModeToolStripMenuItem";
            this.setPreopModeToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.setPreopModeToolStripMenuItem.Text = "Set pre-op mode (new server)";
            this.setPreopModeToolStripMenuItem.Click += new System.EventHandler(this.setPreopModeToolStripMenuItem_Click);
            // 
            // setOpModeToolStripMenuItem
            // 
            this.setOpModeToolStripMenuItem.Name = "setOpModeToolStripMenuItem";
            this.setOpModeToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.setOpModeToolStripMenuItem.Text = "Set op mode (new server)";
            this.setOpModeToolStripMenuItem.Click += new System.EventHandler(this.setOpModeToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoCyclicOnToolStripMenuItem,
            this.useTCPStatusToolStripMenuItem,
            this.autodetectEndiannessToolStripMenuItem,
            this.forceBigEndianEncodingToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // autoCyclicOnToolStripMenuItem
            // 
            this.autoCyclicOnToolStripMenuItem.CheckOnClick = true;
            this.autoCyclicOnToolStripMenuItem.Name = "autoCyclicOnToolStripMenuItem";
            this.autoCyclicOnToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
            this.autoCyclicOnToolStripMenuItem.Text = "Auto cyclic on";
            // 
            // useTCPStatusToolStripMenuItem
            // 
            this.useTCPStatusToolStripMenuItem.Checked = true;
            this.useTCPStatusToolStripMenuItem.CheckOnClick = true;
            this.useTCPStatusToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useTCPStatusToolStripMenuItem.Name = "useTCPStatusToolStripMenuItem";
            this.useTCPStatusToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
            this.useTCPStatusToolStripMenuItem.Text = "Use TCP status";
            // 
            // forceBigEndianEncodingToolStripMenuItem
            // 
            this.forceBigEndianEncodingToolStripMenuItem.CheckOnClick = true;
            this.forceBigEndianEncodingToolStripMenuItem.Name = "forceBigEndianEncodingToolStripMenuItem";
            this.forceBigEndianEncodingToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
            this.forceBigEndianEncodingToolStripMenuItem.Text = "Force big-endian encoding (for older servers)";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // buttonGoto
            // 
            this.buttonGoto.Location = new System.Drawing.Point(3, 125);
            this.buttonGoto.Name = "buttonGoto";
            this.buttonGoto.Size = new System.Drawing.Size(82, 23);
            this.buttonGoto.TabIndex = 43;
            this.buttonGoto.Text = "Goto:";
            this.buttonGoto.UseVisualStyleBackColor = true;
            this.buttonGoto.Click += new System.EventHandler(this.buttonGoto_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 89);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 13);
            this.label10.TabIndex = 50;
            this.label10.Text = "Bound interface IP:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 62);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(109, 13);
            this.label11.TabIndex = 51;
            this.label11.Text = "Bound port (0 for any)";
            // 
            // buttonCreateListener
            // 
            this.buttonCreateListener.Location = new System.Drawing.Point(245, 57);
            this.buttonCreateListener.Name = "buttonCreateListener";
            this.buttonCreateListener.Size = new System.Drawing.Size(122, 23);
            this.buttonCreateListener.TabIndex = 47;
            this.buttonCreateListener.Text = "Create listener";
            this.buttonCreateListener.UseVisualStyleBackColor = true;
            this.buttonCreateListener.Click += new System.EventHandler(this.buttonCreateListener_Click);
            // 
            // buttonCloseListener
            // 
            this.buttonCloseListener.Location = new System.Drawing.Point(245, 84);
            this.buttonCloseListener.Name = "buttonCloseListener";
            this.buttonCloseListener.Size = new System.Drawing.Size(122, 23);
            this.buttonCloseListener.TabIndex = 48;
            this.buttonCloseListener.Text = "Close listener";
            this.buttonCloseListener.UseVisualStyleBackColor = true;
            this.buttonCloseListener.Click += new System.EventHandler(this.buttonCloseListener_Click);
            // 
            // textBoxBoundIPAddress
            // 
            this.textBoxBoundIPAddress.Location = new System.Drawing.Point(139, 86);
            this.textBoxBoundIPAddress.Name = "textBoxBoundIPAddress";
            this.textBoxBoundIPAddress.Size = new System.Drawing.Size(100, 20);
            this.textBoxBoundIPAddress.TabIndex = 49;
            this.textBoxBoundIPAddress.Text = "0.0.0.0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(60, 153);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "Vel:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(60, 177);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Acc:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(60, 201);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 13);
            this.label14.TabIndex = 28;
            this.label14.Text = "Dec:";
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(3, 156);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(51, 23);
            this.buttonStop.TabIndex = 43;
            this.buttonStop.Text = "STOP";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonJogNegative
            // 
            this.buttonJogNegative.Location = new System.Drawing.Point(3, 182);
            this.buttonJogNegative.Name = "buttonJogNegative";
            this.buttonJogNegative.Size = new System.Drawing.Size(23, 23);
            this.buttonJogNegative.TabIndex = 43;
            this.buttonJogNegative.Text = "<";
            this.buttonJogNegative.UseVisualStyleBackColor = true;
            this.buttonJogNegative.Click += new System.EventHandler(this.buttonJogNegative_Click);
            // 
            // buttonJogPositive
            // 
            this.buttonJogPositive.Location = new System.Drawing.Point(31, 182);
            this.buttonJogPositive.Name = "buttonJogPositive";
            this.buttonJogPositive.Size = new System.Drawing.Size(23, 23);
            this.buttonJogPositive.TabIndex = 43;
            this.buttonJogPositive.Text = ">";
            this.buttonJogPositive.UseVisualStyleBackColor = true;
            this.buttonJogPositive.Click += new System.EventHandler(this.buttonJogPositive_Click);
            // 
            // buttonCyclicOff
            // 
            this.buttonCyclicOff.Location = new System.Drawing.Point(465, 27);
            this.buttonCyclicOff.Name = "buttonCyclicOff";
            this.buttonCyclicOff.Size = new System.Drawing.Size(49, 23);
            this.buttonCyclicOff.TabIndex = 61;
            this.buttonCyclicOff.Text = "Off";
            this.buttonCyclicOff.UseVisualStyleBackColor = true;
            this.buttonCyclicOff.Click += new System.EventHandler(this.buttonCyclicOff_Click);
            // 
            // buttonSetCyclicDelay
            // 
            this.buttonSetCyclicDelay.Location = new System.Drawing.Point(373, 56);
            this.buttonSetCyclicDelay.Name = "buttonSetCyclicDelay";
            this.buttonSetCyclicDelay.Size = new System.Drawing.Size(86, 23);
            this.buttonSetCyclicDelay.TabIndex = 62;
            this.buttonSetCyclicDelay.Text = "Set cyc delay";
            this.buttonSetCyclicDelay.UseVisualStyleBackColor = true;
            this.buttonSetCyclicDelay.Click += new System.EventHandler(this.buttonSetCyclicDelay_Click);
            // 
            // buttonCyclicOn
            // 
            this.buttonCyclicOn.Location = new System.Drawing.Point(373, 27);
            this.buttonCyclicOn.Name = "buttonCyclicOn";
            this.buttonCyclicOn.Size = new System.Drawing.Size(86, 23);
            this.buttonCyclicOn.TabIndex = 63;
            this.buttonCyclicOn.Text = "Cyclic on";
            this.buttonCyclicOn.UseVisualStyleBackColor = true;
            this.buttonCyclicOn.Click += new System.EventHandler(this.buttonCyclicOn_Click);
            // 
            // radioUnitCounts
            // 
            this.radioUnitCounts.AutoSize = true;
            this.radioUnitCounts.Location = new System.Drawing.Point(179, 131);
            this.radioUnitCounts.Name = "radioUnitCounts";
            this.radioUnitCounts.Size = new System.Drawing.Size(58, 17);
            this.radioUnitCounts.TabIndex = 65;
            this.radioUnitCounts.Text = "Counts";
            this.radioUnitCounts.UseVisualStyleBackColor = true;
            this.radioUnitCounts.CheckedChanged += new System.EventHandler(this.radioUnitCounts_CheckedChanged);
            // 
            // radioUnitDegs
            // 
            this.radioUnitDegs.AutoSize = true;
            this.radioUnitDegs.Checked = true;
            this.radioUnitDegs.Location = new System.Drawing.Point(179, 154);
            this.radioUnitDegs.Name = "radioUnitDegs";
            this.radioUnitDegs.Size = new System.Drawing.Size(50, 17);
            this.radioUnitDegs.TabIndex = 65;
            this.radioUnitDegs.TabStop = true;
            this.radioUnitDegs.Text = "Degs";
            this.radioUnitDegs.UseVisualStyleBackColor = true;
            // 
            // dataGridStatus
            // 
            this.dataGridStatus.AllowUserToResizeRows = false;
            this.dataGridStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colAzimuth,
            this.colAltitude});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridStatus.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridStatus.Location = new System.Drawing.Point(12, 113);
            this.dataGridStatus.Name = "dataGridStatus";
            this.dataGridStatus.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridStatus.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridStatus.RowHeadersVisible = false;
            this.dataGridStatus.RowHeadersWidth = 47;
            this.dataGridStatus.Size = new System.Drawing.Size(352, 270);
            this.dataGridStatus.TabIndex = 66;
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
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.numericSelectedAxis);
            this.panel1.Controls.Add(this.buttonSetEncoder);
            this.panel1.Controls.Add(this.buttonGoto);
            this.panel1.Controls.Add(this.radioUnitDegs);
            this.panel1.Controls.Add(this.radioUnitCounts);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.numericUdpStreamPort);
            this.panel1.Controls.Add(this.buttonStop);
            this.panel1.Controls.Add(this.buttonDisableMotor);
            this.panel1.Controls.Add(this.buttonJogNegative);
            this.panel1.Controls.Add(this.buttonEnableMotor);
            this.panel1.Controls.Add(this.buttonCloseUdpStream);
            this.panel1.Controls.Add(this.buttonJogPositive);
            this.panel1.Controls.Add(this.buttonCreateUdpStream);
            this.panel1.Controls.Add(this.numericGotoDecCountsOrDegs);
            this.panel1.Controls.Add(this.numericSetEncoderValue);
            this.panel1.Controls.Add(this.numericGotoTargetCountsOrDegs);
            this.panel1.Controls.Add(this.textBoxUdpStreamIPAddress);
            this.panel1.Controls.Add(this.numericGotoAccCountsOrDegs);
            this.panel1.Controls.Add(this.numericGotoVelCountsOrDegsPerSec);
            this.panel1.Location = new System.Drawing.Point(367, 112);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 271);
            this.panel1.TabIndex = 67;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 67;
            this.label5.Text = "Axis:";
            // 
            // buttonSetEncoder
            // 
            this.buttonSetEncoder.Location = new System.Drawing.Point(3, 245);
            this.buttonSetEncoder.Name = "buttonSetEncoder";
            this.buttonSetEncoder.Size = new System.Drawing.Size(82, 23);
            this.buttonSetEncoder.TabIndex = 43;
            this.buttonSetEncoder.Text = "Set encoder";
            this.buttonSetEncoder.UseVisualStyleBackColor = true;
            this.buttonSetEncoder.Click += new System.EventHandler(this.buttonSetEncoder_Click);
            // 
            // buttonDisableMotor
            // 
            this.buttonDisableMotor.Location = new System.Drawing.Point(91, 91);
            this.buttonDisableMotor.Name = "buttonDisableMotor";
            this.buttonDisableMotor.Size = new System.Drawing.Size(82, 23);
            this.buttonDisableMotor.TabIndex = 41;
            this.buttonDisableMotor.Text = "Disable";
            this.buttonDisableMotor.UseVisualStyleBackColor = true;
            this.buttonDisableMotor.Click += new System.EventHandler(this.buttonDisableMotor_Click);
            // 
            // buttonEnableMotor
            // 
            this.buttonEnableMotor.Location = new System.Drawing.Point(3, 91);
            this.buttonEnableMotor.Name = "buttonEnableMotor";
            this.buttonEnableMotor.Size = new System.Drawing.Size(82, 23);
            this.buttonEnableMotor.TabIndex = 40;
            this.buttonEnableMotor.Text = "Enable";
            this.buttonEnableMotor.UseVisualStyleBackColor = true;
            this.buttonEnableMotor.Click += new System.EventHandler(this.buttonEnableMotor_Click);
            // 
            // buttonCloseUdpStream
            // 
            this.buttonCloseUdpStream.Location = new System.Drawing.Point(131, 3);
            this.buttonCloseUdpStream.Name = "buttonCloseUdpStream";
            this.buttonCloseUdpStream.Size = new System.Drawing.Size(59, 23);
            this.buttonCloseUdpStream.TabIndex = 47;
            this.buttonCloseUdpStream.Text = "Close";
            this.buttonCloseUdpStream.UseVisualStyleBackColor = true;
            this.buttonCloseUdpStream.Click += new System.EventHandler(this.buttonCloseUdpStream_Click);
            // 
            // buttonCreateUdpStream
            // 
            this.buttonCreateUdpStream.Location = new System.Drawing.Point(3, 3);
            this.buttonCreateUdpStream.Name = "buttonCreateUdpStream";
            this.buttonCreateUdpStream.Size = new System.Drawing.Size(122, 23);
            this.buttonCreateUdpStream.TabIndex = 47;
            this.buttonCreateUdpStream.Text = "Create UDP stream";
            this.buttonCreateUdpStream.UseVisualStyleBackColor = true;
            this.buttonCreateUdpStream.Click += new System.EventHandler(this.buttonCreateUdpStream_Click);
            // 
            // textBoxUdpStreamIPAddress
            // 
            this.textBoxUdpStreamIPAddress.Location = new System.Drawing.Point(3, 32);
            this.textBoxUdpStreamIPAddress.Name = "textBoxUdpStreamIPAddress";
            this.textBoxUdpStreamIPAddress.Size = new System.Drawing.Size(100, 20);
            this.textBoxUdpStreamIPAddress.TabIndex = 49;
            this.textBoxUdpStreamIPAddress.Text = "127.0.0.1";
            // 
            // buttonSetEoeNode
            // 
            this.buttonSetEoeNode.Location = new System.Drawing.Point(373, 83);
            this.buttonSetEoeNode.Name = "buttonSetEoeNode";
            this.buttonSetEoeNode.Size = new System.Drawing.Size(86, 23);
            this.buttonSetEoeNode.TabIndex = 62;
            this.buttonSetEoeNode.Text = "Set EOE Node";
            this.buttonSetEoeNode.UseVisualStyleBackColor = true;
            this.buttonSetEoeNode.Click += new System.EventHandler(this.buttonSetEoeNode_Click);
            // 
            // buttonGetStatus
            // 
            this.buttonGetStatus.Location = new System.Drawing.Point(520, 27);
            this.buttonGetStatus.Name = "buttonGetStatus";
            this.buttonGetStatus.Size = new System.Drawing.Size(122, 23);
            this.buttonGetStatus.TabIndex = 47;
            this.buttonGetStatus.Text = "Get status";
            this.buttonGetStatus.UseVisualStyleBackColor = true;
            this.buttonGetStatus.Click += new System.EventHandler(this.buttonGetStatus_Click);
            // 
            // buttonSetEOETimeout
            // 
            this.buttonSetEOETimeout.Location = new System.Drawing.Point(532, 84);
            this.buttonSetEOETimeout.Name = "buttonSetEOETimeout";
            this.buttonSetEOETimeout.Size = new System.Drawing.Size(55, 23);
            this.buttonSetEOETimeout.TabIndex = 62;
            this.buttonSetEOETimeout.Text = "Timeout";
            this.buttonSetEOETimeout.UseVisualStyleBackColor = true;
            this.buttonSetEOETimeout.Click += new System.EventHandler(this.buttonSetEOETimeout_Click);
            // 
            // buttonPreOpMode
            // 
            this.buttonPreOpMode.Location = new System.Drawing.Point(532, 57);
            this.buttonPreOpMode.Name = "buttonPreOpMode";
            this.buttonPreOpMode.Size = new System.Drawing.Size(119, 23);
            this.buttonPreOpMode.TabIndex = 47;
            this.buttonPreOpMode.Text = "Pre-operational mode";
            this.buttonPreOpMode.UseVisualStyleBackColor = true;
            this.buttonPreOpMode.Click += new System.EventHandler(this.buttonPreOpMode_Click);
            // 
            // autodetectEndiannessToolStripMenuItem
            // 
            this.autodetectEndiannessToolStripMenuItem.Checked = true;
            this.autodetectEndiannessToolStripMenuItem.CheckOnClick = true;
            this.autodetectEndiannessToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autodetectEndiannessToolStripMenuItem.Name = "autodetectEndiannessToolStripMenuItem";
            this.autodetectEndiannessToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
            this.autodetectEndiannessToolStripMenuItem.Text = "Auto-detect endianness";
            // 
            // numericSelectedAxis
            // 
            this.numericSelectedAxis.DoubleValue = 0D;
            this.numericSelectedAxis.IntValue = 0;
            this.numericSelectedAxis.Location = new System.Drawing.Point(38, 56);
            this.numericSelectedAxis.Name = "numericSelectedAxis";
            this.numericSelectedAxis.Size = new System.Drawing.Size(54, 20);
            this.numericSelectedAxis.TabIndex = 66;
            this.numericSelectedAxis.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUdpStreamPort
            // 
            this.numericUdpStreamPort.DoubleValue = 5000D;
            this.numericUdpStreamPort.IntValue = 5000;
            this.numericUdpStreamPort.Location = new System.Drawing.Point(109, 32);
            this.numericUdpStreamPort.Maximum = new decimal(new int[] {
            70000,
            0,
            0,
            0});
            this.numericUdpStreamPort.Name = "numericUdpStreamPort";
            this.numericUdpStreamPort.Size = new System.Drawing.Size(81, 20);
            this.numericUdpStreamPort.TabIndex = 52;
            this.numericUdpStreamPort.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // numericGotoDecCountsOrDegs
            // 
            this.numericGotoDecCountsOrDegs.DoubleValue = 20D;
            this.numericGotoDecCountsOrDegs.IntValue = 20;
            this.numericGotoDecCountsOrDegs.Location = new System.Drawing.Point(91, 199);
            this.numericGotoDecCountsOrDegs.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericGotoDecCountsOrDegs.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericGotoDecCountsOrDegs.Name = "numericGotoDecCountsOrDegs";
            this.numericGotoDecCountsOrDegs.Size = new System.Drawing.Size(82, 20);
            this.numericGotoDecCountsOrDegs.TabIndex = 45;
            this.numericGotoDecCountsOrDegs.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // numericSetEncoderValue
            // 
            this.numericSetEncoderValue.DoubleValue = 45D;
            this.numericSetEncoderValue.IntValue = 45;
            this.numericSetEncoderValue.Location = new System.Drawing.Point(91, 248);
            this.numericSetEncoderValue.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericSetEncoderValue.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericSetEncoderValue.Name = "numericSetEncoderValue";
            this.numericSetEncoderValue.Size = new System.Drawing.Size(82, 20);
            this.numericSetEncoderValue.TabIndex = 45;
            this.numericSetEncoderValue.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            // 
            // numericGotoTargetCountsOrDegs
            // 
            this.numericGotoTargetCountsOrDegs.DoubleValue = 45D;
            this.numericGotoTargetCountsOrDegs.IntValue = 45;
            this.numericGotoTargetCountsOrDegs.Location = new System.Drawing.Point(91, 128);
            this.numericGotoTargetCountsOrDegs.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericGotoTargetCountsOrDegs.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericGotoTargetCountsOrDegs.Name = "numericGotoTargetCountsOrDegs";
            this.numericGotoTargetCountsOrDegs.Size = new System.Drawing.Size(82, 20);
            this.numericGotoTargetCountsOrDegs.TabIndex = 45;
            this.numericGotoTargetCountsOrDegs.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            // 
            // numericGotoAccCountsOrDegs
            // 
            this.numericGotoAccCountsOrDegs.DoubleValue = 20D;
            this.numericGotoAccCountsOrDegs.IntValue = 20;
            this.numericGotoAccCountsOrDegs.Location = new System.Drawing.Point(91, 175);
            this.numericGotoAccCountsOrDegs.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericGotoAccCountsOrDegs.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericGotoAccCountsOrDegs.Name = "numericGotoAccCountsOrDegs";
            this.numericGotoAccCountsOrDegs.Size = new System.Drawing.Size(82, 20);
            this.numericGotoAccCountsOrDegs.TabIndex = 45;
            this.numericGotoAccCountsOrDegs.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // numericGotoVelCountsOrDegsPerSec
            // 
            this.numericGotoVelCountsOrDegsPerSec.DoubleValue = 10D;
            this.numericGotoVelCountsOrDegsPerSec.IntValue = 10;
            this.numericGotoVelCountsOrDegsPerSec.Location = new System.Drawing.Point(91, 151);
            this.numericGotoVelCountsOrDegsPerSec.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericGotoVelCountsOrDegsPerSec.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericGotoVelCountsOrDegsPerSec.Name = "numericGotoVelCountsOrDegsPerSec";
            this.numericGotoVelCountsOrDegsPerSec.Size = new System.Drawing.Size(82, 20);
            this.numericGotoVelCountsOrDegsPerSec.TabIndex = 45;
            this.numericGotoVelCountsOrDegsPerSec.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericSetEoeTimeoutUsec
            // 
            this.numericSetEoeTimeoutUsec.DoubleValue = 0D;
            this.numericSetEoeTimeoutUsec.IntValue = 0;
            this.numericSetEoeTimeoutUsec.Location = new System.Drawing.Point(590, 87);
            this.numericSetEoeTimeoutUsec.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericSetEoeTimeoutUsec.Name = "numericSetEoeTimeoutUsec";
            this.numericSetEoeTimeoutUsec.Size = new System.Drawing.Size(61, 20);
            this.numericSetEoeTimeoutUsec.TabIndex = 64;
            this.numericSetEoeTimeoutUsec.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericEoeNode
            // 
            this.numericEoeNode.DoubleValue = 1D;
            this.numericEoeNode.IntValue = 1;
            this.numericEoeNode.Location = new System.Drawing.Point(465, 86);
            this.numericEoeNode.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericEoeNode.Name = "numericEoeNode";
            this.numericEoeNode.Size = new System.Drawing.Size(61, 20);
            this.numericEoeNode.TabIndex = 64;
            this.numericEoeNode.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericCyclicDelayUsec
            // 
            this.numericCyclicDelayUsec.DoubleValue = 10000D;
            this.numericCyclicDelayUsec.IntValue = 10000;
            this.numericCyclicDelayUsec.Location = new System.Drawing.Point(465, 59);
            this.numericCyclicDelayUsec.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericCyclicDelayUsec.Name = "numericCyclicDelayUsec";
            this.numericCyclicDelayUsec.Size = new System.Drawing.Size(61, 20);
            this.numericCyclicDelayUsec.TabIndex = 64;
            this.numericCyclicDelayUsec.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            // 
            // numericBoundPort
            // 
            this.numericBoundPort.DoubleValue = 5000D;
            this.numericBoundPort.IntValue = 5000;
            this.numericBoundPort.Location = new System.Drawing.Point(139, 60);
            this.numericBoundPort.Maximum = new decimal(new int[] {
            70000,
            0,
            0,
            0});
            this.numericBoundPort.Name = "numericBoundPort";
            this.numericBoundPort.Size = new System.Drawing.Size(100, 20);
            this.numericBoundPort.TabIndex = 52;
            this.numericBoundPort.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // PWECatTesterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 507);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridStatus);
            this.Controls.Add(this.numericSetEoeTimeoutUsec);
            this.Controls.Add(this.numericEoeNode);
            this.Controls.Add(this.numericCyclicDelayUsec);
            this.Controls.Add(this.buttonCyclicOff);
            this.Controls.Add(this.buttonSetEOETimeout);
            this.Controls.Add(this.buttonSetEoeNode);
            this.Controls.Add(this.buttonSetCyclicDelay);
            this.Controls.Add(this.buttonCyclicOn);
            this.Controls.Add(this.numericBoundPort);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.buttonPreOpMode);
            this.Controls.Add(this.buttonGetStatus);
            this.Controls.Add(this.buttonCreateListener);
            this.Controls.Add(this.buttonCloseListener);
            this.Controls.Add(this.textBoxBoundIPAddress);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.comboBoxIPAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "PWECatTesterForm";
            this.Text = "PWECat Tester";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PWECatTesterForm_FormClosing);
            this.Load += new System.EventHandler(this.PWECatTesterForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatus)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSelectedAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUdpStreamPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoDecCountsOrDegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSetEncoderValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoTargetCountsOrDegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoAccCountsOrDegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoVelCountsOrDegsPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSetEoeTimeoutUsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEoeNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCyclicDelayUsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBoundPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxIPAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getVersionToolStripMenuItem;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.ToolStripMenuItem testPayloadToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private TalviRen.UserControls.ucDoubleUpDown numericGotoTargetCountsOrDegs;
        private System.Windows.Forms.Button buttonGoto;
        private TalviRen.UserControls.ucDoubleUpDown numericBoundPort;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonCreateListener;
        private System.Windows.Forms.Button buttonCloseListener;
        private System.Windows.Forms.TextBox textBoxBoundIPAddress;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private TalviRen.UserControls.ucDoubleUpDown numericGotoVelCountsOrDegsPerSec;
        private System.Windows.Forms.ToolStripMenuItem lowlevelECATCommandsToolStripMenuItem;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private TalviRen.UserControls.ucDoubleUpDown numericGotoAccCountsOrDegs;
        private System.Windows.Forms.Label label14;
        private TalviRen.UserControls.ucDoubleUpDown numericGotoDecCountsOrDegs;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonJogNegative;
        private System.Windows.Forms.Button buttonJogPositive;
        private TalviRen.UserControls.ucDoubleUpDown numericCyclicDelayUsec;
        private System.Windows.Forms.Button buttonCyclicOff;
        private System.Windows.Forms.Button buttonSetCyclicDelay;
        private System.Windows.Forms.Button buttonCyclicOn;
        private System.Windows.Forms.RadioButton radioUnitCounts;
        private System.Windows.Forms.RadioButton radioUnitDegs;
        private System.Windows.Forms.DataGridView dataGridStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAzimuth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAltitude;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private TalviRen.UserControls.ucDoubleUpDown numericSelectedAxis;
        private System.Windows.Forms.ToolStripMenuItem sendRawCommandToolStripMenuItem;
        private System.Windows.Forms.Button buttonSetEoeNode;
        private TalviRen.UserControls.ucDoubleUpDown numericEoeNode;
        private System.Windows.Forms.Button buttonDisableMotor;
        private System.Windows.Forms.Button buttonEnableMotor;
        private System.Windows.Forms.ToolStripMenuItem controlWordToolStripMenuItem;
        private System.Windows.Forms.Button buttonCreateUdpStream;
        private System.Windows.Forms.Button buttonCloseUdpStream;
        private System.Windows.Forms.TextBox textBoxUdpStreamIPAddress;
        private TalviRen.UserControls.ucDoubleUpDown numericUdpStreamPort;
        private System.Windows.Forms.Button buttonSetEncoder;
        private TalviRen.UserControls.ucDoubleUpDown numericSetEncoderValue;
        private System.Windows.Forms.Button buttonGetStatus;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoCyclicOnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useTCPStatusToolStripMenuItem;
        private System.Windows.Forms.Button buttonSetEOETimeout;
        private TalviRen.UserControls.ucDoubleUpDown numericSetEoeTimeoutUsec;
        private System.Windows.Forms.ToolStripMenuItem enableEoEHandlingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableEoEHandlingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableEoESendToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableEoESendToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableEoEReceiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableEoEReceiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configDCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mBoxReceive0ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableEoEReceiveCallbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setPreopModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setOpModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem forceBigEndianEncodingToolStripMenuItem;
        private System.Windows.Forms.Button buttonPreOpMode;
        private System.Windows.Forms.ToolStripMenuItem autodetectEndiannessToolStripMenuItem;
    }
}
