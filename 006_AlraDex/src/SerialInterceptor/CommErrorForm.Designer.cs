namespace AlraDex.SerialInterceptor
{
    partial class CommErrorForm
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
            this.groupBoxForward = new System.Windows.Forms.GroupBox();
            this.ucCommErrorsForward = new AlraDex.SerialInterceptor.ucCommErrors();
            this.groupBoxReverse = new System.Windows.Forms.GroupBox();
            this.ucCommErrorsReverse = new AlraDex.SerialInterceptor.ucCommErrors();
            this.buttonApply = new System.Windows.Forms.Button();
            this.groupBoxForward.SuspendLayout();
            this.groupBoxReverse.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxForward
            // 
            this.groupBoxForward.Controls.Add(this.ucCommErrorsForward);
            this.groupBoxForward.Location = new System.Drawing.Point(12, 12);
            this.groupBoxForward.Name = "groupBoxForward";
            this.groupBoxForward.Size = new System.Drawing.Size(186, 96);
            this.groupBoxForward.TabIndex = 0;
            this.groupBoxForward.TabStop = false;
            this.groupBoxForward.Text = "Forward (Port1 -> Port2)";
            // 
            // ucCommErrorsForward
            // 
            this.ucCommErrorsForward.Location = new System.Drawing.Point(6, 19);
            this.ucCommErrorsForward.Name = "ucCommErrorsForward";
            this.ucCommErrorsForward.Size = new System.Drawing.Size(174, 71);
            this.ucCommErrorsForward.TabIndex = 0;
            // 
            // groupBoxReverse
            // 
            this.groupBoxReverse.Controls.Add(this.ucCommErrorsReverse);
            this.groupBoxReverse.Location = new System.Drawing.Point(204, 12);
            this.groupBoxReverse.Name = "groupBoxReverse";
            this.groupBoxReverse.Size = new System.Drawing.Size(186, 96);
            this.groupBoxReverse.TabIndex = 1;
            this.groupBoxReverse.TabStop = false;
            this.groupBoxReverse.Text = "Reverse (Port2 -> Port1)";
            // 
            // ucCommErrorsReverse
            // 
            this.ucCommErrorsReverse.Location = new System.Drawing.Point(6, 19);
            this.ucCommErrorsReverse.Name = "ucCommErrorsReverse";
            this.ucCommErrorsReverse.Size = new System.Drawing.Size(174, 71);
            this.ucCommErrorsReverse.TabIndex = 0;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(315, 114);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 2;
            this.buttonApply.Text = "&Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // CommErrorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 146);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.groupBoxReverse);
            this.Controls.Add(this.groupBoxForward);
            this.Name = "CommErrorForm";
            this.Text = "Comm Errors";
            this.groupBoxForward.ResumeLayout(false);
            this.groupBoxReverse.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxForward;
        private ucCommErrors ucCommErrorsForward;
        private System.Windows.Forms.GroupBox groupBoxReverse;
        private ucCommErrors ucCommErrorsReverse;
        private System.Windows.Forms.Button buttonApply;
    }
}
