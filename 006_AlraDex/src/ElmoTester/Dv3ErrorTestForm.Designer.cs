namespace AlraDex.ElmoTester
{
    partial class Dv3ErrorTestForm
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
            this.components = new System.ComponentModel.Container();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.buttonMeasure = new System.Windows.Forms.Button();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.checkBoxAbortMove = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.numericMaxVelTicks = new TalviRen.UserControls.ucDoubleUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.labelLastResult = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxVelTicks)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(152, 12);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(358, 203);
            this.textBoxLog.TabIndex = 0;
            this.textBoxLog.WordWrap = false;
            // 
            // buttonMeasure
            // 
            this.buttonMeasure.Location = new System.Drawing.Point(12, 12);
            this.buttonMeasure.Name = "buttonMeasure";
            this.buttonMeasure.Size = new System.Drawing.Size(134, 23);
            this.buttonMeasure.TabIndex = 1;
            this.buttonMeasure.Text = "Measure";
            this.buttonMeasure.UseVisualStyleBackColor = true;
            this.buttonMeasure.Click += new System.EventHandler(this.buttonMeasure_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // checkBoxAbortMove
            // 
            this.checkBoxAbortMove.AutoSize = true;
            this.checkBoxAbortMove.Location = new System.Drawing.Point(12, 70);
            this.checkBoxAbortMove.Name = "checkBoxAbortMove";
            this.checkBoxAbortMove.Size = new System.Drawing.Size(134, 17);
            this.checkBoxAbortMove.TabIndex = 2;
            this.checkBoxAbortMove.Text = "Abort in-progress move";
            this.checkBoxAbortMove.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(12, 41);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(134, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Max vel:";
            // 
            // numericMaxVelTicks
            // 
            this.numericMaxVelTicks.DoubleValue = 5000D;
            this.numericMaxVelTicks.IntValue = 5000;
            this.numericMaxVelTicks.Location = new System.Drawing.Point(60, 87);
            this.numericMaxVelTicks.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericMaxVelTicks.Name = "numericMaxVelTicks";
            this.numericMaxVelTicks.Size = new System.Drawing.Size(63, 20);
            this.numericMaxVelTicks.TabIndex = 4;
            this.numericMaxVelTicks.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(128, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "t/s";
            // 
            // labelLastResult
            // 
            this.labelLastResult.AutoSize = true;
            this.labelLastResult.Location = new System.Drawing.Point(76, 119);
            this.labelLastResult.Name = "labelLastResult";
            this.labelLastResult.Size = new System.Drawing.Size(37, 13);
            this.labelLastResult.TabIndex = 5;
            this.labelLastResult.Text = "(none)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Last result:";
            // 
            // Dv3ErrorTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 227);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelLastResult);
            this.Controls.Add(this.numericMaxVelTicks);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxAbortMove);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonMeasure);
            this.Controls.Add(this.textBoxLog);
            this.Name = "Dv3ErrorTestForm";
            this.Text = "DV[3] Error";
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxVelTicks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Button buttonMeasure;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.CheckBox checkBoxAbortMove;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label1;
        private TalviRen.UserControls.ucDoubleUpDown numericMaxVelTicks;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelLastResult;
        private System.Windows.Forms.Label label4;
    }
}
