namespace AlraDex.ElmoTester
{
    partial class ElmoOperationalModeForm
    {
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

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonMaestroCheckOpMode = new System.Windows.Forms.Button();
            this.buttonMaestroSetPreOpMode = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxMaestroIP = new System.Windows.Forms.TextBox();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.ucGroupPanel1 = new TalviRen.UserControls.ucGroupPanel();
            this.ucGroupPanel2 = new TalviRen.UserControls.ucGroupPanel();
            this.buttonPweCheckOpMode = new System.Windows.Forms.Button();
            this.buttonPweSetPreOpMode = new System.Windows.Forms.Button();
            this.textBoxPweIP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ucGroupPanel1.SuspendLayout();
            this.ucGroupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonMaestroCheckOpMode
            // 
            this.buttonMaestroCheckOpMode.Location = new System.Drawing.Point(6, 23);
            this.buttonMaestroCheckOpMode.Name = "buttonMaestroCheckOpMode";
            this.buttonMaestroCheckOpMode.Size = new System.Drawing.Size(120, 23);
            this.buttonMaestroCheckOpMode.TabIndex = 0;
            this.buttonMaestroCheckOpMode.Text = "Check op mode";
            this.buttonMaestroCheckOpMode.UseVisualStyleBackColor = true;
            this.buttonMaestroCheckOpMode.Click += new System.EventHandler(this.buttonMaestroCheckOpMode_Click);
            // 
            // buttonMaestroSetPreOpMode
            // 
            this.buttonMaestroSetPreOpMode.Location = new System.Drawing.Point(132, 23);
            this.buttonMaestroSetPreOpMode.Name = "buttonMaestroSetPreOpMode";
            this.buttonMaestroSetPreOpMode.Size = new System.Drawing.Size(120, 23);
            this.buttonMaestroSetPreOpMode.TabIndex = 0;
            this.buttonMaestroSetPreOpMode.Text = "Set pre-op mode";
            this.buttonMaestroSetPreOpMode.UseVisualStyleBackColor = true;
            this.buttonMaestroSetPreOpMode.Click += new System.EventHandler(this.buttonMaestroSetPreOpMode_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Maestro IP:";
            // 
            // textBoxMaestroIP
            // 
            this.textBoxMaestroIP.Location = new System.Drawing.Point(75, 52);
            this.textBoxMaestroIP.Name = "textBoxMaestroIP";
            this.textBoxMaestroIP.Size = new System.Drawing.Size(109, 20);
            this.textBoxMaestroIP.TabIndex = 2;
            this.textBoxMaestroIP.Text = "192.168.10.50";
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(12, 190);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(282, 115);
            this.textBoxLog.TabIndex = 3;
            this.textBoxLog.WordWrap = false;
            // 
            // ucGroupPanel1
            // 
            this.ucGroupPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel1.CaptionText = "Maestro controller (RC700, PW1000)";
            this.ucGroupPanel1.Controls.Add(this.buttonMaestroCheckOpMode);
            this.ucGroupPanel1.Controls.Add(this.buttonMaestroSetPreOpMode);
            this.ucGroupPanel1.Controls.Add(this.textBoxMaestroIP);
            this.ucGroupPanel1.Controls.Add(this.label1);
            this.ucGroupPanel1.Location = new System.Drawing.Point(12, 12);
            this.ucGroupPanel1.Name = "ucGroupPanel1";
            this.ucGroupPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel1.Size = new System.Drawing.Size(282, 84);
            this.ucGroupPanel1.TabIndex = 4;
            // 
            // ucGroupPanel2
            // 
            this.ucGroupPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel2.CaptionText = "PWECat controller (T600)";
            this.ucGroupPanel2.Controls.Add(this.buttonPweCheckOpMode);
            this.ucGroupPanel2.Controls.Add(this.buttonPweSetPreOpMode);
            this.ucGroupPanel2.Controls.Add(this.textBoxPweIP);
            this.ucGroupPanel2.Controls.Add(this.label2);
            this.ucGroupPanel2.Location = new System.Drawing.Point(12, 102);
            this.ucGroupPanel2.Name = "ucGroupPanel2";
            this.ucGroupPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel2.Size = new System.Drawing.Size(282, 82);
            this.ucGroupPanel2.TabIndex = 4;
            // 
            // buttonPweCheckOpMode
            // 
            this.buttonPweCheckOpMode.Location = new System.Drawing.Point(6, 23);
            this.buttonPweCheckOpMode.Name = "buttonPweCheckOpMode";
            this.buttonPweCheckOpMode.Size = new System.Drawing.Size(120, 23);
            this.buttonPweCheckOpMode.TabIndex = 0;
            this.buttonPweCheckOpMode.Text = "Check op mode";
            this.buttonPweCheckOpMode.UseVisualStyleBackColor = true;
            this.buttonPweCheckOpMode.Click += new System.EventHandler(this.buttonPweCheckOpMode_Click);
            // 
            // buttonPweSetPreOpMode
            // 
            this.buttonPweSetPreOpMode.Location = new System.Drawing.Point(132, 23);
            this.buttonPweSetPreOpMode.Name = "buttonPweSetPreOpMode";
            this.buttonPweSetPreOpMode.Size = new System.Drawing.Size(120, 23);
            this.buttonPweSetPreOpMode.TabIndex = 0;
            this.buttonPweSetPreOpMode.Text = "Set pre-op mode";
            this.buttonPweSetPreOpMode.UseVisualStyleBackColor = true;
            this.buttonPweSetPreOpMode.Click += new System.EventHandler(this.buttonPweSetPreOpMode_Click);
            // 
            // textBoxPweIP
            // 
            this.textBoxPweIP.Location = new System.Drawing.Point(75, 52);
            this.textBoxPweIP.Name = "textBoxPweIP";
            this.textBoxPweIP.Size = new System.Drawing.Size(109, 20);
            this.textBoxPweIP.TabIndex = 2;
            this.textBoxPweIP.Text = "192.168.10.70";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "PWECat IP:";
            // 
            // ElmoOperationalModeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 316);
            this.Controls.Add(this.ucGroupPanel2);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.ucGroupPanel1);
            this.Name = "ElmoOperationalModeForm";
            this.Text = "Elmo Operational Mode";
            this.ucGroupPanel1.ResumeLayout(false);
            this.ucGroupPanel1.PerformLayout();
            this.ucGroupPanel2.ResumeLayout(false);
            this.ucGroupPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonMaestroCheckOpMode;
        private System.Windows.Forms.Button buttonMaestroSetPreOpMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxMaestroIP;
        private System.Windows.Forms.TextBox textBoxLog;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel1;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel2;
        private System.Windows.Forms.Button buttonPweCheckOpMode;
        private System.Windows.Forms.Button buttonPweSetPreOpMode;
        private System.Windows.Forms.TextBox textBoxPweIP;
        private System.Windows.Forms.Label label2;
    }
}
