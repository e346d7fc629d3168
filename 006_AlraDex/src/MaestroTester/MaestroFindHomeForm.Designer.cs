namespace AlraDex.MaestroTester {
    partial class MaestroFindHomeForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.comboBoxHomeProfile = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ucFindHomeScriptSettings = new AltaNix.Controls.ucFindHomeScriptSettings();
            this.buttonFindHome = new System.Windows.Forms.Button();
            this.buttonStopHoming = new System.Windows.Forms.Button();
            this.timerStep = new System.Windows.Forms.Timer(this.components);
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // comboBoxHomeProfile
            // 
            this.comboBoxHomeProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHomeProfile.FormattingEnabled = true;
            this.comboBoxHomeProfile.Location = new System.Drawing.Point(57, 39);
            this.comboBoxHomeProfile.Name = "comboBoxHomeProfile";
            this.comboBoxHomeProfile.Size = new System.Drawing.Size(168, 21);
            this.comboBoxHomeProfile.TabIndex = 4;
            this.comboBoxHomeProfile.SelectedIndexChanged += new System.EventHandler(this.comboBoxHomeProfile_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Profile:";
            // 
            // ucFindHomeScriptSettings
            // 
            this.ucFindHomeScriptSettings.Location = new System.Drawing.Point(12, 64);
            this.ucFindHomeScriptSettings.Name = "ucFindHomeScriptSettings";
            this.ucFindHomeScriptSettings.Size = new System.Drawing.Size(225, 239);
            this.ucFindHomeScriptSettings.TabIndex = 2;
            // 
            // buttonFindHome
            // 
            this.buttonFindHome.Location = new System.Drawing.Point(12, 12);
            this.buttonFindHome.Name = "buttonFindHome";
            this.buttonFindHome.Size = new System.Drawing.Size(78, 23);
            this.buttonFindHome.TabIndex = 0;
            this.buttonFindHome.Text = "Find home";
            this.buttonFindHome.UseVisualStyleBackColor = true;
            this.buttonFindHome.Click += new System.EventHandler(this.buttonFindHome_Click);
            // 
            // buttonStopHoming
            // 
            this.buttonStopHoming.Location = new System.Drawing.Point(93, 12);
            this.buttonStopHoming.Name = "buttonStopHoming";
            this.buttonStopHoming.Size = new System.Drawing.Size(78, 23);
            this.buttonStopHoming.TabIndex = 1;
            this.buttonStopHoming.Text = "Stop homing";
            this.buttonStopHoming.UseVisualStyleBackColor = true;
            this.buttonStopHoming.Click += new System.EventHandler(this.buttonStopHoming_Click);
            // 
            // timerStep
            // 
            this.timerStep.Enabled = true;
            this.timerStep.Tick += new System.EventHandler(this.timerStep_Tick);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(237, 14);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(363, 289);
            this.textBoxLog.TabIndex = 5;
            this.textBoxLog.WordWrap = false;
            // 
            // MaestroFindHomeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 318);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.comboBoxHomeProfile);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.buttonFindHome);
            this.Controls.Add(this.ucFindHomeScriptSettings);
            this.Controls.Add(this.buttonStopHoming);
            this.Name = "MaestroFindHomeForm";
            this.Text = "Find Home";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxHomeProfile;
        private System.Windows.Forms.Label label8;
        private AltaNix.Controls.ucFindHomeScriptSettings ucFindHomeScriptSettings;
        private System.Windows.Forms.Button buttonFindHome;
        private System.Windows.Forms.Button buttonStopHoming;
        private System.Windows.Forms.Timer timerStep;
        private System.Windows.Forms.TextBox textBoxLog;
    }
}
