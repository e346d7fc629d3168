namespace AlraDex.PWECatTester
{
    partial class PWECatSendCommandForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.numericCommandId = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPayloadHex = new System.Windows.Forms.TextBox();
            this.buttonSend = new System.Windows.Forms.Button();
            this.textBoxReply = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericCommandId)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Command ID (hex):";
            // 
            // numericCommandId
            // 
            this.numericCommandId.Hexadecimal = true;
            this.numericCommandId.Location = new System.Drawing.Point(120, 12);
            this.numericCommandId.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericCommandId.Name = "numericCommandId";
            this.numericCommandId.Size = new System.Drawing.Size(80, 20);
            this.numericCommandId.TabIndex = 1;
            this.numericCommandId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Payload (hex):";
            // 
            // textBoxPayloadHex
            // 
            this.textBoxPayloadHex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPayloadHex.Location = new System.Drawing.Point(120, 38);
            this.textBoxPayloadHex.Name = "textBoxPayloadHex";
            this.textBoxPayloadHex.Size = new System.Drawing.Size(271, 20);
            this.textBoxPayloadHex.TabIndex = 3;
            // 
            // buttonSend
            // 
            this.buttonSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSend.Location = new System.Drawing.Point(397, 36);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(75, 23);
            this.buttonSend.TabIndex = 4;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // textBoxReply
            // 
            this.textBoxReply.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxReply.Font = new System.Drawing.Font("Courier New", 9F);
            this.textBoxReply.Location = new System.Drawing.Point(12, 68);
            this.textBoxReply.Multiline = true;
            this.textBoxReply.Name = "textBoxReply";
            this.textBoxReply.ReadOnly = true;
            this.textBoxReply.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxReply.Size = new System.Drawing.Size(460, 181);
            this.textBoxReply.TabIndex = 5;
            // 
            // PWECatSendCommandForm
            // 
            this.AcceptButton = this.buttonSend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 261);
            this.Controls.Add(this.textBoxReply);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.textBoxPayloadHex);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericCommandId);
            this.Controls.Add(this.label1);
            this.Name = "PWECatSendCommandForm";
            this.Text = "Send raw PWECat command";
            ((System.ComponentModel.ISupportInitialize)(this.numericCommandId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericCommandId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxPayloadHex;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.TextBox textBoxReply;
    }
}
