namespace AlraDex.ElmoTester
{
    partial class ElmoHomingForm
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.numericCountsPerRev = new TalviRen.UserControls.ucDoubleUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericVelocityDegsPerSec = new TalviRen.UserControls.ucDoubleUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericIndexPositionDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericMaxTravelDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonFindHome = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.checkBoxNegativeDirection = new System.Windows.Forms.CheckBox();
            this.labelDefaults = new System.Windows.Forms.Label();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericCountsPerRev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityDegsPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIndexPositionDegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxTravelDegs)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Counts per revolution";
            // 
            // numericCountsPerRev
            // 
            this.numericCountsPerRev.Location = new System.Drawing.Point(242, 12);
            this.numericCountsPerRev.Maximum = new decimal(new int[] { 2000000000, 0, 0, 0 });
            this.numericCountsPerRev.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericCountsPerRev.Name = "numericCountsPerRev";
            this.numericCountsPerRev.Size = new System.Drawing.Size(120, 20);
            this.numericCountsPerRev.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Homing velocity (degs/sec)";
            // 
            // numericVelocityDegsPerSec
            // 
            this.numericVelocityDegsPerSec.DecimalPlaces = 3;
            this.numericVelocityDegsPerSec.Location = new System.Drawing.Point(242, 38);
            this.numericVelocityDegsPerSec.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericVelocityDegsPerSec.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericVelocityDegsPerSec.Name = "numericVelocityDegsPerSec";
            this.numericVelocityDegsPerSec.Size = new System.Drawing.Size(120, 20);
            this.numericVelocityDegsPerSec.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "Index mark position (degs)";
            // 
            // numericIndexPositionDegs
            // 
            this.numericIndexPositionDegs.DecimalPlaces = 4;
            this.numericIndexPositionDegs.Location = new System.Drawing.Point(242, 64);
            this.numericIndexPositionDegs.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericIndexPositionDegs.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericIndexPositionDegs.Name = "numericIndexPositionDegs";
            this.numericIndexPositionDegs.Size = new System.Drawing.Size(120, 20);
            this.numericIndexPositionDegs.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "Give up after (degs)";
            // 
            // numericMaxTravelDegs
            // 
            this.numericMaxTravelDegs.DecimalPlaces = 1;
            this.numericMaxTravelDegs.Location = new System.Drawing.Point(242, 90);
            this.numericMaxTravelDegs.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numericMaxTravelDegs.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericMaxTravelDegs.Name = "numericMaxTravelDegs";
            this.numericMaxTravelDegs.Size = new System.Drawing.Size(120, 20);
            this.numericMaxTravelDegs.TabIndex = 3;
            // 
            // buttonFindHome
            // 
            this.buttonFindHome.Location = new System.Drawing.Point(12, 124);
            this.buttonFindHome.Name = "buttonFindHome";
            this.buttonFindHome.Size = new System.Drawing.Size(100, 23);
            this.buttonFindHome.TabIndex = 4;
            this.buttonFindHome.Text = "Find home";
            this.buttonFindHome.UseVisualStyleBackColor = true;
            this.buttonFindHome.Click += new System.EventHandler(this.buttonFindHome_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(118, 124);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(100, 23);
            this.buttonStop.TabIndex = 5;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // checkBoxNegativeDirection
            // 
            this.checkBoxNegativeDirection.Location = new System.Drawing.Point(12, 154);
            this.checkBoxNegativeDirection.Name = "checkBoxNegativeDirection";
            this.checkBoxNegativeDirection.Size = new System.Drawing.Size(150, 17);
            this.checkBoxNegativeDirection.AutoSize = true;
            this.checkBoxNegativeDirection.Text = "Search in negative direction";
            // 
            // labelDefaults
            // 
            this.labelDefaults.Location = new System.Drawing.Point(12, 154 + 22);
            this.labelDefaults.Name = "labelDefaults";
            this.labelDefaults.Size = new System.Drawing.Size(400, 13);
            this.labelDefaults.AutoSize = true;
            this.labelDefaults.Text = "Defaults: none";
            // 
            // textBoxLog
            // 
            this.textBoxLog.Location = new System.Drawing.Point(12, 154 + 44);
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.Size = new System.Drawing.Size(396, 160);
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Multiline = true;
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 100;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);

            // 
            // ElmoHomingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 369);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericCountsPerRev);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericVelocityDegsPerSec);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericIndexPositionDegs);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericMaxTravelDegs);
            this.Controls.Add(this.buttonFindHome);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.checkBoxNegativeDirection);
            this.Controls.Add(this.labelDefaults);
            this.Controls.Add(this.textBoxLog);
            this.Name = "ElmoHomingForm";
            this.Text = "Homing";
            ((System.ComponentModel.ISupportInitialize)(this.numericCountsPerRev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocityDegsPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIndexPositionDegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxTravelDegs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private TalviRen.UserControls.ucDoubleUpDown numericCountsPerRev;
        private System.Windows.Forms.Label label2;
        private TalviRen.UserControls.ucDoubleUpDown numericVelocityDegsPerSec;
        private System.Windows.Forms.Label label3;
        private TalviRen.UserControls.ucDoubleUpDown numericIndexPositionDegs;
        private System.Windows.Forms.Label label4;
        private TalviRen.UserControls.ucDoubleUpDown numericMaxTravelDegs;
        private System.Windows.Forms.Button buttonFindHome;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.CheckBox checkBoxNegativeDirection;
        private System.Windows.Forms.Label labelDefaults;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Timer timerRefresh;
    }
}
