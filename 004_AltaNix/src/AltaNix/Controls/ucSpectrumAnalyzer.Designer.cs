namespace AltaNix.Controls
{
    partial class ucSpectrumAnalyzer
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.graphSpectrum = new ZedGraph.ZedGraphControl();
            this.graphData = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // graphSpectrum
            // 
            this.graphSpectrum.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphSpectrum.Location = new System.Drawing.Point(3, 243);
            this.graphSpectrum.Name = "graphSpectrum";
            this.graphSpectrum.ScrollGrace = 0D;
            this.graphSpectrum.ScrollMaxX = 0D;
            this.graphSpectrum.ScrollMaxY = 0D;
            this.graphSpectrum.ScrollMaxY2 = 0D;
            this.graphSpectrum.ScrollMinX = 0D;
            this.graphSpectrum.ScrollMinY = 0D;
            this.graphSpectrum.ScrollMinY2 = 0D;
            this.graphSpectrum.Size = new System.Drawing.Size(769, 288);
            this.graphSpectrum.TabIndex = 2;
            // 
            // graphData
            // 
            this.graphData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphData.Location = new System.Drawing.Point(3, 3);
            this.graphData.Name = "graphData";
            this.graphData.ScrollGrace = 0D;
            this.graphData.ScrollMaxX = 0D;
            this.graphData.ScrollMaxY = 0D;
            this.graphData.ScrollMaxY2 = 0D;
            this.graphData.ScrollMinX = 0D;
            this.graphData.ScrollMinY = 0D;
            this.graphData.ScrollMinY2 = 0D;
            this.graphData.Size = new System.Drawing.Size(769, 234);
            this.graphData.TabIndex = 3;
            // 
            // ucSpectrumAnalyzer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.graphSpectrum);
            this.Controls.Add(this.graphData);
            this.Name = "ucSpectrumAnalyzer";
            this.Size = new System.Drawing.Size(775, 534);
            this.ResumeLayout(false);

        }

        #endregion

        private ZedGraph.ZedGraphControl graphSpectrum;
        private ZedGraph.ZedGraphControl graphData;
    }
}
