namespace AlraDex.MaestroTester
{
    partial class MaestroGraphForm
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
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericDataIntervalMsec = new System.Windows.Forms.NumericUpDown();
            this.numericMaxDataPoints = new System.Windows.Forms.NumericUpDown();
            this.buttonSaveDataPoints = new System.Windows.Forms.Button();
            this.checkBoxSameYAxis = new System.Windows.Forms.CheckBox();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numericRedrawIntervalMsec = new System.Windows.Forms.NumericUpDown();
            this.checkBoxPause = new System.Windows.Forms.CheckBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonClear = new System.Windows.Forms.Button();
            this.graph = new ZedGraph.ZedGraphControl();
            this.comboBoxXValue = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxY2Value = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxY1Value = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.resetAuxClockOffsetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.numericDataIntervalMsec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxDataPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRedrawIntervalMsec)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(470, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "ms redraw interval";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(470, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "ms data interval";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(470, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "data points";
            // 
            // numericDataIntervalMsec
            // 
            this.numericDataIntervalMsec.Enabled = false;
            this.numericDataIntervalMsec.Location = new System.Drawing.Point(391, 54);
            this.numericDataIntervalMsec.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericDataIntervalMsec.Name = "numericDataIntervalMsec";
            this.numericDataIntervalMsec.Size = new System.Drawing.Size(73, 20);
            this.numericDataIntervalMsec.TabIndex = 28;
            this.numericDataIntervalMsec.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // numericMaxDataPoints
            // 
            this.numericMaxDataPoints.Location = new System.Drawing.Point(391, 28);
            this.numericMaxDataPoints.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numericMaxDataPoints.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericMaxDataPoints.Name = "numericMaxDataPoints";
            this.numericMaxDataPoints.Size = new System.Drawing.Size(73, 20);
            this.numericMaxDataPoints.TabIndex = 27;
            this.numericMaxDataPoints.Value = new decimal(new int[] { 100000, 0, 0, 0 });
            // 
            // buttonSaveDataPoints
            // 
            this.buttonSaveDataPoints.Location = new System.Drawing.Point(209, 79);
            this.buttonSaveDataPoints.Name = "buttonSaveDataPoints";
            this.buttonSaveDataPoints.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveDataPoints.TabIndex = 26;
            this.buttonSaveDataPoints.Text = "Save data...";
            this.buttonSaveDataPoints.UseVisualStyleBackColor = true;
            this.buttonSaveDataPoints.Click += new System.EventHandler(this.buttonSaveDataPoints_Click);
            // 
            // checkBoxSameYAxis
            // 
            this.checkBoxSameYAxis.AutoSize = true;
            this.checkBoxSameYAxis.Location = new System.Drawing.Point(290, 29);
            this.checkBoxSameYAxis.Name = "checkBoxSameYAxis";
            this.checkBoxSameYAxis.Size = new System.Drawing.Size(84, 17);
            this.checkBoxSameYAxis.TabIndex = 23;
            this.checkBoxSameYAxis.Text = "Same Y axis";
            this.checkBoxSameYAxis.UseVisualStyleBackColor = true;
            this.checkBoxSameYAxis.CheckedChanged += new System.EventHandler(this.checkBoxSameYAxis_CheckedChanged);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetAuxClockOffsetsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // numericRedrawIntervalMsec
            // 
            this.numericRedrawIntervalMsec.Location = new System.Drawing.Point(391, 80);
            this.numericRedrawIntervalMsec.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericRedrawIntervalMsec.Name = "numericRedrawIntervalMsec";
            this.numericRedrawIntervalMsec.Size = new System.Drawing.Size(73, 20);
            this.numericRedrawIntervalMsec.TabIndex = 29;
            this.numericRedrawIntervalMsec.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericRedrawIntervalMsec.ValueChanged += new System.EventHandler(this.numericRedrawIntervalMsec_ValueChanged);
            // 
            // checkBoxPause
            // 
            this.checkBoxPause.AutoSize = true;
            this.checkBoxPause.Checked = true;
            this.checkBoxPause.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPause.Location = new System.Drawing.Point(290, 53);
            this.checkBoxPause.Name = "checkBoxPause";
            this.checkBoxPause.Size = new System.Drawing.Size(56, 17);
            this.checkBoxPause.TabIndex = 24;
            this.checkBoxPause.Text = "Pause";
            this.checkBoxPause.UseVisualStyleBackColor = true;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(209, 25);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 21;
            this.buttonApply.Text = "&Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 50;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(209, 52);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 22;
            this.buttonClear.Text = "&Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // graph
            // 
            this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graph.Location = new System.Drawing.Point(10, 108);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0D;
            this.graph.ScrollMaxX = 0D;
            this.graph.ScrollMaxY = 0D;
            this.graph.ScrollMaxY2 = 0D;
            this.graph.ScrollMinX = 0D;
            this.graph.ScrollMinY = 0D;
            this.graph.ScrollMinY2 = 0D;
            this.graph.Size = new System.Drawing.Size(591, 385);
            this.graph.TabIndex = 20;
            this.graph.UseExtendedPrintDialog = true;
            // 
            // comboBoxXValue
            // 
            this.comboBoxXValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxXValue.FormattingEnabled = true;
            this.comboBoxXValue.Location = new System.Drawing.Point(40, 81);
            this.comboBoxXValue.Name = "comboBoxXValue";
            this.comboBoxXValue.Size = new System.Drawing.Size(163, 21);
            this.comboBoxXValue.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "X:";
            // 
            // comboBoxY2Value
            // 
            this.comboBoxY2Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxY2Value.FormattingEnabled = true;
            this.comboBoxY2Value.Location = new System.Drawing.Point(40, 54);
            this.comboBoxY2Value.Name = "comboBoxY2Value";
            this.comboBoxY2Value.Size = new System.Drawing.Size(163, 21);
            this.comboBoxY2Value.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(11, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Y2:";
            // 
            // comboBoxY1Value
            // 
            this.comboBoxY1Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxY1Value.FormattingEnabled = true;
            this.comboBoxY1Value.Location = new System.Drawing.Point(40, 27);
            this.comboBoxY1Value.Name = "comboBoxY1Value";
            this.comboBoxY1Value.Size = new System.Drawing.Size(163, 21);
            this.comboBoxY1Value.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(11, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Y1:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(613, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // resetAuxClockOffsetsToolStripMenuItem
            // 
            this.resetAuxClockOffsetsToolStripMenuItem.Name = "resetAuxClockOffsetsToolStripMenuItem";
            this.resetAuxClockOffsetsToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.resetAuxClockOffsetsToolStripMenuItem.Text = "Reset aux clock offsets";
            this.resetAuxClockOffsetsToolStripMenuItem.Click += new System.EventHandler(this.resetAuxClockOffsetsToolStripMenuItem_Click);
            // 
            // MaestroGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 505);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericDataIntervalMsec);
            this.Controls.Add(this.numericMaxDataPoints);
            this.Controls.Add(this.buttonSaveDataPoints);
            this.Controls.Add(this.checkBoxSameYAxis);
            this.Controls.Add(this.numericRedrawIntervalMsec);
            this.Controls.Add(this.checkBoxPause);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.graph);
            this.Controls.Add(this.comboBoxXValue);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxY2Value);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxY1Value);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "MaestroGraphForm";
            this.Text = "Maestro Graph";
            ((System.ComponentModel.ISupportInitialize)(this.numericDataIntervalMsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxDataPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRedrawIntervalMsec)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
