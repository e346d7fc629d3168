/*
 * Reads an Elmo drive's Ethernet settings through the session given to the constructor, shows them
 * for editing and writes them back. Get settings must succeed first, because Apply and the
 * settings panel start disabled and are enabled only when the drive reports Ethernet support.
 * Apply writes the address fields and the two mode values, then asks for a power cycle. Both
 * button handlers run their work through ReportOnError, so a failed read or write shows a dialog
 * instead of escaping the click handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TalviRen;
using AltaNix;
using TalviRen.Datastruct;
using TalviRen.Hardware.Elmo;

namespace AlraDex.ElmoTester
{
    public class ElmoEthernetSettingsForm : SingleInstanceForm
    {
        /// <summary>
        /// Session passed to the constructor; every read and write goes through it, and the form
        /// never disposes it.
        /// </summary>
        private ElmoCommSession _elmo;
        private Button buttonGetSettings;
        private Label label1;
        private TextBox textBoxEthernetStatus;
        private Label label2;
        private TextBox textBoxIpAddress;
        private Label label3;
        private TextBox textBoxSubnet;
        private Label label4;
        private TextBox textBoxGateway;
        private RadioButton radioEthernet;
        private RadioButton radioEthercat;
        private Label label5;
        private Panel panel1;
        private Label label6;
        private Panel panel2;
        private RadioButton radioDhcpDisabled;
        private RadioButton radioDhcpEnabled;
        private Button buttonApply;
        private Panel panelEthernetSettings;
        private Label label7;
        private System.ComponentModel.IContainer components = null;
     
        public ElmoEthernetSettingsForm(ElmoCommSession elmo)
        {
            InitializeComponent();

            _elmo = elmo;
            
        }

        /// <summary>
        /// Catches any exception from the action and shows its message; steps already done stay
        /// done, so if the gateway write fails, the IP and subnet values are already written.
        /// </summary>
        private void ReportOnError(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                GuiUtil.ErrorDialog("Error: " + ex.Message);
            }
        }

        private void buttonGetSettings_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                int ws30 = _elmo.GetInt("WS[30]");
                // Only bit 24 of WS[30] decides support; with 0 the panel and Apply stay disabled,
                // so nothing can be written.
                int val = BitfieldHelper.GetBit(24, ws30);
                if (val == 0)
                {
                    textBoxEthernetStatus.Text = "Ethernet not supported";
                    panelEthernetSettings.Enabled = false;
                    buttonApply.Enabled = false;
                }
                else
                {
                    panelEthernetSettings.Enabled = true;
                    buttonApply.Enabled = true;
                    // check CommMode
                    int commMode = _elmo.GetInt("AA[4]");
                    // Any nonzero AA[4] is reported as EtherCAT being present.
                    if (commMode == 0)
                    {
                        textBoxEthernetStatus.Text = "Ethernet (no EtherCAT)";
                    }
                    else
                    {
                        textBoxEthernetStatus.Text = "Ethernet and EtherCAT";
                    }

                    textBoxIpAddress.Text = _elmo.GetString("AA[10]");
                    textBoxSubnet.Text = _elmo.GetString("AA[11]");
                    textBoxGateway.Text = _elmo.GetString("AA[12]");

                    // AA[13]
                    int aa13 = _elmo.GetInt("AA[13]");
                    // If AA[13] matches neither value, both radios end up unchecked, and a later
                    // Apply writes 1 because radioEthernet is not checked.
                    radioEthernet.Checked = aa13 == 42330;
                    radioEthercat.Checked = aa13 == 1;

                    // check if dhcp enabled
                    int aa14 = _elmo.GetInt("AA[14]");
                    // Same rule for AA[14]: a value other than 0 or 1 leaves both unchecked, and
                    // Apply then writes 0.
                    radioDhcpDisabled.Checked = aa14 == 0;
                    radioDhcpEnabled.Checked = aa14 == 1;

                }
            });
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                // Text is sent as typed with no format check; rejections come back as exceptions
                // shown by ReportOnError.
                _elmo.SetValue("AA[10]", textBoxIpAddress.Text);
                _elmo.SetValue("AA[11]", textBoxSubnet.Text);
                _elmo.SetValue("AA[12]", textBoxGateway.Text);

                // Starts at 1, so any state other than radioEthernet being checked writes the
                // EtherCAT value.
                int val = 1; // 1 = ethercat
                if (radioEthernet.Checked)
                {
                    val = 42330;
                }
                _elmo.SetValue("AA[13]", val);

                // DHCP enabled
                val = 0;
                if (radioDhcpEnabled.Checked)
                {
                    val = 1;
                }
                _elmo.SetValue("AA[14]", val);

                // Reached only when all five writes succeeded.
                MessageBox.Show("Power cycle the Elmo drive to finish applying settings.");
            });
        }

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
            this.buttonGetSettings = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxEthernetStatus = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxIpAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSubnet = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxGateway = new System.Windows.Forms.TextBox();
            this.radioEthernet = new System.Windows.Forms.RadioButton();
            this.radioEthercat = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioDhcpDisabled = new System.Windows.Forms.RadioButton();
            this.radioDhcpEnabled = new System.Windows.Forms.RadioButton();
            this.buttonApply = new System.Windows.Forms.Button();
            this.panelEthernetSettings = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelEthernetSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonGetSettings
            // 
            this.buttonGetSettings.Location = new System.Drawing.Point(7, 265);
            this.buttonGetSettings.Name = "buttonGetSettings";
            this.buttonGetSettings.Size = new System.Drawing.Size(86, 23);
            this.buttonGetSettings.TabIndex = 0;
            this.buttonGetSettings.Text = "Get settings";
            this.buttonGetSettings.UseVisualStyleBackColor = true;
            this.buttonGetSettings.Click += new System.EventHandler(this.buttonGetSettings_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ethernet support:";
            // 
            // textBoxEthernetStatus
            // 
            this.textBoxEthernetStatus.Location = new System.Drawing.Point(99, 6);
            this.textBoxEthernetStatus.Name = "textBoxEthernetStatus";
            this.textBoxEthernetStatus.ReadOnly = true;
            this.textBoxEthernetStatus.Size = new System.Drawing.Size(142, 20);
            this.textBoxEthernetStatus.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "IP Address:";
            // 
            // textBoxIpAddress
            // 
            this.textBoxIpAddress.Location = new System.Drawing.Point(97, 9);
            this.textBoxIpAddress.Name = "textBoxIpAddress";
            this.textBoxIpAddress.Size = new System.Drawing.Size(142, 20);
            this.textBoxIpAddress.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Subnet mask:";
            // 
            // textBoxSubnet
            // 
            this.textBoxSubnet.Location = new System.Drawing.Point(97, 35);
            this.textBoxSubnet.Name = "textBoxSubnet";
            this.textBoxSubnet.Size = new System.Drawing.Size(142, 20);
            this.textBoxSubnet.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Gateway:";
            // 
            // textBoxGateway
            // 
            this.textBoxGateway.Location = new System.Drawing.Point(97, 61);
            this.textBoxGateway.Name = "textBoxGateway";
            this.textBoxGateway.Size = new System.Drawing.Size(142, 20);
            this.textBoxGateway.TabIndex = 2;
            // 
            // radioEthernet
            // 
            this.radioEthernet.AutoSize = true;
            this.radioEthernet.Location = new System.Drawing.Point(10, 7);
            this.radioEthernet.Name = "radioEthernet";
            this.radioEthernet.Size = new System.Drawing.Size(94, 17);
            this.radioEthernet.TabIndex = 3;
            this.radioEthernet.TabStop = true;
            this.radioEthernet.Text = "Basic Ethernet";
            this.radioEthernet.UseVisualStyleBackColor = true;
            // 
            // radioEthercat
            // 
            this.radioEthercat.AutoSize = true;
            this.radioEthercat.Location = new System.Drawing.Point(10, 30);
            this.radioEthercat.Name = "radioEthercat";
            this.radioEthercat.Size = new System.Drawing.Size(71, 17);
            this.radioEthercat.TabIndex = 3;
            this.radioEthercat.TabStop = true;
            this.radioEthercat.Text = "EtherCAT";
            this.radioEthercat.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Mode:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioEthercat);
            this.panel1.Controls.Add(this.radioEthernet);
            this.panel1.Location = new System.Drawing.Point(87, 90);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(151, 56);
            this.panel1.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 159);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "DHCP:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioDhcpDisabled);
            this.panel2.Controls.Add(this.radioDhcpEnabled);
            this.panel2.Location = new System.Drawing.Point(87, 150);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(151, 56);
            this.panel2.TabIndex = 4;
            // 
            // radioDhcpDisabled
            // 
            this.radioDhcpDisabled.AutoSize = true;
            this.radioDhcpDisabled.Location = new System.Drawing.Point(10, 30);
            this.radioDhcpDisabled.Name = "radioDhcpDisabled";
            this.radioDhcpDisabled.Size = new System.Drawing.Size(66, 17);
            this.radioDhcpDisabled.TabIndex = 3;
            this.radioDhcpDisabled.TabStop = true;
            this.radioDhcpDisabled.Text = "Disabled";
            this.radioDhcpDisabled.UseVisualStyleBackColor = true;
            // 
            // radioDhcpEnabled
            // 
            this.radioDhcpEnabled.AutoSize = true;
            this.radioDhcpEnabled.Location = new System.Drawing.Point(10, 7);
            this.radioDhcpEnabled.Name = "radioDhcpEnabled";
            this.radioDhcpEnabled.Size = new System.Drawing.Size(64, 17);
            this.radioDhcpEnabled.TabIndex = 3;
            this.radioDhcpEnabled.TabStop = true;
            this.radioDhcpEnabled.Text = "Enabled";
            this.radioDhcpEnabled.UseVisualStyleBackColor = true;
            // 
            // buttonApply
            // 
            this.buttonApply.Enabled = false;
            this.buttonApply.Location = new System.Drawing.Point(99, 265);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(155, 23);
            this.buttonApply.TabIndex = 0;
            this.buttonApply.Text = "Apply (power cycle required)";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // panelEthernetSettings
            // 
            this.panelEthernetSettings.Controls.Add(this.panel2);
            this.panelEthernetSettings.Controls.Add(this.panel1);
            this.panelEthernetSettings.Controls.Add(this.textBoxGateway);
            this.panelEthernetSettings.Controls.Add(this.label6);
            this.panelEthernetSettings.Controls.Add(this.label5);
            this.panelEthernetSettings.Controls.Add(this.label4);
            this.panelEthernetSettings.Controls.Add(this.textBoxSubnet);
            this.panelEthernetSettings.Controls.Add(this.label3);
            this.panelEthernetSettings.Controls.Add(this.textBoxIpAddress);
            this.panelEthernetSettings.Controls.Add(this.label2);
            this.panelEthernetSettings.Enabled = false;
            this.panelEthernetSettings.Location = new System.Drawing.Point(2, 37);
            this.panelEthernetSettings.Name = "panelEthernetSettings";
            this.panelEthernetSettings.Size = new System.Drawing.Size(252, 216);
            this.panelEthernetSettings.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(4, 303);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(237, 88);
            this.label7.TabIndex = 6;
            this.label7.Text = "When switching between Ethernet and EtherCAT modes, the drive settings are saved " +
                ",and the drive needs to be power cycled for the mode-specific settings to take e" +
                "ffect.";
            // 
            // ElmoEthernetSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 394);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.panelEthernetSettings);
            this.Controls.Add(this.textBoxEthernetStatus);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonGetSettings);
            this.Name = "ElmoEthernetSettingsForm";
            this.Text = "Ethernet Settings";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelEthernetSettings.ResumeLayout(false);
            this.panelEthernetSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

 
    }
}
