namespace PXPLibWF
{
    partial class ModelTermsForm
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
            this.groupBoxEnables = new System.Windows.Forms.GroupBox();
            this.checkedListBoxTerms = new System.Windows.Forms.CheckedListBox();
            this.buttonAltAzTerms = new System.Windows.Forms.Button();
            this.buttonEquatorialTerms = new System.Windows.Forms.Button();
            this.buttonAllTerms = new System.Windows.Forms.Button();
            this.buttonNoTerms = new System.Windows.Forms.Button();
            this.dataGridViewTerms = new System.Windows.Forms.DataGridView();
            this.columnTerm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnUsed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnSigma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonFit = new System.Windows.Forms.Button();
            this.buttonKeepModel = new System.Windows.Forms.Button();
            this.buttonManualModel = new System.Windows.Forms.Button();
            this.buttonManualTilt = new System.Windows.Forms.Button();
            this.buttonTermGraph = new System.Windows.Forms.Button();
            this.groupBoxPolarAlignment = new System.Windows.Forms.GroupBox();
            this.labelPolarAlignment = new System.Windows.Forms.Label();
            this.checkBoxAzimuthAdjusted = new System.Windows.Forms.CheckBox();
            this.checkBoxAltitudeAdjusted = new System.Windows.Forms.CheckBox();
            this.checkBoxRaAxisHomed = new System.Windows.Forms.CheckBox();
            this.buttonAdjustmentsMade = new System.Windows.Forms.Button();
            this.buttonLevelPoints = new System.Windows.Forms.Button();
            this.buttonPolarAlignPoints = new System.Windows.Forms.Button();
            this.groupBoxEnables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTerms)).BeginInit();
            this.groupBoxPolarAlignment.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxEnables
            // 
            this.groupBoxEnables.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.groupBoxEnables.Controls.Add(this.buttonNoTerms);
            this.groupBoxEnables.Controls.Add(this.buttonAllTerms);
            this.groupBoxEnables.Controls.Add(this.buttonEquatorialTerms);
            this.groupBoxEnables.Controls.Add(this.buttonAltAzTerms);
            this.groupBoxEnables.Controls.Add(this.checkedListBoxTerms);
            this.groupBoxEnables.Location = new System.Drawing.Point(12, 12);
            this.groupBoxEnables.Name = "groupBoxEnables";
            this.groupBoxEnables.Size = new System.Drawing.Size(256, 470);
            this.groupBoxEnables.TabIndex = 0;
            this.groupBoxEnables.Text = "Terms the fit may use";
            // 
            // checkedListBoxTerms
            // 
            this.checkedListBoxTerms.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.checkedListBoxTerms.CheckOnClick = true;
            this.checkedListBoxTerms.FormattingEnabled = true;
            this.checkedListBoxTerms.IntegralHeight = false;
            this.checkedListBoxTerms.Location = new System.Drawing.Point(6, 19);
            this.checkedListBoxTerms.Name = "checkedListBoxTerms";
            this.checkedListBoxTerms.Size = new System.Drawing.Size(244, 384);
            this.checkedListBoxTerms.TabIndex = 0;
            this.checkedListBoxTerms.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxTerms_ItemCheck);
            // 
            // buttonAltAzTerms
            // 
            this.buttonAltAzTerms.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonAltAzTerms.Location = new System.Drawing.Point(6, 409);
            this.buttonAltAzTerms.Name = "buttonAltAzTerms";
            this.buttonAltAzTerms.Size = new System.Drawing.Size(75, 23);
            this.buttonAltAzTerms.TabIndex = 1;
            this.buttonAltAzTerms.Text = "Alt-Az";
            this.buttonAltAzTerms.UseVisualStyleBackColor = true;
            this.buttonAltAzTerms.Click += new System.EventHandler(this.buttonAltAzTerms_Click);
            // 
            // buttonEquatorialTerms
            // 
            this.buttonEquatorialTerms.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonEquatorialTerms.Location = new System.Drawing.Point(87, 409);
            this.buttonEquatorialTerms.Name = "buttonEquatorialTerms";
            this.buttonEquatorialTerms.Size = new System.Drawing.Size(75, 23);
            this.buttonEquatorialTerms.TabIndex = 2;
            this.buttonEquatorialTerms.Text = "Equatorial";
            this.buttonEquatorialTerms.UseVisualStyleBackColor = true;
            this.buttonEquatorialTerms.Click += new System.EventHandler(this.buttonEquatorialTerms_Click);
            // 
            // buttonAllTerms
            // 
            this.buttonAllTerms.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonAllTerms.Location = new System.Drawing.Point(6, 438);
            this.buttonAllTerms.Name = "buttonAllTerms";
            this.buttonAllTerms.Size = new System.Drawing.Size(75, 23);
            this.buttonAllTerms.TabIndex = 3;
            this.buttonAllTerms.Text = "All";
            this.buttonAllTerms.UseVisualStyleBackColor = true;
            this.buttonAllTerms.Click += new System.EventHandler(this.buttonAllTerms_Click);
            // 
            // buttonNoTerms
            // 
            this.buttonNoTerms.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonNoTerms.Location = new System.Drawing.Point(87, 438);
            this.buttonNoTerms.Name = "buttonNoTerms";
            this.buttonNoTerms.Size = new System.Drawing.Size(75, 23);
            this.buttonNoTerms.TabIndex = 4;
            this.buttonNoTerms.Text = "None";
            this.buttonNoTerms.UseVisualStyleBackColor = true;
            this.buttonNoTerms.Click += new System.EventHandler(this.buttonNoTerms_Click);
            // 
            // dataGridViewTerms
            // 
            this.dataGridViewTerms.AllowUserToAddRows = false;
            this.dataGridViewTerms.AllowUserToDeleteRows = false;
            this.dataGridViewTerms.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewTerms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTerms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnTerm,
            this.columnName,
            this.columnValue,
            this.columnUnit,
            this.columnUsed,
            this.columnSigma});
            this.dataGridViewTerms.Location = new System.Drawing.Point(274, 12);
            this.dataGridViewTerms.Name = "dataGridViewTerms";
            this.dataGridViewTerms.RowHeadersVisible = false;
            this.dataGridViewTerms.Size = new System.Drawing.Size(504, 320);
            this.dataGridViewTerms.TabIndex = 1;
            // 
            // columnTerm
            // 
            this.columnTerm.Name = "columnTerm";
            this.columnTerm.ReadOnly = true;
            this.columnTerm.HeaderText = "#";
            this.columnTerm.Width = 30;
            // 
            // columnName
            // 
            this.columnName.Name = "columnName";
            this.columnName.ReadOnly = true;
            this.columnName.HeaderText = "Term";
            this.columnName.Width = 170;
            // 
            // columnValue
            // 
            this.columnValue.Name = "columnValue";
            this.columnValue.HeaderText = "Value";
            this.columnValue.Width = 80;
            // 
            // columnUnit
            // 
            this.columnUnit.Name = "columnUnit";
            this.columnUnit.ReadOnly = true;
            this.columnUnit.HeaderText = "Unit";
            this.columnUnit.Width = 50;
            // 
            // columnUsed
            // 
            this.columnUsed.Name = "columnUsed";
            this.columnUsed.ReadOnly = true;
            this.columnUsed.HeaderText = "Fitted";
            this.columnUsed.Width = 45;
            // 
            // columnSigma
            // 
            this.columnSigma.Name = "columnSigma";
            this.columnSigma.ReadOnly = true;
            this.columnSigma.HeaderText = "Sigma (arcsec)";
            this.columnSigma.Width = 75;
            // 
            // buttonFit
            // 
            this.buttonFit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonFit.Location = new System.Drawing.Point(274, 338);
            this.buttonFit.Name = "buttonFit";
            this.buttonFit.Size = new System.Drawing.Size(90, 23);
            this.buttonFit.TabIndex = 2;
            this.buttonFit.Text = "Fit to points";
            this.buttonFit.UseVisualStyleBackColor = true;
            this.buttonFit.Click += new System.EventHandler(this.buttonFit_Click);
            // 
            // buttonKeepModel
            // 
            this.buttonKeepModel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonKeepModel.Location = new System.Drawing.Point(370, 338);
            this.buttonKeepModel.Name = "buttonKeepModel";
            this.buttonKeepModel.Size = new System.Drawing.Size(90, 23);
            this.buttonKeepModel.TabIndex = 3;
            this.buttonKeepModel.Text = "Keep model";
            this.buttonKeepModel.UseVisualStyleBackColor = true;
            this.buttonKeepModel.Click += new System.EventHandler(this.buttonKeepModel_Click);
            // 
            // buttonManualModel
            // 
            this.buttonManualModel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonManualModel.Location = new System.Drawing.Point(466, 338);
            this.buttonManualModel.Name = "buttonManualModel";
            this.buttonManualModel.Size = new System.Drawing.Size(104, 23);
            this.buttonManualModel.TabIndex = 4;
            this.buttonManualModel.Text = "Set manual model";
            this.buttonManualModel.UseVisualStyleBackColor = true;
            this.buttonManualModel.Click += new System.EventHandler(this.buttonManualModel_Click);
            // 
            // buttonManualTilt
            // 
            this.buttonManualTilt.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.buttonManualTilt.Location = new System.Drawing.Point(576, 338);
            this.buttonManualTilt.Name = "buttonManualTilt";
            this.buttonManualTilt.Size = new System.Drawing.Size(96, 23);
            this.buttonManualTilt.TabIndex = 5;
            this.buttonManualTilt.Text = "Set manual tilt";
            this.buttonManualTilt.UseVisualStyleBackColor = true;
            this.buttonManualTilt.Click += new System.EventHandler(this.buttonManualTilt_Click);
            // 
            // buttonTermGraph
            // 
            this.buttonTermGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.buttonTermGraph.Location = new System.Drawing.Point(678, 338);
            this.buttonTermGraph.Name = "buttonTermGraph";
            this.buttonTermGraph.Size = new System.Drawing.Size(100, 23);
            this.buttonTermGraph.TabIndex = 6;
            this.buttonTermGraph.Text = "Term graph";
            this.buttonTermGraph.UseVisualStyleBackColor = true;
            this.buttonTermGraph.Click += new System.EventHandler(this.buttonTermGraph_Click);
            // 
            // groupBoxPolarAlignment
            // 
            this.groupBoxPolarAlignment.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxPolarAlignment.Controls.Add(this.buttonPolarAlignPoints);
            this.groupBoxPolarAlignment.Controls.Add(this.buttonLevelPoints);
            this.groupBoxPolarAlignment.Controls.Add(this.buttonAdjustmentsMade);
            this.groupBoxPolarAlignment.Controls.Add(this.checkBoxRaAxisHomed);
            this.groupBoxPolarAlignment.Controls.Add(this.checkBoxAltitudeAdjusted);
            this.groupBoxPolarAlignment.Controls.Add(this.checkBoxAzimuthAdjusted);
            this.groupBoxPolarAlignment.Controls.Add(this.labelPolarAlignment);
            this.groupBoxPolarAlignment.Location = new System.Drawing.Point(274, 367);
            this.groupBoxPolarAlignment.Name = "groupBoxPolarAlignment";
            this.groupBoxPolarAlignment.Size = new System.Drawing.Size(504, 115);
            this.groupBoxPolarAlignment.TabIndex = 7;
            this.groupBoxPolarAlignment.Text = "Polar alignment (equatorial)";
            // 
            // labelPolarAlignment
            // 
            this.labelPolarAlignment.AutoSize = true;
            this.labelPolarAlignment.Location = new System.Drawing.Point(6, 19);
            this.labelPolarAlignment.Name = "labelPolarAlignment";
            this.labelPolarAlignment.Size = new System.Drawing.Size(300, 26);
            this.labelPolarAlignment.TabIndex = 0;
            this.labelPolarAlignment.Text = "Turn the azimuth knob east, the altitude knob up,\r\nthen the RA axis east and home it again.";
            // 
            // checkBoxAzimuthAdjusted
            // 
            this.checkBoxAzimuthAdjusted.AutoSize = true;
            this.checkBoxAzimuthAdjusted.Location = new System.Drawing.Point(9, 53);
            this.checkBoxAzimuthAdjusted.Name = "checkBoxAzimuthAdjusted";
            this.checkBoxAzimuthAdjusted.Size = new System.Drawing.Size(110, 17);
            this.checkBoxAzimuthAdjusted.TabIndex = 1;
            this.checkBoxAzimuthAdjusted.Text = "Azimuth adjusted";
            this.checkBoxAzimuthAdjusted.UseVisualStyleBackColor = true;
            // 
            // checkBoxAltitudeAdjusted
            // 
            this.checkBoxAltitudeAdjusted.AutoSize = true;
            this.checkBoxAltitudeAdjusted.Location = new System.Drawing.Point(129, 53);
            this.checkBoxAltitudeAdjusted.Name = "checkBoxAltitudeAdjusted";
            this.checkBoxAltitudeAdjusted.Size = new System.Drawing.Size(110, 17);
            this.checkBoxAltitudeAdjusted.TabIndex = 2;
            this.checkBoxAltitudeAdjusted.Text = "Altitude adjusted";
            this.checkBoxAltitudeAdjusted.UseVisualStyleBackColor = true;
            // 
            // checkBoxRaAxisHomed
            // 
            this.checkBoxRaAxisHomed.AutoSize = true;
            this.checkBoxRaAxisHomed.Location = new System.Drawing.Point(249, 53);
            this.checkBoxRaAxisHomed.Name = "checkBoxRaAxisHomed";
            this.checkBoxRaAxisHomed.Size = new System.Drawing.Size(110, 17);
            this.checkBoxRaAxisHomed.TabIndex = 3;
            this.checkBoxRaAxisHomed.Text = "RA axis homed";
            this.checkBoxRaAxisHomed.UseVisualStyleBackColor = true;
            // 
            // buttonAdjustmentsMade
            // 
            this.buttonAdjustmentsMade.Location = new System.Drawing.Point(6, 81);
            this.buttonAdjustmentsMade.Name = "buttonAdjustmentsMade";
            this.buttonAdjustmentsMade.Size = new System.Drawing.Size(120, 23);
            this.buttonAdjustmentsMade.TabIndex = 4;
            this.buttonAdjustmentsMade.Text = "Adjustments made";
            this.buttonAdjustmentsMade.UseVisualStyleBackColor = true;
            this.buttonAdjustmentsMade.Click += new System.EventHandler(this.buttonAdjustmentsMade_Click);
            // 
            // buttonLevelPoints
            // 
            this.buttonLevelPoints.Location = new System.Drawing.Point(132, 81);
            this.buttonLevelPoints.Name = "buttonLevelPoints";
            this.buttonLevelPoints.Size = new System.Drawing.Size(140, 23);
            this.buttonLevelPoints.TabIndex = 5;
            this.buttonLevelPoints.Text = "Level alt-az points";
            this.buttonLevelPoints.UseVisualStyleBackColor = true;
            this.buttonLevelPoints.Click += new System.EventHandler(this.buttonLevelPoints_Click);
            // 
            // buttonPolarAlignPoints
            // 
            this.buttonPolarAlignPoints.Location = new System.Drawing.Point(278, 81);
            this.buttonPolarAlignPoints.Name = "buttonPolarAlignPoints";
            this.buttonPolarAlignPoints.Size = new System.Drawing.Size(140, 23);
            this.buttonPolarAlignPoints.TabIndex = 6;
            this.buttonPolarAlignPoints.Text = "Polar-align points";
            this.buttonPolarAlignPoints.UseVisualStyleBackColor = true;
            this.buttonPolarAlignPoints.Click += new System.EventHandler(this.buttonPolarAlignPoints_Click);
            // 
            // ModelTermsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 494);
            this.Controls.Add(this.groupBoxPolarAlignment);
            this.Controls.Add(this.buttonTermGraph);
            this.Controls.Add(this.buttonManualTilt);
            this.Controls.Add(this.buttonManualModel);
            this.Controls.Add(this.buttonKeepModel);
            this.Controls.Add(this.buttonFit);
            this.Controls.Add(this.dataGridViewTerms);
            this.Controls.Add(this.groupBoxEnables);
            this.Name = "ModelTermsForm";
            this.Text = "Model Terms";
            this.groupBoxEnables.ResumeLayout(false);
            this.groupBoxEnables.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTerms)).EndInit();
            this.groupBoxPolarAlignment.ResumeLayout(false);
            this.groupBoxPolarAlignment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxEnables;
        private System.Windows.Forms.CheckedListBox checkedListBoxTerms;
        private System.Windows.Forms.Button buttonAltAzTerms;
        private System.Windows.Forms.Button buttonEquatorialTerms;
        private System.Windows.Forms.Button buttonAllTerms;
        private System.Windows.Forms.Button buttonNoTerms;
        private System.Windows.Forms.DataGridView dataGridViewTerms;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTerm;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnUnit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnUsed;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSigma;
        private System.Windows.Forms.Button buttonFit;
        private System.Windows.Forms.Button buttonKeepModel;
        private System.Windows.Forms.Button buttonManualModel;
        private System.Windows.Forms.Button buttonManualTilt;
        private System.Windows.Forms.Button buttonTermGraph;
        private System.Windows.Forms.GroupBox groupBoxPolarAlignment;
        private System.Windows.Forms.Label labelPolarAlignment;
        private System.Windows.Forms.CheckBox checkBoxAzimuthAdjusted;
        private System.Windows.Forms.CheckBox checkBoxAltitudeAdjusted;
        private System.Windows.Forms.CheckBox checkBoxRaAxisHomed;
        private System.Windows.Forms.Button buttonAdjustmentsMade;
        private System.Windows.Forms.Button buttonLevelPoints;
        private System.Windows.Forms.Button buttonPolarAlignPoints;
    }
}
