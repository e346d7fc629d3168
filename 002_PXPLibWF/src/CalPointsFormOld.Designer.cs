namespace PXPLibWF
{
    partial class CalPointsFormOld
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
            this.listViewPoints = new System.Windows.Forms.ListView();
            this.columnHeaderIndex = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRa = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDec = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderError = new System.Windows.Forms.ColumnHeader();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.labelSummary = new System.Windows.Forms.Label();
            this.buttonGroups = new System.Windows.Forms.Button();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewPoints
            // 
            this.listViewPoints.CheckBoxes = true;
            this.listViewPoints.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderIndex,
            this.columnHeaderName,
            this.columnHeaderDate,
            this.columnHeaderTime,
            this.columnHeaderRa,
            this.columnHeaderDec,
            this.columnHeaderError});
            this.listViewPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewPoints.FullRowSelect = true;
            this.listViewPoints.HideSelection = false;
            this.listViewPoints.Location = new System.Drawing.Point(0, 0);
            this.listViewPoints.Name = "listViewPoints";
            this.listViewPoints.Size = new System.Drawing.Size(560, 330);
            this.listViewPoints.TabIndex = 0;
            this.listViewPoints.View = System.Windows.Forms.View.Details;
            this.listViewPoints.UseCompatibleStateImageBehavior = false;
            this.listViewPoints.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewPoints_ItemChecked);
            this.listViewPoints.SelectedIndexChanged += new System.EventHandler(this.listViewPoints_SelectedIndexChanged);
            // 
            // columnHeaderIndex
            // 
            this.columnHeaderIndex.Name = "columnHeaderIndex";
            this.columnHeaderIndex.Text = "#";
            this.columnHeaderIndex.Width = 35;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Name = "columnHeaderName";
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 100;
            // 
            // columnHeaderDate
            // 
            this.columnHeaderDate.Name = "columnHeaderDate";
            this.columnHeaderDate.Text = "Date";
            this.columnHeaderDate.Width = 80;
            // 
            // columnHeaderTime
            // 
            this.columnHeaderTime.Name = "columnHeaderTime";
            this.columnHeaderTime.Text = "Time";
            this.columnHeaderTime.Width = 70;
            // 
            // columnHeaderRa
            // 
            this.columnHeaderRa.Name = "columnHeaderRa";
            this.columnHeaderRa.Text = "RA";
            this.columnHeaderRa.Width = 90;
            // 
            // columnHeaderDec
            // 
            this.columnHeaderDec.Name = "columnHeaderDec";
            this.columnHeaderDec.Text = "Dec";
            this.columnHeaderDec.Width = 90;
            // 
            // columnHeaderError
            // 
            this.columnHeaderError.Name = "columnHeaderError";
            this.columnHeaderError.Text = "Error";
            this.columnHeaderError.Width = 60;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonGroups);
            this.panelBottom.Controls.Add(this.labelSummary);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 330);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(560, 35);
            this.panelBottom.TabIndex = 1;
            // 
            // labelSummary
            // 
            this.labelSummary.AutoSize = true;
            this.labelSummary.Location = new System.Drawing.Point(9, 11);
            this.labelSummary.Name = "labelSummary";
            this.labelSummary.Size = new System.Drawing.Size(100, 13);
            this.labelSummary.TabIndex = 0;
            this.labelSummary.Text = "0 of 0 points used";
            // 
            // buttonGroups
            // 
            this.buttonGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonGroups.Location = new System.Drawing.Point(479, 6);
            this.buttonGroups.Name = "buttonGroups";
            this.buttonGroups.Size = new System.Drawing.Size(75, 23);
            this.buttonGroups.TabIndex = 1;
            this.buttonGroups.Text = "Groups...";
            this.buttonGroups.UseVisualStyleBackColor = true;
            this.buttonGroups.Click += new System.EventHandler(this.buttonGroups_Click);
            // 
            // CalPointsFormOld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 365);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.listViewPoints);
            this.Name = "CalPointsFormOld";
            this.Text = "Calibration Points (old version)";
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listViewPoints;
        private System.Windows.Forms.ColumnHeader columnHeaderIndex;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderDate;
        private System.Windows.Forms.ColumnHeader columnHeaderTime;
        private System.Windows.Forms.ColumnHeader columnHeaderRa;
        private System.Windows.Forms.ColumnHeader columnHeaderDec;
        private System.Windows.Forms.ColumnHeader columnHeaderError;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label labelSummary;
        private System.Windows.Forms.Button buttonGroups;
    }
}
