namespace AlraDex.ElmoTester
{
    partial class ElmoFindNoWrapForm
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
            this.components = new System.ComponentModel.Container();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonStop = new System.Windows.Forms.Button();
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.numericVelocityDegsPerSec = new TalviRen.UserControls.ucDoubleUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonFindCwRegionTransition = new System.Windows.Forms.Button();
            this.buttonFindCcwRegionTransition = new System.Windows.Forms.Button();
            this.buttonGotoCenter = new System.Windows.Forms.Button();
            this.numericSlowSweepDegsPerSec = new TalviRen.UserControls.ucDoubleUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelNoDataWarning = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityDegsPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSlowSweepDegsPerSec)).BeginInit();
            this.SuspendLayout();
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(183, 44);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(116, 52);
            this.buttonStop.TabIndex = 66;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxStatus.Location = new System.Drawing.Point(14, 131);
            this.textBoxStatus.Multiline = true;
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxStatus.Size = new System.Drawing.Size(422, 161);
            this.textBoxStatus.TabIndex = 67;
            // 
            // numericVelocityDegsPerSec
            // 
            this.numericVelocityDegsPerSec.DecimalPlaces = 2;
            this.numericVelocityDegsPerSec.DoubleValue = 10D;
            this.numericVelocityDegsPerSec.IntValue = 10;
            this.numericVelocityDegsPerSec.Location = new System.Drawing.Point(65, 105);
            this.numericVelocityDegsPerSec.Name = "numericVelocityDegsPerSec";
            this.numericVelocityDegsPerSec.Size = new System.Drawing.Size(76, 20);
            this.numericVelocityDegsPerSec.TabIndex = 68;
            this.numericVelocityDegsPerSec.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 69;
            this.label1.Text = "Velocity:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(147, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 69;
            this.label2.Text = "degs/sec";
            // 
            // buttonFindCwRegionTransition
            // 
            this.buttonFindCwRegionTransition.Location = new System.Drawing.Point(12, 44);
            this.buttonFindCwRegionTransition.Name = "buttonFindCwRegionTransition";
            this.buttonFindCwRegionTransition.Size = new System.Drawing.Size(165, 23);
            this.buttonFindCwRegionTransition.TabIndex = 66;
            this.buttonFindCwRegionTransition.Text = "Find CW Region Sensor";
            this.buttonFindCwRegionTransition.UseVisualStyleBackColor = true;
            this.buttonFindCwRegionTransition.Click += new System.EventHandler(this.buttonFindCwRegionSensor_Click);
            // 
            // buttonFindCcwRegionTransition
            // 
            this.buttonFindCcwRegionTransition.Location = new System.Drawing.Point(12, 73);
            this.buttonFindCcwRegionTransition.Name = "buttonFindCcwRegionTransition";
            this.buttonFindCcwRegionTransition.Size = new System.Drawing.Size(165, 23);
            this.buttonFindCcwRegionTransition.TabIndex = 66;
            this.buttonFindCcwRegionTransition.Text = "Find CCW Region Sensor";
            this.buttonFindCcwRegionTransition.UseVisualStyleBackColor = true;
            this.buttonFindCcwRegionTransition.Click += new System.EventHandler(this.buttonFindCcwRegionSensor_Click);
            // 
            // buttonGotoCenter
            // 
            this.buttonGotoCenter.Location = new System.Drawing.Point(305, 44);
            this.buttonGotoCenter.Name = "buttonGotoCenter";
            this.buttonGotoCenter.Size = new System.Drawing.Size(134, 42);
            this.buttonGotoCenter.TabIndex = 66;
            this.buttonGotoCenter.Text = "Goto center of NoWrap";
            this.buttonGotoCenter.UseVisualStyleBackColor = true;
            this.buttonGotoCenter.Click += new System.EventHandler(this.buttonGotoCenter_Click);
            // 
            // numericSlowSweepDegsPerSec
            // 
            this.numericSlowSweepDegsPerSec.DecimalPlaces = 2;
            this.numericSlowSweepDegsPerSec.DoubleValue = 0.5D;
            this.numericSlowSweepDegsPerSec.IntValue = 0;
            this.numericSlowSweepDegsPerSec.Location = new System.Drawing.Point(305, 105);
            this.numericSlowSweepDegsPerSec.Name = "numericSlowSweepDegsPerSec";
            this.numericSlowSweepDegsPerSec.Size = new System.Drawing.Size(76, 20);
            this.numericSlowSweepDegsPerSec.TabIndex = 68;
            this.numericSlowSweepDegsPerSec.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(302, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 69;
            this.label4.Text = "Slow sweep velocity:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(387, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 69;
            this.label5.Text = "degs/sec";
            // 
            // labelNoDataWarning
            // 
            this.labelNoDataWarning.AutoSize = true;
            this.labelNoDataWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelNoDataWarning.ForeColor = System.Drawing.Color.Red;
            this.labelNoDataWarning.Location = new System.Drawing.Point(9, 9);
            this.labelNoDataWarning.Name = "labelNoDataWarning";
            this.labelNoDataWarning.Size = new System.Drawing.Size(321, 13);
            this.labelNoDataWarning.TabIndex = 71;
            this.labelNoDataWarning.Text = "ENABLE FULL READOUT BEFORE USING THIS FORM";
            // 
            // ElmoFindNoWrapForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 304);
            this.Controls.Add(this.labelNoDataWarning);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericSlowSweepDegsPerSec);
            this.Controls.Add(this.numericVelocityDegsPerSec);
            this.Controls.Add(this.textBoxStatus);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonFindCcwRegionTransition);
            this.Controls.Add(this.buttonGotoCenter);
            this.Controls.Add(this.buttonFindCwRegionTransition);
            this.Name = "ElmoFindNoWrapForm";
            this.Text = "Find NoWrap";
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityDegsPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSlowSweepDegsPerSec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.TextBox textBoxStatus;
        private TalviRen.UserControls.ucDoubleUpDown numericVelocityDegsPerSec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonFindCwRegionTransition;
        private System.Windows.Forms.Button buttonFindCcwRegionTransition;
        private System.Windows.Forms.Button buttonGotoCenter;
        private TalviRen.UserControls.ucDoubleUpDown numericSlowSweepDegsPerSec;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelNoDataWarning;
    }
}
