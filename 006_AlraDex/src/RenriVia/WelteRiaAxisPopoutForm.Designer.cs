namespace AlraDex.RenriVia
{
    partial class WelteRiaAxisPopoutForm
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
            this.ucAxisControl = new AlraDex.RenriVia.ucWelteRiaAxisControl();
            this.SuspendLayout();
            // 
            // ucAxisControl
            // 
            this.ucAxisControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAxisControl.Location = new System.Drawing.Point(0, 0);
            this.ucAxisControl.Name = "ucAxisControl";
            this.ucAxisControl.Size = new System.Drawing.Size(370, 224);
            this.ucAxisControl.TabIndex = 0;
            // 
            // WelteRiaAxisPopoutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 224);
            this.Controls.Add(this.ucAxisControl);
            this.Name = "WelteRiaAxisPopoutForm";
            this.Text = "Axis";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AlraDex.RenriVia.ucWelteRiaAxisControl ucAxisControl;
    }
}
