namespace AlraDex.ElmoTester
{
    partial class ElmoCurrentNoiseStatsForm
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
            this.numericWindowSec = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonClear = new System.Windows.Forms.Button();
            this.labelMotorState = new System.Windows.Forms.Label();
            this.textBoxStats = new System.Windows.Forms.TextBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericWindowSec)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Statistics over the last (sec)";
            // 
            // numericWindowSec
            // 
            this.numericWindowSec.DecimalPlaces = 1;
            this.numericWindowSec.Location = new System.Drawing.Point(242, 12);
            this.numericWindowSec.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numericWindowSec.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericWindowSec.Name = "numericWindowSec";
            this.numericWindowSec.Size = new System.Drawing.Size(120, 20);
            this.numericWindowSec.TabIndex = 0;
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(12, 46);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(100, 23);
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // labelMotorState
            // 
            this.labelMotorState.Location = new System.Drawing.Point(12, 76);
            this.labelMotorState.Name = "labelMotorState";
            this.labelMotorState.Size = new System.Drawing.Size(300, 13);
            this.labelMotorState.AutoSize = true;
            this.labelMotorState.Text = "Motor: unknown";
            // 
            // textBoxStats
            // 
            this.textBoxStats.Location = new System.Drawing.Point(12, 76 + 22);
            this.textBoxStats.Name = "textBoxStats";
            this.textBoxStats.Size = new System.Drawing.Size(356, 110);
            this.textBoxStats.Font = new System.Drawing.Font("Courier New", 9F);
            this.textBoxStats.Multiline = true;
            this.textBoxStats.ReadOnly = true;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 50;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);

            // 
            // ElmoCurrentNoiseStatsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 216);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericWindowSec);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.labelMotorState);
            this.Controls.Add(this.textBoxStats);
            this.Name = "ElmoCurrentNoiseStatsForm";
            this.Text = "Current noise stats";
            ((System.ComponentModel.ISupportInitialize)(this.numericWindowSec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private TalviRen.UserControls.ucDoubleUpDown numericWindowSec;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Label labelMotorState;
        private System.Windows.Forms.TextBox textBoxStats;
        private System.Windows.Forms.Timer timerRefresh;
    }
}
