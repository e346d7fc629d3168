namespace AlraDex.ElmoTester
{
    partial class AutoTuningSettingsForm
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
            this.numericIterations = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonStart = new System.Windows.Forms.Button();
            this.labelProgress = new System.Windows.Forms.Label();
            this.checkBoxOptimizePositionGain = new System.Windows.Forms.CheckBox();
            this.buttonStop = new System.Windows.Forms.Button();
            this.checkBoxUseSelectedFilters = new System.Windows.Forms.CheckBox();
            this.buttonFindBetterSolution = new System.Windows.Forms.Button();
            this.checkBoxIncreasePhaseMargin = new System.Windows.Forms.CheckBox();
            this.checkBoxOptimizeIntegral = new System.Windows.Forms.CheckBox();
            this.checkBoxOptimizePositionFiltersOnly = new System.Windows.Forms.CheckBox();
            this.checkBoxUseSameRandomNumberGeneratorSeed = new System.Windows.Forms.CheckBox();
            this.checkBoxOptimizeLowFreqSensitivity = new System.Windows.Forms.CheckBox();
            this.labelNumVelNotchFilters = new System.Windows.Forms.Label();
            this.numericNumNotchFilters = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericIterations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumNotchFilters)).BeginInit();
            this.SuspendLayout();
            // 
            // numericIterations
            // 
            this.numericIterations.Location = new System.Drawing.Point(71, 12);
            this.numericIterations.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericIterations.Name = "numericIterations";
            this.numericIterations.Size = new System.Drawing.Size(120, 20);
            this.numericIterations.TabIndex = 0;
            this.numericIterations.Value = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Iterations:";
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(71, 195);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(184, 23);
            this.buttonStart.TabIndex = 2;
            this.buttonStart.Text = "&Start new solution";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSize = true;
            this.labelProgress.Location = new System.Drawing.Point(68, 279);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(81, 13);
            this.labelProgress.TabIndex = 3;
            this.labelProgress.Text = "Status: stopped";
            // 
            // checkBoxOptimizePositionGain
            // 
            this.checkBoxOptimizePositionGain.AutoSize = true;
            this.checkBoxOptimizePositionGain.Checked = true;
            this.checkBoxOptimizePositionGain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOptimizePositionGain.Location = new System.Drawing.Point(71, 38);
            this.checkBoxOptimizePositionGain.Name = "checkBoxOptimizePositionGain";
            this.checkBoxOptimizePositionGain.Size = new System.Drawing.Size(196, 17);
            this.checkBoxOptimizePositionGain.TabIndex = 4;
            this.checkBoxOptimizePositionGain.Text = "Optimize position gain when finished";
            this.checkBoxOptimizePositionGain.UseVisualStyleBackColor = true;
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(71, 253);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(184, 23);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // checkBoxUseSelectedFilters
            // 
            this.checkBoxUseSelectedFilters.AutoSize = true;
            this.checkBoxUseSelectedFilters.Location = new System.Drawing.Point(71, 61);
            this.checkBoxUseSelectedFilters.Name = "checkBoxUseSelectedFilters";
            this.checkBoxUseSelectedFilters.Size = new System.Drawing.Size(311, 17);
            this.checkBoxUseSelectedFilters.TabIndex = 5;
            this.checkBoxUseSelectedFilters.Text = "Use custom filters (select filters on Graphical Tuning window)";
            this.checkBoxUseSelectedFilters.UseVisualStyleBackColor = true;
            this.checkBoxUseSelectedFilters.CheckedChanged += new System.EventHandler(this.checkBoxUseSelectedFilters_CheckedChanged);
            // 
            // buttonFindBetterSolution
            // 
            this.buttonFindBetterSolution.Location = new System.Drawing.Point(71, 224);
            this.buttonFindBetterSolution.Name = "buttonFindBetterSolution";
            this.buttonFindBetterSolution.Size = new System.Drawing.Size(184, 23);
            this.buttonFindBetterSolution.TabIndex = 2;
            this.buttonFindBetterSolution.Text = "&Find better solution";
            this.buttonFindBetterSolution.UseVisualStyleBackColor = true;
            this.buttonFindBetterSolution.Click += new System.EventHandler(this.buttonFindBetterSolution_Click);
            // 
            // checkBoxIncreasePhaseMargin
            // 
            this.checkBoxIncreasePhaseMargin.AutoSize = true;
            this.checkBoxIncreasePhaseMargin.Checked = true;
            this.checkBoxIncreasePhaseMargin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIncreasePhaseMargin.Location = new System.Drawing.Point(71, 112);
            this.checkBoxIncreasePhaseMargin.Name = "checkBoxIncreasePhaseMargin";
            this.checkBoxIncreasePhaseMargin.Size = new System.Drawing.Size(162, 17);
            this.checkBoxIncreasePhaseMargin.TabIndex = 5;
            this.checkBoxIncreasePhaseMargin.Text = "Use 60 degree phase margin";
            this.checkBoxIncreasePhaseMargin.UseVisualStyleBackColor = true;
            // 
            // checkBoxOptimizeIntegral
            // 
            this.checkBoxOptimizeIntegral.AutoSize = true;
            this.checkBoxOptimizeIntegral.Checked = true;
            this.checkBoxOptimizeIntegral.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOptimizeIntegral.Location = new System.Drawing.Point(71, 135);
            this.checkBoxOptimizeIntegral.Name = "checkBoxOptimizeIntegral";
            this.checkBoxOptimizeIntegral.Size = new System.Drawing.Size(165, 17);
            this.checkBoxOptimizeIntegral.TabIndex = 5;
            this.checkBoxOptimizeIntegral.Text = "Optimize velocity integral term";
            this.checkBoxOptimizeIntegral.UseVisualStyleBackColor = true;
            // 
            // checkBoxOptimizePositionFiltersOnly
            // 
            this.checkBoxOptimizePositionFiltersOnly.AutoSize = true;
            this.checkBoxOptimizePositionFiltersOnly.Location = new System.Drawing.Point(71, 172);
            this.checkBoxOptimizePositionFiltersOnly.Name = "checkBoxOptimizePositionFiltersOnly";
            this.checkBoxOptimizePositionFiltersOnly.Size = new System.Drawing.Size(154, 17);
            this.checkBoxOptimizePositionFiltersOnly.TabIndex = 5;
            this.checkBoxOptimizePositionFiltersOnly.Text = "Optimize position filters only";
            this.checkBoxOptimizePositionFiltersOnly.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseSameRandomNumberGeneratorSeed
            // 
            this.checkBoxUseSameRandomNumberGeneratorSeed.AutoSize = true;
            this.checkBoxUseSameRandomNumberGeneratorSeed.Location = new System.Drawing.Point(71, 315);
            this.checkBoxUseSameRandomNumberGeneratorSeed.Name = "checkBoxUseSameRandomNumberGeneratorSeed";
            this.checkBoxUseSameRandomNumberGeneratorSeed.Size = new System.Drawing.Size(246, 17);
            this.checkBoxUseSameRandomNumberGeneratorSeed.TabIndex = 5;
            this.checkBoxUseSameRandomNumberGeneratorSeed.Text = "Use consistent random number generator seed";
            this.checkBoxUseSameRandomNumberGeneratorSeed.UseVisualStyleBackColor = true;
            // 
            // checkBoxOptimizeLowFreqSensitivity
            // 
            this.checkBoxOptimizeLowFreqSensitivity.AutoSize = true;
            this.checkBoxOptimizeLowFreqSensitivity.Location = new System.Drawing.Point(71, 338);
            this.checkBoxOptimizeLowFreqSensitivity.Name = "checkBoxOptimizeLowFreqSensitivity";
            this.checkBoxOptimizeLowFreqSensitivity.Size = new System.Drawing.Size(183, 17);
            this.checkBoxOptimizeLowFreqSensitivity.TabIndex = 5;
            this.checkBoxOptimizeLowFreqSensitivity.Text = "Optimize low-frequency sensitivity";
            this.checkBoxOptimizeLowFreqSensitivity.UseVisualStyleBackColor = true;
            // 
            // labelNumVelNotchFilters
            // 
            this.labelNumVelNotchFilters.AutoSize = true;
            this.labelNumVelNotchFilters.Location = new System.Drawing.Point(68, 86);
            this.labelNumVelNotchFilters.Name = "labelNumVelNotchFilters";
            this.labelNumVelNotchFilters.Size = new System.Drawing.Size(155, 13);
            this.labelNumVelNotchFilters.TabIndex = 6;
            this.labelNumVelNotchFilters.Text = "Number of velocity notch filters:";
            // 
            // numericNumNotchFilters
            // 
            this.numericNumNotchFilters.Location = new System.Drawing.Point(229, 84);
            this.numericNumNotchFilters.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericNumNotchFilters.Name = "numericNumNotchFilters";
            this.numericNumNotchFilters.Size = new System.Drawing.Size(46, 20);
            this.numericNumNotchFilters.TabIndex = 0;
            this.numericNumNotchFilters.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // AutoTuningSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 370);
            this.Controls.Add(this.labelNumVelNotchFilters);
            this.Controls.Add(this.checkBoxOptimizeLowFreqSensitivity);
            this.Controls.Add(this.checkBoxUseSameRandomNumberGeneratorSeed);
            this.Controls.Add(this.checkBoxOptimizePositionFiltersOnly);
            this.Controls.Add(this.checkBoxOptimizeIntegral);
            this.Controls.Add(this.checkBoxIncreasePhaseMargin);
            this.Controls.Add(this.checkBoxUseSelectedFilters);
            this.Controls.Add(this.checkBoxOptimizePositionGain);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonFindBetterSolution);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericNumNotchFilters);
            this.Controls.Add(this.numericIterations);
            this.Name = "AutoTuningSettingsForm";
            this.Text = "Auto-tuning settings";
            ((System.ComponentModel.ISupportInitialize)(this.numericIterations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumNotchFilters)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown numericIterations;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.CheckBox checkBoxOptimizePositionGain;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.CheckBox checkBoxUseSelectedFilters;
        private System.Windows.Forms.Button buttonFindBetterSolution;
        private System.Windows.Forms.CheckBox checkBoxIncreasePhaseMargin;
        private System.Windows.Forms.CheckBox checkBoxOptimizeIntegral;
        private System.Windows.Forms.CheckBox checkBoxOptimizePositionFiltersOnly;
        private System.Windows.Forms.CheckBox checkBoxUseSameRandomNumberGeneratorSeed;
        private System.Windows.Forms.CheckBox checkBoxOptimizeLowFreqSensitivity;
        private System.Windows.Forms.Label labelNumVelNotchFilters;
        private System.Windows.Forms.NumericUpDown numericNumNotchFilters;
    }
}
