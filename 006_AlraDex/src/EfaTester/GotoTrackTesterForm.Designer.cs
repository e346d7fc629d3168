namespace AlraDex.EfaTester
{
	partial class GotoTrackTesterForm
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
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxAxis = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.numericTarget = new TalviRen.UserControls.ucDoubleUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numericRate = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonStart = new System.Windows.Forms.Button();
			this.buttonStop = new System.Windows.Forms.Button();
			this.textBoxLog = new System.Windows.Forms.TextBox();
			this.timerPoll = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.numericTarget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRate)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(30, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Axis:";
			// 
			// comboBoxAxis
			// 
			this.comboBoxAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAxis.FormattingEnabled = true;
			this.comboBoxAxis.Location = new System.Drawing.Point(60, 12);
			this.comboBoxAxis.Name = "comboBoxAxis";
			this.comboBoxAxis.Size = new System.Drawing.Size(130, 21);
			this.comboBoxAxis.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Target:";
			// 
			// numericTarget
			// 
			this.numericTarget.DoubleValue = 100000D;
			this.numericTarget.IntValue = 100000;
			this.numericTarget.Location = new System.Drawing.Point(60, 41);
			this.numericTarget.Maximum = new decimal(new int[] {
			16777215,
			0,
			0,
			0});
			this.numericTarget.Minimum = new decimal(new int[] {
			16777216,
			0,
			0,
			-2147483648});
			this.numericTarget.Name = "numericTarget";
			this.numericTarget.Size = new System.Drawing.Size(90, 20);
			this.numericTarget.TabIndex = 3;
			this.numericTarget.Value = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(160, 43);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Rate (t/s):";
			// 
			// numericRate
			// 
			this.numericRate.DoubleValue = 1000D;
			this.numericRate.IntValue = 1000;
			this.numericRate.Location = new System.Drawing.Point(224, 41);
			this.numericRate.Maximum = new decimal(new int[] {
			8388607,
			0,
			0,
			0});
			this.numericRate.Minimum = new decimal(new int[] {
			8388608,
			0,
			0,
			-2147483648});
			this.numericRate.Name = "numericRate";
			this.numericRate.Size = new System.Drawing.Size(80, 20);
			this.numericRate.TabIndex = 5;
			this.numericRate.Value = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			// 
			// buttonStart
			// 
			this.buttonStart.Location = new System.Drawing.Point(312, 39);
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.Size = new System.Drawing.Size(75, 23);
			this.buttonStart.TabIndex = 6;
			this.buttonStart.Text = "Start";
			this.buttonStart.UseVisualStyleBackColor = true;
			this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
			// 
			// buttonStop
			// 
			this.buttonStop.Location = new System.Drawing.Point(393, 39);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(75, 23);
			this.buttonStop.TabIndex = 7;
			this.buttonStop.Text = "Stop";
			this.buttonStop.UseVisualStyleBackColor = true;
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// textBoxLog
			// 
			this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxLog.Location = new System.Drawing.Point(12, 70);
			this.textBoxLog.Multiline = true;
			this.textBoxLog.Name = "textBoxLog";
			this.textBoxLog.ReadOnly = true;
			this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxLog.Size = new System.Drawing.Size(496, 318);
			this.textBoxLog.TabIndex = 8;
			// 
			// timerPoll
			// 
			this.timerPoll.Interval = 250;
			this.timerPoll.Tick += new System.EventHandler(this.timerPoll_Tick);
			// 
			// GotoTrackTesterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(520, 400);
			this.Controls.Add(this.textBoxLog);
			this.Controls.Add(this.buttonStop);
			this.Controls.Add(this.buttonStart);
			this.Controls.Add(this.numericRate);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numericTarget);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBoxAxis);
			this.Controls.Add(this.label1);
			this.Name = "GotoTrackTesterForm";
			this.Text = "Goto/Track Tester";
			((System.ComponentModel.ISupportInitialize)(this.numericTarget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRate)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxAxis;
		private System.Windows.Forms.Label label2;
		private TalviRen.UserControls.ucDoubleUpDown numericTarget;
		private System.Windows.Forms.Label label3;
		private TalviRen.UserControls.ucDoubleUpDown numericRate;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.Button buttonStop;
		private System.Windows.Forms.TextBox textBoxLog;
		private System.Windows.Forms.Timer timerPoll;
	}
}
