namespace AlraDex.ElmoTester
{
    partial class ElmoOscillationDetectorForm
    {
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

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.graph = new ZedGraph.ZedGraphControl();
            this.buttonClear = new System.Windows.Forms.Button();
            this.radioButtonVelocityErrorIntegral = new System.Windows.Forms.RadioButton();
            this.radioButtonAccelEstimate = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // graph
            // 
            this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graph.Location = new System.Drawing.Point(224, 12);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0D;
            this.graph.ScrollMaxX = 0D;
            this.graph.ScrollMaxY = 0D;
            this.graph.ScrollMaxY2 = 0D;
            this.graph.ScrollMinX = 0D;
            this.graph.ScrollMinY = 0D;
            this.graph.ScrollMinY2 = 0D;
            this.graph.Size = new System.Drawing.Size(539, 463);
            this.graph.TabIndex = 8;
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(12, 12);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(206, 23);
            this.buttonClear.TabIndex = 9;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // radioButtonVelocityErrorIntegral
            // 
            this.radioButtonVelocityErrorIntegral.AutoSize = true;
            this.radioButtonVelocityErrorIntegral.Location = new System.Drawing.Point(12, 41);
            this.radioButtonVelocityErrorIntegral.Name = "radioButtonVelocityErrorIntegral";
            this.radioButtonVelocityErrorIntegral.Size = new System.Drawing.Size(123, 17);
            this.radioButtonVelocityErrorIntegral.TabIndex = 10;
            this.radioButtonVelocityErrorIntegral.Text = "Velocity error integral";
            this.radioButtonVelocityErrorIntegral.UseVisualStyleBackColor = true;
            // 
            // radioButtonAccelEstimate
            // 
            this.radioButtonAccelEstimate.AutoSize = true;
            this.radioButtonAccelEstimate.Checked = true;
            this.radioButtonAccelEstimate.Location = new System.Drawing.Point(12, 64);
            this.radioButtonAccelEstimate.Name = "radioButtonAccelEstimate";
            this.radioButtonAccelEstimate.Size = new System.Drawing.Size(94, 17);
            this.radioButtonAccelEstimate.TabIndex = 10;
            this.radioButtonAccelEstimate.TabStop = true;
            this.radioButtonAccelEstimate.Text = "Accel estimate";
            this.radioButtonAccelEstimate.UseVisualStyleBackColor = true;
            // 
            // ElmoOscillationDetectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 487);
            this.Controls.Add(this.radioButtonAccelEstimate);
            this.Controls.Add(this.radioButtonVelocityErrorIntegral);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.graph);
            this.Name = "ElmoOscillationDetectorForm";
            this.Text = "Oscillation detector";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZedGraph.ZedGraphControl graph;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.RadioButton radioButtonVelocityErrorIntegral;
        private System.Windows.Forms.RadioButton radioButtonAccelEstimate;
    }
}
