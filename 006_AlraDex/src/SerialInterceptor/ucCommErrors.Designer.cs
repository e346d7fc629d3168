namespace AlraDex.SerialInterceptor
{
    partial class ucCommErrors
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

        private void InitializeComponent()
        {
            this.checkBoxDropRandomBytes = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericDropRandomProbability = new TalviRen.UserControls.ucDoubleUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericDropRandomProbability)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxDropRandomBytes
            // 
            this.checkBoxDropRandomBytes.AutoSize = true;
            this.checkBoxDropRandomBytes.Location = new System.Drawing.Point(2, 10);
            this.checkBoxDropRandomBytes.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBoxDropRandomBytes.Name = "checkBoxDropRandomBytes";
            this.checkBoxDropRandomBytes.Size = new System.Drawing.Size(115, 17);
            this.checkBoxDropRandomBytes.TabIndex = 0;
            this.checkBoxDropRandomBytes.Text = "Drop random bytes";
            this.checkBoxDropRandomBytes.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 37);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Probability: 1 byte per";
            // 
            // numericDropRandomProbability
            // 
            this.numericDropRandomProbability.DoubleValue = 10000D;
            this.numericDropRandomProbability.IntValue = 10000;
            this.numericDropRandomProbability.Location = new System.Drawing.Point(110, 35);
            this.numericDropRandomProbability.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.numericDropRandomProbability.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericDropRandomProbability.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericDropRandomProbability.Name = "numericDropRandomProbability";
            this.numericDropRandomProbability.Size = new System.Drawing.Size(56, 20);
            this.numericDropRandomProbability.TabIndex = 2;
            this.numericDropRandomProbability.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            // 
            // ucCommErrors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericDropRandomProbability);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxDropRandomBytes);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ucCommErrors";
            this.Size = new System.Drawing.Size(174, 71);
            ((System.ComponentModel.ISupportInitialize)(this.numericDropRandomProbability)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBoxDropRandomBytes;
        private System.Windows.Forms.Label label1;
        private TalviRen.UserControls.ucDoubleUpDown numericDropRandomProbability;
    }
}
