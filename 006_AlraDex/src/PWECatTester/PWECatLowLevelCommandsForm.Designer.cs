namespace AlraDex.PWECatTester
{
	partial class PWECatLowLevelCommandsForm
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
			this.components = new System.ComponentModel.Container();
			this.textBoxLog = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.buttonAutoIncrementRead = new System.Windows.Forms.Button();
			this.numericSlaveAddress = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonConfiguredAddressRead = new System.Windows.Forms.Button();
			this.labelStructFormat = new System.Windows.Forms.Label();
			this.buttonAutoIncrementWrite = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxWriteDataHex = new System.Windows.Forms.TextBox();
			this.buttonDoSingleIter = new System.Windows.Forms.Button();
			this.comboBoxAddressHex = new System.Windows.Forms.ComboBox();
			this.buttonGetNodeStatus = new System.Windows.Forms.Button();
			this.numericStatusNodeIndex = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetWatchdog = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.numericSetWatchdog = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSdoRead = new System.Windows.Forms.Button();
			this.numericSdoReadSlave = new TalviRen.UserControls.ucDoubleUpDown();
			this.numericSdoReadLength = new TalviRen.UserControls.ucDoubleUpDown();
			this.panelScroll = new System.Windows.Forms.Panel();
			this.comboBoxSdoType = new System.Windows.Forms.ComboBox();
			this.comboBoxSdoIndex = new System.Windows.Forms.ComboBox();
			this.buttonSdoWrite = new System.Windows.Forms.Button();
			this.buttonElmoSet = new System.Windows.Forms.Button();
			this.buttonElmoGet = new System.Windows.Forms.Button();
			this.numericElmoSetInt = new TalviRen.UserControls.ucDoubleUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxElmoGetCommand = new System.Windows.Forms.TextBox();
			this.textBoxSdoWriteHexBytes = new System.Windows.Forms.TextBox();
			this.textBoxResponseFormat = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.menuButtonCommands = new AltaNix.Controls.ucMenuButton();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonGetWatchdog = new System.Windows.Forms.Button();
			this.menuCommands = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.setPreOpModeACKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.numericSlaveAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStatusNodeIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSetWatchdog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSdoReadSlave)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSdoReadLength)).BeginInit();
			this.panelScroll.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericElmoSetInt)).BeginInit();
			this.menuCommands.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBoxLog
			// 
			this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxLog.Location = new System.Drawing.Point(12, 293);
			this.textBoxLog.Multiline = true;
			this.textBoxLog.Name = "textBoxLog";
			this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxLog.Size = new System.Drawing.Size(569, 194);
			this.textBoxLog.TabIndex = 0;
			this.textBoxLog.WordWrap = false;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(2, 62);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(58, 13);
			this.label13.TabIndex = 56;
			this.label13.Text = "Addr (hex):";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(2, 36);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(76, 13);
			this.label12.TabIndex = 57;
			this.label12.Text = "Node address:";
			// 
			// buttonAutoIncrementRead
			// 
			this.buttonAutoIncrementRead.Location = new System.Drawing.Point(3, 6);
			this.buttonAutoIncrementRead.Name = "buttonAutoIncrementRead";
			this.buttonAutoIncrementRead.Size = new System.Drawing.Size(141, 23);
			this.buttonAutoIncrementRead.TabIndex = 55;
			this.buttonAutoIncrementRead.Text = "Auto-inc read (APRD)";
			this.buttonAutoIncrementRead.UseVisualStyleBackColor = true;
			this.buttonAutoIncrementRead.Click += new System.EventHandler(this.buttonAutoIncrementRead_Click);
			// 
			// numericSlaveAddress
			// 
			this.numericSlaveAddress.DoubleValue = 0D;
			this.numericSlaveAddress.IntValue = 0;
			this.numericSlaveAddress.Location = new System.Drawing.Point(90, 34);
			this.numericSlaveAddress.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numericSlaveAddress.Name = "numericSlaveAddress";
			this.numericSlaveAddress.Size = new System.Drawing.Size(54, 20);
			this.numericSlaveAddress.TabIndex = 60;
			this.numericSlaveAddress.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// buttonConfiguredAddressRead
			// 
			this.buttonConfiguredAddressRead.Location = new System.Drawing.Point(150, 6);
			this.buttonConfiguredAddressRead.Name = "buttonConfiguredAddressRead";
			this.buttonConfiguredAddressRead.Size = new System.Drawing.Size(141, 23);
			this.buttonConfiguredAddressRead.TabIndex = 55;
			this.buttonConfiguredAddressRead.Text = "Cfg addr read (FPRD)";
			this.buttonConfiguredAddressRead.UseVisualStyleBackColor = true;
			this.buttonConfiguredAddressRead.Click += new System.EventHandler(this.buttonConfiguredAddressRead_Click);
			// 
			// labelStructFormat
			// 
			this.labelStructFormat.AutoSize = true;
			this.labelStructFormat.Location = new System.Drawing.Point(2, 87);
			this.labelStructFormat.Name = "labelStructFormat";
			this.labelStructFormat.Size = new System.Drawing.Size(70, 13);
			this.labelStructFormat.TabIndex = 57;
			this.labelStructFormat.Text = "Struct format:";
			// 
			// buttonAutoIncrementWrite
			// 
			this.buttonAutoIncrementWrite.Location = new System.Drawing.Point(3, 111);
			this.buttonAutoIncrementWrite.Name = "buttonAutoIncrementWrite";
			this.buttonAutoIncrementWrite.Size = new System.Drawing.Size(141, 23);
			this.buttonAutoIncrementWrite.TabIndex = 55;
			this.buttonAutoIncrementWrite.Text = "Auto-inc write (APWR)";
			this.buttonAutoIncrementWrite.UseVisualStyleBackColor = true;
			this.buttonAutoIncrementWrite.Click += new System.EventHandler(this.buttonAutoIncrementWrite_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(150, 116);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(78, 13);
			this.label6.TabIndex = 57;
			this.label6.Text = "Data (hex, LE):";
			// 
			// textBoxWriteDataHex
			// 
			this.textBoxWriteDataHex.Location = new System.Drawing.Point(234, 113);
			this.textBoxWriteDataHex.Name = "textBoxWriteDataHex";
			this.textBoxWriteDataHex.Size = new System.Drawing.Size(139, 20);
			this.textBoxWriteDataHex.TabIndex = 58;
			this.textBoxWriteDataHex.Text = "00 01 02 03";
			// 
			// buttonDoSingleIter
			// 
			this.buttonDoSingleIter.Location = new System.Drawing.Point(408, 6);
			this.buttonDoSingleIter.Name = "buttonDoSingleIter";
			this.buttonDoSingleIter.Size = new System.Drawing.Size(141, 23);
			this.buttonDoSingleIter.TabIndex = 55;
			this.buttonDoSingleIter.Text = "Iterate once";
			this.buttonDoSingleIter.UseVisualStyleBackColor = true;
			this.buttonDoSingleIter.Click += new System.EventHandler(this.buttonDoSingleIter_Click);
			// 
			// comboBoxAddressHex
			// 
			this.comboBoxAddressHex.DropDownWidth = 200;
			this.comboBoxAddressHex.FormattingEnabled = true;
			this.comboBoxAddressHex.Location = new System.Drawing.Point(66, 59);
			this.comboBoxAddressHex.Name = "comboBoxAddressHex";
			this.comboBoxAddressHex.Size = new System.Drawing.Size(78, 21);
			this.comboBoxAddressHex.TabIndex = 61;
			this.comboBoxAddressHex.SelectedIndexChanged += new System.EventHandler(this.comboBoxAddressHex_SelectedIndexChanged);
			// 
			// buttonGetNodeStatus
			// 
			this.buttonGetNodeStatus.Location = new System.Drawing.Point(408, 57);
			this.buttonGetNodeStatus.Name = "buttonGetNodeStatus";
			this.buttonGetNodeStatus.Size = new System.Drawing.Size(141, 23);
			this.buttonGetNodeStatus.TabIndex = 55;
			this.buttonGetNodeStatus.Text = "Get node status";
			this.buttonGetNodeStatus.UseVisualStyleBackColor = true;
			this.buttonGetNodeStatus.Click += new System.EventHandler(this.buttonGetNodeStatus_Click);
			// 
			// numericStatusNodeIndex
			// 
			this.numericStatusNodeIndex.DoubleValue = 0D;
			this.numericStatusNodeIndex.IntValue = 0;
			this.numericStatusNodeIndex.Location = new System.Drawing.Point(487, 35);
			this.numericStatusNodeIndex.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numericStatusNodeIndex.Name = "numericStatusNodeIndex";
			this.numericStatusNodeIndex.Size = new System.Drawing.Size(62, 20);
			this.numericStatusNodeIndex.TabIndex = 60;
			this.numericStatusNodeIndex.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// buttonSetWatchdog
			// 
			this.buttonSetWatchdog.Location = new System.Drawing.Point(453, 106);
			this.buttonSetWatchdog.Name = "buttonSetWatchdog";
			this.buttonSetWatchdog.Size = new System.Drawing.Size(41, 23);
			this.buttonSetWatchdog.TabIndex = 55;
			this.buttonSetWatchdog.Text = "Set";
			this.buttonSetWatchdog.UseVisualStyleBackColor = true;
			this.buttonSetWatchdog.Click += new System.EventHandler(this.buttonSetWatchdog_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(405, 38);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 13);
			this.label1.TabIndex = 57;
			this.label1.Text = "Node address:";
			// 
			// numericSetWatchdog
			// 
			this.numericSetWatchdog.DoubleValue = 60000D;
			this.numericSetWatchdog.IntValue = 60000;
			this.numericSetWatchdog.Location = new System.Drawing.Point(500, 109);
			this.numericSetWatchdog.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numericSetWatchdog.Name = "numericSetWatchdog";
			this.numericSetWatchdog.Size = new System.Drawing.Size(49, 20);
			this.numericSetWatchdog.TabIndex = 60;
			this.numericSetWatchdog.Value = new decimal(new int[] {
            60000,
            0,
            0,
            0});
			// 
			// buttonSdoRead
			// 
			this.buttonSdoRead.Location = new System.Drawing.Point(3, 161);
			this.buttonSdoRead.Name = "buttonSdoRead";
			this.buttonSdoRead.Size = new System.Drawing.Size(96, 23);
			this.buttonSdoRead.TabIndex = 55;
			this.buttonSdoRead.Text = "SDO Read";
			this.buttonSdoRead.UseVisualStyleBackColor = true;
			this.buttonSdoRead.Click += new System.EventHandler(this.buttonSdoRead_Click);
			// 
			// numericSdoReadSlave
			// 
			this.numericSdoReadSlave.DoubleValue = 1D;
			this.numericSdoReadSlave.IntValue = 1;
			this.numericSdoReadSlave.Location = new System.Drawing.Point(105, 164);
			this.numericSdoReadSlave.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numericSdoReadSlave.Name = "numericSdoReadSlave";
			this.numericSdoReadSlave.Size = new System.Drawing.Size(54, 20);
			this.numericSdoReadSlave.TabIndex = 60;
			this.numericSdoReadSlave.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericSdoReadLength
			// 
			this.numericSdoReadLength.DoubleValue = 256D;
			this.numericSdoReadLength.IntValue = 256;
			this.numericSdoReadLength.Location = new System.Drawing.Point(262, 164);
			this.numericSdoReadLength.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numericSdoReadLength.Name = "numericSdoReadLength";
			this.numericSdoReadLength.Size = new System.Drawing.Size(54, 20);
			this.numericSdoReadLength.TabIndex = 60;
			this.numericSdoReadLength.Value = new decimal(new int[] {
            256,
            0,
            0,
            0});
			// 
			// panelScroll
			// 
			this.panelScroll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelScroll.AutoScroll = true;
			this.panelScroll.Controls.Add(this.menuButtonCommands);
			this.panelScroll.Controls.Add(this.comboBoxSdoType);
			this.panelScroll.Controls.Add(this.buttonAutoIncrementRead);
			this.panelScroll.Controls.Add(this.comboBoxSdoIndex);
			this.panelScroll.Controls.Add(this.comboBoxAddressHex);
			this.panelScroll.Controls.Add(this.buttonGetNodeStatus);
			this.panelScroll.Controls.Add(this.buttonGetWatchdog);
			this.panelScroll.Controls.Add(this.buttonSetWatchdog);
			this.panelScroll.Controls.Add(this.numericSetWatchdog);
			this.panelScroll.Controls.Add(this.buttonAutoIncrementWrite);
			this.panelScroll.Controls.Add(this.numericStatusNodeIndex);
			this.panelScroll.Controls.Add(this.buttonSdoWrite);
			this.panelScroll.Controls.Add(this.buttonElmoSet);
			this.panelScroll.Controls.Add(this.buttonElmoGet);
			this.panelScroll.Controls.Add(this.buttonSdoRead);
			this.panelScroll.Controls.Add(this.numericElmoSetInt);
			this.panelScroll.Controls.Add(this.numericSdoReadLength);
			this.panelScroll.Controls.Add(this.buttonDoSingleIter);
			this.panelScroll.Controls.Add(this.numericSdoReadSlave);
			this.panelScroll.Controls.Add(this.buttonConfiguredAddressRead);
			this.panelScroll.Controls.Add(this.numericSlaveAddress);
			this.panelScroll.Controls.Add(this.label5);
			this.panelScroll.Controls.Add(this.label4);
			this.panelScroll.Controls.Add(this.label2);
			this.panelScroll.Controls.Add(this.label12);
			this.panelScroll.Controls.Add(this.label3);
			this.panelScroll.Controls.Add(this.label1);
			this.panelScroll.Controls.Add(this.textBoxElmoGetCommand);
			this.panelScroll.Controls.Add(this.textBoxSdoWriteHexBytes);
			this.panelScroll.Controls.Add(this.textBoxResponseFormat);
			this.panelScroll.Controls.Add(this.textBoxWriteDataHex);
			this.panelScroll.Controls.Add(this.labelStructFormat);
			this.panelScroll.Controls.Add(this.label13);
			this.panelScroll.Controls.Add(this.label6);
			this.panelScroll.Location = new System.Drawing.Point(12, 6);
			this.panelScroll.Name = "panelScroll";
			this.panelScroll.Size = new System.Drawing.Size(569, 281);
			this.panelScroll.TabIndex = 62;
			// 
			// comboBoxSdoType
			// 
			this.comboBoxSdoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSdoType.FormattingEnabled = true;
			this.comboBoxSdoType.Items.AddRange(new object[] {
            "byte",
            "int",
            "uint",
            "short",
            "ushort",
            "float"});
			this.comboBoxSdoType.Location = new System.Drawing.Point(322, 163);
			this.comboBoxSdoType.Name = "comboBoxSdoType";
			this.comboBoxSdoType.Size = new System.Drawing.Size(82, 21);
			this.comboBoxSdoType.TabIndex = 62;
			// 
			// comboBoxSdoIndex
			// 
			this.comboBoxSdoIndex.DropDownWidth = 200;
			this.comboBoxSdoIndex.FormattingEnabled = true;
			this.comboBoxSdoIndex.Location = new System.Drawing.Point(165, 164);
			this.comboBoxSdoIndex.Name = "comboBoxSdoIndex";
			this.comboBoxSdoIndex.Size = new System.Drawing.Size(91, 21);
			this.comboBoxSdoIndex.TabIndex = 61;
			this.comboBoxSdoIndex.SelectedIndexChanged += new System.EventHandler(this.comboBoxAddressHex_SelectedIndexChanged);
			// 
			// buttonSdoWrite
			// 
			this.buttonSdoWrite.Location = new System.Drawing.Point(3, 190);
			this.buttonSdoWrite.Name = "buttonSdoWrite";
			this.buttonSdoWrite.Size = new System.Drawing.Size(96, 23);
			this.buttonSdoWrite.TabIndex = 55;
			this.buttonSdoWrite.Text = "SDO Write";
			this.buttonSdoWrite.UseVisualStyleBackColor = true;
			this.buttonSdoWrite.Click += new System.EventHandler(this.buttonSdoWrite_Click);
			// 
			// buttonElmoSet
			// 
			this.buttonElmoSet.Location = new System.Drawing.Point(3, 248);
			this.buttonElmoSet.Name = "buttonElmoSet";
			this.buttonElmoSet.Size = new System.Drawing.Size(96, 23);
			this.buttonElmoSet.TabIndex = 55;
			this.buttonElmoSet.Text = "Elmo Set";
			this.buttonElmoSet.UseVisualStyleBackColor = true;
			this.buttonElmoSet.Click += new System.EventHandler(this.buttonElmoSet_Click);
			// 
			// buttonElmoGet
			// 
			this.buttonElmoGet.Location = new System.Drawing.Point(3, 219);
			this.buttonElmoGet.Name = "buttonElmoGet";
			this.buttonElmoGet.Size = new System.Drawing.Size(96, 23);
			this.buttonElmoGet.TabIndex = 55;
			this.buttonElmoGet.Text = "Elmo Get";
			this.buttonElmoGet.UseVisualStyleBackColor = true;
			this.buttonElmoGet.Click += new System.EventHandler(this.buttonElmoGet_Click);
			// 
			// numericElmoSetInt
			// 
			this.numericElmoSetInt.DoubleValue = 0D;
			this.numericElmoSetInt.IntValue = 0;
			this.numericElmoSetInt.Location = new System.Drawing.Point(105, 248);
			this.numericElmoSetInt.Maximum = new decimal(new int[] {
            1661992960,
            1808227885,
            5,
            0});
			this.numericElmoSetInt.Minimum = new decimal(new int[] {
            1661992960,
            1808227885,
            5,
            -2147483648});
			this.numericElmoSetInt.Name = "numericElmoSetInt";
			this.numericElmoSetInt.Size = new System.Drawing.Size(89, 20);
			this.numericElmoSetInt.TabIndex = 60;
			this.numericElmoSetInt.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(259, 148);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 13);
			this.label5.TabIndex = 57;
			this.label5.Text = "MaxLength";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(165, 148);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(81, 13);
			this.label4.TabIndex = 57;
			this.label4.Text = "Index.SubIndex";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(105, 148);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 13);
			this.label2.TabIndex = 57;
			this.label2.Text = "Node";
			// 
			// textBoxElmoGetCommand
			// 
			this.textBoxElmoGetCommand.Location = new System.Drawing.Point(105, 221);
			this.textBoxElmoGetCommand.Name = "textBoxElmoGetCommand";
			this.textBoxElmoGetCommand.Size = new System.Drawing.Size(89, 20);
			this.textBoxElmoGetCommand.TabIndex = 58;
			this.textBoxElmoGetCommand.Text = "CA[18]";
			// 
			// textBoxSdoWriteHexBytes
			// 
			this.textBoxSdoWriteHexBytes.Location = new System.Drawing.Point(105, 192);
			this.textBoxSdoWriteHexBytes.Name = "textBoxSdoWriteHexBytes";
			this.textBoxSdoWriteHexBytes.Size = new System.Drawing.Size(211, 20);
			this.textBoxSdoWriteHexBytes.TabIndex = 58;
			this.textBoxSdoWriteHexBytes.Text = "00 01 02 03";
			// 
			// textBoxResponseFormat
			// 
			this.textBoxResponseFormat.Location = new System.Drawing.Point(78, 84);
			this.textBoxResponseFormat.Name = "textBoxResponseFormat";
			this.textBoxResponseFormat.Size = new System.Drawing.Size(66, 20);
			this.textBoxResponseFormat.TabIndex = 58;
			this.textBoxResponseFormat.Text = "i";
			// 
			// menuButtonCommands
			// 
			this.menuButtonCommands.Location = new System.Drawing.Point(453, 135);
			this.menuButtonCommands.Menu = this.menuCommands;
			this.menuButtonCommands.Name = "menuButtonCommands";
			this.menuButtonCommands.Size = new System.Drawing.Size(96, 23);
			this.menuButtonCommands.TabIndex = 63;
			this.menuButtonCommands.Text = "Commands";
			this.menuButtonCommands.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(405, 90);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 13);
			this.label3.TabIndex = 57;
			this.label3.Text = "Watchdog:";
			// 
			// buttonGetWatchdog
			// 
			this.buttonGetWatchdog.Location = new System.Drawing.Point(406, 106);
			this.buttonGetWatchdog.Name = "buttonGetWatchdog";
			this.buttonGetWatchdog.Size = new System.Drawing.Size(41, 23);
			this.buttonGetWatchdog.TabIndex = 55;
			this.buttonGetWatchdog.Text = "Get";
			this.buttonGetWatchdog.UseVisualStyleBackColor = true;
			this.buttonGetWatchdog.Click += new System.EventHandler(this.buttonGetWatchdog_Click);
			// 
			// menuCommands
			// 
			this.menuCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setPreOpModeACKToolStripMenuItem});
			this.menuCommands.Name = "menuCommands";
			this.menuCommands.Size = new System.Drawing.Size(198, 48);
			// 
			// setPreOpModeACKToolStripMenuItem
			// 
			this.setPreOpModeACKToolStripMenuItem.Name = "setPreOpModeACKToolStripMenuItem";
			this.setPreOpModeACKToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
			this.setPreOpModeACKToolStripMenuItem.Text = "Set PreOp mode + ACK";
			this.setPreOpModeACKToolStripMenuItem.Click += new System.EventHandler(this.setPreOpModeACKToolStripMenuItem_Click);
			// 
			// PWECatLowLevelCommandsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(593, 499);
			this.Controls.Add(this.panelScroll);
			this.Controls.Add(this.textBoxLog);
			this.Name = "PWECatLowLevelCommandsForm";
			this.Text = "Low-level ECAT commands";
			((System.ComponentModel.ISupportInitialize)(this.numericSlaveAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStatusNodeIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSetWatchdog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSdoReadSlave)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSdoReadLength)).EndInit();
			this.panelScroll.ResumeLayout(false);
			this.panelScroll.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericElmoSetInt)).EndInit();
			this.menuCommands.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TextBox textBoxLog;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button buttonAutoIncrementRead;
		private TalviRen.UserControls.ucDoubleUpDown numericSlaveAddress;
		private System.Windows.Forms.Button buttonConfiguredAddressRead;
		private System.Windows.Forms.Label labelStructFormat;
		private System.Windows.Forms.Button buttonAutoIncrementWrite;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxWriteDataHex;
		private System.Windows.Forms.Button buttonDoSingleIter;
		private System.Windows.Forms.ComboBox comboBoxAddressHex;
		private System.Windows.Forms.Button buttonGetNodeStatus;
		private TalviRen.UserControls.ucDoubleUpDown numericStatusNodeIndex;
		private System.Windows.Forms.Button buttonSetWatchdog;
		private System.Windows.Forms.Label label1;
		private TalviRen.UserControls.ucDoubleUpDown numericSetWatchdog;
		private System.Windows.Forms.Button buttonSdoRead;
		private TalviRen.UserControls.ucDoubleUpDown numericSdoReadSlave;
		private TalviRen.UserControls.ucDoubleUpDown numericSdoReadLength;
		private System.Windows.Forms.Panel panelScroll;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonSdoWrite;
		private System.Windows.Forms.TextBox textBoxSdoWriteHexBytes;
		private System.Windows.Forms.ComboBox comboBoxSdoType;
		private System.Windows.Forms.Button buttonElmoGet;
		private System.Windows.Forms.TextBox textBoxElmoGetCommand;
		private System.Windows.Forms.ComboBox comboBoxSdoIndex;
		private System.Windows.Forms.Button buttonElmoSet;
		private TalviRen.UserControls.ucDoubleUpDown numericElmoSetInt;
		private System.Windows.Forms.TextBox textBoxResponseFormat;
		private System.Windows.Forms.ToolTip toolTip1;
		private AltaNix.Controls.ucMenuButton menuButtonCommands;
		private System.Windows.Forms.Button buttonGetWatchdog;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ContextMenuStrip menuCommands;
		private System.Windows.Forms.ToolStripMenuItem setPreOpModeACKToolStripMenuItem;
	}
}
