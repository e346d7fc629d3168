namespace AlraDex.ComTerminal
{
    using System;
    using AltaNix;

    public class PresetCommandsForm : SingleInstanceForm
    {
        ucPresetCommand ucPreset1;
        ucPresetCommand ucPreset2;
        ucPresetCommand ucPreset3;
        ucPresetCommand ucPreset4;
        ucPresetCommand ucPreset5;
        ucPresetCommand ucPreset6;
        ucPresetCommand ucPreset7;
        ucPresetCommand ucPreset8;
        System.ComponentModel.IContainer components = null;
        public PresetCommandsForm()
        {
            InitializeComponent();
        }

        public event Action<string> SendClicked;
        public event Func<string> GetClicked;

        private void ucPreset_SendClicked(object sender, System.EventArgs e)
        {
            var preset = ((ucPresetCommand)sender);
            SendClicked?.Invoke(preset.CommandText);
        }

        private void ucPreset_GetClicked(object sender, EventArgs e)
        {
            var preset = ((ucPresetCommand)sender);
            string currentText = GetClicked?.Invoke();
            preset.CommandText = currentText;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucPreset8 = new ucPresetCommand();
            this.ucPreset7 = new ucPresetCommand();
            this.ucPreset6 = new ucPresetCommand();
            this.ucPreset5 = new ucPresetCommand();
            this.ucPreset4 = new ucPresetCommand();
            this.ucPreset3 = new ucPresetCommand();
            this.ucPreset2 = new ucPresetCommand();
            this.ucPreset1 = new ucPresetCommand();
            this.SuspendLayout();
            // 
            // ucPreset8
            // 
            this.ucPreset8.AutoSize = true;
            this.ucPreset8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucPreset8.CommandText = "";
            this.ucPreset8.Location = new System.Drawing.Point(12, 257);
            this.ucPreset8.Name = "ucPreset8";
            this.ucPreset8.Size = new System.Drawing.Size(449, 29);
            this.ucPreset8.TabIndex = 0;
            this.ucPreset8.SendClicked += new System.EventHandler(this.ucPreset_SendClicked);
            this.ucPreset8.GetClicked += new System.EventHandler(this.ucPreset_GetClicked);
            // 
            // ucPreset7
            // 
            this.ucPreset7.AutoSize = true;
            this.ucPreset7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucPreset7.CommandText = "";
            this.ucPreset7.Location = new System.Drawing.Point(12, 222);
            this.ucPreset7.Name = "ucPreset7";
            this.ucPreset7.Size = new System.Drawing.Size(449, 29);
            this.ucPreset7.TabIndex = 0;
            this.ucPreset7.SendClicked += new System.EventHandler(this.ucPreset_SendClicked);
            this.ucPreset7.GetClicked += new System.EventHandler(this.ucPreset_GetClicked);
            // 
            // ucPreset6
            // 
            this.ucPreset6.AutoSize = true;
            this.ucPreset6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucPreset6.CommandText = "";
            this.ucPreset6.Location = new System.Drawing.Point(12, 187);
            this.ucPreset6.Name = "ucPreset6";
            this.ucPreset6.Size = new System.Drawing.Size(449, 29);
            this.ucPreset6.TabIndex = 0;
            this.ucPreset6.SendClicked += new System.EventHandler(this.ucPreset_SendClicked);
            this.ucPreset6.GetClicked += new System.EventHandler(this.ucPreset_GetClicked);
            // 
            // ucPreset5
            // 
            this.ucPreset5.AutoSize = true;
            this.ucPreset5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucPreset5.CommandText = "";
            this.ucPreset5.Location = new System.Drawing.Point(12, 152);
            this.ucPreset5.Name = "ucPreset5";
            this.ucPreset5.Size = new System.Drawing.Size(449, 29);
            this.ucPreset5.TabIndex = 0;
            this.ucPreset5.SendClicked += new System.EventHandler(this.ucPreset_SendClicked);
            this.ucPreset5.GetClicked += new System.EventHandler(this.ucPreset_GetClicked);
            // 
            // ucPreset4
            // 
            this.ucPreset4.AutoSize = true;
            this.ucPreset4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucPreset4.CommandText = "";
            this.ucPreset4.Location = new System.Drawing.Point(12, 117);
            this.ucPreset4.Name = "ucPreset4";
            this.ucPreset4.Size = new System.Drawing.Size(449, 29);
            this.ucPreset4.TabIndex = 0;
            this.ucPreset4.SendClicked += new System.EventHandler(this.ucPreset_SendClicked);
            this.ucPreset4.GetClicked += new System.EventHandler(this.ucPreset_GetClicked);
            // 
            // ucPreset3
            // 
            this.ucPreset3.AutoSize = true;
            this.ucPreset3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucPreset3.CommandText = "";
            this.ucPreset3.Location = new System.Drawing.Point(12, 82);
            this.ucPreset3.Name = "ucPreset3";
            this.ucPreset3.Size = new System.Drawing.Size(449, 29);
            this.ucPreset3.TabIndex = 0;
            this.ucPreset3.SendClicked += new System.EventHandler(this.ucPreset_SendClicked);
            this.ucPreset3.GetClicked += new System.EventHandler(this.ucPreset_GetClicked);
            // 
            // ucPreset2
            // 
            this.ucPreset2.AutoSize = true;
            this.ucPreset2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucPreset2.CommandText = "";
            this.ucPreset2.Location = new System.Drawing.Point(12, 47);
            this.ucPreset2.Name = "ucPreset2";
            this.ucPreset2.Size = new System.Drawing.Size(449, 29);
            this.ucPreset2.TabIndex = 0;
            this.ucPreset2.SendClicked += new System.EventHandler(this.ucPreset_SendClicked);
            this.ucPreset2.GetClicked += new System.EventHandler(this.ucPreset_GetClicked);
            // 
            // ucPreset1
            // 
            this.ucPreset1.AutoSize = true;
            this.ucPreset1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucPreset1.CommandText = "";
            this.ucPreset1.Location = new System.Drawing.Point(12, 12);
            this.ucPreset1.Name = "ucPreset1";
            this.ucPreset1.Size = new System.Drawing.Size(449, 29);
            this.ucPreset1.TabIndex = 0;
            this.ucPreset1.SendClicked += new System.EventHandler(this.ucPreset_SendClicked);
            this.ucPreset1.GetClicked += new System.EventHandler(this.ucPreset_GetClicked);
            // 
            // PresetCommandsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 304);
            this.Controls.Add(this.ucPreset8);
            this.Controls.Add(this.ucPreset7);
            this.Controls.Add(this.ucPreset6);
            this.Controls.Add(this.ucPreset5);
            this.Controls.Add(this.ucPreset4);
            this.Controls.Add(this.ucPreset3);
            this.Controls.Add(this.ucPreset2);
            this.Controls.Add(this.ucPreset1);
            this.Name = "PresetCommandsForm";
            this.Text = "Preset Commands";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
