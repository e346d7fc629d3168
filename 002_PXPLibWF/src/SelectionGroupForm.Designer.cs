namespace PXPLibWF
{
    partial class SelectionGroupForm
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
            this.listBoxGroups = new System.Windows.Forms.ListBox();
            this.labelGroupName = new System.Windows.Forms.Label();
            this.textBoxGroupName = new System.Windows.Forms.TextBox();
            this.buttonSaveSelection = new System.Windows.Forms.Button();
            this.buttonSelectGroup = new System.Windows.Forms.Button();
            this.buttonAddToSelection = new System.Windows.Forms.Button();
            this.buttonRemoveFromSelection = new System.Windows.Forms.Button();
            this.buttonDeleteGroup = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBoxGroups
            // 
            this.listBoxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.listBoxGroups.FormattingEnabled = true;
            this.listBoxGroups.IntegralHeight = false;
            this.listBoxGroups.Location = new System.Drawing.Point(12, 12);
            this.listBoxGroups.Name = "listBoxGroups";
            this.listBoxGroups.Size = new System.Drawing.Size(200, 200);
            this.listBoxGroups.TabIndex = 0;
            // 
            // labelGroupName
            // 
            this.labelGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelGroupName.AutoSize = true;
            this.labelGroupName.Location = new System.Drawing.Point(218, 12);
            this.labelGroupName.Name = "labelGroupName";
            this.labelGroupName.Size = new System.Drawing.Size(35, 13);
            this.labelGroupName.TabIndex = 1;
            this.labelGroupName.Text = "Name";
            // 
            // textBoxGroupName
            // 
            this.textBoxGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.textBoxGroupName.Location = new System.Drawing.Point(218, 28);
            this.textBoxGroupName.Name = "textBoxGroupName";
            this.textBoxGroupName.Size = new System.Drawing.Size(150, 20);
            this.textBoxGroupName.TabIndex = 2;
            // 
            // buttonSaveSelection
            // 
            this.buttonSaveSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonSaveSelection.Location = new System.Drawing.Point(218, 54);
            this.buttonSaveSelection.Name = "buttonSaveSelection";
            this.buttonSaveSelection.Size = new System.Drawing.Size(150, 23);
            this.buttonSaveSelection.TabIndex = 3;
            this.buttonSaveSelection.Text = "Save selection as group";
            this.buttonSaveSelection.UseVisualStyleBackColor = true;
            this.buttonSaveSelection.Click += new System.EventHandler(this.buttonSaveSelection_Click);
            // 
            // buttonSelectGroup
            // 
            this.buttonSelectGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonSelectGroup.Location = new System.Drawing.Point(218, 96);
            this.buttonSelectGroup.Name = "buttonSelectGroup";
            this.buttonSelectGroup.Size = new System.Drawing.Size(150, 23);
            this.buttonSelectGroup.TabIndex = 4;
            this.buttonSelectGroup.Text = "Select group";
            this.buttonSelectGroup.UseVisualStyleBackColor = true;
            this.buttonSelectGroup.Click += new System.EventHandler(this.buttonSelectGroup_Click);
            // 
            // buttonAddToSelection
            // 
            this.buttonAddToSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonAddToSelection.Location = new System.Drawing.Point(218, 125);
            this.buttonAddToSelection.Name = "buttonAddToSelection";
            this.buttonAddToSelection.Size = new System.Drawing.Size(150, 23);
            this.buttonAddToSelection.TabIndex = 5;
            this.buttonAddToSelection.Text = "Add to selection";
            this.buttonAddToSelection.UseVisualStyleBackColor = true;
            this.buttonAddToSelection.Click += new System.EventHandler(this.buttonAddToSelection_Click);
            // 
            // buttonRemoveFromSelection
            // 
            this.buttonRemoveFromSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonRemoveFromSelection.Location = new System.Drawing.Point(218, 154);
            this.buttonRemoveFromSelection.Name = "buttonRemoveFromSelection";
            this.buttonRemoveFromSelection.Size = new System.Drawing.Size(150, 23);
            this.buttonRemoveFromSelection.TabIndex = 6;
            this.buttonRemoveFromSelection.Text = "Remove from selection";
            this.buttonRemoveFromSelection.UseVisualStyleBackColor = true;
            this.buttonRemoveFromSelection.Click += new System.EventHandler(this.buttonRemoveFromSelection_Click);
            // 
            // buttonDeleteGroup
            // 
            this.buttonDeleteGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.buttonDeleteGroup.Location = new System.Drawing.Point(218, 189);
            this.buttonDeleteGroup.Name = "buttonDeleteGroup";
            this.buttonDeleteGroup.Size = new System.Drawing.Size(150, 23);
            this.buttonDeleteGroup.TabIndex = 7;
            this.buttonDeleteGroup.Text = "Delete group";
            this.buttonDeleteGroup.UseVisualStyleBackColor = true;
            this.buttonDeleteGroup.Click += new System.EventHandler(this.buttonDeleteGroup_Click);
            // 
            // SelectionGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 224);
            this.Controls.Add(this.buttonDeleteGroup);
            this.Controls.Add(this.buttonRemoveFromSelection);
            this.Controls.Add(this.buttonAddToSelection);
            this.Controls.Add(this.buttonSelectGroup);
            this.Controls.Add(this.buttonSaveSelection);
            this.Controls.Add(this.textBoxGroupName);
            this.Controls.Add(this.labelGroupName);
            this.Controls.Add(this.listBoxGroups);
            this.Name = "SelectionGroupForm";
            this.Text = "Selection Groups";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxGroups;
        private System.Windows.Forms.Label labelGroupName;
        private System.Windows.Forms.TextBox textBoxGroupName;
        private System.Windows.Forms.Button buttonSaveSelection;
        private System.Windows.Forms.Button buttonSelectGroup;
        private System.Windows.Forms.Button buttonAddToSelection;
        private System.Windows.Forms.Button buttonRemoveFromSelection;
        private System.Windows.Forms.Button buttonDeleteGroup;
    }
}
