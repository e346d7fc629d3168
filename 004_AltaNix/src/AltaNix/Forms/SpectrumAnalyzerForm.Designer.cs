namespace AltaNix.Forms
{
	partial class SpectrumAnalyzerForm
	{
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  Clean up any resources being used.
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
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ucSpectrumAnalyzer = new AltaNix.Controls.ucSpectrumAnalyzer();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.labelNumSamples = new System.Windows.Forms.Label();
			this.numericNumBins = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonDoubleNumBins = new System.Windows.Forms.Button();
			this.buttonHalveNumBins = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.numericStartIndex = new TalviRen.UserControls.ucDoubleUpDown();
			this.checkBoxPause = new System.Windows.Forms.CheckBox();
			this.checkBoxApplySineWindow = new System.Windows.Forms.CheckBox();
			this.openSamplesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveSamplesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericNumBins)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStartIndex)).BeginInit();
			this.SuspendLayout();
			// 
			// ucSpectrumAnalyzer
			// 
			this.ucSpectrumAnalyzer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ucSpectrumAnalyzer.ApplySineWindow = true;
			this.ucSpectrumAnalyzer.Location = new System.Drawing.Point(12, 70);
			this.ucSpectrumAnalyzer.Name = "ucSpectrumAnalyzer";
			this.ucSpectrumAnalyzer.NumSamplesPerFft = 1024;
			this.ucSpectrumAnalyzer.SampleStartIndex = 0;
			this.ucSpectrumAnalyzer.Size = new System.Drawing.Size(811, 551);
			this.ucSpectrumAnalyzer.TabIndex = 0;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(835, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openSamplesToolStripMenuItem,
            this.saveSamplesToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(105, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Samples to measure:";
			// 
			// labelNumSamples
			// 
			this.labelNumSamples.AutoSize = true;
			this.labelNumSamples.Location = new System.Drawing.Point(12, 54);
			this.labelNumSamples.Name = "labelNumSamples";
			this.labelNumSamples.Size = new System.Drawing.Size(83, 13);
			this.labelNumSamples.TabIndex = 2;
			this.labelNumSamples.Text = "(0 samples total)";
			// 
			// numericNumBins
			// 
			this.numericNumBins.DoubleValue = 128D;
			this.numericNumBins.IntValue = 128;
			this.numericNumBins.Location = new System.Drawing.Point(123, 34);
			this.numericNumBins.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numericNumBins.Name = "numericNumBins";
			this.numericNumBins.Size = new System.Drawing.Size(74, 20);
			this.numericNumBins.TabIndex = 3;
			this.numericNumBins.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
			// 
			// buttonDoubleNumBins
			// 
			this.buttonDoubleNumBins.Location = new System.Drawing.Point(203, 31);
			this.buttonDoubleNumBins.Name = "buttonDoubleNumBins";
			this.buttonDoubleNumBins.Size = new System.Drawing.Size(27, 23);
			this.buttonDoubleNumBins.TabIndex = 4;
			this.buttonDoubleNumBins.Text = "+";
			this.buttonDoubleNumBins.UseVisualStyleBackColor = true;
			this.buttonDoubleNumBins.Click += new System.EventHandler(this.buttonDoubleNumBins_Click);
			// 
			// buttonHalveNumBins
			// 
			this.buttonHalveNumBins.Location = new System.Drawing.Point(236, 31);
			this.buttonHalveNumBins.Name = "buttonHalveNumBins";
			this.buttonHalveNumBins.Size = new System.Drawing.Size(27, 23);
			this.buttonHalveNumBins.TabIndex = 4;
			this.buttonHalveNumBins.Text = "-";
			this.buttonHalveNumBins.UseVisualStyleBackColor = true;
			this.buttonHalveNumBins.Click += new System.EventHandler(this.buttonHalveNumBins_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(289, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Start index:";
			// 
			// numericStartIndex
			// 
			this.numericStartIndex.DoubleValue = 0D;
			this.numericStartIndex.IntValue = 0;
			this.numericStartIndex.Location = new System.Drawing.Point(355, 34);
			this.numericStartIndex.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
			this.numericStartIndex.Name = "numericStartIndex";
			this.numericStartIndex.Size = new System.Drawing.Size(74, 20);
			this.numericStartIndex.TabIndex = 3;
			this.numericStartIndex.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// checkBoxPause
			// 
			this.checkBoxPause.AutoSize = true;
			this.checkBoxPause.Location = new System.Drawing.Point(470, 35);
			this.checkBoxPause.Name = "checkBoxPause";
			this.checkBoxPause.Size = new System.Drawing.Size(56, 17);
			this.checkBoxPause.TabIndex = 5;
			this.checkBoxPause.Text = "Pause";
			this.checkBoxPause.UseVisualStyleBackColor = true;
			// 
			// checkBoxApplySineWindow
			// 
			this.checkBoxApplySineWindow.AutoSize = true;
			this.checkBoxApplySineWindow.Checked = true;
			this.checkBoxApplySineWindow.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxApplySineWindow.Location = new System.Drawing.Point(568, 35);
			this.checkBoxApplySineWindow.Name = "checkBoxApplySineWindow";
			this.checkBoxApplySineWindow.Size = new System.Drawing.Size(113, 17);
			this.checkBoxApplySineWindow.TabIndex = 5;
			this.checkBoxApplySineWindow.Text = "Apply sine window";
			this.checkBoxApplySineWindow.UseVisualStyleBackColor = true;
			this.checkBoxApplySineWindow.CheckedChanged += new System.EventHandler(this.checkBoxApplySineWindow_CheckedChanged);
			// 
			// openSamplesToolStripMenuItem
			// 
			this.openSamplesToolStripMenuItem.Name = "openSamplesToolStripMenuItem";
			this.openSamplesToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.openSamplesToolStripMenuItem.Text = "Open samples...";
			this.openSamplesToolStripMenuItem.Click += new System.EventHandler(this.openSamplesToolStripMenuItem_Click);
			// 
			// saveSamplesToolStripMenuItem
			// 
			this.saveSamplesToolStripMenuItem.Name = "saveSamplesToolStripMenuItem";
			this.saveSamplesToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.saveSamplesToolStripMenuItem.Text = "Save samples...";
			this.saveSamplesToolStripMenuItem.Click += new System.EventHandler(this.saveSamplesToolStripMenuItem_Click);
			// 
			// SpectrumAnalyzerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(835, 633);
			this.Controls.Add(this.checkBoxApplySineWindow);
			this.Controls.Add(this.checkBoxPause);
			this.Controls.Add(this.buttonHalveNumBins);
			this.Controls.Add(this.buttonDoubleNumBins);
			this.Controls.Add(this.numericStartIndex);
			this.Controls.Add(this.numericNumBins);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.labelNumSamples);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ucSpectrumAnalyzer);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "SpectrumAnalyzerForm";
			this.Text = "Spectrum Analyzer";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericNumBins)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStartIndex)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private Controls.ucSpectrumAnalyzer ucSpectrumAnalyzer;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelNumSamples;
		private TalviRen.UserControls.ucDoubleUpDown numericNumBins;
		private System.Windows.Forms.Button buttonDoubleNumBins;
		private System.Windows.Forms.Button buttonHalveNumBins;
		private System.Windows.Forms.Label label3;
		private TalviRen.UserControls.ucDoubleUpDown numericStartIndex;
		private System.Windows.Forms.CheckBox checkBoxPause;
		private System.Windows.Forms.CheckBox checkBoxApplySineWindow;
		private System.Windows.Forms.ToolStripMenuItem openSamplesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveSamplesToolStripMenuItem;
	}
}
