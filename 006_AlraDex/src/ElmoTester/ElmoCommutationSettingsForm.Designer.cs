namespace AlraDex.ElmoTester
{
    partial class ElmoCommutationSettingsForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.numericInvertHall1 = new TalviRen.UserControls.ucDoubleUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericInvertHall2 = new TalviRen.UserControls.ucDoubleUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericInvertHall3 = new TalviRen.UserControls.ucDoubleUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericHallOrder1 = new TalviRen.UserControls.ucDoubleUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericHallOrder2 = new TalviRen.UserControls.ucDoubleUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericHallOrder3 = new TalviRen.UserControls.ucDoubleUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericCommutationAngle = new TalviRen.UserControls.ucDoubleUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numericCommutationMethod = new TalviRen.UserControls.ucDoubleUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericPhaseConnection = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonRead = new System.Windows.Forms.Button();
            this.buttonSend = new System.Windows.Forms.Button();
            this.buttonSaveToFlash = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericInvertHall1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInvertHall2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInvertHall3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHallOrder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHallOrder2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHallOrder3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCommutationAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCommutationMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPhaseConnection)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "CA[1]: Invert Hall 1";
            // 
            // numericInvertHall1
            // 
            this.numericInvertHall1.Location = new System.Drawing.Point(252, 12);
            this.numericInvertHall1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericInvertHall1.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericInvertHall1.Name = "numericInvertHall1";
            this.numericInvertHall1.Size = new System.Drawing.Size(120, 20);
            this.numericInvertHall1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "CA[2]: Invert Hall 2";
            // 
            // numericInvertHall2
            // 
            this.numericInvertHall2.Location = new System.Drawing.Point(252, 38);
            this.numericInvertHall2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericInvertHall2.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericInvertHall2.Name = "numericInvertHall2";
            this.numericInvertHall2.Size = new System.Drawing.Size(120, 20);
            this.numericInvertHall2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "CA[3]: Invert Hall 3";
            // 
            // numericInvertHall3
            // 
            this.numericInvertHall3.Location = new System.Drawing.Point(252, 64);
            this.numericInvertHall3.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericInvertHall3.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericInvertHall3.Name = "numericInvertHall3";
            this.numericInvertHall3.Size = new System.Drawing.Size(120, 20);
            this.numericInvertHall3.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "CA[4]: Order Hall 1";
            // 
            // numericHallOrder1
            // 
            this.numericHallOrder1.Location = new System.Drawing.Point(252, 90);
            this.numericHallOrder1.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericHallOrder1.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericHallOrder1.Name = "numericHallOrder1";
            this.numericHallOrder1.Size = new System.Drawing.Size(120, 20);
            this.numericHallOrder1.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Text = "CA[5]: Order Hall 2";
            // 
            // numericHallOrder2
            // 
            this.numericHallOrder2.Location = new System.Drawing.Point(252, 116);
            this.numericHallOrder2.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericHallOrder2.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericHallOrder2.Name = "numericHallOrder2";
            this.numericHallOrder2.Size = new System.Drawing.Size(120, 20);
            this.numericHallOrder2.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Text = "CA[6]: Order Hall 3";
            // 
            // numericHallOrder3
            // 
            this.numericHallOrder3.Location = new System.Drawing.Point(252, 142);
            this.numericHallOrder3.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericHallOrder3.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericHallOrder3.Name = "numericHallOrder3";
            this.numericHallOrder3.Size = new System.Drawing.Size(120, 20);
            this.numericHallOrder3.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 171);
            this.label7.Name = "label7";
            this.label7.Text = "CA[7]: Commutation angle";
            // 
            // numericCommutationAngle
            // 
            this.numericCommutationAngle.Location = new System.Drawing.Point(252, 168);
            this.numericCommutationAngle.Maximum = new decimal(new int[] { 2000000000, 0, 0, 0 });
            this.numericCommutationAngle.Minimum = new decimal(new int[] { 2000000000, 0, 0, -2147483648 });
            this.numericCommutationAngle.Name = "numericCommutationAngle";
            this.numericCommutationAngle.Size = new System.Drawing.Size(120, 20);
            this.numericCommutationAngle.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 197);
            this.label8.Name = "label8";
            this.label8.Text = "CA[17]: Commutation method (1 Hall, 3 search)";
            // 
            // numericCommutationMethod
            // 
            this.numericCommutationMethod.Location = new System.Drawing.Point(252, 194);
            this.numericCommutationMethod.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericCommutationMethod.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericCommutationMethod.Name = "numericCommutationMethod";
            this.numericCommutationMethod.Size = new System.Drawing.Size(120, 20);
            this.numericCommutationMethod.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 223);
            this.label9.Name = "label9";
            this.label9.Text = "CA[25]: Motor phases (0 direct, 1 reverse)";
            // 
            // numericPhaseConnection
            // 
            this.numericPhaseConnection.Location = new System.Drawing.Point(252, 220);
            this.numericPhaseConnection.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericPhaseConnection.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericPhaseConnection.Name = "numericPhaseConnection";
            this.numericPhaseConnection.Size = new System.Drawing.Size(120, 20);
            this.numericPhaseConnection.TabIndex = 8;
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(12, 254);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(100, 23);
            this.buttonRead.TabIndex = 9;
            this.buttonRead.Text = "Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(118, 254);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(100, 23);
            this.buttonSend.TabIndex = 10;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // buttonSaveToFlash
            // 
            this.buttonSaveToFlash.Location = new System.Drawing.Point(224, 254);
            this.buttonSaveToFlash.Name = "buttonSaveToFlash";
            this.buttonSaveToFlash.Size = new System.Drawing.Size(100, 23);
            this.buttonSaveToFlash.TabIndex = 11;
            this.buttonSaveToFlash.Text = "Save to flash";
            this.buttonSaveToFlash.UseVisualStyleBackColor = true;
            this.buttonSaveToFlash.Click += new System.EventHandler(this.buttonSaveToFlash_Click);

            // 
            // ElmoCommutationSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 284);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericInvertHall1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericInvertHall2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericInvertHall3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericHallOrder1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericHallOrder2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericHallOrder3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.numericCommutationAngle);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.numericCommutationMethod);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numericPhaseConnection);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.buttonSaveToFlash);
            this.Name = "ElmoCommutationSettingsForm";
            this.Text = "Commutation settings";
            ((System.ComponentModel.ISupportInitialize)(this.numericInvertHall1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInvertHall2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInvertHall3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHallOrder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHallOrder2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHallOrder3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCommutationAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCommutationMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPhaseConnection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private TalviRen.UserControls.ucDoubleUpDown numericInvertHall1;
        private System.Windows.Forms.Label label2;
        private TalviRen.UserControls.ucDoubleUpDown numericInvertHall2;
        private System.Windows.Forms.Label label3;
        private TalviRen.UserControls.ucDoubleUpDown numericInvertHall3;
        private System.Windows.Forms.Label label4;
        private TalviRen.UserControls.ucDoubleUpDown numericHallOrder1;
        private System.Windows.Forms.Label label5;
        private TalviRen.UserControls.ucDoubleUpDown numericHallOrder2;
        private System.Windows.Forms.Label label6;
        private TalviRen.UserControls.ucDoubleUpDown numericHallOrder3;
        private System.Windows.Forms.Label label7;
        private TalviRen.UserControls.ucDoubleUpDown numericCommutationAngle;
        private System.Windows.Forms.Label label8;
        private TalviRen.UserControls.ucDoubleUpDown numericCommutationMethod;
        private System.Windows.Forms.Label label9;
        private TalviRen.UserControls.ucDoubleUpDown numericPhaseConnection;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.Button buttonSaveToFlash;
    }
}
