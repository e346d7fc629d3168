using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TalviRen.UserControls;
using TalviRen.Hardware.Elmo;

namespace AlraDex.ElmoTester
{
	partial class EcamForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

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
			this.graph = new ZedGraph.ZedGraphControl();
			this.buttonRead = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.numericStartIndex = new ucDoubleUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numericEndIndex = new ucDoubleUpDown();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.textBoxLog = new System.Windows.Forms.TextBox();
			this.buttonSendTable = new System.Windows.Forms.Button();
			this.ucGroupPanel1 = new ucGroupPanel();
			this.ucGroupPanel2 = new ucGroupPanel();
			this.numericNormalizeMax = new ucDoubleUpDown();
			this.buttonNormalize = new System.Windows.Forms.Button();
			this.buttonLoadFromFile = new System.Windows.Forms.Button();
			this.labelLoadedTableStatus = new System.Windows.Forms.Label();
			this.commandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checkBoxRoundToInteger = new System.Windows.Forms.CheckBox();
			this.panelLeft = new System.Windows.Forms.Panel();
			this.ucGroupPanel3 = new ucGroupPanel();
			this.numericPlaybackEndIndex = new ucDoubleUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numericPlaybackStartIndex = new ucDoubleUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.buttonStartPlayback = new System.Windows.Forms.Button();
			this.buttonStopPlayback = new System.Windows.Forms.Button();
			this.linkLabelPlotEcamIndex = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.numericStartIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEndIndex)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.ucGroupPanel1.SuspendLayout();
			this.ucGroupPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericNormalizeMax)).BeginInit();
			this.panelLeft.SuspendLayout();
			this.ucGroupPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericPlaybackEndIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPlaybackStartIndex)).BeginInit();
			this.SuspendLayout();
			// 
			// graph
			// 
			this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.graph.Location = new System.Drawing.Point(267, 41);
			this.graph.Name = "graph";
			this.graph.ScrollGrace = 0D;
			this.graph.ScrollMaxX = 0D;
			this.graph.ScrollMaxY = 0D;
			this.graph.ScrollMaxY2 = 0D;
			this.graph.ScrollMinX = 0D;
			this.graph.ScrollMinY = 0D;
			this.graph.ScrollMinY2 = 0D;
			this.graph.Size = new System.Drawing.Size(521, 334);
			this.graph.TabIndex = 9;
			// 
			// buttonRead
			// 
			this.buttonRead.Location = new System.Drawing.Point(9, 84);
			this.buttonRead.Name = "buttonRead";
			this.buttonRead.Size = new System.Drawing.Size(206, 23);
			this.buttonRead.TabIndex = 10;
			this.buttonRead.Text = "Read table";
			this.buttonRead.UseVisualStyleBackColor = true;
			this.buttonRead.Click += new System.EventHandler(this.ButtonRead_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Start index:";
			// 
			// numericStartIndex
			// 
			this.numericStartIndex.DoubleValue = 1;
			this.numericStartIndex.IntValue = 1;
			this.numericStartIndex.Location = new System.Drawing.Point(95, 32);
			this.numericStartIndex.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
			this.numericStartIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericStartIndex.Name = "numericStartIndex";
			this.numericStartIndex.Size = new System.Drawing.Size(120, 20);
			this.numericStartIndex.TabIndex = 12;
			this.numericStartIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "End index:";
			// 
			// numericEndIndex
			// 
			this.numericEndIndex.DoubleValue = 2048;
			this.numericEndIndex.IntValue = 2048;
			this.numericEndIndex.Location = new System.Drawing.Point(95, 58);
			this.numericEndIndex.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
			this.numericEndIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericEndIndex.Name = "numericEndIndex";
			this.numericEndIndex.Size = new System.Drawing.Size(120, 20);
			this.numericEndIndex.TabIndex = 12;
			this.numericEndIndex.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.commandsToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(800, 24);
			this.menuStrip1.TabIndex = 13;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.openToolStripMenuItem.Text = "&Open...";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
			// 
			// textBoxLog
			// 
			this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxLog.Location = new System.Drawing.Point(267, 381);
			this.textBoxLog.Multiline = true;
			this.textBoxLog.Name = "textBoxLog";
			this.textBoxLog.Size = new System.Drawing.Size(521, 79);
			this.textBoxLog.TabIndex = 14;
			// 
			// buttonSendTable
			// 
			this.buttonSendTable.Location = new System.Drawing.Point(8, 118);
			this.buttonSendTable.Name = "buttonSendTable";
			this.buttonSendTable.Size = new System.Drawing.Size(206, 23);
			this.buttonSendTable.TabIndex = 10;
			this.buttonSendTable.Text = "Send table to drive";
			this.buttonSendTable.UseVisualStyleBackColor = true;
			this.buttonSendTable.Click += new System.EventHandler(this.ButtonSendTable_Click);
			// 
			// ucGroupPanel1
			// 
			this.ucGroupPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ucGroupPanel1.CaptionText = "Read table from drive";
			this.ucGroupPanel1.Controls.Add(this.numericEndIndex);
			this.ucGroupPanel1.Controls.Add(this.label2);
			this.ucGroupPanel1.Controls.Add(this.numericStartIndex);
			this.ucGroupPanel1.Controls.Add(this.label1);
			this.ucGroupPanel1.Controls.Add(this.buttonRead);
			this.ucGroupPanel1.Location = new System.Drawing.Point(4, 3);
			this.ucGroupPanel1.Name = "ucGroupPanel1";
			this.ucGroupPanel1.Padding = new System.Windows.Forms.Padding(3);
			this.ucGroupPanel1.Size = new System.Drawing.Size(223, 118);
			this.ucGroupPanel1.TabIndex = 15;
			// 
			// ucGroupPanel2
			// 
			this.ucGroupPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ucGroupPanel2.CaptionText = "Send table to drive";
			this.ucGroupPanel2.Controls.Add(this.checkBoxRoundToInteger);
			this.ucGroupPanel2.Controls.Add(this.numericNormalizeMax);
			this.ucGroupPanel2.Controls.Add(this.buttonNormalize);
			this.ucGroupPanel2.Controls.Add(this.buttonLoadFromFile);
			this.ucGroupPanel2.Controls.Add(this.labelLoadedTableStatus);
			this.ucGroupPanel2.Controls.Add(this.buttonSendTable);
			this.ucGroupPanel2.Location = new System.Drawing.Point(4, 127);
			this.ucGroupPanel2.Name = "ucGroupPanel2";
			this.ucGroupPanel2.Padding = new System.Windows.Forms.Padding(3);
			this.ucGroupPanel2.Size = new System.Drawing.Size(222, 147);
			this.ucGroupPanel2.TabIndex = 16;
			// 
			// numericNormalizeMax
			// 
			this.numericNormalizeMax.DecimalPlaces = 3;
			this.numericNormalizeMax.DoubleValue = 2;
			this.numericNormalizeMax.IntValue = 2;
			this.numericNormalizeMax.Location = new System.Drawing.Point(139, 65);
			this.numericNormalizeMax.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numericNormalizeMax.Name = "numericNormalizeMax";
			this.numericNormalizeMax.Size = new System.Drawing.Size(75, 20);
			this.numericNormalizeMax.TabIndex = 12;
			this.numericNormalizeMax.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			// 
			// buttonNormalize
			// 
			this.buttonNormalize.Location = new System.Drawing.Point(6, 65);
			this.buttonNormalize.Name = "buttonNormalize";
			this.buttonNormalize.Size = new System.Drawing.Size(127, 23);
			this.buttonNormalize.TabIndex = 10;
			this.buttonNormalize.Text = "Normalize range:";
			this.buttonNormalize.UseVisualStyleBackColor = true;
			this.buttonNormalize.Click += new System.EventHandler(this.ButtonNormalize_Click);
			// 
			// buttonLoadFromFile
			// 
			this.buttonLoadFromFile.Location = new System.Drawing.Point(8, 23);
			this.buttonLoadFromFile.Name = "buttonLoadFromFile";
			this.buttonLoadFromFile.Size = new System.Drawing.Size(206, 23);
			this.buttonLoadFromFile.TabIndex = 10;
			this.buttonLoadFromFile.Text = "Load data from file";
			this.buttonLoadFromFile.UseVisualStyleBackColor = true;
			this.buttonLoadFromFile.Click += new System.EventHandler(this.ButtonLoadFromFile_Click);
			// 
			// labelLoadedTableStatus
			// 
			this.labelLoadedTableStatus.AutoSize = true;
			this.labelLoadedTableStatus.Location = new System.Drawing.Point(8, 49);
			this.labelLoadedTableStatus.Name = "labelLoadedTableStatus";
			this.labelLoadedTableStatus.Size = new System.Drawing.Size(125, 13);
			this.labelLoadedTableStatus.TabIndex = 11;
			this.labelLoadedTableStatus.Text = "No table currently loaded";
			// 
			// commandsToolStripMenuItem
			// 
			this.commandsToolStripMenuItem.Name = "commandsToolStripMenuItem";
			this.commandsToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
			this.commandsToolStripMenuItem.Text = "Commands";
			// 
			// checkBoxRoundToInteger
			// 
			this.checkBoxRoundToInteger.AutoSize = true;
			this.checkBoxRoundToInteger.Checked = true;
			this.checkBoxRoundToInteger.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxRoundToInteger.Location = new System.Drawing.Point(11, 94);
			this.checkBoxRoundToInteger.Name = "checkBoxRoundToInteger";
			this.checkBoxRoundToInteger.Size = new System.Drawing.Size(110, 17);
			this.checkBoxRoundToInteger.TabIndex = 13;
			this.checkBoxRoundToInteger.Text = "Round to integers";
			this.checkBoxRoundToInteger.UseVisualStyleBackColor = true;
			// 
			// panelLeft
			// 
			this.panelLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
			this.panelLeft.AutoScroll = true;
			this.panelLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelLeft.Controls.Add(this.ucGroupPanel2);
			this.panelLeft.Controls.Add(this.ucGroupPanel3);
			this.panelLeft.Controls.Add(this.ucGroupPanel1);
			this.panelLeft.Location = new System.Drawing.Point(0, 27);
			this.panelLeft.Name = "panelLeft";
			this.panelLeft.Size = new System.Drawing.Size(261, 433);
			this.panelLeft.TabIndex = 17;
			// 
			// ucGroupPanel3
			// 
			this.ucGroupPanel3.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ucGroupPanel3.CaptionText = "Play table";
			this.ucGroupPanel3.Controls.Add(this.linkLabelPlotEcamIndex);
			this.ucGroupPanel3.Controls.Add(this.numericPlaybackEndIndex);
			this.ucGroupPanel3.Controls.Add(this.label3);
			this.ucGroupPanel3.Controls.Add(this.numericPlaybackStartIndex);
			this.ucGroupPanel3.Controls.Add(this.label4);
			this.ucGroupPanel3.Controls.Add(this.buttonStopPlayback);
			this.ucGroupPanel3.Controls.Add(this.buttonStartPlayback);
			this.ucGroupPanel3.Location = new System.Drawing.Point(4, 280);
			this.ucGroupPanel3.Name = "ucGroupPanel3";
			this.ucGroupPanel3.Padding = new System.Windows.Forms.Padding(3);
			this.ucGroupPanel3.Size = new System.Drawing.Size(223, 148);
			this.ucGroupPanel3.TabIndex = 15;
			// 
			// numericPlaybackEndIndex
			// 
			this.numericPlaybackEndIndex.DoubleValue = 2048;
			this.numericPlaybackEndIndex.IntValue = 2048;
			this.numericPlaybackEndIndex.Location = new System.Drawing.Point(95, 58);
			this.numericPlaybackEndIndex.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
			this.numericPlaybackEndIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericPlaybackEndIndex.Name = "numericPlaybackEndIndex";
			this.numericPlaybackEndIndex.Size = new System.Drawing.Size(120, 20);
			this.numericPlaybackEndIndex.TabIndex = 12;
			this.numericPlaybackEndIndex.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 60);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "End index:";
			// 
			// numericPlaybackStartIndex
			// 
			this.numericPlaybackStartIndex.DoubleValue = 1;
			this.numericPlaybackStartIndex.IntValue = 1;
			this.numericPlaybackStartIndex.Location = new System.Drawing.Point(95, 32);
			this.numericPlaybackStartIndex.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
			this.numericPlaybackStartIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericPlaybackStartIndex.Name = "numericPlaybackStartIndex";
			this.numericPlaybackStartIndex.Size = new System.Drawing.Size(120, 20);
			this.numericPlaybackStartIndex.TabIndex = 12;
			this.numericPlaybackStartIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 34);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "Start index:";
			// 
			// buttonStartPlayback
			// 
			this.buttonStartPlayback.Location = new System.Drawing.Point(9, 84);
			this.buttonStartPlayback.Name = "buttonStartPlayback";
			this.buttonStartPlayback.Size = new System.Drawing.Size(96, 23);
			this.buttonStartPlayback.TabIndex = 10;
			this.buttonStartPlayback.Text = "Start";
			this.buttonStartPlayback.UseVisualStyleBackColor = true;
			this.buttonStartPlayback.Click += new System.EventHandler(this.ButtonStartPlayback_Click);
			// 
			// buttonStopPlayback
			// 
			this.buttonStopPlayback.Location = new System.Drawing.Point(111, 84);
			this.buttonStopPlayback.Name = "buttonStopPlayback";
			this.buttonStopPlayback.Size = new System.Drawing.Size(96, 23);
			this.buttonStopPlayback.TabIndex = 10;
			this.buttonStopPlayback.Text = "Stop";
			this.buttonStopPlayback.UseVisualStyleBackColor = true;
			this.buttonStopPlayback.Click += new System.EventHandler(this.ButtonStopPlayback_Click);
			// 
			// linkLabelPlotEcamIndex
			// 
			this.linkLabelPlotEcamIndex.AutoSize = true;
			this.linkLabelPlotEcamIndex.Location = new System.Drawing.Point(11, 110);
			this.linkLabelPlotEcamIndex.Name = "linkLabelPlotEcamIndex";
			this.linkLabelPlotEcamIndex.Size = new System.Drawing.Size(53, 13);
			this.linkLabelPlotEcamIndex.TabIndex = 13;
			this.linkLabelPlotEcamIndex.TabStop = true;
			this.linkLabelPlotEcamIndex.Text = "Plot index";
			this.linkLabelPlotEcamIndex.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelPlotEcamIndex_LinkClicked);
			// 
			// EcamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 472);
			this.Controls.Add(this.panelLeft);
			this.Controls.Add(this.textBoxLog);
			this.Controls.Add(this.graph);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "EcamForm";
			this.Text = "ECAM";
			((System.ComponentModel.ISupportInitialize)(this.numericStartIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericEndIndex)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ucGroupPanel1.ResumeLayout(false);
			this.ucGroupPanel1.PerformLayout();
			this.ucGroupPanel2.ResumeLayout(false);
			this.ucGroupPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericNormalizeMax)).EndInit();
			this.panelLeft.ResumeLayout(false);
			this.ucGroupPanel3.ResumeLayout(false);
			this.ucGroupPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericPlaybackEndIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPlaybackStartIndex)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private ZedGraph.ZedGraphControl graph;
		private System.Windows.Forms.Button buttonRead;
		private System.Windows.Forms.Label label1;
		private ucDoubleUpDown numericStartIndex;
		private System.Windows.Forms.Label label2;
		private ucDoubleUpDown numericEndIndex;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private TextBox textBoxLog;
		private Button buttonSendTable;
		private ucGroupPanel ucGroupPanel1;
		private ucGroupPanel ucGroupPanel2;
		private Button buttonLoadFromFile;
		private Label labelLoadedTableStatus;
		private ucDoubleUpDown numericNormalizeMax;
		private Button buttonNormalize;
		private ToolStripMenuItem commandsToolStripMenuItem;
		private CheckBox checkBoxRoundToInteger;
		private Panel panelLeft;
		private ucGroupPanel ucGroupPanel3;
		private ucDoubleUpDown numericPlaybackEndIndex;
		private Label label3;
		private ucDoubleUpDown numericPlaybackStartIndex;
		private Label label4;
		private Button buttonStopPlayback;
		private Button buttonStartPlayback;
		private LinkLabel linkLabelPlotEcamIndex;
	}
}
