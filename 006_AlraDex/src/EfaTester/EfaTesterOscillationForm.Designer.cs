namespace AlraDex.EfaTester
{
	partial class EfaTesterOscillationForm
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
			this.numericPositionA = new TalviRen.UserControls.ucDoubleUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numericPositionB = new TalviRen.UserControls.ucDoubleUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.numericCycles = new TalviRen.UserControls.ucDoubleUpDown();
			this.checkBoxFine = new System.Windows.Forms.CheckBox();
			this.buttonStart = new System.Windows.Forms.Button();
			this.buttonStop = new System.Windows.Forms.Button();
			this.textBoxLog = new System.Windows.Forms.TextBox();
			this.timerPoll = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.numericPositionA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPositionB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericCycles)).BeginInit();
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
			this.label2.Size = new System.Drawing.Size(50, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "From:";
			// 
			// numericPositionA
			// 
			this.numericPositionA.DoubleValue = 1000D;
			this.numericPositionA.IntValue = 1000;
			this.numericPositionA.Location = new System.Drawing.Point(60, 41);
			this.numericPositionA.Maximum = new decimal(new int[] {
			16777215,
			0,
			0,
			0});
			this.numericPositionA.Minimum = new decimal(new int[] {
			16777216,
			0,
			0,
			-2147483648});
			this.numericPositionA.Name = "numericPositionA";
			this.numericPositionA.Size = new System.Drawing.Size(90, 20);
			this.numericPositionA.TabIndex = 3;
			this.numericPositionA.Value = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(160, 43);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "To:";
			// 
			// numericPositionB
			// 
			this.numericPositionB.DoubleValue = 5000D;
			this.numericPositionB.IntValue = 5000;
			this.numericPositionB.Location = new System.Drawing.Point(190, 41);
			this.numericPositionB.Maximum = new decimal(new int[] {
			16777215,
			0,
			0,
			0});
			this.numericPositionB.Minimum = new decimal(new int[] {
			16777216,
			0,
			0,
			-2147483648});
			this.numericPositionB.Name = "numericPositionB";
			this.numericPositionB.Size = new System.Drawing.Size(90, 20);
			this.numericPositionB.TabIndex = 5;
			this.numericPositionB.Value = new decimal(new int[] {
			5000,
			0,
			0,
			0});
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(290, 43);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Cycles:";
			// 
			// numericCycles
			// 
			this.numericCycles.DoubleValue = 5D;
			this.numericCycles.IntValue = 5;
			this.numericCycles.Location = new System.Drawing.Point(336, 41);
			this.numericCycles.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.numericCycles.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericCycles.Name = "numericCycles";
			this.numericCycles.Size = new System.Drawing.Size(60, 20);
			this.numericCycles.TabIndex = 7;
			this.numericCycles.Value = new decimal(new int[] {
			5,
			0,
			0,
			0});
			// 
			// checkBoxFine
			// 
			this.checkBoxFine.Location = new System.Drawing.Point(60, 70);
			this.checkBoxFine.Name = "checkBoxFine";
			this.checkBoxFine.Size = new System.Drawing.Size(100, 17);
			this.checkBoxFine.TabIndex = 8;
			this.checkBoxFine.Text = "Fine gotos";
			this.checkBoxFine.UseVisualStyleBackColor = true;
			// 
			// buttonStart
			// 
			this.buttonStart.Location = new System.Drawing.Point(200, 66);
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.Size = new System.Drawing.Size(75, 23);
			this.buttonStart.TabIndex = 9;
			this.buttonStart.Text = "Start";
			this.buttonStart.UseVisualStyleBackColor = true;
			this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
			// 
			// buttonStop
			// 
			this.buttonStop.Location = new System.Drawing.Point(281, 66);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(75, 23);
			this.buttonStop.TabIndex = 10;
			this.buttonStop.Text = "Stop";
			this.buttonStop.UseVisualStyleBackColor = true;
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// textBoxLog
			// 
			this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxLog.Location = new System.Drawing.Point(12, 98);
			this.textBoxLog.Multiline = true;
			this.textBoxLog.Name = "textBoxLog";
			this.textBoxLog.ReadOnly = true;
			this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxLog.Size = new System.Drawing.Size(496, 290);
			this.textBoxLog.TabIndex = 11;
			// 
			// timerPoll
			// 
			this.timerPoll.Interval = 200;
			this.timerPoll.Tick += new System.EventHandler(this.timerPoll_Tick);
			// 
			// EfaTesterOscillationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(520, 400);
			this.Controls.Add(this.textBoxLog);
			this.Controls.Add(this.buttonStop);
			this.Controls.Add(this.buttonStart);
			this.Controls.Add(this.checkBoxFine);
			this.Controls.Add(this.numericCycles);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.numericPositionB);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numericPositionA);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBoxAxis);
			this.Controls.Add(this.label1);
			this.Name = "EfaTesterOscillationForm";
			this.Text = "EFA Oscillation Tests";
			((System.ComponentModel.ISupportInitialize)(this.numericPositionA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPositionB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericCycles)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxAxis;
		private System.Windows.Forms.Label label2;
		private TalviRen.UserControls.ucDoubleUpDown numericPositionA;
		private System.Windows.Forms.Label label3;
		private TalviRen.UserControls.ucDoubleUpDown numericPositionB;
		private System.Windows.Forms.Label label4;
		private TalviRen.UserControls.ucDoubleUpDown numericCycles;
		private System.Windows.Forms.CheckBox checkBoxFine;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.Button buttonStop;
		private System.Windows.Forms.TextBox textBoxLog;
		private System.Windows.Forms.Timer timerPoll;
	}
}
