namespace AltaNix.Controls
{
    partial class ucNotificationItem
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
            tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelMessageType = new System.Windows.Forms.TableLayoutPanel();
            pictureBoxIcon = new System.Windows.Forms.PictureBox();
            labelMessageType = new System.Windows.Forms.Label();
            tableLayoutPanelMessage = new System.Windows.Forms.TableLayoutPanel();
            labelDateTime = new System.Windows.Forms.Label();
            labelMessage = new System.Windows.Forms.Label();
            buttonDelete = new System.Windows.Forms.Button();
            tableLayoutPanelMain.SuspendLayout();
            tableLayoutPanelMessageType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxIcon).BeginInit();
            tableLayoutPanelMessage.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            tableLayoutPanelMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanelMain.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanelMain.ColumnCount = 3;
            tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanelMain.Controls.Add(tableLayoutPanelMessageType, 0, 0);
            tableLayoutPanelMain.Controls.Add(tableLayoutPanelMessage, 1, 0);
            tableLayoutPanelMain.Controls.Add(buttonDelete, 2, 0);
            tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelMain.Location = new System.Drawing.Point(9, 9);
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            tableLayoutPanelMain.RowCount = 1;
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelMain.Size = new System.Drawing.Size(280, 60);
            tableLayoutPanelMain.TabIndex = 0;
            // 
            // tableLayoutPanelMessageType
            // 
            tableLayoutPanelMessageType.Anchor = System.Windows.Forms.AnchorStyles.None;
            tableLayoutPanelMessageType.AutoSize = true;
            tableLayoutPanelMessageType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanelMessageType.ColumnCount = 1;
            tableLayoutPanelMessageType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanelMessageType.Controls.Add(pictureBoxIcon, 0, 0);
            tableLayoutPanelMessageType.Controls.Add(labelMessageType, 0, 1);
            tableLayoutPanelMessageType.Location = new System.Drawing.Point(1, 1);
            tableLayoutPanelMessageType.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanelMessageType.Name = "tableLayoutPanelMessageType";
            tableLayoutPanelMessageType.RowCount = 2;
            tableLayoutPanelMessageType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelMessageType.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelMessageType.Size = new System.Drawing.Size(60, 59);
            tableLayoutPanelMessageType.TabIndex = 0;
            // 
            // pictureBoxIcon
            // 
            pictureBoxIcon.Anchor = System.Windows.Forms.AnchorStyles.None;
            pictureBoxIcon.Location = new System.Drawing.Point(10, 3);
            pictureBoxIcon.Name = "pictureBoxIcon";
            pictureBoxIcon.Size = new System.Drawing.Size(40, 40);
            pictureBoxIcon.TabIndex = 0;
            pictureBoxIcon.TabStop = false;
            // 
            // labelMessageType
            // 
            labelMessageType.Anchor = System.Windows.Forms.AnchorStyles.None;
            labelMessageType.AutoSize = true;
            labelMessageType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMessageType.Location = new System.Drawing.Point(3, 46);
            labelMessageType.Name = "labelMessageType";
            labelMessageType.Size = new System.Drawing.Size(54, 13);
            labelMessageType.TabIndex = 1;
            labelMessageType.Text = "Warning";
            labelMessageType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelMessage
            // 
            tableLayoutPanelMessage.AutoSize = true;
            tableLayoutPanelMessage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanelMessage.ColumnCount = 1;
            tableLayoutPanelMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelMessage.Controls.Add(labelDateTime, 0, 0);
            tableLayoutPanelMessage.Controls.Add(labelMessage, 0, 1);
            tableLayoutPanelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelMessage.Location = new System.Drawing.Point(65, 4);
            tableLayoutPanelMessage.Name = "tableLayoutPanelMessage";
            tableLayoutPanelMessage.RowCount = 2;
            tableLayoutPanelMessage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelMessage.Size = new System.Drawing.Size(190, 53);
            tableLayoutPanelMessage.TabIndex = 1;
            // 
            // labelDateTime
            // 
            labelDateTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            labelDateTime.AutoSize = true;
            labelDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelDateTime.Location = new System.Drawing.Point(3, 3);
            labelDateTime.Margin = new System.Windows.Forms.Padding(3);
            labelDateTime.Name = "labelDateTime";
            labelDateTime.Size = new System.Drawing.Size(170, 13);
            labelDateTime.TabIndex = 1;
            labelDateTime.Text = "Tuesday, Nov 1, 9:27:33 AM";
            // 
            // labelMessage
            // 
            labelMessage.AutoSize = true;
            labelMessage.Location = new System.Drawing.Point(3, 22);
            labelMessage.Margin = new System.Windows.Forms.Padding(3);
            labelMessage.Name = "labelMessage";
            labelMessage.Size = new System.Drawing.Size(184, 26);
            labelMessage.TabIndex = 2;
            labelMessage.Text = "Some message text goes here. Word wrap if necessary";
            // 
            // buttonDelete
            // 
            buttonDelete.FlatAppearance.BorderSize = 0;
            buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonDelete.Location = new System.Drawing.Point(259, 1);
            buttonDelete.Margin = new System.Windows.Forms.Padding(0);
            buttonDelete.Name = "buttonDelete";
            buttonDelete.Size = new System.Drawing.Size(20, 20);
            buttonDelete.TabIndex = 2;
            buttonDelete.TabStop = false;
            buttonDelete.Text = "X";
            buttonDelete.UseVisualStyleBackColor = true;
            buttonDelete.Click += buttonDelete_Click;
            // 
            // ucNotificationItem
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(tableLayoutPanelMain);
            Margin = new System.Windows.Forms.Padding(0);
            MinimumSize = new System.Drawing.Size(300, 80);
            Name = "ucNotificationItem";
            Padding = new System.Windows.Forms.Padding(9);
            Size = new System.Drawing.Size(298, 78);
            SizeChanged += ucNotificationItem_SizeChanged;
            tableLayoutPanelMain.ResumeLayout(false);
            tableLayoutPanelMain.PerformLayout();
            tableLayoutPanelMessageType.ResumeLayout(false);
            tableLayoutPanelMessageType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxIcon).EndInit();
            tableLayoutPanelMessage.ResumeLayout(false);
            tableLayoutPanelMessage.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMessage;
        private System.Windows.Forms.Label labelDateTime;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMessageType;
        private System.Windows.Forms.PictureBox pictureBoxIcon;
        private System.Windows.Forms.Label labelMessageType;
    }
}
