namespace PXPLibWF
{
    partial class ModelSettingsForm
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
            this.groupBoxSite = new System.Windows.Forms.GroupBox();
            this.labelLatitude = new System.Windows.Forms.Label();
            this.textBoxLatitude = new System.Windows.Forms.TextBox();
            this.labelLongitude = new System.Windows.Forms.Label();
            this.textBoxLongitude = new System.Windows.Forms.TextBox();
            this.labelTemperature = new System.Windows.Forms.Label();
            this.textBoxTemperature = new System.Windows.Forms.TextBox();
            this.labelPressure = new System.Windows.Forms.Label();
            this.textBoxPressure = new System.Windows.Forms.TextBox();
            this.checkBoxEnableRefraction = new System.Windows.Forms.CheckBox();
            this.groupBoxMount = new System.Windows.Forms.GroupBox();
            this.radioButtonAltAz = new System.Windows.Forms.RadioButton();
            this.radioButtonEquatorial = new System.Windows.Forms.RadioButton();
            this.radioButtonGem = new System.Windows.Forms.RadioButton();
            this.checkBoxAutoRotateSouth = new System.Windows.Forms.CheckBox();
            this.checkBoxCustomPolarAltitude = new System.Windows.Forms.CheckBox();
            this.textBoxCustomPolarAltitude = new System.Windows.Forms.TextBox();
            this.groupBoxEncoders = new System.Windows.Forms.GroupBox();
            this.labelPhiCountsPerRev = new System.Windows.Forms.Label();
            this.textBoxPhiCountsPerRev = new System.Windows.Forms.TextBox();
            this.checkBoxPhiPosCW = new System.Windows.Forms.CheckBox();
            this.labelThetaCountsPerRev = new System.Windows.Forms.Label();
            this.textBoxThetaCountsPerRev = new System.Windows.Forms.TextBox();
            this.checkBoxThetaPosUp = new System.Windows.Forms.CheckBox();
            this.labelMaxSensitivity = new System.Windows.Forms.Label();
            this.textBoxMaxSensitivity = new System.Windows.Forms.TextBox();
            this.groupBoxSite.SuspendLayout();
            this.groupBoxMount.SuspendLayout();
            this.groupBoxEncoders.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSite
            // 
            this.groupBoxSite.Controls.Add(this.checkBoxEnableRefraction);
            this.groupBoxSite.Controls.Add(this.textBoxPressure);
            this.groupBoxSite.Controls.Add(this.labelPressure);
            this.groupBoxSite.Controls.Add(this.textBoxTemperature);
            this.groupBoxSite.Controls.Add(this.labelTemperature);
            this.groupBoxSite.Controls.Add(this.textBoxLongitude);
            this.groupBoxSite.Controls.Add(this.labelLongitude);
            this.groupBoxSite.Controls.Add(this.textBoxLatitude);
            this.groupBoxSite.Controls.Add(this.labelLatitude);
            this.groupBoxSite.Location = new System.Drawing.Point(12, 12);
            this.groupBoxSite.Name = "groupBoxSite";
            this.groupBoxSite.Size = new System.Drawing.Size(276, 150);
            this.groupBoxSite.TabIndex = 0;
            this.groupBoxSite.Text = "Site";
            // 
            // labelLatitude
            // 
            this.labelLatitude.AutoSize = true;
            this.labelLatitude.Location = new System.Drawing.Point(6, 22);
            this.labelLatitude.Name = "labelLatitude";
            this.labelLatitude.Size = new System.Drawing.Size(100, 13);
            this.labelLatitude.TabIndex = 0;
            this.labelLatitude.Text = "Latitude (deg)";
            // 
            // textBoxLatitude
            // 
            this.textBoxLatitude.Location = new System.Drawing.Point(150, 19);
            this.textBoxLatitude.Name = "textBoxLatitude";
            this.textBoxLatitude.Size = new System.Drawing.Size(110, 20);
            this.textBoxLatitude.TabIndex = 1;
            this.textBoxLatitude.Leave += new System.EventHandler(this.textBoxLatitude_Leave);
            // 
            // labelLongitude
            // 
            this.labelLongitude.AutoSize = true;
            this.labelLongitude.Location = new System.Drawing.Point(6, 48);
            this.labelLongitude.Name = "labelLongitude";
            this.labelLongitude.Size = new System.Drawing.Size(100, 13);
            this.labelLongitude.TabIndex = 2;
            this.labelLongitude.Text = "Longitude (deg)";
            // 
            // textBoxLongitude
            // 
            this.textBoxLongitude.Location = new System.Drawing.Point(150, 45);
            this.textBoxLongitude.Name = "textBoxLongitude";
            this.textBoxLongitude.Size = new System.Drawing.Size(110, 20);
            this.textBoxLongitude.TabIndex = 3;
            this.textBoxLongitude.Leave += new System.EventHandler(this.textBoxLongitude_Leave);
            // 
            // labelTemperature
            // 
            this.labelTemperature.AutoSize = true;
            this.labelTemperature.Location = new System.Drawing.Point(6, 74);
            this.labelTemperature.Name = "labelTemperature";
            this.labelTemperature.Size = new System.Drawing.Size(100, 13);
            this.labelTemperature.TabIndex = 4;
            this.labelTemperature.Text = "Temperature (C)";
            // 
            // textBoxTemperature
            // 
            this.textBoxTemperature.Location = new System.Drawing.Point(150, 71);
            this.textBoxTemperature.Name = "textBoxTemperature";
            this.textBoxTemperature.Size = new System.Drawing.Size(110, 20);
            this.textBoxTemperature.TabIndex = 5;
            this.textBoxTemperature.Leave += new System.EventHandler(this.textBoxTemperature_Leave);
            // 
            // labelPressure
            // 
            this.labelPressure.AutoSize = true;
            this.labelPressure.Location = new System.Drawing.Point(6, 100);
            this.labelPressure.Name = "labelPressure";
            this.labelPressure.Size = new System.Drawing.Size(100, 13);
            this.labelPressure.TabIndex = 6;
            this.labelPressure.Text = "Pressure (mbar)";
            // 
            // textBoxPressure
            // 
            this.textBoxPressure.Location = new System.Drawing.Point(150, 97);
            this.textBoxPressure.Name = "textBoxPressure";
            this.textBoxPressure.Size = new System.Drawing.Size(110, 20);
            this.textBoxPressure.TabIndex = 7;
            this.textBoxPressure.Leave += new System.EventHandler(this.textBoxPressure_Leave);
            // 
            // checkBoxEnableRefraction
            // 
            this.checkBoxEnableRefraction.AutoSize = true;
            this.checkBoxEnableRefraction.Location = new System.Drawing.Point(9, 125);
            this.checkBoxEnableRefraction.Name = "checkBoxEnableRefraction";
            this.checkBoxEnableRefraction.Size = new System.Drawing.Size(111, 17);
            this.checkBoxEnableRefraction.TabIndex = 8;
            this.checkBoxEnableRefraction.Text = "Correct refraction";
            this.checkBoxEnableRefraction.UseVisualStyleBackColor = true;
            this.checkBoxEnableRefraction.CheckedChanged += new System.EventHandler(this.checkBoxEnableRefraction_CheckedChanged);
            // 
            // groupBoxMount
            // 
            this.groupBoxMount.Controls.Add(this.textBoxCustomPolarAltitude);
            this.groupBoxMount.Controls.Add(this.checkBoxCustomPolarAltitude);
            this.groupBoxMount.Controls.Add(this.checkBoxAutoRotateSouth);
            this.groupBoxMount.Controls.Add(this.radioButtonGem);
            this.groupBoxMount.Controls.Add(this.radioButtonEquatorial);
            this.groupBoxMount.Controls.Add(this.radioButtonAltAz);
            this.groupBoxMount.Location = new System.Drawing.Point(12, 168);
            this.groupBoxMount.Name = "groupBoxMount";
            this.groupBoxMount.Size = new System.Drawing.Size(276, 150);
            this.groupBoxMount.TabIndex = 1;
            this.groupBoxMount.Text = "Mount";
            // 
            // radioButtonAltAz
            // 
            this.radioButtonAltAz.AutoSize = true;
            this.radioButtonAltAz.Location = new System.Drawing.Point(9, 19);
            this.radioButtonAltAz.Name = "radioButtonAltAz";
            this.radioButtonAltAz.Size = new System.Drawing.Size(55, 17);
            this.radioButtonAltAz.TabIndex = 0;
            this.radioButtonAltAz.TabStop = true;
            this.radioButtonAltAz.Text = "Alt-Az";
            this.radioButtonAltAz.UseVisualStyleBackColor = true;
            this.radioButtonAltAz.CheckedChanged += new System.EventHandler(this.radioButtonMount_CheckedChanged);
            // 
            // radioButtonEquatorial
            // 
            this.radioButtonEquatorial.AutoSize = true;
            this.radioButtonEquatorial.Location = new System.Drawing.Point(9, 42);
            this.radioButtonEquatorial.Name = "radioButtonEquatorial";
            this.radioButtonEquatorial.Size = new System.Drawing.Size(112, 17);
            this.radioButtonEquatorial.TabIndex = 1;
            this.radioButtonEquatorial.TabStop = true;
            this.radioButtonEquatorial.Text = "Equatorial (fork)";
            this.radioButtonEquatorial.UseVisualStyleBackColor = true;
            this.radioButtonEquatorial.CheckedChanged += new System.EventHandler(this.radioButtonMount_CheckedChanged);
            // 
            // radioButtonGem
            // 
            this.radioButtonGem.AutoSize = true;
            this.radioButtonGem.Location = new System.Drawing.Point(9, 65);
            this.radioButtonGem.Name = "radioButtonGem";
            this.radioButtonGem.Size = new System.Drawing.Size(115, 17);
            this.radioButtonGem.TabIndex = 2;
            this.radioButtonGem.TabStop = true;
            this.radioButtonGem.Text = "German equatorial";
            this.radioButtonGem.UseVisualStyleBackColor = true;
            this.radioButtonGem.CheckedChanged += new System.EventHandler(this.radioButtonMount_CheckedChanged);
            // 
            // checkBoxAutoRotateSouth
            // 
            this.checkBoxAutoRotateSouth.AutoSize = true;
            this.checkBoxAutoRotateSouth.Location = new System.Drawing.Point(9, 93);
            this.checkBoxAutoRotateSouth.Name = "checkBoxAutoRotateSouth";
            this.checkBoxAutoRotateSouth.Size = new System.Drawing.Size(242, 17);
            this.checkBoxAutoRotateSouth.TabIndex = 3;
            this.checkBoxAutoRotateSouth.Text = "Southern equatorials point to the south pole";
            this.checkBoxAutoRotateSouth.UseVisualStyleBackColor = true;
            this.checkBoxAutoRotateSouth.CheckedChanged += new System.EventHandler(this.checkBoxAutoRotateSouth_CheckedChanged);
            // 
            // checkBoxCustomPolarAltitude
            // 
            this.checkBoxCustomPolarAltitude.AutoSize = true;
            this.checkBoxCustomPolarAltitude.Location = new System.Drawing.Point(9, 121);
            this.checkBoxCustomPolarAltitude.Name = "checkBoxCustomPolarAltitude";
            this.checkBoxCustomPolarAltitude.Size = new System.Drawing.Size(140, 17);
            this.checkBoxCustomPolarAltitude.TabIndex = 4;
            this.checkBoxCustomPolarAltitude.Text = "Polar altitude (deg)";
            this.checkBoxCustomPolarAltitude.UseVisualStyleBackColor = true;
            this.checkBoxCustomPolarAltitude.CheckedChanged += new System.EventHandler(this.checkBoxCustomPolarAltitude_CheckedChanged);
            // 
            // textBoxCustomPolarAltitude
            // 
            this.textBoxCustomPolarAltitude.Location = new System.Drawing.Point(150, 119);
            this.textBoxCustomPolarAltitude.Name = "textBoxCustomPolarAltitude";
            this.textBoxCustomPolarAltitude.Size = new System.Drawing.Size(110, 20);
            this.textBoxCustomPolarAltitude.TabIndex = 5;
            this.textBoxCustomPolarAltitude.Leave += new System.EventHandler(this.textBoxCustomPolarAltitude_Leave);
            // 
            // groupBoxEncoders
            // 
            this.groupBoxEncoders.Controls.Add(this.checkBoxThetaPosUp);
            this.groupBoxEncoders.Controls.Add(this.textBoxThetaCountsPerRev);
            this.groupBoxEncoders.Controls.Add(this.labelThetaCountsPerRev);
            this.groupBoxEncoders.Controls.Add(this.checkBoxPhiPosCW);
            this.groupBoxEncoders.Controls.Add(this.textBoxPhiCountsPerRev);
            this.groupBoxEncoders.Controls.Add(this.labelPhiCountsPerRev);
            this.groupBoxEncoders.Location = new System.Drawing.Point(12, 324);
            this.groupBoxEncoders.Name = "groupBoxEncoders";
            this.groupBoxEncoders.Size = new System.Drawing.Size(276, 124);
            this.groupBoxEncoders.TabIndex = 2;
            this.groupBoxEncoders.Text = "Encoders";
            // 
            // labelPhiCountsPerRev
            // 
            this.labelPhiCountsPerRev.AutoSize = true;
            this.labelPhiCountsPerRev.Location = new System.Drawing.Point(6, 22);
            this.labelPhiCountsPerRev.Name = "labelPhiCountsPerRev";
            this.labelPhiCountsPerRev.Size = new System.Drawing.Size(100, 13);
            this.labelPhiCountsPerRev.TabIndex = 0;
            this.labelPhiCountsPerRev.Text = "Phi counts per rev";
            // 
            // textBoxPhiCountsPerRev
            // 
            this.textBoxPhiCountsPerRev.Location = new System.Drawing.Point(150, 19);
            this.textBoxPhiCountsPerRev.Name = "textBoxPhiCountsPerRev";
            this.textBoxPhiCountsPerRev.Size = new System.Drawing.Size(110, 20);
            this.textBoxPhiCountsPerRev.TabIndex = 1;
            this.textBoxPhiCountsPerRev.Leave += new System.EventHandler(this.textBoxPhiCountsPerRev_Leave);
            // 
            // checkBoxPhiPosCW
            // 
            this.checkBoxPhiPosCW.AutoSize = true;
            this.checkBoxPhiPosCW.Location = new System.Drawing.Point(9, 45);
            this.checkBoxPhiPosCW.Name = "checkBoxPhiPosCW";
            this.checkBoxPhiPosCW.Size = new System.Drawing.Size(130, 17);
            this.checkBoxPhiPosCW.TabIndex = 2;
            this.checkBoxPhiPosCW.Text = "Phi positive clockwise";
            this.checkBoxPhiPosCW.UseVisualStyleBackColor = true;
            this.checkBoxPhiPosCW.CheckedChanged += new System.EventHandler(this.checkBoxPhiPosCW_CheckedChanged);
            // 
            // labelThetaCountsPerRev
            // 
            this.labelThetaCountsPerRev.AutoSize = true;
            this.labelThetaCountsPerRev.Location = new System.Drawing.Point(6, 74);
            this.labelThetaCountsPerRev.Name = "labelThetaCountsPerRev";
            this.labelThetaCountsPerRev.Size = new System.Drawing.Size(100, 13);
            this.labelThetaCountsPerRev.TabIndex = 3;
            this.labelThetaCountsPerRev.Text = "Theta counts per rev";
            // 
            // textBoxThetaCountsPerRev
            // 
            this.textBoxThetaCountsPerRev.Location = new System.Drawing.Point(150, 71);
            this.textBoxThetaCountsPerRev.Name = "textBoxThetaCountsPerRev";
            this.textBoxThetaCountsPerRev.Size = new System.Drawing.Size(110, 20);
            this.textBoxThetaCountsPerRev.TabIndex = 4;
            this.textBoxThetaCountsPerRev.Leave += new System.EventHandler(this.textBoxThetaCountsPerRev_Leave);
            // 
            // checkBoxThetaPosUp
            // 
            this.checkBoxThetaPosUp.AutoSize = true;
            this.checkBoxThetaPosUp.Location = new System.Drawing.Point(9, 97);
            this.checkBoxThetaPosUp.Name = "checkBoxThetaPosUp";
            this.checkBoxThetaPosUp.Size = new System.Drawing.Size(110, 17);
            this.checkBoxThetaPosUp.TabIndex = 5;
            this.checkBoxThetaPosUp.Text = "Theta positive up";
            this.checkBoxThetaPosUp.UseVisualStyleBackColor = true;
            this.checkBoxThetaPosUp.CheckedChanged += new System.EventHandler(this.checkBoxThetaPosUp_CheckedChanged);
            // 
            // labelMaxSensitivity
            // 
            this.labelMaxSensitivity.AutoSize = true;
            this.labelMaxSensitivity.Location = new System.Drawing.Point(18, 460);
            this.labelMaxSensitivity.Name = "labelMaxSensitivity";
            this.labelMaxSensitivity.Size = new System.Drawing.Size(78, 13);
            this.labelMaxSensitivity.TabIndex = 3;
            this.labelMaxSensitivity.Text = "Max sensitivity";
            // 
            // textBoxMaxSensitivity
            // 
            this.textBoxMaxSensitivity.Location = new System.Drawing.Point(162, 457);
            this.textBoxMaxSensitivity.Name = "textBoxMaxSensitivity";
            this.textBoxMaxSensitivity.Size = new System.Drawing.Size(110, 20);
            this.textBoxMaxSensitivity.TabIndex = 4;
            this.textBoxMaxSensitivity.Leave += new System.EventHandler(this.textBoxMaxSensitivity_Leave);
            // 
            // ModelSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 489);
            this.Controls.Add(this.textBoxMaxSensitivity);
            this.Controls.Add(this.labelMaxSensitivity);
            this.Controls.Add(this.groupBoxEncoders);
            this.Controls.Add(this.groupBoxMount);
            this.Controls.Add(this.groupBoxSite);
            this.Name = "ModelSettingsForm";
            this.Text = "Model Settings";
            this.groupBoxSite.ResumeLayout(false);
            this.groupBoxSite.PerformLayout();
            this.groupBoxMount.ResumeLayout(false);
            this.groupBoxMount.PerformLayout();
            this.groupBoxEncoders.ResumeLayout(false);
            this.groupBoxEncoders.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxSite;
        private System.Windows.Forms.Label labelLatitude;
        private System.Windows.Forms.TextBox textBoxLatitude;
        private System.Windows.Forms.Label labelLongitude;
        private System.Windows.Forms.TextBox textBoxLongitude;
        private System.Windows.Forms.Label labelTemperature;
        private System.Windows.Forms.TextBox textBoxTemperature;
        private System.Windows.Forms.Label labelPressure;
        private System.Windows.Forms.TextBox textBoxPressure;
        private System.Windows.Forms.CheckBox checkBoxEnableRefraction;
        private System.Windows.Forms.GroupBox groupBoxMount;
        private System.Windows.Forms.RadioButton radioButtonAltAz;
        private System.Windows.Forms.RadioButton radioButtonEquatorial;
        private System.Windows.Forms.RadioButton radioButtonGem;
        private System.Windows.Forms.CheckBox checkBoxAutoRotateSouth;
        private System.Windows.Forms.CheckBox checkBoxCustomPolarAltitude;
        private System.Windows.Forms.TextBox textBoxCustomPolarAltitude;
        private System.Windows.Forms.GroupBox groupBoxEncoders;
        private System.Windows.Forms.Label labelPhiCountsPerRev;
        private System.Windows.Forms.TextBox textBoxPhiCountsPerRev;
        private System.Windows.Forms.CheckBox checkBoxPhiPosCW;
        private System.Windows.Forms.Label labelThetaCountsPerRev;
        private System.Windows.Forms.TextBox textBoxThetaCountsPerRev;
        private System.Windows.Forms.CheckBox checkBoxThetaPosUp;
        private System.Windows.Forms.Label labelMaxSensitivity;
        private System.Windows.Forms.TextBox textBoxMaxSensitivity;
    }
}
