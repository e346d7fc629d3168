namespace PXPLibWF
{
    partial class CalPointsForm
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
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonAddPoint = new System.Windows.Forms.Button();
            this.buttonDeleteSelected = new System.Windows.Forms.Button();
            this.buttonEnableSelected = new System.Windows.Forms.Button();
            this.buttonEnableOnlySelected = new System.Windows.Forms.Button();
            this.buttonDisableSelected = new System.Windows.Forms.Button();
            this.buttonInvertSelection = new System.Windows.Forms.Button();
            this.buttonSelectNearby = new System.Windows.Forms.Button();
            this.numericUpDownNearbyDegs = new System.Windows.Forms.NumericUpDown();
            this.buttonGroups = new System.Windows.Forms.Button();
            this.dataGridViewPoints = new System.Windows.Forms.DataGridView();
            this.columnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTimestamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRADegs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDecDegs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThetaEncDegs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPhiEncDegs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnUsed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnTotalErrorArcsec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRaErrorArcsec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDecErrorArcsec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAzimuthDegs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAltitudeDegs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThetaSkyErrorArcsec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPhiSkyErrorArcsec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPhiEncErrorArcsec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNearbyDegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPoints)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonGroups);
            this.panelButtons.Controls.Add(this.numericUpDownNearbyDegs);
            this.panelButtons.Controls.Add(this.buttonSelectNearby);
            this.panelButtons.Controls.Add(this.buttonInvertSelection);
            this.panelButtons.Controls.Add(this.buttonDisableSelected);
            this.panelButtons.Controls.Add(this.buttonEnableOnlySelected);
            this.panelButtons.Controls.Add(this.buttonEnableSelected);
            this.panelButtons.Controls.Add(this.buttonDeleteSelected);
            this.panelButtons.Controls.Add(this.buttonAddPoint);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(0, 0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(900, 35);
            this.panelButtons.TabIndex = 0;
            // 
            // buttonAddPoint
            // 
            this.buttonAddPoint.Location = new System.Drawing.Point(6, 6);
            this.buttonAddPoint.Name = "buttonAddPoint";
            this.buttonAddPoint.Size = new System.Drawing.Size(75, 23);
            this.buttonAddPoint.TabIndex = 0;
            this.buttonAddPoint.Text = "Add point";
            this.buttonAddPoint.UseVisualStyleBackColor = true;
            this.buttonAddPoint.Click += new System.EventHandler(this.buttonAddPoint_Click);
            // 
            // buttonDeleteSelected
            // 
            this.buttonDeleteSelected.Location = new System.Drawing.Point(87, 6);
            this.buttonDeleteSelected.Name = "buttonDeleteSelected";
            this.buttonDeleteSelected.Size = new System.Drawing.Size(60, 23);
            this.buttonDeleteSelected.TabIndex = 1;
            this.buttonDeleteSelected.Text = "Delete";
            this.buttonDeleteSelected.UseVisualStyleBackColor = true;
            this.buttonDeleteSelected.Click += new System.EventHandler(this.buttonDeleteSelected_Click);
            // 
            // buttonEnableSelected
            // 
            this.buttonEnableSelected.Location = new System.Drawing.Point(153, 6);
            this.buttonEnableSelected.Name = "buttonEnableSelected";
            this.buttonEnableSelected.Size = new System.Drawing.Size(60, 23);
            this.buttonEnableSelected.TabIndex = 2;
            this.buttonEnableSelected.Text = "Enable";
            this.buttonEnableSelected.UseVisualStyleBackColor = true;
            this.buttonEnableSelected.Click += new System.EventHandler(this.buttonEnableSelected_Click);
            // 
            // buttonEnableOnlySelected
            // 
            this.buttonEnableOnlySelected.Location = new System.Drawing.Point(219, 6);
            this.buttonEnableOnlySelected.Name = "buttonEnableOnlySelected";
            this.buttonEnableOnlySelected.Size = new System.Drawing.Size(75, 23);
            this.buttonEnableOnlySelected.TabIndex = 3;
            this.buttonEnableOnlySelected.Text = "Enable only";
            this.buttonEnableOnlySelected.UseVisualStyleBackColor = true;
            this.buttonEnableOnlySelected.Click += new System.EventHandler(this.buttonEnableOnlySelected_Click);
            // 
            // buttonDisableSelected
            // 
            this.buttonDisableSelected.Location = new System.Drawing.Point(300, 6);
            this.buttonDisableSelected.Name = "buttonDisableSelected";
            this.buttonDisableSelected.Size = new System.Drawing.Size(60, 23);
            this.buttonDisableSelected.TabIndex = 4;
            this.buttonDisableSelected.Text = "Disable";
            this.buttonDisableSelected.UseVisualStyleBackColor = true;
            this.buttonDisableSelected.Click += new System.EventHandler(this.buttonDisableSelected_Click);
            // 
            // buttonInvertSelection
            // 
            this.buttonInvertSelection.Location = new System.Drawing.Point(366, 6);
            this.buttonInvertSelection.Name = "buttonInvertSelection";
            this.buttonInvertSelection.Size = new System.Drawing.Size(100, 23);
            this.buttonInvertSelection.TabIndex = 5;
            this.buttonInvertSelection.Text = "Invert selection";
            this.buttonInvertSelection.UseVisualStyleBackColor = true;
            this.buttonInvertSelection.Click += new System.EventHandler(this.buttonInvertSelection_Click);
            // 
            // buttonSelectNearby
            // 
            this.buttonSelectNearby.Location = new System.Drawing.Point(472, 6);
            this.buttonSelectNearby.Name = "buttonSelectNearby";
            this.buttonSelectNearby.Size = new System.Drawing.Size(115, 23);
            this.buttonSelectNearby.TabIndex = 6;
            this.buttonSelectNearby.Text = "Select within (deg)";
            this.buttonSelectNearby.UseVisualStyleBackColor = true;
            this.buttonSelectNearby.Click += new System.EventHandler(this.buttonSelectNearby_Click);
            // 
            // numericUpDownNearbyDegs
            // 
            this.numericUpDownNearbyDegs.Location = new System.Drawing.Point(593, 8);
            this.numericUpDownNearbyDegs.Name = "numericUpDownNearbyDegs";
            this.numericUpDownNearbyDegs.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownNearbyDegs.TabIndex = 7;
            this.numericUpDownNearbyDegs.DecimalPlaces = 1;
            this.numericUpDownNearbyDegs.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownNearbyDegs.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // buttonGroups
            // 
            this.buttonGroups.Location = new System.Drawing.Point(649, 6);
            this.buttonGroups.Name = "buttonGroups";
            this.buttonGroups.Size = new System.Drawing.Size(70, 23);
            this.buttonGroups.TabIndex = 8;
            this.buttonGroups.Text = "Groups...";
            this.buttonGroups.UseVisualStyleBackColor = true;
            this.buttonGroups.Click += new System.EventHandler(this.buttonGroups_Click);
            // 
            // dataGridViewPoints
            // 
            this.dataGridViewPoints.AllowUserToAddRows = false;
            this.dataGridViewPoints.AllowUserToDeleteRows = false;
            this.dataGridViewPoints.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPoints.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnIndex,
            this.columnTimestamp,
            this.columnRADegs,
            this.columnDecDegs,
            this.columnThetaEncDegs,
            this.columnPhiEncDegs,
            this.columnUsed,
            this.columnTotalErrorArcsec,
            this.columnRaErrorArcsec,
            this.columnDecErrorArcsec,
            this.columnAzimuthDegs,
            this.columnAltitudeDegs,
            this.columnThetaSkyErrorArcsec,
            this.columnPhiSkyErrorArcsec,
            this.columnPhiEncErrorArcsec});
            this.dataGridViewPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPoints.Location = new System.Drawing.Point(0, 35);
            this.dataGridViewPoints.Name = "dataGridViewPoints";
            this.dataGridViewPoints.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPoints.Size = new System.Drawing.Size(900, 415);
            this.dataGridViewPoints.TabIndex = 1;
            this.dataGridViewPoints.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewPoints_CurrentCellDirtyStateChanged);
            this.dataGridViewPoints.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewPoints_DataError);
            this.dataGridViewPoints.SelectionChanged += new System.EventHandler(this.dataGridViewPoints_SelectionChanged);
            // 
            // columnIndex
            // 
            this.columnIndex.Name = "columnIndex";
            this.columnIndex.ReadOnly = true;
            this.columnIndex.DataPropertyName = "Index";
            this.columnIndex.HeaderText = "#";
            this.columnIndex.Width = 35;
            // 
            // columnTimestamp
            // 
            this.columnTimestamp.Name = "columnTimestamp";
            this.columnTimestamp.DataPropertyName = "Timestamp";
            this.columnTimestamp.HeaderText = "Time (UTC)";
            this.columnTimestamp.Width = 120;
            // 
            // columnRADegs
            // 
            this.columnRADegs.Name = "columnRADegs";
            this.columnRADegs.DataPropertyName = "RADegs";
            this.columnRADegs.HeaderText = "RA (deg)";
            this.columnRADegs.Width = 70;
            // 
            // columnDecDegs
            // 
            this.columnDecDegs.Name = "columnDecDegs";
            this.columnDecDegs.DataPropertyName = "DecDegs";
            this.columnDecDegs.HeaderText = "Dec (deg)";
            this.columnDecDegs.Width = 70;
            // 
            // columnThetaEncDegs
            // 
            this.columnThetaEncDegs.Name = "columnThetaEncDegs";
            this.columnThetaEncDegs.DataPropertyName = "ThetaEncDegs";
            this.columnThetaEncDegs.HeaderText = "Theta enc (deg)";
            this.columnThetaEncDegs.Width = 70;
            // 
            // columnPhiEncDegs
            // 
            this.columnPhiEncDegs.Name = "columnPhiEncDegs";
            this.columnPhiEncDegs.DataPropertyName = "PhiEncDegs";
            this.columnPhiEncDegs.HeaderText = "Phi enc (deg)";
            this.columnPhiEncDegs.Width = 70;
            // 
            // columnUsed
            // 
            this.columnUsed.Name = "columnUsed";
            this.columnUsed.DataPropertyName = "Used";
            this.columnUsed.HeaderText = "Used";
            this.columnUsed.Width = 40;
            // 
            // columnTotalErrorArcsec
            // 
            this.columnTotalErrorArcsec.Name = "columnTotalErrorArcsec";
            this.columnTotalErrorArcsec.ReadOnly = true;
            this.columnTotalErrorArcsec.DataPropertyName = "TotalErrorArcsec";
            this.columnTotalErrorArcsec.HeaderText = "Error (\")";
            this.columnTotalErrorArcsec.Width = 60;
            // 
            // columnRaErrorArcsec
            // 
            this.columnRaErrorArcsec.Name = "columnRaErrorArcsec";
            this.columnRaErrorArcsec.ReadOnly = true;
            this.columnRaErrorArcsec.DataPropertyName = "RaErrorArcsec";
            this.columnRaErrorArcsec.HeaderText = "RA err (\")";
            this.columnRaErrorArcsec.Width = 60;
            // 
            // columnDecErrorArcsec
            // 
            this.columnDecErrorArcsec.Name = "columnDecErrorArcsec";
            this.columnDecErrorArcsec.ReadOnly = true;
            this.columnDecErrorArcsec.DataPropertyName = "DecErrorArcsec";
            this.columnDecErrorArcsec.HeaderText = "Dec err (\")";
            this.columnDecErrorArcsec.Width = 60;
            // 
            // columnAzimuthDegs
            // 
            this.columnAzimuthDegs.Name = "columnAzimuthDegs";
            this.columnAzimuthDegs.ReadOnly = true;
            this.columnAzimuthDegs.DataPropertyName = "AzimuthDegs";
            this.columnAzimuthDegs.HeaderText = "Azimuth (deg)";
            this.columnAzimuthDegs.Width = 70;
            // 
            // columnAltitudeDegs
            // 
            this.columnAltitudeDegs.Name = "columnAltitudeDegs";
            this.columnAltitudeDegs.ReadOnly = true;
            this.columnAltitudeDegs.DataPropertyName = "AltitudeDegs";
            this.columnAltitudeDegs.HeaderText = "Altitude (deg)";
            this.columnAltitudeDegs.Width = 70;
            // 
            // columnThetaSkyErrorArcsec
            // 
            this.columnThetaSkyErrorArcsec.Name = "columnThetaSkyErrorArcsec";
            this.columnThetaSkyErrorArcsec.ReadOnly = true;
            this.columnThetaSkyErrorArcsec.DataPropertyName = "ThetaSkyErrorArcsec";
            this.columnThetaSkyErrorArcsec.HeaderText = "Theta err (\")";
            this.columnThetaSkyErrorArcsec.Width = 60;
            // 
            // columnPhiSkyErrorArcsec
            // 
            this.columnPhiSkyErrorArcsec.Name = "columnPhiSkyErrorArcsec";
            this.columnPhiSkyErrorArcsec.ReadOnly = true;
            this.columnPhiSkyErrorArcsec.DataPropertyName = "PhiSkyErrorArcsec";
            this.columnPhiSkyErrorArcsec.HeaderText = "Phi sky err (\")";
            this.columnPhiSkyErrorArcsec.Width = 60;
            // 
            // columnPhiEncErrorArcsec
            // 
            this.columnPhiEncErrorArcsec.Name = "columnPhiEncErrorArcsec";
            this.columnPhiEncErrorArcsec.ReadOnly = true;
            this.columnPhiEncErrorArcsec.DataPropertyName = "PhiEncErrorArcsec";
            this.columnPhiEncErrorArcsec.HeaderText = "Phi enc err (\")";
            this.columnPhiEncErrorArcsec.Width = 60;
            // 
            // CalPointsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.dataGridViewPoints);
            this.Controls.Add(this.panelButtons);
            this.Name = "CalPointsForm";
            this.Text = "Calibration Points";
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNearbyDegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPoints)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonAddPoint;
        private System.Windows.Forms.Button buttonDeleteSelected;
        private System.Windows.Forms.Button buttonEnableSelected;
        private System.Windows.Forms.Button buttonEnableOnlySelected;
        private System.Windows.Forms.Button buttonDisableSelected;
        private System.Windows.Forms.Button buttonInvertSelection;
        private System.Windows.Forms.Button buttonSelectNearby;
        private System.Windows.Forms.NumericUpDown numericUpDownNearbyDegs;
        private System.Windows.Forms.Button buttonGroups;
        private System.Windows.Forms.DataGridView dataGridViewPoints;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTimestamp;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRADegs;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDecDegs;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThetaEncDegs;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPhiEncDegs;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnUsed;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTotalErrorArcsec;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRaErrorArcsec;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDecErrorArcsec;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAzimuthDegs;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAltitudeDegs;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnThetaSkyErrorArcsec;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPhiSkyErrorArcsec;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPhiEncErrorArcsec;
    }
}
