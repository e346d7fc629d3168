namespace AlraDex.ElmoTester
{
    partial class CoggingCompensationForm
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
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonEnable = new System.Windows.Forms.Button();
            this.buttonDisable = new System.Windows.Forms.Button();
            this.buttonReadTable = new System.Windows.Forms.Button();
            this.graphCoggingTable = new ZedGraph.ZedGraphControl();
            this.buttonReadStatus = new System.Windows.Forms.Button();
            this.numericSineAmplitudeAmps = new TalviRen.UserControls.ucDoubleUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonEnableSineCompensation = new System.Windows.Forms.Button();
            this.numericSineOffsetDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonGetSineSettings = new System.Windows.Forms.Button();
            this.buttonSetSineSettings = new System.Windows.Forms.Button();
            this.numericSineHarmonic = new TalviRen.UserControls.ucDoubleUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonClearTable = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericSineAmplitudeAmps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSineOffsetDegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSineHarmonic)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(143, 17);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(188, 13);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "Cogging compensation status: {status}";
            // 
            // buttonEnable
            // 
            this.buttonEnable.Location = new System.Drawing.Point(15, 70);
            this.buttonEnable.Name = "buttonEnable";
            this.buttonEnable.Size = new System.Drawing.Size(125, 23);
            this.buttonEnable.TabIndex = 1;
            this.buttonEnable.Text = "Enable table comp";
            this.buttonEnable.UseVisualStyleBackColor = true;
            this.buttonEnable.Click += new System.EventHandler(this.buttonEnableTable_Click);
            // 
            // buttonDisable
            // 
            this.buttonDisable.Location = new System.Drawing.Point(15, 128);
            this.buttonDisable.Name = "buttonDisable";
            this.buttonDisable.Size = new System.Drawing.Size(125, 23);
            this.buttonDisable.TabIndex = 1;
            this.buttonDisable.Text = "Disable compensation";
            this.buttonDisable.UseVisualStyleBackColor = true;
            this.buttonDisable.Click += new System.EventHandler(this.buttonDisable_Click);
            // 
            // buttonReadTable
            // 
            this.buttonReadTable.Location = new System.Drawing.Point(15, 41);
            this.buttonReadTable.Name = "buttonReadTable";
            this.buttonReadTable.Size = new System.Drawing.Size(125, 23);
            this.buttonReadTable.TabIndex = 1;
            this.buttonReadTable.Text = "Read table";
            this.buttonReadTable.UseVisualStyleBackColor = true;
            this.buttonReadTable.Click += new System.EventHandler(this.buttonReadTable_Click);
            // 
            // graphCoggingTable
            // 
            this.graphCoggingTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphCoggingTable.Location = new System.Drawing.Point(146, 41);
            this.graphCoggingTable.Name = "graphCoggingTable";
            this.graphCoggingTable.ScrollGrace = 0D;
            this.graphCoggingTable.ScrollMaxX = 0D;
            this.graphCoggingTable.ScrollMaxY = 0D;
            this.graphCoggingTable.ScrollMaxY2 = 0D;
            this.graphCoggingTable.ScrollMinX = 0D;
            this.graphCoggingTable.ScrollMinY = 0D;
            this.graphCoggingTable.ScrollMinY2 = 0D;
            this.graphCoggingTable.Size = new System.Drawing.Size(642, 397);
            this.graphCoggingTable.TabIndex = 8;
            this.graphCoggingTable.UseExtendedPrintDialog = true;
            // 
            // buttonReadStatus
            // 
            this.buttonReadStatus.Location = new System.Drawing.Point(15, 12);
            this.buttonReadStatus.Name = "buttonReadStatus";
            this.buttonReadStatus.Size = new System.Drawing.Size(92, 23);
            this.buttonReadStatus.TabIndex = 1;
            this.buttonReadStatus.Text = "Read status";
            this.buttonReadStatus.UseVisualStyleBackColor = true;
            this.buttonReadStatus.Click += new System.EventHandler(this.buttonReadStatus_Click);
            // 
            // numericSineAmplitudeAmps
            // 
            this.numericSineAmplitudeAmps.DecimalPlaces = 4;
            this.numericSineAmplitudeAmps.DoubleValue = 0D;
            this.numericSineAmplitudeAmps.IntValue = 0;
            this.numericSineAmplitudeAmps.Location = new System.Drawing.Point(15, 254);
            this.numericSineAmplitudeAmps.Name = "numericSineAmplitudeAmps";
            this.numericSineAmplitudeAmps.Size = new System.Drawing.Size(110, 20);
            this.numericSineAmplitudeAmps.TabIndex = 9;
            this.numericSineAmplitudeAmps.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 238);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Sine amplitude (amps):";
            // 
            // buttonEnableSineCompensation
            // 
            this.buttonEnableSineCompensation.Location = new System.Drawing.Point(15, 99);
            this.buttonEnableSineCompensation.Name = "buttonEnableSineCompensation";
            this.buttonEnableSineCompensation.Size = new System.Drawing.Size(125, 23);
            this.buttonEnableSineCompensation.TabIndex = 1;
            this.buttonEnableSineCompensation.Text = "Enable sine comp";
            this.buttonEnableSineCompensation.UseVisualStyleBackColor = true;
            this.buttonEnableSineCompensation.Click += new System.EventHandler(this.buttonEnableSineCompensation_Click);
            // 
            // numericSineOffsetDegs
            // 
            this.numericSineOffsetDegs.DecimalPlaces = 4;
            this.numericSineOffsetDegs.DoubleValue = -360D;
            this.numericSineOffsetDegs.IntValue = -360;
            this.numericSineOffsetDegs.Location = new System.Drawing.Point(15, 293);
            this.numericSineOffsetDegs.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericSineOffsetDegs.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericSineOffsetDegs.Name = "numericSineOffsetDegs";
            this.numericSineOffsetDegs.Size = new System.Drawing.Size(110, 20);
            this.numericSineOffsetDegs.TabIndex = 9;
            this.numericSineOffsetDegs.Value = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 277);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Sine offset (deg)";
            // 
            // buttonGetSineSettings
            // 
            this.buttonGetSineSettings.Location = new System.Drawing.Point(15, 212);
            this.buttonGetSineSettings.Name = "buttonGetSineSettings";
            this.buttonGetSineSettings.Size = new System.Drawing.Size(125, 23);
            this.buttonGetSineSettings.TabIndex = 1;
            this.buttonGetSineSettings.Text = "Get sine settings";
            this.buttonGetSineSettings.UseVisualStyleBackColor = true;
            this.buttonGetSineSettings.Click += new System.EventHandler(this.buttonGetSineSettings_Click);
            // 
            // buttonSetSineSettings
            // 
            this.buttonSetSineSettings.Location = new System.Drawing.Point(15, 357);
            this.buttonSetSineSettings.Name = "buttonSetSineSettings";
            this.buttonSetSineSettings.Size = new System.Drawing.Size(125, 23);
            this.buttonSetSineSettings.TabIndex = 1;
            this.buttonSetSineSettings.Text = "Set sine settings";
            this.buttonSetSineSettings.UseVisualStyleBackColor = true;
            this.buttonSetSineSettings.Click += new System.EventHandler(this.buttonSetSineSettings_Click);
            // 
            // numericSineHarmonic
            // 
            this.numericSineHarmonic.DoubleValue = 0D;
            this.numericSineHarmonic.IntValue = 0;
            this.numericSineHarmonic.Location = new System.Drawing.Point(15, 332);
            this.numericSineHarmonic.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericSineHarmonic.Name = "numericSineHarmonic";
            this.numericSineHarmonic.Size = new System.Drawing.Size(110, 20);
            this.numericSineHarmonic.TabIndex = 9;
            this.numericSineHarmonic.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 316);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Sine harmonic:";
            // 
            // buttonClearTable
            // 
            this.buttonClearTable.Location = new System.Drawing.Point(15, 404);
            this.buttonClearTable.Name = "buttonClearTable";
            this.buttonClearTable.Size = new System.Drawing.Size(125, 23);
            this.buttonClearTable.TabIndex = 1;
            this.buttonClearTable.Text = "Clear table";
            this.buttonClearTable.UseVisualStyleBackColor = true;
            this.buttonClearTable.Click += new System.EventHandler(this.buttonClearTable_Click);
            // 
            // CoggingCompensationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericSineHarmonic);
            this.Controls.Add(this.numericSineOffsetDegs);
            this.Controls.Add(this.numericSineAmplitudeAmps);
            this.Controls.Add(this.graphCoggingTable);
            this.Controls.Add(this.buttonReadStatus);
            this.Controls.Add(this.buttonClearTable);
            this.Controls.Add(this.buttonReadTable);
            this.Controls.Add(this.buttonSetSineSettings);
            this.Controls.Add(this.buttonGetSineSettings);
            this.Controls.Add(this.buttonDisable);
            this.Controls.Add(this.buttonEnableSineCompensation);
            this.Controls.Add(this.buttonEnable);
            this.Controls.Add(this.labelStatus);
            this.Name = "CoggingCompensationForm";
            this.Text = "Cogging Compensation";
            ((System.ComponentModel.ISupportInitialize)(this.numericSineAmplitudeAmps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSineOffsetDegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSineHarmonic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonEnable;
        private System.Windows.Forms.Button buttonDisable;
        private System.Windows.Forms.Button buttonReadTable;
        private ZedGraph.ZedGraphControl graphCoggingTable;
        private System.Windows.Forms.Button buttonReadStatus;
        private TalviRen.UserControls.ucDoubleUpDown numericSineAmplitudeAmps;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonEnableSineCompensation;
        private TalviRen.UserControls.ucDoubleUpDown numericSineOffsetDegs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonGetSineSettings;
        private System.Windows.Forms.Button buttonSetSineSettings;
        private TalviRen.UserControls.ucDoubleUpDown numericSineHarmonic;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonClearTable;
    }
}
