namespace AlraDex.ElmoTester
{
    partial class TuningParameterHistoryForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listBoxSets = new System.Windows.Forms.ListBox();
            this.buttonStore = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBoxSets
            // 
            this.listBoxSets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxSets.FormattingEnabled = true;
            this.listBoxSets.Location = new System.Drawing.Point(12, 12);
            this.listBoxSets.Name = "listBoxSets";
            this.listBoxSets.Size = new System.Drawing.Size(410, 212);
            this.listBoxSets.TabIndex = 0;
            this.listBoxSets.DoubleClick += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonStore
            // 
            this.buttonStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStore.Location = new System.Drawing.Point(12, 232);
            this.buttonStore.Name = "buttonStore";
            this.buttonStore.Size = new System.Drawing.Size(120, 23);
            this.buttonStore.TabIndex = 1;
            this.buttonStore.Text = "&Store current";
            this.buttonStore.UseVisualStyleBackColor = true;
            this.buttonStore.Click += new System.EventHandler(this.buttonStore_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonApply.Location = new System.Drawing.Point(138, 232);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(120, 23);
            this.buttonApply.TabIndex = 2;
            this.buttonApply.Text = "&Apply selected";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRemove.Location = new System.Drawing.Point(264, 232);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(120, 23);
            this.buttonRemove.TabIndex = 3;
            this.buttonRemove.Text = "&Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // TuningParameterHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 267);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonStore);
            this.Controls.Add(this.listBoxSets);
            this.Name = "TuningParameterHistoryForm";
            this.Text = "Parameter sets";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox listBoxSets;
        private System.Windows.Forms.Button buttonStore;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonRemove;
    }
}
