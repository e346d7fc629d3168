using System.ComponentModel;
using System.Windows.Forms;
using AltaNix.Controls;

namespace AltaNix.Forms
{
    partial class ProcessPerformanceForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            components = new System.ComponentModel.Container();
            this.checkBoxIncludeGcMemory = new System.Windows.Forms.CheckBox();
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.buttonCollectSample = new System.Windows.Forms.Button();
            this.checkBoxAutoCollect = new System.Windows.Forms.CheckBox();
            this.graph = new ZedGraph.ZedGraphControl();
            this.checkBoxAutoRedrawGraph = new System.Windows.Forms.CheckBox();
            this.buttonClearGraph = new System.Windows.Forms.Button();
            this.buttonRedrawGraph = new System.Windows.Forms.Button();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.numericCollectMsec = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.menuButtonActions = new AltaNix.Controls.ucMenuButton();
            this.menuActions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gCCollectGen0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gCCollectGen1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gCCollectGen2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuButtonPlot = new AltaNix.Controls.ucMenuButton();
            this.menuPlot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxAddToGraph = new System.Windows.Forms.CheckBox();
            this.linkLabelSelectProcess = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numericCollectMsec)).BeginInit();
            this.menuActions.SuspendLayout();
            this.menuPlot.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxIncludeGcMemory
            // 
            this.checkBoxIncludeGcMemory.AutoSize = true;
            this.checkBoxIncludeGcMemory.Checked = true;
            this.checkBoxIncludeGcMemory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIncludeGcMemory.Location = new System.Drawing.Point(12, 83);
            this.checkBoxIncludeGcMemory.Name = "checkBoxIncludeGcMemory";
            this.checkBoxIncludeGcMemory.Size = new System.Drawing.Size(160, 17);
            this.checkBoxIncludeGcMemory.TabIndex = 4;
            this.checkBoxIncludeGcMemory.Text = "Include GC.GetTotalMemory";
            this.checkBoxIncludeGcMemory.UseVisualStyleBackColor = true;
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxInfo.Location = new System.Drawing.Point(12, 119);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.Size = new System.Drawing.Size(270, 319);
            this.textBoxInfo.TabIndex = 3;
            this.textBoxInfo.WordWrap = false;
            // 
            // buttonCollectSample
            // 
            this.buttonCollectSample.Location = new System.Drawing.Point(12, 8);
            this.buttonCollectSample.Name = "buttonCollectSample";
            this.buttonCollectSample.Size = new System.Drawing.Size(121, 23);
            this.buttonCollectSample.TabIndex = 5;
            this.buttonCollectSample.Text = "Collect sample";
            this.buttonCollectSample.UseVisualStyleBackColor = true;
            this.buttonCollectSample.Click += new System.EventHandler(this.buttonCollectSample_Click);
            // 
            // checkBoxAutoCollect
            // 
            this.checkBoxAutoCollect.AutoSize = true;
            this.checkBoxAutoCollect.Location = new System.Drawing.Point(12, 37);
            this.checkBoxAutoCollect.Name = "checkBoxAutoCollect";
            this.checkBoxAutoCollect.Size = new System.Drawing.Size(82, 17);
            this.checkBoxAutoCollect.TabIndex = 4;
            this.checkBoxAutoCollect.Text = "Auto-collect";
            this.checkBoxAutoCollect.UseVisualStyleBackColor = true;
            // 
            // graph
            // 
            this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graph.Location = new System.Drawing.Point(288, 37);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0D;
            this.graph.ScrollMaxX = 0D;
            this.graph.ScrollMaxY = 0D;
            this.graph.ScrollMaxY2 = 0D;
            this.graph.ScrollMinX = 0D;
            this.graph.ScrollMinY = 0D;
            this.graph.ScrollMinY2 = 0D;
            this.graph.Size = new System.Drawing.Size(500, 401);
            this.graph.TabIndex = 8;
            this.graph.UseExtendedPrintDialog = true;
            // 
            // checkBoxAutoRedrawGraph
            // 
            this.checkBoxAutoRedrawGraph.AutoSize = true;
            this.checkBoxAutoRedrawGraph.Location = new System.Drawing.Point(456, 12);
            this.checkBoxAutoRedrawGraph.Name = "checkBoxAutoRedrawGraph";
            this.checkBoxAutoRedrawGraph.Size = new System.Drawing.Size(113, 17);
            this.checkBoxAutoRedrawGraph.TabIndex = 7;
            this.checkBoxAutoRedrawGraph.Text = "Auto redraw graph";
            this.checkBoxAutoRedrawGraph.UseVisualStyleBackColor = true;
            // 
            // buttonClearGraph
            // 
            this.buttonClearGraph.Location = new System.Drawing.Point(288, 8);
            this.buttonClearGraph.Name = "buttonClearGraph";
            this.buttonClearGraph.Size = new System.Drawing.Size(78, 23);
            this.buttonClearGraph.TabIndex = 6;
            this.buttonClearGraph.Text = "Clear";
            this.buttonClearGraph.UseVisualStyleBackColor = true;
            this.buttonClearGraph.Click += new System.EventHandler(this.buttonClearGraph_Click);
            // 
            // buttonRedrawGraph
            // 
            this.buttonRedrawGraph.Location = new System.Drawing.Point(372, 8);
            this.buttonRedrawGraph.Name = "buttonRedrawGraph";
            this.buttonRedrawGraph.Size = new System.Drawing.Size(78, 23);
            this.buttonRedrawGraph.TabIndex = 6;
            this.buttonRedrawGraph.Text = "Redraw";
            this.buttonRedrawGraph.UseVisualStyleBackColor = true;
            this.buttonRedrawGraph.Click += new System.EventHandler(this.buttonRedrawGraph_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 1000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // numericCollectMsec
            // 
            this.numericCollectMsec.Location = new System.Drawing.Point(101, 36);
            this.numericCollectMsec.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericCollectMsec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericCollectMsec.Name = "numericCollectMsec";
            this.numericCollectMsec.Size = new System.Drawing.Size(54, 20);
            this.numericCollectMsec.TabIndex = 9;
            this.numericCollectMsec.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericCollectMsec.ValueChanged += new System.EventHandler(this.numericRefreshMsec_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(161, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "msec";
            // 
            // menuButtonActions
            // 
            this.menuButtonActions.Location = new System.Drawing.Point(139, 8);
            this.menuButtonActions.Menu = this.menuActions;
            this.menuButtonActions.Name = "menuButtonActions";
            this.menuButtonActions.Size = new System.Drawing.Size(97, 23);
            this.menuButtonActions.TabIndex = 11;
            this.menuButtonActions.Text = "Actions";
            this.menuButtonActions.UseVisualStyleBackColor = true;
            // 
            // menuActions
            // 
            this.menuActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gCCollectGen0ToolStripMenuItem,
            this.gCCollectGen1ToolStripMenuItem,
            this.gCCollectGen2ToolStripMenuItem});
            this.menuActions.Name = "menuActions";
            this.menuActions.Size = new System.Drawing.Size(172, 70);
            // 
            // gCCollectGen0ToolStripMenuItem
            // 
            this.gCCollectGen0ToolStripMenuItem.Name = "gCCollectGen0ToolStripMenuItem";
            this.gCCollectGen0ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.gCCollectGen0ToolStripMenuItem.Text = "GC Collect (Gen 0)";
            this.gCCollectGen0ToolStripMenuItem.Click += new System.EventHandler(this.gCCollectGen0ToolStripMenuItem_Click);
            // 
            // gCCollectGen1ToolStripMenuItem
            // 
            this.gCCollectGen1ToolStripMenuItem.Name = "gCCollectGen1ToolStripMenuItem";
            this.gCCollectGen1ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.gCCollectGen1ToolStripMenuItem.Text = "GC Collect (Gen 1)";
            this.gCCollectGen1ToolStripMenuItem.Click += new System.EventHandler(this.gCCollectGen1ToolStripMenuItem_Click);
            // 
            // gCCollectGen2ToolStripMenuItem
            // 
            this.gCCollectGen2ToolStripMenuItem.Name = "gCCollectGen2ToolStripMenuItem";
            this.gCCollectGen2ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.gCCollectGen2ToolStripMenuItem.Text = "GC Collect (Gen 2)";
            this.gCCollectGen2ToolStripMenuItem.Click += new System.EventHandler(this.gCCollectGen2ToolStripMenuItem_Click);
            // 
            // menuButtonPlot
            // 
            this.menuButtonPlot.Location = new System.Drawing.Point(663, 8);
            this.menuButtonPlot.Menu = this.menuPlot;
            this.menuButtonPlot.Name = "menuButtonPlot";
            this.menuButtonPlot.Size = new System.Drawing.Size(97, 23);
            this.menuButtonPlot.TabIndex = 11;
            this.menuButtonPlot.Text = "Plot";
            this.menuButtonPlot.UseVisualStyleBackColor = true;
            // 
            // menuPlot
            // 
            this.menuPlot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuPlot.Name = "menuActions";
            this.menuPlot.Size = new System.Drawing.Size(207, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItem1.Text = "Added programmatically";
            // 
            // checkBoxAddToGraph
            // 
            this.checkBoxAddToGraph.AutoSize = true;
            this.checkBoxAddToGraph.Location = new System.Drawing.Point(12, 60);
            this.checkBoxAddToGraph.Name = "checkBoxAddToGraph";
            this.checkBoxAddToGraph.Size = new System.Drawing.Size(128, 17);
            this.checkBoxAddToGraph.TabIndex = 4;
            this.checkBoxAddToGraph.Text = "Add samples to graph";
            this.checkBoxAddToGraph.UseVisualStyleBackColor = true;
            // 
            // linkLabelSelectProcess
            // 
            this.linkLabelSelectProcess.AutoSize = true;
            this.linkLabelSelectProcess.Location = new System.Drawing.Point(12, 103);
            this.linkLabelSelectProcess.Name = "linkLabelSelectProcess";
            this.linkLabelSelectProcess.Size = new System.Drawing.Size(86, 13);
            this.linkLabelSelectProcess.TabIndex = 12;
            this.linkLabelSelectProcess.TabStop = true;
            this.linkLabelSelectProcess.Text = "Select process...";
            this.linkLabelSelectProcess.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSelectProcess_LinkClicked);
            // 
            // ProcessPerformanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.linkLabelSelectProcess);
            this.Controls.Add(this.menuButtonPlot);
            this.Controls.Add(this.menuButtonActions);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericCollectMsec);
            this.Controls.Add(this.graph);
            this.Controls.Add(this.checkBoxAutoRedrawGraph);
            this.Controls.Add(this.buttonRedrawGraph);
            this.Controls.Add(this.buttonClearGraph);
            this.Controls.Add(this.buttonCollectSample);
            this.Controls.Add(this.checkBoxAddToGraph);
            this.Controls.Add(this.checkBoxAutoCollect);
            this.Controls.Add(this.checkBoxIncludeGcMemory);
            this.Controls.Add(this.textBoxInfo);
            this.Name = "ProcessPerformanceForm";
            this.Text = "Performance stats";
            ((System.ComponentModel.ISupportInitialize)(this.numericCollectMsec)).EndInit();
            this.menuActions.ResumeLayout(false);
            this.menuPlot.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.CheckBox checkBoxIncludeGcMemory;
        private System.Windows.Forms.TextBox textBoxInfo;
        private System.Windows.Forms.Button buttonCollectSample;
        private System.Windows.Forms.CheckBox checkBoxAutoCollect;
        private ZedGraph.ZedGraphControl graph;
        private System.Windows.Forms.CheckBox checkBoxAutoRedrawGraph;
        private System.Windows.Forms.Button buttonClearGraph;
        private System.Windows.Forms.Button buttonRedrawGraph;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.NumericUpDown numericCollectMsec;
        private System.Windows.Forms.Label label1;
        private Controls.ucMenuButton menuButtonActions;
        private ContextMenuStrip menuActions;
        private System.Windows.Forms.ToolStripMenuItem gCCollectGen0ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gCCollectGen1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gCCollectGen2ToolStripMenuItem;
        private Controls.ucMenuButton menuButtonPlot;
        private ContextMenuStrip menuPlot;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.CheckBox checkBoxAddToGraph;
        private System.Windows.Forms.LinkLabel linkLabelSelectProcess;
    }
}
