using System.Windows.Forms;

namespace AlraDex.MaestroTester {
    partial class CustomBulkGetForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dataGridStatus = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAzimuth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAltitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBoxItems = new System.Windows.Forms.ComboBox();
            this.buttonAddItem = new System.Windows.Forms.Button();
            this.buttonBulkGet = new System.Windows.Forms.Button();
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.checkBoxAutoGet = new System.Windows.Forms.CheckBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonStandardSet = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridStatus
            // 
            this.dataGridStatus.AllowUserToResizeRows = false;
            this.dataGridStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colAzimuth,
            this.colAltitude});
            this.dataGridStatus.Location = new System.Drawing.Point(12, 76);
            this.dataGridStatus.Name = "dataGridStatus";
            this.dataGridStatus.ReadOnly = true;
            this.dataGridStatus.RowHeadersVisible = false;
            this.dataGridStatus.RowHeadersWidth = 47;
            this.dataGridStatus.Size = new System.Drawing.Size(510, 299);
            this.dataGridStatus.TabIndex = 13;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colName.FillWeight = 250F;
            this.colName.HeaderText = "Name";
            this.colName.MinimumWidth = 6;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 60;
            // 
            // colAzimuth
            // 
            this.colAzimuth.HeaderText = "Azimuth";
            this.colAzimuth.MinimumWidth = 6;
            this.colAzimuth.Name = "colAzimuth";
            this.colAzimuth.ReadOnly = true;
            this.colAzimuth.Width = 115;
            // 
            // colAltitude
            // 
            this.colAltitude.HeaderText = "Altitude";
            this.colAltitude.MinimumWidth = 6;
            this.colAltitude.Name = "colAltitude";
            this.colAltitude.ReadOnly = true;
            this.colAltitude.Width = 115;
            // 
            // comboBoxItems
            // 
            this.comboBoxItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxItems.FormattingEnabled = true;
            this.comboBoxItems.Location = new System.Drawing.Point(12, 12);
            this.comboBoxItems.Name = "comboBoxItems";
            this.comboBoxItems.Size = new System.Drawing.Size(326, 21);
            this.comboBoxItems.TabIndex = 14;
            // 
            // buttonAddItem
            // 
            this.buttonAddItem.Location = new System.Drawing.Point(344, 10);
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.Size = new System.Drawing.Size(75, 23);
            this.buttonAddItem.TabIndex = 15;
            this.buttonAddItem.Text = "&Add";
            this.buttonAddItem.UseVisualStyleBackColor = true;
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem_Click);
            // 
            // buttonBulkGet
            // 
            this.buttonBulkGet.Location = new System.Drawing.Point(12, 47);
            this.buttonBulkGet.Name = "buttonBulkGet";
            this.buttonBulkGet.Size = new System.Drawing.Size(75, 23);
            this.buttonBulkGet.TabIndex = 15;
            this.buttonBulkGet.Text = "Bulk &Get";
            this.buttonBulkGet.UseVisualStyleBackColor = true;
            this.buttonBulkGet.Click += new System.EventHandler(this.buttonBulkGet_Click);
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxStatus.Location = new System.Drawing.Point(12, 381);
            this.textBoxStatus.Multiline = true;
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxStatus.Size = new System.Drawing.Size(510, 133);
            this.textBoxStatus.TabIndex = 16;
            this.textBoxStatus.WordWrap = false;
            // 
            // checkBoxAutoGet
            // 
            this.checkBoxAutoGet.AutoSize = true;
            this.checkBoxAutoGet.Location = new System.Drawing.Point(93, 51);
            this.checkBoxAutoGet.Name = "checkBoxAutoGet";
            this.checkBoxAutoGet.Size = new System.Drawing.Size(48, 17);
            this.checkBoxAutoGet.TabIndex = 17;
            this.checkBoxAutoGet.Text = "Auto";
            this.checkBoxAutoGet.UseVisualStyleBackColor = true;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // buttonStandardSet
            // 
            this.buttonStandardSet.Location = new System.Drawing.Point(344, 39);
            this.buttonStandardSet.Name = "buttonStandardSet";
            this.buttonStandardSet.Size = new System.Drawing.Size(156, 23);
            this.buttonStandardSet.TabIndex = 15;
            this.buttonStandardSet.Text = "&Standard set";
            this.buttonStandardSet.UseVisualStyleBackColor = true;
            this.buttonStandardSet.Click += new System.EventHandler(this.buttonStandardSet_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(425, 10);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 15;
            this.buttonClear.Text = "&Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // CustomBulkGetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 526);
            this.Controls.Add(this.checkBoxAutoGet);
            this.Controls.Add(this.textBoxStatus);
            this.Controls.Add(this.buttonBulkGet);
            this.Controls.Add(this.buttonStandardSet);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonAddItem);
            this.Controls.Add(this.comboBoxItems);
            this.Controls.Add(this.dataGridStatus);
            this.Name = "CustomBulkGetForm";
            this.Text = "Custom Bulk Get";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DataGridView dataGridStatus;
        private ComboBox comboBoxItems;
        private Button buttonAddItem;
        private Button buttonBulkGet;
        private TextBox textBoxStatus;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colAzimuth;
        private DataGridViewTextBoxColumn colAltitude;
        private CheckBox checkBoxAutoGet;
        private Timer timerRefresh;
        private Button buttonStandardSet;
        private Button buttonClear;
    }
}
