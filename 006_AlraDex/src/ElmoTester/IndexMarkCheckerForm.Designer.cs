using System;
using TalviRen.Hardware.Elmo;
using AltaNix;

namespace AlraDex.ElmoTester
{
    public class IndexMarkCheckerForm : SingleInstanceForm
    {
        private System.Windows.Forms.CheckBox checkBoxMonitor;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Timer timerRefresh;

        private ElmoCommSession _elmo;
        private bool _lastIsCapturing = false;

        public IndexMarkCheckerForm(ElmoCommSession elmo)
        {
            InitializeComponent();
            _elmo = elmo;
        }

        public void UpdateStatus(bool isCapturing, int capturedValue)
        {
            if (!isCapturing && _lastIsCapturing)
            {                
                textBoxLog.AppendText("Capture " + capturedValue.ToString() + Environment.NewLine);
            }
            _lastIsCapturing = isCapturing;
            if (!isCapturing && checkBoxMonitor.Checked)
            {
                ArmIndexCapture();
            }
        }

        private void ArmIndexCapture()
        {
            _elmo.ClearRequests();
            _elmo.AddRequest("HM[3]=3");     // capture marks on
            _elmo.AddRequest("HM[4]=2");     // make index use both rising and falling edge
            _elmo.AddRequest("HM[5]=3");     // capture positive and negative marks
            _elmo.AddRequest("HM[1]=1");     // arm index capture
            _elmo.SendReceiveThrow();            
        }

        private void ClearIndexCapture()
        {
            _elmo.ClearRequests();
            _elmo.AddRequest("HM[1]=0");
            _elmo.SendReceiveThrow();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
        }

        private void checkBoxMonitor_CheckedChanged(object sender, EventArgs e)
        {
            if (!_elmo.IsConnected)
                return;
            if (checkBoxMonitor.Checked)
            {
                ArmIndexCapture();
            }
            else
            {
                ClearIndexCapture();
            }
        }

        #region Designer code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxMonitor = new System.Windows.Forms.CheckBox();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // checkBoxMonitor
            // 
            this.checkBoxMonitor.AutoSize = true;
            this.checkBoxMonitor.Location = new System.Drawing.Point(12, 12);
            this.checkBoxMonitor.Name = "checkBoxMonitor";
            this.checkBoxMonitor.Size = new System.Drawing.Size(188, 17);
            this.checkBoxMonitor.TabIndex = 0;
            this.checkBoxMonitor.Text = "Re-arm index monitor after capture";
            this.checkBoxMonitor.UseVisualStyleBackColor = true;
            this.checkBoxMonitor.CheckedChanged += new System.EventHandler(this.checkBoxMonitor_CheckedChanged);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(12, 35);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(514, 403);
            this.textBoxLog.TabIndex = 1;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // IndexMarkCheckerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 450);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.checkBoxMonitor);
            this.Name = "IndexMarkCheckerForm";
            this.Text = "Index mark checker";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
