namespace AlraDex.AmcTester {
	partial class AmcAxisForm {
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
			this.labelStatus = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labelPosition = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelFollowingError = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.labelCurrent = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.labelMotionEngine = new System.Windows.Forms.Label();
			this.buttonRefresh = new System.Windows.Forms.Button();
			this.checkBoxAutoRefresh = new System.Windows.Forms.CheckBox();
			this.checkBoxWriteAccess = new System.Windows.Forms.CheckBox();
			this.buttonEnable = new System.Windows.Forms.Button();
			this.buttonDisable = new System.Windows.Forms.Button();
			this.buttonClearEvents = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.numericGotoPosition = new System.Windows.Forms.NumericUpDown();
			this.buttonGoto = new System.Windows.Forms.Button();
			this.buttonStop = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.numericGotoVelocity = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.numericGotoAccel = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.numericJogVelocity = new System.Windows.Forms.NumericUpDown();
			this.buttonJogNegative = new System.Windows.Forms.Button();
			this.buttonJogPositive = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.numericSetPosition = new System.Windows.Forms.NumericUpDown();
			this.buttonSetPosition = new System.Windows.Forms.Button();
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.numericGotoPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericGotoVelocity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericGotoAccel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericJogVelocity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSetPosition)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.AutoSize = true;
			this.label1.Text = "Status:";
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			// 
			// labelStatus
			// 
			this.labelStatus.Location = new System.Drawing.Point(110, 12);
			this.labelStatus.AutoSize = false;
			this.labelStatus.Size = new System.Drawing.Size(330, 15);
			this.labelStatus.Text = "-";
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 32);
			this.label2.AutoSize = true;
			this.label2.Text = "Position (counts):";
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			// 
			// labelPosition
			// 
			this.labelPosition.Location = new System.Drawing.Point(110, 32);
			this.labelPosition.AutoSize = false;
			this.labelPosition.Size = new System.Drawing.Size(330, 15);
			this.labelPosition.Text = "-";
			this.labelPosition.Name = "labelPosition";
			this.labelPosition.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 52);
			this.label3.AutoSize = true;
			this.label3.Text = "Following error:";
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			// 
			// labelFollowingError
			// 
			this.labelFollowingError.Location = new System.Drawing.Point(110, 52);
			this.labelFollowingError.AutoSize = false;
			this.labelFollowingError.Size = new System.Drawing.Size(330, 15);
			this.labelFollowingError.Text = "-";
			this.labelFollowingError.Name = "labelFollowingError";
			this.labelFollowingError.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 72);
			this.label4.AutoSize = true;
			this.label4.Text = "Current:";
			this.label4.Name = "label4";
			this.label4.TabIndex = 6;
			// 
			// labelCurrent
			// 
			this.labelCurrent.Location = new System.Drawing.Point(110, 72);
			this.labelCurrent.AutoSize = false;
			this.labelCurrent.Size = new System.Drawing.Size(330, 15);
			this.labelCurrent.Text = "-";
			this.labelCurrent.Name = "labelCurrent";
			this.labelCurrent.TabIndex = 7;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 92);
			this.label5.AutoSize = true;
			this.label5.Text = "Motion engine:";
			this.label5.Name = "label5";
			this.label5.TabIndex = 8;
			// 
			// labelMotionEngine
			// 
			this.labelMotionEngine.Location = new System.Drawing.Point(110, 92);
			this.labelMotionEngine.AutoSize = false;
			this.labelMotionEngine.Size = new System.Drawing.Size(330, 15);
			this.labelMotionEngine.Text = "-";
			this.labelMotionEngine.Name = "labelMotionEngine";
			this.labelMotionEngine.TabIndex = 9;
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Location = new System.Drawing.Point(12, 115);
			this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
			this.buttonRefresh.Text = "Refresh";
			this.buttonRefresh.UseVisualStyleBackColor = true;
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.TabIndex = 10;
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// checkBoxAutoRefresh
			// 
			this.checkBoxAutoRefresh.Location = new System.Drawing.Point(100, 119);
			this.checkBoxAutoRefresh.AutoSize = true;
			this.checkBoxAutoRefresh.Text = "Auto refresh";
			this.checkBoxAutoRefresh.UseVisualStyleBackColor = true;
			this.checkBoxAutoRefresh.Name = "checkBoxAutoRefresh";
			this.checkBoxAutoRefresh.TabIndex = 11;
			// 
			// checkBoxWriteAccess
			// 
			this.checkBoxWriteAccess.Location = new System.Drawing.Point(12, 154);
			this.checkBoxWriteAccess.AutoSize = true;
			this.checkBoxWriteAccess.Text = "Write access";
			this.checkBoxWriteAccess.UseVisualStyleBackColor = true;
			this.checkBoxWriteAccess.Name = "checkBoxWriteAccess";
			this.checkBoxWriteAccess.TabIndex = 12;
			this.checkBoxWriteAccess.CheckedChanged += new System.EventHandler(this.checkBoxWriteAccess_CheckedChanged);
			// 
			// buttonEnable
			// 
			this.buttonEnable.Location = new System.Drawing.Point(110, 150);
			this.buttonEnable.Size = new System.Drawing.Size(75, 23);
			this.buttonEnable.Text = "Enable";
			this.buttonEnable.UseVisualStyleBackColor = true;
			this.buttonEnable.Name = "buttonEnable";
			this.buttonEnable.TabIndex = 13;
			this.buttonEnable.Click += new System.EventHandler(this.buttonEnable_Click);
			// 
			// buttonDisable
			// 
			this.buttonDisable.Location = new System.Drawing.Point(191, 150);
			this.buttonDisable.Size = new System.Drawing.Size(75, 23);
			this.buttonDisable.Text = "Disable";
			this.buttonDisable.UseVisualStyleBackColor = true;
			this.buttonDisable.Name = "buttonDisable";
			this.buttonDisable.TabIndex = 14;
			this.buttonDisable.Click += new System.EventHandler(this.buttonDisable_Click);
			// 
			// buttonClearEvents
			// 
			this.buttonClearEvents.Location = new System.Drawing.Point(272, 150);
			this.buttonClearEvents.Size = new System.Drawing.Size(90, 23);
			this.buttonClearEvents.Text = "Clear events";
			this.buttonClearEvents.UseVisualStyleBackColor = true;
			this.buttonClearEvents.Name = "buttonClearEvents";
			this.buttonClearEvents.TabIndex = 15;
			this.buttonClearEvents.Click += new System.EventHandler(this.buttonClearEvents_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 190);
			this.label6.AutoSize = true;
			this.label6.Text = "Goto (counts):";
			this.label6.Name = "label6";
			this.label6.TabIndex = 16;
			// 
			// numericGotoPosition
			// 
			this.numericGotoPosition.Location = new System.Drawing.Point(110, 187);
			this.numericGotoPosition.Size = new System.Drawing.Size(90, 20);
			this.numericGotoPosition.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this.numericGotoPosition.Minimum = new decimal(new int[] { 2147483647, 0, 0, -2147483648 });
			this.numericGotoPosition.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericGotoPosition.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericGotoPosition.ThousandsSeparator = true;
			this.numericGotoPosition.Name = "numericGotoPosition";
			this.numericGotoPosition.TabIndex = 17;
			// 
			// buttonGoto
			// 
			this.buttonGoto.Location = new System.Drawing.Point(210, 185);
			this.buttonGoto.Size = new System.Drawing.Size(75, 23);
			this.buttonGoto.Text = "Goto";
			this.buttonGoto.UseVisualStyleBackColor = true;
			this.buttonGoto.Name = "buttonGoto";
			this.buttonGoto.TabIndex = 18;
			this.buttonGoto.Click += new System.EventHandler(this.buttonGoto_Click);
			// 
			// buttonStop
			// 
			this.buttonStop.Location = new System.Drawing.Point(291, 185);
			this.buttonStop.Size = new System.Drawing.Size(75, 23);
			this.buttonStop.Text = "Stop";
			this.buttonStop.UseVisualStyleBackColor = true;
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.TabIndex = 19;
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(12, 216);
			this.label7.AutoSize = true;
			this.label7.Text = "Velocity (c/s):";
			this.label7.Name = "label7";
			this.label7.TabIndex = 20;
			// 
			// numericGotoVelocity
			// 
			this.numericGotoVelocity.Location = new System.Drawing.Point(110, 213);
			this.numericGotoVelocity.Size = new System.Drawing.Size(90, 20);
			this.numericGotoVelocity.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
			this.numericGotoVelocity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericGotoVelocity.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericGotoVelocity.Value = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericGotoVelocity.ThousandsSeparator = true;
			this.numericGotoVelocity.Name = "numericGotoVelocity";
			this.numericGotoVelocity.TabIndex = 21;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(12, 242);
			this.label8.AutoSize = true;
			this.label8.Text = "Accel (c/s²):";
			this.label8.Name = "label8";
			this.label8.TabIndex = 22;
			// 
			// numericGotoAccel
			// 
			this.numericGotoAccel.Location = new System.Drawing.Point(110, 239);
			this.numericGotoAccel.Size = new System.Drawing.Size(90, 20);
			this.numericGotoAccel.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
			this.numericGotoAccel.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericGotoAccel.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericGotoAccel.Value = new decimal(new int[] { 200000, 0, 0, 0 });
			this.numericGotoAccel.ThousandsSeparator = true;
			this.numericGotoAccel.Name = "numericGotoAccel";
			this.numericGotoAccel.TabIndex = 23;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(12, 273);
			this.label9.AutoSize = true;
			this.label9.Text = "Jog velocity (c/s):";
			this.label9.Name = "label9";
			this.label9.TabIndex = 24;
			// 
			// numericJogVelocity
			// 
			this.numericJogVelocity.Location = new System.Drawing.Point(110, 270);
			this.numericJogVelocity.Size = new System.Drawing.Size(90, 20);
			this.numericJogVelocity.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
			this.numericJogVelocity.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericJogVelocity.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericJogVelocity.Value = new decimal(new int[] { 50000, 0, 0, 0 });
			this.numericJogVelocity.ThousandsSeparator = true;
			this.numericJogVelocity.Name = "numericJogVelocity";
			this.numericJogVelocity.TabIndex = 25;
			// 
			// buttonJogNegative
			// 
			this.buttonJogNegative.Location = new System.Drawing.Point(210, 268);
			this.buttonJogNegative.Size = new System.Drawing.Size(75, 23);
			this.buttonJogNegative.Text = "Jog -";
			this.buttonJogNegative.UseVisualStyleBackColor = true;
			this.buttonJogNegative.Name = "buttonJogNegative";
			this.buttonJogNegative.TabIndex = 26;
			this.buttonJogNegative.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogNegative_MouseDown);
			this.buttonJogNegative.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJog_MouseUp);
			// 
			// buttonJogPositive
			// 
			this.buttonJogPositive.Location = new System.Drawing.Point(291, 268);
			this.buttonJogPositive.Size = new System.Drawing.Size(75, 23);
			this.buttonJogPositive.Text = "Jog +";
			this.buttonJogPositive.UseVisualStyleBackColor = true;
			this.buttonJogPositive.Name = "buttonJogPositive";
			this.buttonJogPositive.TabIndex = 27;
			this.buttonJogPositive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogPositive_MouseDown);
			this.buttonJogPositive.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJog_MouseUp);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(12, 303);
			this.label10.AutoSize = true;
			this.label10.Text = "Set position:";
			this.label10.Name = "label10";
			this.label10.TabIndex = 28;
			// 
			// numericSetPosition
			// 
			this.numericSetPosition.Location = new System.Drawing.Point(110, 300);
			this.numericSetPosition.Size = new System.Drawing.Size(90, 20);
			this.numericSetPosition.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
			this.numericSetPosition.Minimum = new decimal(new int[] { 2147483647, 0, 0, -2147483648 });
			this.numericSetPosition.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericSetPosition.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericSetPosition.ThousandsSeparator = true;
			this.numericSetPosition.Name = "numericSetPosition";
			this.numericSetPosition.TabIndex = 29;
			// 
			// buttonSetPosition
			// 
			this.buttonSetPosition.Location = new System.Drawing.Point(210, 298);
			this.buttonSetPosition.Size = new System.Drawing.Size(90, 23);
			this.buttonSetPosition.Text = "Set position";
			this.buttonSetPosition.UseVisualStyleBackColor = true;
			this.buttonSetPosition.Name = "buttonSetPosition";
			this.buttonSetPosition.TabIndex = 30;
			this.buttonSetPosition.Click += new System.EventHandler(this.buttonSetPosition_Click);
			// 
			// timerRefresh
			// 
			this.timerRefresh.Enabled = true;
			this.timerRefresh.Interval = 200;
			this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
			// 
			// AmcAxisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(450, 334);
			this.Controls.Add(this.buttonSetPosition);
			this.Controls.Add(this.numericSetPosition);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.buttonJogPositive);
			this.Controls.Add(this.buttonJogNegative);
			this.Controls.Add(this.numericJogVelocity);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.numericGotoAccel);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.numericGotoVelocity);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.buttonStop);
			this.Controls.Add(this.buttonGoto);
			this.Controls.Add(this.numericGotoPosition);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.buttonClearEvents);
			this.Controls.Add(this.buttonDisable);
			this.Controls.Add(this.buttonEnable);
			this.Controls.Add(this.checkBoxWriteAccess);
			this.Controls.Add(this.checkBoxAutoRefresh);
			this.Controls.Add(this.buttonRefresh);
			this.Controls.Add(this.labelMotionEngine);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.labelCurrent);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.labelFollowingError);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.labelPosition);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "AmcAxisForm";
			this.Text = "AMC axis";
			((System.ComponentModel.ISupportInitialize)(this.numericGotoPosition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericGotoVelocity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericGotoAccel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericJogVelocity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSetPosition)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelPosition;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelFollowingError;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label labelCurrent;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label labelMotionEngine;
		private System.Windows.Forms.Button buttonRefresh;
		private System.Windows.Forms.CheckBox checkBoxAutoRefresh;
		private System.Windows.Forms.CheckBox checkBoxWriteAccess;
		private System.Windows.Forms.Button buttonEnable;
		private System.Windows.Forms.Button buttonDisable;
		private System.Windows.Forms.Button buttonClearEvents;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown numericGotoPosition;
		private System.Windows.Forms.Button buttonGoto;
		private System.Windows.Forms.Button buttonStop;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown numericGotoVelocity;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown numericGotoAccel;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown numericJogVelocity;
		private System.Windows.Forms.Button buttonJogNegative;
		private System.Windows.Forms.Button buttonJogPositive;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numericSetPosition;
		private System.Windows.Forms.Button buttonSetPosition;
		private System.Windows.Forms.Timer timerRefresh;
	}
}
