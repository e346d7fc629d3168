namespace AlraDex.ComTerminal {
	partial class AmcPacketBuilderForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.radioButtonRead = new System.Windows.Forms.RadioButton();
			this.radioButtonWrite = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.numericAddress = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numericIndex = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numericOffset = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.numericNumWords = new System.Windows.Forms.NumericUpDown();
			this.labelData = new System.Windows.Forms.Label();
			this.textBoxData = new System.Windows.Forms.TextBox();
			this.textBoxPacket = new System.Windows.Forms.TextBox();
			this.buttonBuild = new System.Windows.Forms.Button();
			this.buttonSend = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericNumWords)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 14);
			this.label1.Name = "label1";
			this.label1.Text = "Address (hex):";
			// 
			// numericAddress
			// 
			this.numericAddress.Hexadecimal = true;
			this.numericAddress.Location = new System.Drawing.Point(110, 12);
			this.numericAddress.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericAddress.Name = "numericAddress";
			this.numericAddress.Size = new System.Drawing.Size(60, 20);
			this.numericAddress.TabIndex = 0;
			this.numericAddress.Value = new decimal(new int[] {
            63,
            0,
            0,
            0});
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 40);
			this.label2.Name = "label2";
			this.label2.Text = "Index (hex):";
			// 
			// numericIndex
			// 
			this.numericIndex.Hexadecimal = true;
			this.numericIndex.Location = new System.Drawing.Point(110, 38);
			this.numericIndex.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericIndex.Name = "numericIndex";
			this.numericIndex.Size = new System.Drawing.Size(60, 20);
			this.numericIndex.TabIndex = 1;
			this.numericIndex.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 66);
			this.label3.Name = "label3";
			this.label3.Text = "Offset (hex):";
			// 
			// numericOffset
			// 
			this.numericOffset.Hexadecimal = true;
			this.numericOffset.Location = new System.Drawing.Point(110, 64);
			this.numericOffset.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericOffset.Name = "numericOffset";
			this.numericOffset.Size = new System.Drawing.Size(60, 20);
			this.numericOffset.TabIndex = 2;
			this.numericOffset.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 92);
			this.label4.Name = "label4";
			this.label4.Text = "Words to read:";
			// 
			// numericNumWords
			// 
			this.numericNumWords.Hexadecimal = false;
			this.numericNumWords.Location = new System.Drawing.Point(110, 90);
			this.numericNumWords.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericNumWords.Name = "numericNumWords";
			this.numericNumWords.Size = new System.Drawing.Size(60, 20);
			this.numericNumWords.TabIndex = 3;
			this.numericNumWords.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// radioButtonRead
			// 
			this.radioButtonRead.AutoSize = true;
			this.radioButtonRead.Checked = true;
			this.radioButtonRead.Location = new System.Drawing.Point(190, 12);
			this.radioButtonRead.Name = "radioButtonRead";
			this.radioButtonRead.TabIndex = 4;
			this.radioButtonRead.TabStop = true;
			this.radioButtonRead.Text = "Read";
			// 
			// radioButtonWrite
			// 
			this.radioButtonWrite.AutoSize = true;
			this.radioButtonWrite.Location = new System.Drawing.Point(190, 38);
			this.radioButtonWrite.Name = "radioButtonWrite";
			this.radioButtonWrite.TabIndex = 5;
			this.radioButtonWrite.Text = "Write";
			this.radioButtonWrite.CheckedChanged += new System.EventHandler(this.radioButtonWrite_CheckedChanged);
			// 
			// labelData
			// 
			this.labelData.AutoSize = true;
			this.labelData.Location = new System.Drawing.Point(12, 120);
			this.labelData.Name = "labelData";
			this.labelData.Text = "Data to write (hex):";
			// 
			// textBoxData
			// 
			this.textBoxData.Enabled = false;
			this.textBoxData.Location = new System.Drawing.Point(110, 117);
			this.textBoxData.Name = "textBoxData";
			this.textBoxData.Size = new System.Drawing.Size(160, 20);
			this.textBoxData.TabIndex = 6;
			// 
			// textBoxPacket
			// 
			this.textBoxPacket.Location = new System.Drawing.Point(12, 148);
			this.textBoxPacket.Name = "textBoxPacket";
			this.textBoxPacket.ReadOnly = true;
			this.textBoxPacket.Size = new System.Drawing.Size(258, 20);
			this.textBoxPacket.TabIndex = 7;
			// 
			// buttonBuild
			// 
			this.buttonBuild.Location = new System.Drawing.Point(114, 178);
			this.buttonBuild.Name = "buttonBuild";
			this.buttonBuild.Size = new System.Drawing.Size(75, 23);
			this.buttonBuild.TabIndex = 8;
			this.buttonBuild.Text = "&Build";
			this.buttonBuild.Click += new System.EventHandler(this.buttonBuild_Click);
			// 
			// buttonSend
			// 
			this.buttonSend.Location = new System.Drawing.Point(195, 178);
			this.buttonSend.Name = "buttonSend";
			this.buttonSend.Size = new System.Drawing.Size(75, 23);
			this.buttonSend.TabIndex = 9;
			this.buttonSend.Text = "Build + &Send";
			this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
			// 
			// AmcPacketBuilderForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 212);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numericAddress);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.numericIndex);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numericOffset);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.numericNumWords);
			this.Controls.Add(this.radioButtonRead);
			this.Controls.Add(this.radioButtonWrite);
			this.Controls.Add(this.labelData);
			this.Controls.Add(this.textBoxData);
			this.Controls.Add(this.textBoxPacket);
			this.Controls.Add(this.buttonBuild);
			this.Controls.Add(this.buttonSend);
			this.Name = "AmcPacketBuilderForm";
			this.Text = "AMC Packet Builder";
			((System.ComponentModel.ISupportInitialize)(this.numericAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericNumWords)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.RadioButton radioButtonRead;
		private System.Windows.Forms.RadioButton radioButtonWrite;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericAddress;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numericIndex;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numericOffset;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericNumWords;
		private System.Windows.Forms.Label labelData;
		private System.Windows.Forms.TextBox textBoxData;
		private System.Windows.Forms.TextBox textBoxPacket;
		private System.Windows.Forms.Button buttonBuild;
		private System.Windows.Forms.Button buttonSend;
	}
}
