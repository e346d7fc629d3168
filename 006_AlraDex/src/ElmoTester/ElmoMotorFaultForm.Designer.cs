namespace AlraDex.ElmoTester
{
    partial class ElmoMotorFaultForm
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
            this.buttonReadFaultStatus = new System.Windows.Forms.Button();
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.buttonReadStoDiagnostics = new System.Windows.Forms.Button();
            this.textBoxSTODiagnostics = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonReadFaultStatus
            // 
            this.buttonReadFaultStatus.Location = new System.Drawing.Point(12, 12);
            this.buttonReadFaultStatus.Name = "buttonReadFaultStatus";
            this.buttonReadFaultStatus.Size = new System.Drawing.Size(183, 23);
            this.buttonReadFaultStatus.TabIndex = 0;
            this.buttonReadFaultStatus.Text = "Read fault status";
            this.buttonReadFaultStatus.UseVisualStyleBackColor = true;
            this.buttonReadFaultStatus.Click += new System.EventHandler(this.buttonReadFaultStatus_Click);
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInfo.Location = new System.Drawing.Point(12, 41);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxInfo.Size = new System.Drawing.Size(344, 151);
            this.textBoxInfo.TabIndex = 1;
            // 
            // buttonReadStoDiagnostics
            // 
            this.buttonReadStoDiagnostics.Location = new System.Drawing.Point(12, 215);
            this.buttonReadStoDiagnostics.Name = "buttonReadStoDiagnostics";
            this.buttonReadStoDiagnostics.Size = new System.Drawing.Size(183, 23);
            this.buttonReadStoDiagnostics.TabIndex = 0;
            this.buttonReadStoDiagnostics.Text = "Read STO Diagnostics";
            this.buttonReadStoDiagnostics.UseVisualStyleBackColor = true;
            this.buttonReadStoDiagnostics.Click += new System.EventHandler(this.buttonReadStoDiagnostics_Click);
            // 
            // textBoxSTODiagnostics
            // 
            this.textBoxSTODiagnostics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSTODiagnostics.Location = new System.Drawing.Point(12, 244);
            this.textBoxSTODiagnostics.Multiline = true;
            this.textBoxSTODiagnostics.Name = "textBoxSTODiagnostics";
            this.textBoxSTODiagnostics.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxSTODiagnostics.Size = new System.Drawing.Size(344, 108);
            this.textBoxSTODiagnostics.TabIndex = 1;
            // 
            // ElmoMotorFaultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 364);
            this.Controls.Add(this.textBoxSTODiagnostics);
            this.Controls.Add(this.textBoxInfo);
            this.Controls.Add(this.buttonReadStoDiagnostics);
            this.Controls.Add(this.buttonReadFaultStatus);
            this.Name = "ElmoMotorFaultForm";
            this.Text = "Motor Fault";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonReadFaultStatus;
        private System.Windows.Forms.TextBox textBoxInfo;
        private System.Windows.Forms.Button buttonReadStoDiagnostics;
        private System.Windows.Forms.TextBox textBoxSTODiagnostics;
    }
}
