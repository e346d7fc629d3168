namespace AlraDex.AmcTester {
	partial class ucLowLevelAmcCommand {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			this.numericAddress = new System.Windows.Forms.NumericUpDown();
			this.numericIndex = new System.Windows.Forms.NumericUpDown();
			this.numericOffset = new System.Windows.Forms.NumericUpDown();
			this.numericNumWords = new System.Windows.Forms.NumericUpDown();
			this.textBoxHexData = new System.Windows.Forms.TextBox();
			this.buttonRead = new System.Windows.Forms.Button();
			this.buttonWrite = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericNumWords)).BeginInit();
			this.SuspendLayout();
			// 
			// numericAddress
			// 
			this.numericAddress.Location = new System.Drawing.Point(0, 4);
			this.numericAddress.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericAddress.Name = "numericAddress";
			this.numericAddress.Size = new System.Drawing.Size(45, 20);
			this.numericAddress.TabIndex = 0;
			this.numericAddress.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// numericIndex
			// 
			this.numericIndex.Hexadecimal = true;
			this.numericIndex.Location = new System.Drawing.Point(50, 4);
			this.numericIndex.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericIndex.Name = "numericIndex";
			this.numericIndex.Size = new System.Drawing.Size(45, 20);
			this.numericIndex.TabIndex = 1;
			this.numericIndex.Value = new decimal(new int[] { 2, 0, 0, 0 });
			// 
			// numericOffset
			// 
			this.numericOffset.Hexadecimal = true;
			this.numericOffset.Location = new System.Drawing.Point(100, 4);
			this.numericOffset.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.numericOffset.Name = "numericOffset";
			this.numericOffset.Size = new System.Drawing.Size(45, 20);
			this.numericOffset.TabIndex = 2;
			// 
			// numericNumWords
			// 
			this.numericNumWords.Location = new System.Drawing.Point(150, 4);
			this.numericNumWords.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
			this.numericNumWords.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericNumWords.Name = "numericNumWords";
			this.numericNumWords.Size = new System.Drawing.Size(40, 20);
			this.numericNumWords.TabIndex = 3;
			this.numericNumWords.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// textBoxHexData
			// 
			this.textBoxHexData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxHexData.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.textBoxHexData.Location = new System.Drawing.Point(195, 4);
			this.textBoxHexData.Name = "textBoxHexData";
			this.textBoxHexData.Size = new System.Drawing.Size(266, 20);
			this.textBoxHexData.TabIndex = 4;
			// 
			// buttonRead
			// 
			this.buttonRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonRead.Location = new System.Drawing.Point(466, 2);
			this.buttonRead.Name = "buttonRead";
			this.buttonRead.Size = new System.Drawing.Size(55, 23);
			this.buttonRead.TabIndex = 5;
			this.buttonRead.Text = "Read";
			this.buttonRead.UseVisualStyleBackColor = true;
			this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
			// 
			// buttonWrite
			// 
			this.buttonWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonWrite.Location = new System.Drawing.Point(525, 2);
			this.buttonWrite.Name = "buttonWrite";
			this.buttonWrite.Size = new System.Drawing.Size(55, 23);
			this.buttonWrite.TabIndex = 6;
			this.buttonWrite.Text = "Write";
			this.buttonWrite.UseVisualStyleBackColor = true;
			this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
			// 
			// ucLowLevelAmcCommand
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonWrite);
			this.Controls.Add(this.buttonRead);
			this.Controls.Add(this.textBoxHexData);
			this.Controls.Add(this.numericNumWords);
			this.Controls.Add(this.numericOffset);
			this.Controls.Add(this.numericIndex);
			this.Controls.Add(this.numericAddress);
			this.Name = "ucLowLevelAmcCommand";
			this.Size = new System.Drawing.Size(581, 28);
			((System.ComponentModel.ISupportInitialize)(this.numericAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericNumWords)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.NumericUpDown numericAddress;
		private System.Windows.Forms.NumericUpDown numericIndex;
		private System.Windows.Forms.NumericUpDown numericOffset;
		private System.Windows.Forms.NumericUpDown numericNumWords;
		private System.Windows.Forms.TextBox textBoxHexData;
		private System.Windows.Forms.Button buttonRead;
		private System.Windows.Forms.Button buttonWrite;
	}
}
