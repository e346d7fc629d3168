namespace AlraDex.EfaTester
{
	partial class LimitSettingTesterForm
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
			this.numericMinLimit = new TalviRen.UserControls.ucDoubleUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numericMaxLimit = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonRun = new System.Windows.Forms.Button();
			this.textBoxResults = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.numericMinLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxLimit)).BeginInit();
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
			this.label2.Size = new System.Drawing.Size(30, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Min:";
			// 
			// numericMinLimit
			// 
			this.numericMinLimit.DoubleValue = 1000D;
			this.numericMinLimit.IntValue = 1000;
			this.numericMinLimit.Location = new System.Drawing.Point(60, 41);
			this.numericMinLimit.Maximum = new decimal(new int[] {
			16777215,
			0,
			0,
			0});
			this.numericMinLimit.Minimum = new decimal(new int[] {
			16777216,
			0,
			0,
			-2147483648});
			this.numericMinLimit.Name = "numericMinLimit";
			this.numericMinLimit.Size = new System.Drawing.Size(90, 20);
			this.numericMinLimit.TabIndex = 3;
			this.numericMinLimit.Value = new decimal(new int[] {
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
			this.label3.Text = "Max:";
			// 
			// numericMaxLimit
			// 
			this.numericMaxLimit.DoubleValue = 9000D;
			this.numericMaxLimit.IntValue = 9000;
			this.numericMaxLimit.Location = new System.Drawing.Point(190, 41);
			this.numericMaxLimit.Maximum = new decimal(new int[] {
			16777215,
			0,
			0,
			0});
			this.numericMaxLimit.Minimum = new decimal(new int[] {
			16777216,
			0,
			0,
			-2147483648});
			this.numericMaxLimit.Name = "numericMaxLimit";
			this.numericMaxLimit.Size = new System.Drawing.Size(90, 20);
			this.numericMaxLimit.TabIndex = 5;
			this.numericMaxLimit.Value = new decimal(new int[] {
			9000,
			0,
			0,
			0});
			// 
			// buttonRun
			// 
			this.buttonRun.Location = new System.Drawing.Point(290, 39);
			this.buttonRun.Name = "buttonRun";
			this.buttonRun.Size = new System.Drawing.Size(75, 23);
			this.buttonRun.TabIndex = 6;
			this.buttonRun.Text = "Run test";
			this.buttonRun.UseVisualStyleBackColor = true;
			this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
			// 
			// textBoxResults
			// 
			this.textBoxResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxResults.Location = new System.Drawing.Point(12, 70);
			this.textBoxResults.Multiline = true;
			this.textBoxResults.Name = "textBoxResults";
			this.textBoxResults.ReadOnly = true;
			this.textBoxResults.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxResults.Size = new System.Drawing.Size(496, 318);
			this.textBoxResults.TabIndex = 7;
			// 
			// LimitSettingTesterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(520, 400);
			this.Controls.Add(this.textBoxResults);
			this.Controls.Add(this.buttonRun);
			this.Controls.Add(this.numericMaxLimit);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numericMinLimit);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBoxAxis);
			this.Controls.Add(this.label1);
			this.Name = "LimitSettingTesterForm";
			this.Text = "Limit Setting Tester";
			((System.ComponentModel.ISupportInitialize)(this.numericMinLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxLimit)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxAxis;
		private System.Windows.Forms.Label label2;
		private TalviRen.UserControls.ucDoubleUpDown numericMinLimit;
		private System.Windows.Forms.Label label3;
		private TalviRen.UserControls.ucDoubleUpDown numericMaxLimit;
		private System.Windows.Forms.Button buttonRun;
		private System.Windows.Forms.TextBox textBoxResults;
	}
}
