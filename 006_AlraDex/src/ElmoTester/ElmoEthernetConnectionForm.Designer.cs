namespace AlraDex.ElmoTester
{
    partial class ElmoEthernetConnectionForm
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
            this.textBoxIpAddress = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButtonTcp = new System.Windows.Forms.RadioButton();
            this.radioButtonUdp = new System.Windows.Forms.RadioButton();
            this.buttonConnectCustom = new System.Windows.Forms.Button();
            this.buttonConnectAzimuthUdp = new System.Windows.Forms.Button();
            this.buttonConnectAltitudeUdp = new System.Windows.Forms.Button();
            this.numericPort = new System.Windows.Forms.NumericUpDown();
            this.buttonConnectAzimuthTcp = new System.Windows.Forms.Button();
            this.buttonConnectAltitudeTcp = new System.Windows.Forms.Button();
            this.ucGroupPanel1 = new TalviRen.UserControls.ucGroupPanel();
            this.buttonConnectAxis4Udp = new System.Windows.Forms.Button();
            this.buttonConnectAxis5Udp = new System.Windows.Forms.Button();
            this.checkBoxCheckOperationalMode = new System.Windows.Forms.CheckBox();
            this.buttonConnectAxis2Udp = new System.Windows.Forms.Button();
            this.buttonConnectAxis3Udp = new System.Windows.Forms.Button();
            this.ucGroupPanel2 = new TalviRen.UserControls.ucGroupPanel();
            this.ucGroupPanel3 = new TalviRen.UserControls.ucGroupPanel();
            this.ucMenuButtonDefaults = new AltaNix.Controls.ucMenuButton();
            this.contextMenuDefaults = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tCPAxis0LMountFirmware17xxxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tCPAxis1LMountFirmware17xxxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tCPAxis0LMountFirmware19xxxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tCPAxis1LMountFirmware19xxxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.uDPAxis0BassoonDirectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uDPAxis1BassoonDirectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uDPAxis2BassoonDirectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.uDPAxis0MaestroGatewayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.udpAxis1MaestroGatewayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.udpAxis2MaestroGatewayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.udpAxis3MaestroGatewayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.udpAxis4MaestroGatewayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.udpAxis5MaestroGatewayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxDisableNaglesAlgorithm = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableDelayedAck = new System.Windows.Forms.CheckBox();
            this.numericNumRequestsToBundle = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericPort)).BeginInit();
            this.ucGroupPanel1.SuspendLayout();
            this.ucGroupPanel2.SuspendLayout();
            this.ucGroupPanel3.SuspendLayout();
            this.contextMenuDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumRequestsToBundle)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxIpAddress
            // 
            this.textBoxIpAddress.Location = new System.Drawing.Point(70, 27);
            this.textBoxIpAddress.Name = "textBoxIpAddress";
            this.textBoxIpAddress.Size = new System.Drawing.Size(100, 20);
            this.textBoxIpAddress.TabIndex = 20;
            this.textBoxIpAddress.Text = "192.168.10.41";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "IP Address:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(176, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Port:";
            // 
            // radioButtonTcp
            // 
            this.radioButtonTcp.AutoSize = true;
            this.radioButtonTcp.Checked = true;
            this.radioButtonTcp.Location = new System.Drawing.Point(10, 59);
            this.radioButtonTcp.Name = "radioButtonTcp";
            this.radioButtonTcp.Size = new System.Drawing.Size(123, 17);
            this.radioButtonTcp.TabIndex = 23;
            this.radioButtonTcp.TabStop = true;
            this.radioButtonTcp.Text = "TCP (L-series mount)";
            this.radioButtonTcp.UseVisualStyleBackColor = true;
            this.radioButtonTcp.CheckedChanged += new System.EventHandler(this.radioButtonTcp_CheckedChanged);
            // 
            // radioButtonUdp
            // 
            this.radioButtonUdp.AutoSize = true;
            this.radioButtonUdp.Location = new System.Drawing.Point(139, 59);
            this.radioButtonUdp.Name = "radioButtonUdp";
            this.radioButtonUdp.Size = new System.Drawing.Size(206, 17);
            this.radioButtonUdp.TabIndex = 23;
            this.radioButtonUdp.Text = "UDP (CDK700 with Maestro/Bassoon)";
            this.radioButtonUdp.UseVisualStyleBackColor = true;
            this.radioButtonUdp.CheckedChanged += new System.EventHandler(this.radioButtonUdp_CheckedChanged);
            // 
            // buttonConnectCustom
            // 
            this.buttonConnectCustom.Location = new System.Drawing.Point(6, 150);
            this.buttonConnectCustom.Name = "buttonConnectCustom";
            this.buttonConnectCustom.Size = new System.Drawing.Size(356, 23);
            this.buttonConnectCustom.TabIndex = 24;
            this.buttonConnectCustom.Text = "Connect with custom settings";
            this.buttonConnectCustom.UseVisualStyleBackColor = true;
            this.buttonConnectCustom.Click += new System.EventHandler(this.buttonConnectCustom_Click);
            // 
            // buttonConnectAzimuthUdp
            // 
            this.buttonConnectAzimuthUdp.Location = new System.Drawing.Point(6, 23);
            this.buttonConnectAzimuthUdp.Name = "buttonConnectAzimuthUdp";
            this.buttonConnectAzimuthUdp.Size = new System.Drawing.Size(81, 23);
            this.buttonConnectAzimuthUdp.TabIndex = 24;
            this.buttonConnectAzimuthUdp.Text = "Azimuth (1)";
            this.buttonConnectAzimuthUdp.UseVisualStyleBackColor = true;
            this.buttonConnectAzimuthUdp.Click += new System.EventHandler(this.buttonConnectAzimuthUdp_Click);
            // 
            // buttonConnectAltitudeUdp
            // 
            this.buttonConnectAltitudeUdp.Location = new System.Drawing.Point(93, 23);
            this.buttonConnectAltitudeUdp.Name = "buttonConnectAltitudeUdp";
            this.buttonConnectAltitudeUdp.Size = new System.Drawing.Size(81, 23);
            this.buttonConnectAltitudeUdp.TabIndex = 24;
            this.buttonConnectAltitudeUdp.Text = "Altitude (2)";
            this.buttonConnectAltitudeUdp.UseVisualStyleBackColor = true;
            this.buttonConnectAltitudeUdp.Click += new System.EventHandler(this.buttonConnectAltitudeUdp_Click);
            // 
            // numericPort
            // 
            this.numericPort.Location = new System.Drawing.Point(211, 27);
            this.numericPort.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericPort.Name = "numericPort";
            this.numericPort.Size = new System.Drawing.Size(56, 20);
            this.numericPort.TabIndex = 25;
            this.numericPort.Value = new decimal(new int[] {
            5001,
            0,
            0,
            0});
            // 
            // buttonConnectAzimuthTcp
            // 
            this.buttonConnectAzimuthTcp.Location = new System.Drawing.Point(6, 23);
            this.buttonConnectAzimuthTcp.Name = "buttonConnectAzimuthTcp";
            this.buttonConnectAzimuthTcp.Size = new System.Drawing.Size(164, 23);
            this.buttonConnectAzimuthTcp.TabIndex = 24;
            this.buttonConnectAzimuthTcp.Text = "Connect to Azimuth (TCP)";
            this.buttonConnectAzimuthTcp.UseVisualStyleBackColor = true;
            this.buttonConnectAzimuthTcp.Click += new System.EventHandler(this.buttonConnectAzimuthTcp_Click);
            // 
            // buttonConnectAltitudeTcp
            // 
            this.buttonConnectAltitudeTcp.Location = new System.Drawing.Point(6, 52);
            this.buttonConnectAltitudeTcp.Name = "buttonConnectAltitudeTcp";
            this.buttonConnectAltitudeTcp.Size = new System.Drawing.Size(164, 23);
            this.buttonConnectAltitudeTcp.TabIndex = 24;
            this.buttonConnectAltitudeTcp.Text = "Connect to Altitude (TCP)";
            this.buttonConnectAltitudeTcp.UseVisualStyleBackColor = true;
            this.buttonConnectAltitudeTcp.Click += new System.EventHandler(this.buttonConnectAltitudeTcp_Click);
            // 
            // ucGroupPanel1
            // 
            this.ucGroupPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel1.CaptionText = "Connect via EtherCAT Gateway";
            this.ucGroupPanel1.Controls.Add(this.buttonConnectAxis4Udp);
            this.ucGroupPanel1.Controls.Add(this.buttonConnectAxis5Udp);
            this.ucGroupPanel1.Controls.Add(this.checkBoxCheckOperationalMode);
            this.ucGroupPanel1.Controls.Add(this.buttonConnectAxis2Udp);
            this.ucGroupPanel1.Controls.Add(this.buttonConnectAxis3Udp);
            this.ucGroupPanel1.Controls.Add(this.buttonConnectAzimuthUdp);
            this.ucGroupPanel1.Controls.Add(this.buttonConnectAltitudeUdp);
            this.ucGroupPanel1.Location = new System.Drawing.Point(12, 12);
            this.ucGroupPanel1.Name = "ucGroupPanel1";
            this.ucGroupPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel1.Size = new System.Drawing.Size(180, 100);
            this.ucGroupPanel1.TabIndex = 26;
            // 
            // buttonConnectAxis4Udp
            // 
            this.buttonConnectAxis4Udp.Location = new System.Drawing.Point(96, 52);
            this.buttonConnectAxis4Udp.Name = "buttonConnectAxis4Udp";
            this.buttonConnectAxis4Udp.Size = new System.Drawing.Size(36, 23);
            this.buttonConnectAxis4Udp.TabIndex = 24;
            this.buttonConnectAxis4Udp.Text = "R2";
            this.buttonConnectAxis4Udp.UseVisualStyleBackColor = true;
            this.buttonConnectAxis4Udp.Click += new System.EventHandler(this.buttonConnectAxis4Udp_Click);
            // 
            // buttonConnectAxis5Udp
            // 
            this.buttonConnectAxis5Udp.Location = new System.Drawing.Point(138, 52);
            this.buttonConnectAxis5Udp.Name = "buttonConnectAxis5Udp";
            this.buttonConnectAxis5Udp.Size = new System.Drawing.Size(36, 23);
            this.buttonConnectAxis5Udp.TabIndex = 24;
            this.buttonConnectAxis5Udp.Text = "F2";
            this.buttonConnectAxis5Udp.UseVisualStyleBackColor = true;
            this.buttonConnectAxis5Udp.Click += new System.EventHandler(this.buttonConnectAxis5Udp_Click);
            // 
            // checkBoxCheckOperationalMode
            // 
            this.checkBoxCheckOperationalMode.AutoSize = true;
            this.checkBoxCheckOperationalMode.Checked = true;
            this.checkBoxCheckOperationalMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCheckOperationalMode.Location = new System.Drawing.Point(8, 79);
            this.checkBoxCheckOperationalMode.Name = "checkBoxCheckOperationalMode";
            this.checkBoxCheckOperationalMode.Size = new System.Drawing.Size(141, 17);
            this.checkBoxCheckOperationalMode.TabIndex = 30;
            this.checkBoxCheckOperationalMode.Text = "Check operational mode";
            this.checkBoxCheckOperationalMode.UseVisualStyleBackColor = true;
            // 
            // buttonConnectAxis2Udp
            // 
            this.buttonConnectAxis2Udp.Location = new System.Drawing.Point(6, 52);
            this.buttonConnectAxis2Udp.Name = "buttonConnectAxis2Udp";
            this.buttonConnectAxis2Udp.Size = new System.Drawing.Size(36, 23);
            this.buttonConnectAxis2Udp.TabIndex = 24;
            this.buttonConnectAxis2Udp.Text = "R1";
            this.buttonConnectAxis2Udp.UseVisualStyleBackColor = true;
            this.buttonConnectAxis2Udp.Click += new System.EventHandler(this.buttonConnectAxis2Udp_Click);
            // 
            // buttonConnectAxis3Udp
            // 
            this.buttonConnectAxis3Udp.Location = new System.Drawing.Point(48, 52);
            this.buttonConnectAxis3Udp.Name = "buttonConnectAxis3Udp";
            this.buttonConnectAxis3Udp.Size = new System.Drawing.Size(36, 23);
            this.buttonConnectAxis3Udp.TabIndex = 24;
            this.buttonConnectAxis3Udp.Text = "F1";
            this.buttonConnectAxis3Udp.UseVisualStyleBackColor = true;
            this.buttonConnectAxis3Udp.Click += new System.EventHandler(this.buttonConnectAxis3Udp_Click);
            // 
            // ucGroupPanel2
            // 
            this.ucGroupPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel2.CaptionText = "L Mount firmware 19240+";
            this.ucGroupPanel2.Controls.Add(this.buttonConnectAzimuthTcp);
            this.ucGroupPanel2.Controls.Add(this.buttonConnectAltitudeTcp);
            this.ucGroupPanel2.Location = new System.Drawing.Point(200, 12);
            this.ucGroupPanel2.Name = "ucGroupPanel2";
            this.ucGroupPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel2.Size = new System.Drawing.Size(180, 100);
            this.ucGroupPanel2.TabIndex = 27;
            // 
            // ucGroupPanel3
            // 
            this.ucGroupPanel3.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel3.CaptionText = "Custom settings";
            this.ucGroupPanel3.Controls.Add(this.ucMenuButtonDefaults);
            this.ucGroupPanel3.Controls.Add(this.checkBoxDisableNaglesAlgorithm);
            this.ucGroupPanel3.Controls.Add(this.checkBoxDisableDelayedAck);
            this.ucGroupPanel3.Controls.Add(this.numericNumRequestsToBundle);
            this.ucGroupPanel3.Controls.Add(this.label3);
            this.ucGroupPanel3.Controls.Add(this.label1);
            this.ucGroupPanel3.Controls.Add(this.textBoxIpAddress);
            this.ucGroupPanel3.Controls.Add(this.label2);
            this.ucGroupPanel3.Controls.Add(this.buttonConnectCustom);
            this.ucGroupPanel3.Controls.Add(this.numericPort);
            this.ucGroupPanel3.Controls.Add(this.radioButtonTcp);
            this.ucGroupPanel3.Controls.Add(this.radioButtonUdp);
            this.ucGroupPanel3.Location = new System.Drawing.Point(12, 118);
            this.ucGroupPanel3.Name = "ucGroupPanel3";
            this.ucGroupPanel3.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel3.Size = new System.Drawing.Size(368, 181);
            this.ucGroupPanel3.TabIndex = 28;
            // 
            // ucMenuButtonDefaults
            // 
            this.ucMenuButtonDefaults.Location = new System.Drawing.Point(273, 25);
            this.ucMenuButtonDefaults.Menu = this.contextMenuDefaults;
            this.ucMenuButtonDefaults.Name = "ucMenuButtonDefaults";
            this.ucMenuButtonDefaults.Size = new System.Drawing.Size(89, 23);
            this.ucMenuButtonDefaults.TabIndex = 31;
            this.ucMenuButtonDefaults.Text = "Defaults";
            this.ucMenuButtonDefaults.UseVisualStyleBackColor = true;
            // 
            // contextMenuDefaults
            // 
            this.contextMenuDefaults.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tCPAxis0LMountFirmware17xxxToolStripMenuItem,
            this.tCPAxis1LMountFirmware17xxxToolStripMenuItem,
            this.toolStripSeparator3,
            this.tCPAxis0LMountFirmware19xxxToolStripMenuItem,
            this.tCPAxis1LMountFirmware19xxxToolStripMenuItem,
            this.toolStripSeparator2,
            this.uDPAxis0BassoonDirectToolStripMenuItem,
            this.uDPAxis1BassoonDirectToolStripMenuItem,
            this.uDPAxis2BassoonDirectToolStripMenuItem,
            this.toolStripSeparator1,
            this.uDPAxis0MaestroGatewayToolStripMenuItem,
            this.udpAxis1MaestroGatewayToolStripMenuItem,
            this.udpAxis2MaestroGatewayToolStripMenuItem,
            this.udpAxis3MaestroGatewayToolStripMenuItem,
            this.udpAxis4MaestroGatewayToolStripMenuItem,
            this.udpAxis5MaestroGatewayToolStripMenuItem});
            this.contextMenuDefaults.Name = "contextMenuPresets";
            this.contextMenuDefaults.Size = new System.Drawing.Size(327, 308);
            // 
            // tCPAxis0LMountFirmware17xxxToolStripMenuItem
            // 
            this.tCPAxis0LMountFirmware17xxxToolStripMenuItem.Name = "tCPAxis0LMountFirmware17xxxToolStripMenuItem";
            this.tCPAxis0LMountFirmware17xxxToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.tCPAxis0LMountFirmware17xxxToolStripMenuItem.Text = "TCP Axis0 (L Mount firmware 17361)";
            this.tCPAxis0LMountFirmware17xxxToolStripMenuItem.Click += new System.EventHandler(this.tcpAxis0LMountFirmware17xxxToolStripMenuItem_Click);
            // 
            // tCPAxis1LMountFirmware17xxxToolStripMenuItem
            // 
            this.tCPAxis1LMountFirmware17xxxToolStripMenuItem.Name = "tCPAxis1LMountFirmware17xxxToolStripMenuItem";
            this.tCPAxis1LMountFirmware17xxxToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.tCPAxis1LMountFirmware17xxxToolStripMenuItem.Text = "TCP Axis1 (L Mount firmware 17361)";
            this.tCPAxis1LMountFirmware17xxxToolStripMenuItem.Click += new System.EventHandler(this.tcpAxis1LMountFirmware17xxxToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(313, 6);
            // 
            // tCPAxis0LMountFirmware19xxxToolStripMenuItem
            // 
            this.tCPAxis0LMountFirmware19xxxToolStripMenuItem.Name = "tCPAxis0LMountFirmware19xxxToolStripMenuItem";
            this.tCPAxis0LMountFirmware19xxxToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.tCPAxis0LMountFirmware19xxxToolStripMenuItem.Text = "TCP Axis0 (L Mount firmware 19240+)";
            this.tCPAxis0LMountFirmware19xxxToolStripMenuItem.Click += new System.EventHandler(this.tcpAxis0LMountFirmware19xxxToolStripMenuItem_Click);
            // 
            // tCPAxis1LMountFirmware19xxxToolStripMenuItem
            // 
            this.tCPAxis1LMountFirmware19xxxToolStripMenuItem.Name = "tCPAxis1LMountFirmware19xxxToolStripMenuItem";
            this.tCPAxis1LMountFirmware19xxxToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.tCPAxis1LMountFirmware19xxxToolStripMenuItem.Text = "TCP Axis1 (L Mount firmware 19240+)";
            this.tCPAxis1LMountFirmware19xxxToolStripMenuItem.Click += new System.EventHandler(this.tcpAxis1LMountFirmware19xxxToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(313, 6);
            // 
            // uDPAxis0BassoonDirectToolStripMenuItem
            // 
            this.uDPAxis0BassoonDirectToolStripMenuItem.Name = "uDPAxis0BassoonDirectToolStripMenuItem";
            this.uDPAxis0BassoonDirectToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.uDPAxis0BassoonDirectToolStripMenuItem.Text = "UDP Axis0 (Bassoon direct) - Azimuth";
            this.uDPAxis0BassoonDirectToolStripMenuItem.Click += new System.EventHandler(this.udpAxis0BassoonDirectToolStripMenuItem_Click);
            // 
            // uDPAxis1BassoonDirectToolStripMenuItem
            // 
            this.uDPAxis1BassoonDirectToolStripMenuItem.Name = "uDPAxis1BassoonDirectToolStripMenuItem";
            this.uDPAxis1BassoonDirectToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.uDPAxis1BassoonDirectToolStripMenuItem.Text = "UDP Axis1 (Bassoon direct) - Altitude";
            this.uDPAxis1BassoonDirectToolStripMenuItem.Click += new System.EventHandler(this.udpAxis1BassoonDirectToolStripMenuItem_Click);
            // 
            // uDPAxis2BassoonDirectToolStripMenuItem
            // 
            this.uDPAxis2BassoonDirectToolStripMenuItem.Name = "uDPAxis2BassoonDirectToolStripMenuItem";
            this.uDPAxis2BassoonDirectToolStripMenuItem.Size = new System.Drawing.Size(326, 22);
            this.uDPAxis2BassoonDirectToolStripMenuItem.Text = "UDP Axis2 (Bassoon direct) - Robotic Piggyback";
            this.uDPAxis2BassoonDirectToolStripMenuItem.Click += new System.EventHandler(this.udpAxis2BassoonDirectToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(313, 6);
            // 
            // uDPAxis0MaestroGatewayToolStripMenuItem
            // 
            this.uDPAxis0MaestroGatewayToolStripMenuItem.Name = "uDPAxis0MaestroGatewayToolStripMenuItem";
            this.uDPAxis0MaestroGatewayToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.uDPAxis0MaestroGatewayToolStripMenuItem.Text = "UDP Axis0 (Maestro gateway) - Azimuth";
            this.uDPAxis0MaestroGatewayToolStripMenuItem.Click += new System.EventHandler(this.udpAxis0MaestroGatewayToolStripMenuItem_Click);
            // 
            // udpAxis1MaestroGatewayToolStripMenuItem
            // 
            this.udpAxis1MaestroGatewayToolStripMenuItem.Name = "udpAxis1MaestroGatewayToolStripMenuItem";
            this.udpAxis1MaestroGatewayToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.udpAxis1MaestroGatewayToolStripMenuItem.Text = "UDP Axis1 (Maestro gateway) - Altitude";
            this.udpAxis1MaestroGatewayToolStripMenuItem.Click += new System.EventHandler(this.udpAxis1MaestroGatewayToolStripMenuItem_Click);
            // 
            // udpAxis2MaestroGatewayToolStripMenuItem
            // 
            this.udpAxis2MaestroGatewayToolStripMenuItem.Name = "udpAxis2MaestroGatewayToolStripMenuItem";
            this.udpAxis2MaestroGatewayToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.udpAxis2MaestroGatewayToolStripMenuItem.Text = "UDP Axis2 (Maestro gateway) - Rotator1";
            this.udpAxis2MaestroGatewayToolStripMenuItem.Click += new System.EventHandler(this.udpAxis2MaestroGatewayToolStripMenuItem_Click);
            // 
            // udpAxis3MaestroGatewayToolStripMenuItem
            // 
            this.udpAxis3MaestroGatewayToolStripMenuItem.Name = "udpAxis3MaestroGatewayToolStripMenuItem";
            this.udpAxis3MaestroGatewayToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.udpAxis3MaestroGatewayToolStripMenuItem.Text = "UDP Axis3 (Maestro gateway) - Focuser1";
            this.udpAxis3MaestroGatewayToolStripMenuItem.Click += new System.EventHandler(this.udpAxis3MaestroGatewayToolStripMenuItem_Click);
            // 
            // udpAxis4MaestroGatewayToolStripMenuItem
            // 
            this.udpAxis4MaestroGatewayToolStripMenuItem.Name = "udpAxis4MaestroGatewayToolStripMenuItem";
            this.udpAxis4MaestroGatewayToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.udpAxis4MaestroGatewayToolStripMenuItem.Text = "UDP Axis4 (Maestro gateway) - Rotator2";
            this.udpAxis4MaestroGatewayToolStripMenuItem.Click += new System.EventHandler(this.udpAxis4MaestroGatewayToolStripMenuItem_Click);
            // 
            // udpAxis5MaestroGatewayToolStripMenuItem
            // 
            this.udpAxis5MaestroGatewayToolStripMenuItem.Name = "udpAxis5MaestroGatewayToolStripMenuItem";
            this.udpAxis5MaestroGatewayToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
            this.udpAxis5MaestroGatewayToolStripMenuItem.Text = "UDP Axis5 (Maestro gateway) - Focuser2";
            this.udpAxis5MaestroGatewayToolStripMenuItem.Click += new System.EventHandler(this.udpAxis5MaestroGatewayToolStripMenuItem_Click);
            // 
            // checkBoxDisableNaglesAlgorithm
            // 
            this.checkBoxDisableNaglesAlgorithm.AutoSize = true;
            this.checkBoxDisableNaglesAlgorithm.Location = new System.Drawing.Point(141, 121);
            this.checkBoxDisableNaglesAlgorithm.Name = "checkBoxDisableNaglesAlgorithm";
            this.checkBoxDisableNaglesAlgorithm.Size = new System.Drawing.Size(144, 17);
            this.checkBoxDisableNaglesAlgorithm.TabIndex = 30;
            this.checkBoxDisableNaglesAlgorithm.Text = "Disable Nagle\'s algorithm";
            this.checkBoxDisableNaglesAlgorithm.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableDelayedAck
            // 
            this.checkBoxDisableDelayedAck.AutoSize = true;
            this.checkBoxDisableDelayedAck.Location = new System.Drawing.Point(10, 121);
            this.checkBoxDisableDelayedAck.Name = "checkBoxDisableDelayedAck";
            this.checkBoxDisableDelayedAck.Size = new System.Drawing.Size(125, 17);
            this.checkBoxDisableDelayedAck.TabIndex = 30;
            this.checkBoxDisableDelayedAck.Text = "Disable delayed ACK";
            this.checkBoxDisableDelayedAck.UseVisualStyleBackColor = true;
            // 
            // numericNumRequestsToBundle
            // 
            this.numericNumRequestsToBundle.Location = new System.Drawing.Point(187, 95);
            this.numericNumRequestsToBundle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericNumRequestsToBundle.Name = "numericNumRequestsToBundle";
            this.numericNumRequestsToBundle.Size = new System.Drawing.Size(61, 20);
            this.numericNumRequestsToBundle.TabIndex = 29;
            this.numericNumRequestsToBundle.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Num requests to bundle (TCP only):";
            // 
            // ElmoEthernetConnectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 307);
            this.Controls.Add(this.ucGroupPanel3);
            this.Controls.Add(this.ucGroupPanel2);
            this.Controls.Add(this.ucGroupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ElmoEthernetConnectionForm";
            this.Text = "Connect";
            ((System.ComponentModel.ISupportInitialize)(this.numericPort)).EndInit();
            this.ucGroupPanel1.ResumeLayout(false);
            this.ucGroupPanel1.PerformLayout();
            this.ucGroupPanel2.ResumeLayout(false);
            this.ucGroupPanel3.ResumeLayout(false);
            this.ucGroupPanel3.PerformLayout();
            this.contextMenuDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericNumRequestsToBundle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxIpAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButtonTcp;
        private System.Windows.Forms.RadioButton radioButtonUdp;
        private System.Windows.Forms.Button buttonConnectCustom;
        private System.Windows.Forms.Button buttonConnectAzimuthUdp;
        private System.Windows.Forms.Button buttonConnectAltitudeUdp;
        private System.Windows.Forms.NumericUpDown numericPort;
        private System.Windows.Forms.Button buttonConnectAzimuthTcp;
        private System.Windows.Forms.Button buttonConnectAltitudeTcp;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel1;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel2;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericNumRequestsToBundle;
        private System.Windows.Forms.CheckBox checkBoxDisableNaglesAlgorithm;
        private System.Windows.Forms.CheckBox checkBoxDisableDelayedAck;
        private AltaNix.Controls.ucMenuButton ucMenuButtonDefaults;
        private System.Windows.Forms.ContextMenuStrip contextMenuDefaults;
        private System.Windows.Forms.ToolStripMenuItem tCPAxis0LMountFirmware17xxxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tCPAxis1LMountFirmware17xxxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tCPAxis0LMountFirmware19xxxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tCPAxis1LMountFirmware19xxxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uDPAxis0BassoonDirectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uDPAxis1BassoonDirectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uDPAxis0MaestroGatewayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem udpAxis1MaestroGatewayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uDPAxis2BassoonDirectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem udpAxis5MaestroGatewayToolStripMenuItem;
        private System.Windows.Forms.Button buttonConnectAxis4Udp;
        private System.Windows.Forms.Button buttonConnectAxis5Udp;
        private System.Windows.Forms.Button buttonConnectAxis2Udp;
        private System.Windows.Forms.Button buttonConnectAxis3Udp;
        private System.Windows.Forms.ToolStripMenuItem udpAxis2MaestroGatewayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem udpAxis3MaestroGatewayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem udpAxis4MaestroGatewayToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.CheckBox checkBoxCheckOperationalMode;
    }
}
