namespace AlraDex.MaestroTester
{
	partial class PvtForm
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buttonAllocateTable = new System.Windows.Forms.Button();
			this.buttonUnloadTable = new System.Windows.Forms.Button();
			this.buttonMove = new System.Windows.Forms.Button();
			this.textBoxPvtTable = new System.Windows.Forms.TextBox();
			this.buttonGenerateFromFunc = new System.Windows.Forms.Button();
			this.numericDurationSec = new TalviRen.UserControls.ucDoubleUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.numericIntervalSec = new TalviRen.UserControls.ucDoubleUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.labelStatus = new System.Windows.Forms.Label();
			this.graph = new ZedGraph.ZedGraphControl();
			this.buttonClear = new System.Windows.Forms.Button();
			this.checkBoxPlotPosition = new System.Windows.Forms.CheckBox();
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.comboBoxFunc = new System.Windows.Forms.ComboBox();
			this.buttonPopulateTable = new System.Windows.Forms.Button();
			this.buttonClearAll = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericDurationSec)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericIntervalSec)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonAllocateTable
			// 
			this.buttonAllocateTable.Location = new System.Drawing.Point(12, 12);
			this.buttonAllocateTable.Name = "buttonAllocateTable";
			this.buttonAllocateTable.Size = new System.Drawing.Size(114, 23);
			this.buttonAllocateTable.TabIndex = 0;
			this.buttonAllocateTable.Text = "Allocate Table";
			this.buttonAllocateTable.UseVisualStyleBackColor = true;
			this.buttonAllocateTable.Click += new System.EventHandler(this.buttonAllocateTable_Click);
			// 
			// buttonUnloadTable
			// 
			this.buttonUnloadTable.Location = new System.Drawing.Point(132, 12);
			this.buttonUnloadTable.Name = "buttonUnloadTable";
			this.buttonUnloadTable.Size = new System.Drawing.Size(114, 23);
			this.buttonUnloadTable.TabIndex = 0;
			this.buttonUnloadTable.Text = "Unload Tables";
			this.buttonUnloadTable.UseVisualStyleBackColor = true;
			this.buttonUnloadTable.Click += new System.EventHandler(this.buttonUnloadTable_Click);
			// 
			// buttonMove
			// 
			this.buttonMove.Location = new System.Drawing.Point(132, 41);
			this.buttonMove.Name = "buttonMove";
			this.buttonMove.Size = new System.Drawing.Size(114, 23);
			this.buttonMove.TabIndex = 0;
			this.buttonMove.Text = "Perform Move";
			this.buttonMove.UseVisualStyleBackColor = true;
			this.buttonMove.Click += new System.EventHandler(this.buttonMove_Click);
			// 
			// textBoxPvtTable
			// 
			this.textBoxPvtTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.textBoxPvtTable.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxPvtTable.Location = new System.Drawing.Point(12, 210);
			this.textBoxPvtTable.Multiline = true;
			this.textBoxPvtTable.Name = "textBoxPvtTable";
			this.textBoxPvtTable.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxPvtTable.Size = new System.Drawing.Size(234, 233);
			this.textBoxPvtTable.TabIndex = 1;
			this.textBoxPvtTable.Text = "# Time, Pos, Vel\r\n0.0, 100, 100\r\n0.5, 300, 200\r\n1.0, 600, 300\r\n2.0, 700, 100\r\n";
			this.textBoxPvtTable.WordWrap = false;
			// 
			// buttonGenerateFromFunc
			// 
			this.buttonGenerateFromFunc.Location = new System.Drawing.Point(12, 104);
			this.buttonGenerateFromFunc.Name = "buttonGenerateFromFunc";
			this.buttonGenerateFromFunc.Size = new System.Drawing.Size(127, 23);
			this.buttonGenerateFromFunc.TabIndex = 0;
			this.buttonGenerateFromFunc.Text = "&Generate from func";
			this.buttonGenerateFromFunc.UseVisualStyleBackColor = true;
			this.buttonGenerateFromFunc.Click += new System.EventHandler(this.buttonGenerateFromFunc_Click);
			// 
			// numericDurationSec
			// 
			this.numericDurationSec.DecimalPlaces = 2;
			this.numericDurationSec.DoubleValue = 10D;
			this.numericDurationSec.IntValue = 10;
			this.numericDurationSec.Location = new System.Drawing.Point(94, 159);
			this.numericDurationSec.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numericDurationSec.Name = "numericDurationSec";
			this.numericDurationSec.Size = new System.Drawing.Size(86, 20);
			this.numericDurationSec.TabIndex = 3;
			this.numericDurationSec.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 161);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Duration (sec):";
			// 
			// numericIntervalSec
			// 
			this.numericIntervalSec.DecimalPlaces = 2;
			this.numericIntervalSec.DoubleValue = 0.5D;
			this.numericIntervalSec.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericIntervalSec.IntValue = 0;
			this.numericIntervalSec.Location = new System.Drawing.Point(94, 185);
			this.numericIntervalSec.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numericIntervalSec.Name = "numericIntervalSec";
			this.numericIntervalSec.Size = new System.Drawing.Size(86, 20);
			this.numericIntervalSec.TabIndex = 3;
			this.numericIntervalSec.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 187);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Interval (sec):";
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = true;
			this.labelStatus.Location = new System.Drawing.Point(9, 67);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(16, 13);
			this.labelStatus.TabIndex = 5;
			this.labelStatus.Text = "---";
			// 
			// graph
			// 
			this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.graph.Location = new System.Drawing.Point(252, 41);
			this.graph.Name = "graph";
			this.graph.ScrollGrace = 0D;
			this.graph.ScrollMaxX = 0D;
			this.graph.ScrollMaxY = 0D;
			this.graph.ScrollMaxY2 = 0D;
			this.graph.ScrollMinX = 0D;
			this.graph.ScrollMinY = 0D;
			this.graph.ScrollMinY2 = 0D;
			this.graph.Size = new System.Drawing.Size(443, 402);
			this.graph.TabIndex = 6;
			this.graph.UseExtendedPrintDialog = true;
			// 
			// buttonClear
			// 
			this.buttonClear.Location = new System.Drawing.Point(341, 12);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(71, 23);
			this.buttonClear.TabIndex = 0;
			this.buttonClear.Text = "Clear pos";
			this.buttonClear.UseVisualStyleBackColor = true;
			this.buttonClear.Click += new System.EventHandler(this.buttonClearPos_Click);
			// 
			// checkBoxPlotPosition
			// 
			this.checkBoxPlotPosition.AutoSize = true;
			this.checkBoxPlotPosition.Location = new System.Drawing.Point(252, 16);
			this.checkBoxPlotPosition.Name = "checkBoxPlotPosition";
			this.checkBoxPlotPosition.Size = new System.Drawing.Size(83, 17);
			this.checkBoxPlotPosition.TabIndex = 7;
			this.checkBoxPlotPosition.Text = "Plot position";
			this.checkBoxPlotPosition.UseVisualStyleBackColor = true;
			// 
			// timerRefresh
			// 
			this.timerRefresh.Enabled = true;
			this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
			// 
			// comboBoxFunc
			// 
			this.comboBoxFunc.FormattingEnabled = true;
			this.comboBoxFunc.Items.AddRange(new object[] {
            "1000/(1+(x-5)*(x-5))",
            "500*sin(x) /* 1 cycle every 6.28 sec */"});
			this.comboBoxFunc.Location = new System.Drawing.Point(12, 132);
			this.comboBoxFunc.Name = "comboBoxFunc";
			this.comboBoxFunc.Size = new System.Drawing.Size(168, 21);
			this.comboBoxFunc.TabIndex = 8;
			// 
			// buttonPopulateTable
			// 
			this.buttonPopulateTable.Location = new System.Drawing.Point(12, 41);
			this.buttonPopulateTable.Name = "buttonPopulateTable";
			this.buttonPopulateTable.Size = new System.Drawing.Size(114, 23);
			this.buttonPopulateTable.TabIndex = 0;
			this.buttonPopulateTable.Text = "Populate Table";
			this.buttonPopulateTable.UseVisualStyleBackColor = true;
			this.buttonPopulateTable.Click += new System.EventHandler(this.buttonPopulateTable_Click);
			// 
			// buttonClearAll
			// 
			this.buttonClearAll.Location = new System.Drawing.Point(418, 12);
			this.buttonClearAll.Name = "buttonClearAll";
			this.buttonClearAll.Size = new System.Drawing.Size(71, 23);
			this.buttonClearAll.TabIndex = 0;
			this.buttonClearAll.Text = "Clear all";
			this.buttonClearAll.UseVisualStyleBackColor = true;
			this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
			// 
			// PvtForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(707, 455);
			this.Controls.Add(this.comboBoxFunc);
			this.Controls.Add(this.checkBoxPlotPosition);
			this.Controls.Add(this.graph);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numericIntervalSec);
			this.Controls.Add(this.numericDurationSec);
			this.Controls.Add(this.textBoxPvtTable);
			this.Controls.Add(this.buttonClearAll);
			this.Controls.Add(this.buttonClear);
			this.Controls.Add(this.buttonMove);
			this.Controls.Add(this.buttonUnloadTable);
			this.Controls.Add(this.buttonGenerateFromFunc);
			this.Controls.Add(this.buttonPopulateTable);
			this.Controls.Add(this.buttonAllocateTable);
			this.Name = "PvtForm";
			this.Text = "PVT";
			((System.ComponentModel.ISupportInitialize)(this.numericDurationSec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericIntervalSec)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button buttonAllocateTable;
		private System.Windows.Forms.Button buttonUnloadTable;
		private System.Windows.Forms.Button buttonMove;
		private System.Windows.Forms.TextBox textBoxPvtTable;
		private System.Windows.Forms.Button buttonGenerateFromFunc;
		private TalviRen.UserControls.ucDoubleUpDown numericDurationSec;
		private System.Windows.Forms.Label label1;
		private TalviRen.UserControls.ucDoubleUpDown numericIntervalSec;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelStatus;
		private ZedGraph.ZedGraphControl graph;
		private System.Windows.Forms.Button buttonClear;
		private System.Windows.Forms.CheckBox checkBoxPlotPosition;
		private System.Windows.Forms.Timer timerRefresh;
		private System.Windows.Forms.ComboBox comboBoxFunc;
		private System.Windows.Forms.Button buttonPopulateTable;
		private System.Windows.Forms.Button buttonClearAll;
	}
}
