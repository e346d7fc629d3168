namespace AlraDex.DeltaTTester
{
    partial class TemperatureGraphForm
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
            this.graph = new ZedGraph.ZedGraphControl();
            this.buttonClear = new System.Windows.Forms.Button();
            this.numericMinClampY = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericMaxClampY = new TalviRen.UserControls.ucDoubleUpDown();
            this.checkBoxClampYRange = new System.Windows.Forms.CheckBox();
            this.numericXRangeSeconds = new TalviRen.UserControls.ucDoubleUpDown();
            this.checkBoxRestrictXRange = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinClampY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxClampY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericXRangeSeconds)).BeginInit();
            this.SuspendLayout();
            // 
            // graph
            // 
            this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graph.Location = new System.Drawing.Point(12, 41);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0D;
            this.graph.ScrollMaxX = 0D;
            this.graph.ScrollMaxY = 0D;
            this.graph.ScrollMaxY2 = 0D;
            this.graph.ScrollMinX = 0D;
            this.graph.ScrollMinY = 0D;
            this.graph.ScrollMinY2 = 0D;
            this.graph.Size = new System.Drawing.Size(719, 498);
            this.graph.TabIndex = 4;
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(12, 12);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 5;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // numericMinClampY
            // 
            this.numericMinClampY.DecimalPlaces = 3;
            this.numericMinClampY.DoubleValue = 0D;
            this.numericMinClampY.IntValue = 0;
            this.numericMinClampY.Location = new System.Drawing.Point(233, 15);
            this.numericMinClampY.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericMinClampY.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numericMinClampY.Name = "numericMinClampY";
            this.numericMinClampY.Size = new System.Drawing.Size(89, 20);
            this.numericMinClampY.TabIndex = 6;
            this.numericMinClampY.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericMaxClampY
            // 
            this.numericMaxClampY.DecimalPlaces = 3;
            this.numericMaxClampY.DoubleValue = 40D;
            this.numericMaxClampY.IntValue = 40;
            this.numericMaxClampY.Location = new System.Drawing.Point(328, 15);
            this.numericMaxClampY.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericMaxClampY.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numericMaxClampY.Name = "numericMaxClampY";
            this.numericMaxClampY.Size = new System.Drawing.Size(89, 20);
            this.numericMaxClampY.TabIndex = 6;
            this.numericMaxClampY.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // checkBoxClampYRange
            // 
            this.checkBoxClampYRange.AutoSize = true;
            this.checkBoxClampYRange.Checked = true;
            this.checkBoxClampYRange.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxClampYRange.Location = new System.Drawing.Point(124, 16);
            this.checkBoxClampYRange.Name = "checkBoxClampYRange";
            this.checkBoxClampYRange.Size = new System.Drawing.Size(103, 17);
            this.checkBoxClampYRange.TabIndex = 7;
            this.checkBoxClampYRange.Text = "Clamp Y Range:";
            this.checkBoxClampYRange.UseVisualStyleBackColor = true;
            // 
            // numericXRangeSeconds
            // 
            this.numericXRangeSeconds.DecimalPlaces = 3;
            this.numericXRangeSeconds.DoubleValue = 60D;
            this.numericXRangeSeconds.IntValue = 60;
            this.numericXRangeSeconds.Location = new System.Drawing.Point(544, 15);
            this.numericXRangeSeconds.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericXRangeSeconds.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numericXRangeSeconds.Name = "numericXRangeSeconds";
            this.numericXRangeSeconds.Size = new System.Drawing.Size(71, 20);
            this.numericXRangeSeconds.TabIndex = 6;
            this.numericXRangeSeconds.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // checkBoxRestrictXRange
            // 
            this.checkBoxRestrictXRange.AutoSize = true;
            this.checkBoxRestrictXRange.Checked = true;
            this.checkBoxRestrictXRange.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRestrictXRange.Location = new System.Drawing.Point(467, 16);
            this.checkBoxRestrictXRange.Name = "checkBoxRestrictXRange";
            this.checkBoxRestrictXRange.Size = new System.Drawing.Size(71, 17);
            this.checkBoxRestrictXRange.TabIndex = 7;
            this.checkBoxRestrictXRange.Text = "X Range:";
            this.checkBoxRestrictXRange.UseVisualStyleBackColor = true;
            this.checkBoxRestrictXRange.CheckedChanged += new System.EventHandler(this.checkBoxRestrictXRange_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(621, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "seconds";
            // 
            // TemperatureGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 551);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxRestrictXRange);
            this.Controls.Add(this.checkBoxClampYRange);
            this.Controls.Add(this.numericXRangeSeconds);
            this.Controls.Add(this.numericMaxClampY);
            this.Controls.Add(this.numericMinClampY);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.graph);
            this.Name = "TemperatureGraphForm";
            this.Text = "Temperature Graph";
            ((System.ComponentModel.ISupportInitialize)(this.numericMinClampY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxClampY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericXRangeSeconds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZedGraph.ZedGraphControl graph;
        private System.Windows.Forms.Button buttonClear;
        private TalviRen.UserControls.ucDoubleUpDown numericMinClampY;
        private TalviRen.UserControls.ucDoubleUpDown numericMaxClampY;
        private System.Windows.Forms.CheckBox checkBoxClampYRange;
        private TalviRen.UserControls.ucDoubleUpDown numericXRangeSeconds;
        private System.Windows.Forms.CheckBox checkBoxRestrictXRange;
        private System.Windows.Forms.Label label1;
    }
}
