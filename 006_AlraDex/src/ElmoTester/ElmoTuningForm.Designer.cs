namespace AlraDex.ElmoTester
{
    partial class ElmoTuningForm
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
            this.numericVelocityKp = new TalviRen.UserControls.ucDoubleUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericVelocityKi = new TalviRen.UserControls.ucDoubleUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericPositionKp = new TalviRen.UserControls.ucDoubleUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericVelocityFeedForward = new TalviRen.UserControls.ucDoubleUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericAccelFeedForward = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonRead = new System.Windows.Forms.Button();
            this.buttonSend = new System.Windows.Forms.Button();
            this.buttonSaveToFlash = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityKp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityKi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPositionKp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityFeedForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAccelFeedForward)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "KP[2]: Velocity loop proportional";
            // 
            // numericVelocityKp
            // 
            this.numericVelocityKp.DecimalPlaces = 6;
            this.numericVelocityKp.Location = new System.Drawing.Point(242, 12);
            this.numericVelocityKp.Maximum = new decimal(new int[] { 2000000000, 0, 0, 0 });
            this.numericVelocityKp.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericVelocityKp.Name = "numericVelocityKp";
            this.numericVelocityKp.Size = new System.Drawing.Size(120, 20);
            this.numericVelocityKp.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "KI[2]: Velocity loop integral";
            // 
            // numericVelocityKi
            // 
            this.numericVelocityKi.DecimalPlaces = 3;
            this.numericVelocityKi.Location = new System.Drawing.Point(242, 38);
            this.numericVelocityKi.Maximum = new decimal(new int[] { 2000000000, 0, 0, 0 });
            this.numericVelocityKi.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericVelocityKi.Name = "numericVelocityKi";
            this.numericVelocityKi.Size = new System.Drawing.Size(120, 20);
            this.numericVelocityKi.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "KP[3]: Position loop proportional";
            // 
            // numericPositionKp
            // 
            this.numericPositionKp.DecimalPlaces = 3;
            this.numericPositionKp.Location = new System.Drawing.Point(242, 64);
            this.numericPositionKp.Maximum = new decimal(new int[] { 2000000000, 0, 0, 0 });
            this.numericPositionKp.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericPositionKp.Name = "numericPositionKp";
            this.numericPositionKp.Size = new System.Drawing.Size(120, 20);
            this.numericPositionKp.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "FF[2]: Velocity feed-forward";
            // 
            // numericVelocityFeedForward
            // 
            this.numericVelocityFeedForward.DecimalPlaces = 3;
            this.numericVelocityFeedForward.Location = new System.Drawing.Point(242, 90);
            this.numericVelocityFeedForward.Maximum = new decimal(new int[] { 2000000000, 0, 0, 0 });
            this.numericVelocityFeedForward.Minimum = new decimal(new int[] { 2000000000, 0, 0, -2147483648 });
            this.numericVelocityFeedForward.Name = "numericVelocityFeedForward";
            this.numericVelocityFeedForward.Size = new System.Drawing.Size(120, 20);
            this.numericVelocityFeedForward.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Text = "FF[1]: Acceleration feed-forward";
            // 
            // numericAccelFeedForward
            // 
            this.numericAccelFeedForward.DecimalPlaces = 3;
            this.numericAccelFeedForward.Location = new System.Drawing.Point(242, 116);
            this.numericAccelFeedForward.Maximum = new decimal(new int[] { 2000000000, 0, 0, 0 });
            this.numericAccelFeedForward.Minimum = new decimal(new int[] { 2000000000, 0, 0, -2147483648 });
            this.numericAccelFeedForward.Name = "numericAccelFeedForward";
            this.numericAccelFeedForward.Size = new System.Drawing.Size(120, 20);
            this.numericAccelFeedForward.TabIndex = 4;
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(12, 150);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(100, 23);
            this.buttonRead.TabIndex = 5;
            this.buttonRead.Text = "Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(118, 150);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(100, 23);
            this.buttonSend.TabIndex = 6;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // buttonSaveToFlash
            // 
            this.buttonSaveToFlash.Location = new System.Drawing.Point(224, 150);
            this.buttonSaveToFlash.Name = "buttonSaveToFlash";
            this.buttonSaveToFlash.Size = new System.Drawing.Size(100, 23);
            this.buttonSaveToFlash.TabIndex = 7;
            this.buttonSaveToFlash.Text = "Save to flash";
            this.buttonSaveToFlash.UseVisualStyleBackColor = true;
            this.buttonSaveToFlash.Click += new System.EventHandler(this.buttonSaveToFlash_Click);

            // 
            // ElmoTuningForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericVelocityKp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericVelocityKi);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericPositionKp);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericVelocityFeedForward);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericAccelFeedForward);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.buttonSaveToFlash);
            this.Name = "ElmoTuningForm";
            this.Text = "Tuning (old)";
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityKp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityKi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPositionKp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityFeedForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAccelFeedForward)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private TalviRen.UserControls.ucDoubleUpDown numericVelocityKp;
        private System.Windows.Forms.Label label2;
        private TalviRen.UserControls.ucDoubleUpDown numericVelocityKi;
        private System.Windows.Forms.Label label3;
        private TalviRen.UserControls.ucDoubleUpDown numericPositionKp;
        private System.Windows.Forms.Label label4;
        private TalviRen.UserControls.ucDoubleUpDown numericVelocityFeedForward;
        private System.Windows.Forms.Label label5;
        private TalviRen.UserControls.ucDoubleUpDown numericAccelFeedForward;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.Button buttonSaveToFlash;
    }
}
