namespace AltaNix.Controls
{
  partial class ucWelteRiaBaseControllerInterface
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    /// 
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.ucGroupPanel1 = new TalviRen.UserControls.ucGroupPanel();
      this.label11 = new System.Windows.Forms.Label();
      this.radioButtonStatic = new System.Windows.Forms.RadioButton();
      this.radioButtonDhcp = new System.Windows.Forms.RadioButton();
      this.buttonGetNetMode = new System.Windows.Forms.Button();
      this.buttonSetNetMode = new System.Windows.Forms.Button();
      this.buttonGetStaticIp = new System.Windows.Forms.Button();
      this.buttonSetStaticIp = new System.Windows.Forms.Button();
      this.label10 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.textBoxActualIp = new System.Windows.Forms.TextBox();
      this.textBoxGateway = new System.Windows.Forms.TextBox();
      this.textBoxNetmask = new System.Windows.Forms.TextBox();
      this.textBoxStaticIp = new System.Windows.Forms.TextBox();
      this.buttonGetActualIp = new System.Windows.Forms.Button();
      this.label6 = new System.Windows.Forms.Label();
      this.textBoxVersion = new System.Windows.Forms.TextBox();
      this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
      this.textBoxMacAddress = new System.Windows.Forms.TextBox();
      this.textBoxPort1 = new System.Windows.Forms.TextBox();
      this.textBoxPort0 = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.buttonSetPort1 = new System.Windows.Forms.Button();
      this.buttonSetPort0 = new System.Windows.Forms.Button();
      this.buttonFirmwareUpdate = new System.Windows.Forms.Button();
      this.buttonGetVersion = new System.Windows.Forms.Button();
      this.buttonGetSerialNumber = new System.Windows.Forms.Button();
      this.buttonGetMacAddress = new System.Windows.Forms.Button();
      this.buttonGetPort1 = new System.Windows.Forms.Button();
      this.buttonGetPort0 = new System.Windows.Forms.Button();
      this.buttonSetSerialNumber = new System.Windows.Forms.Button();
      this.buttonReboot = new System.Windows.Forms.Button();
      this.buttonSetMacAddress = new System.Windows.Forms.Button();
      this.buttonRebootForceReset = new System.Windows.Forms.Button();
      this.ucGroupPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // ucGroupPanel1
      // 
      this.ucGroupPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ucGroupPanel1.CaptionText = "IP address assignment";
      this.ucGroupPanel1.Controls.Add(this.label11);
      this.ucGroupPanel1.Controls.Add(this.radioButtonStatic);
      this.ucGroupPanel1.Controls.Add(this.radioButtonDhcp);
      this.ucGroupPanel1.Controls.Add(this.buttonGetNetMode);
      this.ucGroupPanel1.Controls.Add(this.buttonSetNetMode);
      this.ucGroupPanel1.Controls.Add(this.buttonGetStaticIp);
      this.ucGroupPanel1.Controls.Add(this.buttonSetStaticIp);
      this.ucGroupPanel1.Controls.Add(this.label10);
      this.ucGroupPanel1.Controls.Add(this.label9);
      this.ucGroupPanel1.Controls.Add(this.label2);
      this.ucGroupPanel1.Controls.Add(this.textBoxActualIp);
      this.ucGroupPanel1.Controls.Add(this.textBoxGateway);
      this.ucGroupPanel1.Controls.Add(this.textBoxNetmask);
      this.ucGroupPanel1.Controls.Add(this.textBoxStaticIp);
      this.ucGroupPanel1.Controls.Add(this.buttonGetActualIp);
      this.ucGroupPanel1.Controls.Add(this.label6);
      this.ucGroupPanel1.Location = new System.Drawing.Point(3, 3);
      this.ucGroupPanel1.Name = "ucGroupPanel1";
      this.ucGroupPanel1.Padding = new System.Windows.Forms.Padding(3);
      this.ucGroupPanel1.Size = new System.Drawing.Size(403, 178);
      this.ucGroupPanel1.TabIndex = 28;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(225, 106);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(97, 13);
      this.label11.TabIndex = 9;
      this.label11.Text = "(not currently used)";
      // 
      // radioButtonStatic
      // 
      this.radioButtonStatic.AutoSize = true;
      this.radioButtonStatic.Location = new System.Drawing.Point(6, 23);
      this.radioButtonStatic.Name = "radioButtonStatic";
      this.radioButtonStatic.Size = new System.Drawing.Size(65, 17);
      this.radioButtonStatic.TabIndex = 8;
      this.radioButtonStatic.TabStop = true;
      this.radioButtonStatic.Text = "Static IP";
      this.radioButtonStatic.UseVisualStyleBackColor = true;
      // 
      // radioButtonDhcp
      // 
      this.radioButtonDhcp.AutoSize = true;
      this.radioButtonDhcp.Location = new System.Drawing.Point(77, 23);
      this.radioButtonDhcp.Name = "radioButtonDhcp";
      this.radioButtonDhcp.Size = new System.Drawing.Size(144, 17);
      this.radioButtonDhcp.TabIndex = 8;
      this.radioButtonDhcp.TabStop = true;
      this.radioButtonDhcp.Text = "DHCP (fall back to static)";
      this.radioButtonDhcp.UseVisualStyleBackColor = true;
      // 
      // buttonGetNetMode
      // 
      this.buttonGetNetMode.Location = new System.Drawing.Point(224, 20);
      this.buttonGetNetMode.Name = "buttonGetNetMode";
      this.buttonGetNetMode.Size = new System.Drawing.Size(75, 23);
      this.buttonGetNetMode.TabIndex = 5;
      this.buttonGetNetMode.Text = "Get";
      this.buttonGetNetMode.UseVisualStyleBackColor = true;
      this.buttonGetNetMode.Click += new System.EventHandler(this.buttonGetNetMode_Click);
      // 
      // buttonSetNetMode
      // 
      this.buttonSetNetMode.Location = new System.Drawing.Point(305, 20);
      this.buttonSetNetMode.Name = "buttonSetNetMode";
      this.buttonSetNetMode.Size = new System.Drawing.Size(75, 23);
      this.buttonSetNetMode.TabIndex = 5;
      this.buttonSetNetMode.Text = "Set";
      this.buttonSetNetMode.UseVisualStyleBackColor = true;
      this.buttonSetNetMode.Click += new System.EventHandler(this.buttonSetNetMode_Click);
      // 
      // buttonGetStaticIp
      // 
      this.buttonGetStaticIp.Location = new System.Drawing.Point(224, 49);
      this.buttonGetStaticIp.Name = "buttonGetStaticIp";
      this.buttonGetStaticIp.Size = new System.Drawing.Size(75, 23);
      this.buttonGetStaticIp.TabIndex = 5;
      this.buttonGetStaticIp.Text = "Get";
      this.buttonGetStaticIp.UseVisualStyleBackColor = true;
      this.buttonGetStaticIp.Click += new System.EventHandler(this.buttonGetStaticIp_Click);
      // 
      // buttonSetStaticIp
      // 
      this.buttonSetStaticIp.Location = new System.Drawing.Point(305, 49);
      this.buttonSetStaticIp.Name = "buttonSetStaticIp";
      this.buttonSetStaticIp.Size = new System.Drawing.Size(75, 23);
      this.buttonSetStaticIp.TabIndex = 5;
      this.buttonSetStaticIp.Text = "Set";
      this.buttonSetStaticIp.UseVisualStyleBackColor = true;
      this.buttonSetStaticIp.Click += new System.EventHandler(this.buttonSetStaticIp_Click);
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(7, 106);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(52, 13);
      this.label10.TabIndex = 6;
      this.label10.Text = "Gateway:";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(7, 80);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(52, 13);
      this.label9.TabIndex = 6;
      this.label9.Text = "Netmask:";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(7, 54);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(91, 13);
      this.label2.TabIndex = 6;
      this.label2.Text = "Static IP Address:";
      // 
      // textBoxActualIp
      // 
      this.textBoxActualIp.Location = new System.Drawing.Point(100, 145);
      this.textBoxActualIp.Name = "textBoxActualIp";
      this.textBoxActualIp.Size = new System.Drawing.Size(118, 20);
      this.textBoxActualIp.TabIndex = 7;
      // 
      // textBoxGateway
      // 
      this.textBoxGateway.Location = new System.Drawing.Point(100, 103);
      this.textBoxGateway.Name = "textBoxGateway";
      this.textBoxGateway.ReadOnly = true;
      this.textBoxGateway.Size = new System.Drawing.Size(118, 20);
      this.textBoxGateway.TabIndex = 7;
      // 
      // textBoxNetmask
      // 
      this.textBoxNetmask.Location = new System.Drawing.Point(100, 77);
      this.textBoxNetmask.Name = "textBoxNetmask";
      this.textBoxNetmask.ReadOnly = true;
      this.textBoxNetmask.Size = new System.Drawing.Size(118, 20);
      this.textBoxNetmask.TabIndex = 7;
      // 
      // textBoxStaticIp
      // 
      this.textBoxStaticIp.Location = new System.Drawing.Point(100, 51);
      this.textBoxStaticIp.Name = "textBoxStaticIp";
      this.textBoxStaticIp.Size = new System.Drawing.Size(118, 20);
      this.textBoxStaticIp.TabIndex = 7;
      // 
      // buttonGetActualIp
      // 
      this.buttonGetActualIp.Location = new System.Drawing.Point(224, 143);
      this.buttonGetActualIp.Name = "buttonGetActualIp";
      this.buttonGetActualIp.Size = new System.Drawing.Size(75, 23);
      this.buttonGetActualIp.TabIndex = 5;
      this.buttonGetActualIp.Text = "Get";
      this.buttonGetActualIp.UseVisualStyleBackColor = true;
      this.buttonGetActualIp.Click += new System.EventHandler(this.buttonGetActualIp_Click);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(5, 148);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(93, 13);
      this.label6.TabIndex = 6;
      this.label6.Text = "Actual IP address:";
      // 
      // textBoxVersion
      // 
      this.textBoxVersion.Location = new System.Drawing.Point(105, 321);
      this.textBoxVersion.Name = "textBoxVersion";
      this.textBoxVersion.Size = new System.Drawing.Size(118, 20);
      this.textBoxVersion.TabIndex = 27;
      // 
      // textBoxSerialNumber
      // 
      this.textBoxSerialNumber.Location = new System.Drawing.Point(105, 292);
      this.textBoxSerialNumber.Name = "textBoxSerialNumber";
      this.textBoxSerialNumber.Size = new System.Drawing.Size(118, 20);
      this.textBoxSerialNumber.TabIndex = 26;
      // 
      // textBoxMacAddress
      // 
      this.textBoxMacAddress.Location = new System.Drawing.Point(105, 263);
      this.textBoxMacAddress.Name = "textBoxMacAddress";
      this.textBoxMacAddress.ReadOnly = true;
      this.textBoxMacAddress.Size = new System.Drawing.Size(118, 20);
      this.textBoxMacAddress.TabIndex = 25;
      // 
      // textBoxPort1
      // 
      this.textBoxPort1.Location = new System.Drawing.Point(105, 234);
      this.textBoxPort1.Name = "textBoxPort1";
      this.textBoxPort1.Size = new System.Drawing.Size(62, 20);
      this.textBoxPort1.TabIndex = 24;
      // 
      // textBoxPort0
      // 
      this.textBoxPort0.Location = new System.Drawing.Point(105, 205);
      this.textBoxPort0.Name = "textBoxPort0";
      this.textBoxPort0.Size = new System.Drawing.Size(62, 20);
      this.textBoxPort0.TabIndex = 23;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(10, 324);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(45, 13);
      this.label8.TabIndex = 21;
      this.label8.Text = "Version:";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(10, 295);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(76, 13);
      this.label7.TabIndex = 20;
      this.label7.Text = "Serial Number:";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(10, 266);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(74, 13);
      this.label5.TabIndex = 22;
      this.label5.Text = "MAC Address:";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(10, 237);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(62, 13);
      this.label4.TabIndex = 19;
      this.label4.Text = "TCP Port 2:";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(10, 208);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(62, 13);
      this.label3.TabIndex = 18;
      this.label3.Text = "TCP Port 1:";
      // 
      // buttonSetPort1
      // 
      this.buttonSetPort1.Location = new System.Drawing.Point(312, 232);
      this.buttonSetPort1.Name = "buttonSetPort1";
      this.buttonSetPort1.Size = new System.Drawing.Size(75, 23);
      this.buttonSetPort1.TabIndex = 16;
      this.buttonSetPort1.Text = "Set";
      this.buttonSetPort1.UseVisualStyleBackColor = true;
      this.buttonSetPort1.Click += new System.EventHandler(this.buttonSetPort1_Click);
      // 
      // buttonSetPort0
      // 
      this.buttonSetPort0.Location = new System.Drawing.Point(312, 203);
      this.buttonSetPort0.Name = "buttonSetPort0";
      this.buttonSetPort0.Size = new System.Drawing.Size(75, 23);
      this.buttonSetPort0.TabIndex = 15;
      this.buttonSetPort0.Text = "Set";
      this.buttonSetPort0.UseVisualStyleBackColor = true;
      this.buttonSetPort0.Click += new System.EventHandler(this.buttonSetPort0_Click);
      // 
      // buttonFirmwareUpdate
      // 
      this.buttonFirmwareUpdate.Location = new System.Drawing.Point(3, 347);
      this.buttonFirmwareUpdate.Name = "buttonFirmwareUpdate";
      this.buttonFirmwareUpdate.Size = new System.Drawing.Size(157, 23);
      this.buttonFirmwareUpdate.TabIndex = 14;
      this.buttonFirmwareUpdate.Text = "Enter firmware update mode";
      this.buttonFirmwareUpdate.UseVisualStyleBackColor = true;
      this.buttonFirmwareUpdate.Click += new System.EventHandler(this.buttonFirmwareUpdate_Click);
      // 
      // buttonGetVersion
      // 
      this.buttonGetVersion.Location = new System.Drawing.Point(231, 319);
      this.buttonGetVersion.Name = "buttonGetVersion";
      this.buttonGetVersion.Size = new System.Drawing.Size(75, 23);
      this.buttonGetVersion.TabIndex = 13;
      this.buttonGetVersion.Text = "Get";
      this.buttonGetVersion.UseVisualStyleBackColor = true;
      this.buttonGetVersion.Click += new System.EventHandler(this.buttonGetVersion_Click);
      // 
      // buttonGetSerialNumber
      // 
      this.buttonGetSerialNumber.Location = new System.Drawing.Point(231, 290);
      this.buttonGetSerialNumber.Name = "buttonGetSerialNumber";
      this.buttonGetSerialNumber.Size = new System.Drawing.Size(75, 23);
      this.buttonGetSerialNumber.TabIndex = 12;
      this.buttonGetSerialNumber.Text = "Get";
      this.buttonGetSerialNumber.UseVisualStyleBackColor = true;
      this.buttonGetSerialNumber.Click += new System.EventHandler(this.buttonGetSerialNumber_Click);
      // 
      // buttonGetMacAddress
      // 
      this.buttonGetMacAddress.Location = new System.Drawing.Point(231, 261);
      this.buttonGetMacAddress.Name = "buttonGetMacAddress";
      this.buttonGetMacAddress.Size = new System.Drawing.Size(75, 23);
      this.buttonGetMacAddress.TabIndex = 11;
      this.buttonGetMacAddress.Text = "Get";
      this.buttonGetMacAddress.UseVisualStyleBackColor = true;
      this.buttonGetMacAddress.Click += new System.EventHandler(this.buttonGetMacAddress_Click);
      // 
      // buttonGetPort1
      // 
      this.buttonGetPort1.Location = new System.Drawing.Point(231, 232);
      this.buttonGetPort1.Name = "buttonGetPort1";
      this.buttonGetPort1.Size = new System.Drawing.Size(75, 23);
      this.buttonGetPort1.TabIndex = 17;
      this.buttonGetPort1.Text = "Get";
      this.buttonGetPort1.UseVisualStyleBackColor = true;
      this.buttonGetPort1.Click += new System.EventHandler(this.buttonGetPort1_Click);
      // 
      // buttonGetPort0
      // 
      this.buttonGetPort0.Location = new System.Drawing.Point(231, 203);
      this.buttonGetPort0.Name = "buttonGetPort0";
      this.buttonGetPort0.Size = new System.Drawing.Size(75, 23);
      this.buttonGetPort0.TabIndex = 10;
      this.buttonGetPort0.Text = "Get";
      this.buttonGetPort0.UseVisualStyleBackColor = true;
      this.buttonGetPort0.Click += new System.EventHandler(this.buttonGetPort0_Click);
      // 
      // buttonSetSerialNumber
      // 
      this.buttonSetSerialNumber.Location = new System.Drawing.Point(312, 290);
      this.buttonSetSerialNumber.Name = "buttonSetSerialNumber";
      this.buttonSetSerialNumber.Size = new System.Drawing.Size(75, 23);
      this.buttonSetSerialNumber.TabIndex = 12;
      this.buttonSetSerialNumber.Text = "Set";
      this.buttonSetSerialNumber.UseVisualStyleBackColor = true;
      this.buttonSetSerialNumber.Click += new System.EventHandler(this.buttonSetSerialNumber_Click);
      // 
      // buttonReboot
      // 
      this.buttonReboot.Location = new System.Drawing.Point(163, 348);
      this.buttonReboot.Name = "buttonReboot";
      this.buttonReboot.Size = new System.Drawing.Size(117, 23);
      this.buttonReboot.TabIndex = 14;
      this.buttonReboot.Text = "Reboot (via dfuprog)";
      this.buttonReboot.UseVisualStyleBackColor = true;
      this.buttonReboot.Click += new System.EventHandler(this.buttonReboot_Click);
      // 
      // buttonSetMacAddress
      // 
      this.buttonSetMacAddress.Location = new System.Drawing.Point(312, 261);
      this.buttonSetMacAddress.Name = "buttonSetMacAddress";
      this.buttonSetMacAddress.Size = new System.Drawing.Size(75, 23);
      this.buttonSetMacAddress.TabIndex = 12;
      this.buttonSetMacAddress.Text = "Set...";
      this.buttonSetMacAddress.UseVisualStyleBackColor = true;
      this.buttonSetMacAddress.Click += new System.EventHandler(this.buttonSetMacAddress_Click);
      // 
      // buttonRebootForceReset
      // 
      this.buttonRebootForceReset.Location = new System.Drawing.Point(284, 348);
      this.buttonRebootForceReset.Name = "buttonRebootForceReset";
      this.buttonRebootForceReset.Size = new System.Drawing.Size(117, 23);
      this.buttonRebootForceReset.TabIndex = 14;
      this.buttonRebootForceReset.Text = "Reboot (force_reset)";
      this.buttonRebootForceReset.UseVisualStyleBackColor = true;
      this.buttonRebootForceReset.Click += new System.EventHandler(this.buttonRebootForceReset_Click);
      // 
      // ucWelteRiaBaseControllerInterface
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ucGroupPanel1);
      this.Controls.Add(this.textBoxVersion);
      this.Controls.Add(this.textBoxSerialNumber);
      this.Controls.Add(this.textBoxMacAddress);
      this.Controls.Add(this.textBoxPort1);
      this.Controls.Add(this.textBoxPort0);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.buttonSetPort1);
      this.Controls.Add(this.buttonSetPort0);
      this.Controls.Add(this.buttonRebootForceReset);
      this.Controls.Add(this.buttonReboot);
      this.Controls.Add(this.buttonFirmwareUpdate);
      this.Controls.Add(this.buttonGetVersion);
      this.Controls.Add(this.buttonSetMacAddress);
      this.Controls.Add(this.buttonSetSerialNumber);
      this.Controls.Add(this.buttonGetSerialNumber);
      this.Controls.Add(this.buttonGetMacAddress);
      this.Controls.Add(this.buttonGetPort1);
      this.Controls.Add(this.buttonGetPort0);
      this.Name = "ucWelteRiaBaseControllerInterface";
      this.Size = new System.Drawing.Size(421, 379);
      this.ucGroupPanel1.ResumeLayout(false);
      this.ucGroupPanel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private TalviRen.UserControls.ucGroupPanel ucGroupPanel1;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.RadioButton radioButtonStatic;
    private System.Windows.Forms.RadioButton radioButtonDhcp;
    private System.Windows.Forms.Button buttonGetNetMode;
    private System.Windows.Forms.Button buttonSetNetMode;
    private System.Windows.Forms.Button buttonGetStaticIp;
    private System.Windows.Forms.Button buttonSetStaticIp;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox textBoxActualIp;
    private System.Windows.Forms.TextBox textBoxGateway;
    private System.Windows.Forms.TextBox textBoxNetmask;
    private System.Windows.Forms.TextBox textBoxStaticIp;
    private System.Windows.Forms.Button buttonGetActualIp;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox textBoxVersion;
    private System.Windows.Forms.TextBox textBoxSerialNumber;
    private System.Windows.Forms.TextBox textBoxMacAddress;
    private System.Windows.Forms.TextBox textBoxPort1;
    private System.Windows.Forms.TextBox textBoxPort0;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button buttonSetPort1;
    private System.Windows.Forms.Button buttonSetPort0;
    private System.Windows.Forms.Button buttonFirmwareUpdate;
    private System.Windows.Forms.Button buttonGetVersion;
    private System.Windows.Forms.Button buttonGetSerialNumber;
    private System.Windows.Forms.Button buttonGetMacAddress;
    private System.Windows.Forms.Button buttonGetPort1;
    private System.Windows.Forms.Button buttonGetPort0;
    private System.Windows.Forms.Button buttonSetSerialNumber;
    private System.Windows.Forms.Button buttonReboot;
    private System.Windows.Forms.Button buttonSetMacAddress;
    private System.Windows.Forms.Button buttonRebootForceReset;
  }
}
