namespace AlraDex.AmcTester {
	partial class GraphForm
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
			this.graph = new ZedGraph.ZedGraphControl();
			this.buttonClear = new System.Windows.Forms.Button();
			this.checkBoxPause = new System.Windows.Forms.CheckBox();
			this.checkBoxMaxYScale = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// graph
			// 
			this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.graph.Location = new System.Drawing.Point(12, 42);
			this.graph.Name = "graph";
			this.graph.ScrollGrace = 0D;
			this.graph.ScrollMaxX = 0D;
			this.graph.ScrollMaxY = 0D;
			this.graph.ScrollMaxY2 = 0D;
			this.graph.ScrollMinX = 0D;
			this.graph.ScrollMinY = 0D;
			this.graph.ScrollMinY2 = 0D;
			this.graph.Size = new System.Drawing.Size(754, 439);
			this.graph.TabIndex = 0;
			// 
			// buttonClear
			// 
			this.buttonClear.Location = new System.Drawing.Point(12, 12);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(75, 23);
			this.buttonClear.TabIndex = 1;
			this.buttonClear.Text = "&Clear";
			this.buttonClear.UseVisualStyleBackColor = true;
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// checkBoxPause
			// 
			this.checkBoxPause.AutoSize = true;
			this.checkBoxPause.Location = new System.Drawing.Point(93, 16);
			this.checkBoxPause.Name = "checkBoxPause";
			this.checkBoxPause.Size = new System.Drawing.Size(56, 17);
			this.checkBoxPause.TabIndex = 2;
			this.checkBoxPause.Text = "Pause";
			this.checkBoxPause.UseVisualStyleBackColor = true;
			this.checkBoxPause.CheckedChanged += new System.EventHandler(this.checkBoxPause_CheckedChanged);
			// 
			// checkBoxMaxYScale
			// 
			this.checkBoxMaxYScale.AutoSize = true;
			this.checkBoxMaxYScale.Location = new System.Drawing.Point(175, 16);
			this.checkBoxMaxYScale.Name = "checkBoxMaxYScale";
			this.checkBoxMaxYScale.Size = new System.Drawing.Size(86, 17);
			this.checkBoxMaxYScale.TabIndex = 2;
			this.checkBoxMaxYScale.Text = "Max Y Scale";
			this.checkBoxMaxYScale.UseVisualStyleBackColor = true;
			this.checkBoxMaxYScale.CheckedChanged += new System.EventHandler(this.checkBoxPause_CheckedChanged);
			// 
			// GraphForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(778, 493);
			this.Controls.Add(this.checkBoxMaxYScale);
			this.Controls.Add(this.checkBoxPause);
			this.Controls.Add(this.buttonClear);
			this.Controls.Add(this.graph);
			this.Name = "GraphForm";
			this.Text = "Graph";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private ZedGraph.ZedGraphControl graph;
		private System.Windows.Forms.Button buttonClear;
		private System.Windows.Forms.CheckBox checkBoxPause;
		private System.Windows.Forms.CheckBox checkBoxMaxYScale;
	}
}
