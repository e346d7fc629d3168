namespace AltaNix.Forms
{
    partial class BoardIPLocatorForm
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
            this.buttonSearch = new System.Windows.Forms.Button();
            this.textBoxResults = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxBroadcastIP = new System.Windows.Forms.TextBox();
            this.textBoxAdapterIP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(12, 12);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // textBoxResults
            // 
            this.textBoxResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxResults.Location = new System.Drawing.Point(12, 41);
            this.textBoxResults.Multiline = true;
            this.textBoxResults.Name = "textBoxResults";
            this.textBoxResults.Size = new System.Drawing.Size(568, 391);
            this.textBoxResults.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(93, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Broadcast address:";
            // 
            // textBoxBroadcastIP
            // 
            this.textBoxBroadcastIP.Location = new System.Drawing.Point(197, 14);
            this.textBoxBroadcastIP.Name = "textBoxBroadcastIP";
            this.textBoxBroadcastIP.Size = new System.Drawing.Size(118, 20);
            this.textBoxBroadcastIP.TabIndex = 3;
            this.textBoxBroadcastIP.Text = "192.168.213.255";
            // 
            // textBoxAdapterIP
            // 
            this.textBoxAdapterIP.Location = new System.Drawing.Point(424, 15);
            this.textBoxAdapterIP.Name = "textBoxAdapterIP";
            this.textBoxAdapterIP.Size = new System.Drawing.Size(118, 20);
            this.textBoxAdapterIP.TabIndex = 5;
            this.textBoxAdapterIP.Text = "192.168.10.10";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(358, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Adapter IP:";
            // 
            // BoardIPLocatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 444);
            this.Controls.Add(this.textBoxAdapterIP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxBroadcastIP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxResults);
            this.Controls.Add(this.buttonSearch);
            this.Name = "BoardIPLocatorForm";
            this.Text = "IP Address Locator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.TextBox textBoxResults;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxBroadcastIP;
        private System.Windows.Forms.TextBox textBoxAdapterIP;
        private System.Windows.Forms.Label label2;
    }
}
