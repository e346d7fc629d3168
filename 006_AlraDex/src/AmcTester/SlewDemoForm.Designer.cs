namespace AlraDex.AmcTester {
	partial class SlewDemoForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxTargets = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.numericVelocity = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numericAccel = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.numericDwellSec = new System.Windows.Forms.NumericUpDown();
			this.buttonStart = new System.Windows.Forms.Button();
			this.buttonStop = new System.Windows.Forms.Button();
			this.labelStatus = new System.Windows.Forms.Label();
			this.timerDemo = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.numericVelocity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericAccel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDwellSec)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.AutoSize = true;
			this.label1.Text = "Positions (azimuth altitude, degs):";
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			// 
			// textBoxTargets
			// 
			this.textBoxTargets.Location = new System.Drawing.Point(12, 27);
			this.textBoxTargets.Multiline = true;
			this.textBoxTargets.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxTargets.Size = new System.Drawing.Size(170, 130);
			this.textBoxTargets.Text = "0 45\r\n90 30\r\n180 60\r\n270 20\r\n45 80";
			this.textBoxTargets.Name = "textBoxTargets";
			this.textBoxTargets.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(195, 30);
			this.label2.AutoSize = true;
			this.label2.Text = "Velocity (deg/s):";
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			// 
			// numericVelocity
			// 
			this.numericVelocity.Location = new System.Drawing.Point(295, 27);
			this.numericVelocity.Size = new System.Drawing.Size(70, 20);
			this.numericVelocity.DecimalPlaces = 1;
			this.numericVelocity.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.numericVelocity.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numericVelocity.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.numericVelocity.Name = "numericVelocity";
			this.numericVelocity.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(195, 56);
			this.label3.AutoSize = true;
			this.label3.Text = "Accel (deg/s²):";
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			// 
			// numericAccel
			// 
			this.numericAccel.Location = new System.Drawing.Point(295, 53);
			this.numericAccel.Size = new System.Drawing.Size(70, 20);
			this.numericAccel.DecimalPlaces = 1;
			this.numericAccel.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.numericAccel.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numericAccel.Value = new decimal(new int[] { 2, 0, 0, 0 });
			this.numericAccel.Name = "numericAccel";
			this.numericAccel.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(195, 82);
			this.label4.AutoSize = true;
			this.label4.Text = "Dwell (s):";
			this.label4.Name = "label4";
			this.label4.TabIndex = 6;
			// 
			// numericDwellSec
			// 
			this.numericDwellSec.Location = new System.Drawing.Point(295, 79);
			this.numericDwellSec.Size = new System.Drawing.Size(70, 20);
			this.numericDwellSec.DecimalPlaces = 1;
			this.numericDwellSec.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
			this.numericDwellSec.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericDwellSec.Value = new decimal(new int[] { 2, 0, 0, 0 });
			this.numericDwellSec.Name = "numericDwellSec";
			this.numericDwellSec.TabIndex = 7;
			// 
			// buttonStart
			// 
			this.buttonStart.Location = new System.Drawing.Point(195, 130);
			this.buttonStart.Size = new System.Drawing.Size(75, 23);
			this.buttonStart.Text = "Start";
			this.buttonStart.UseVisualStyleBackColor = true;
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.TabIndex = 8;
			this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
			// 
			// buttonStop
			// 
			this.buttonStop.Location = new System.Drawing.Point(290, 130);
			this.buttonStop.Size = new System.Drawing.Size(75, 23);
			this.buttonStop.Text = "Stop";
			this.buttonStop.UseVisualStyleBackColor = true;
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.TabIndex = 9;
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// labelStatus
			// 
			this.labelStatus.Location = new System.Drawing.Point(12, 166);
			this.labelStatus.AutoSize = false;
			this.labelStatus.Size = new System.Drawing.Size(360, 15);
			this.labelStatus.Text = "Stopped";
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.TabIndex = 10;
			// 
			// timerDemo
			// 
			this.timerDemo.Interval = 250;
			this.timerDemo.Tick += new System.EventHandler(this.timerDemo_Tick);
			// 
			// SlewDemoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 190);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.buttonStop);
			this.Controls.Add(this.buttonStart);
			this.Controls.Add(this.numericDwellSec);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.numericAccel);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numericVelocity);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxTargets);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "SlewDemoForm";
			this.Text = "Slew demo";
			((System.ComponentModel.ISupportInitialize)(this.numericVelocity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericAccel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDwellSec)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxTargets;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numericVelocity;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numericAccel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericDwellSec;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.Button buttonStop;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Timer timerDemo;
	}
}
