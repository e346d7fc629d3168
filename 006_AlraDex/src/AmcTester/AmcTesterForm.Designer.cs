namespace AlraDex.AmcTester {
	partial class AmcTesterForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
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
			this.components = new System.ComponentModel.Container();
			this.buttonConnect = new System.Windows.Forms.Button();
			this.textBoxLog = new System.Windows.Forms.TextBox();
			this.buttonDisconnect = new System.Windows.Forms.Button();
			this.checkBoxLogComm = new System.Windows.Forms.CheckBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lowlevelCommandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mountControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonAxis1 = new System.Windows.Forms.Button();
			this.buttonAxis2 = new System.Windows.Forms.Button();
			this.buttonMountControl = new System.Windows.Forms.Button();
			this.buttonCountIncoming = new System.Windows.Forms.Button();
			this.buttonClearLog = new System.Windows.Forms.Button();
			this.ucComPortSelector1 = new TalviRen.UserControls.ucComPortSelector();
			this.timerFlushLog = new System.Windows.Forms.Timer(this.components);
			this.ucComPortSelector2 = new TalviRen.UserControls.ucComPortSelector();
			this.checkBoxDualPortMode = new System.Windows.Forms.CheckBox();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonConnect
			// 
			this.buttonConnect.Location = new System.Drawing.Point(139, 29);
			this.buttonConnect.Name = "buttonConnect";
			this.buttonConnect.Size = new System.Drawing.Size(75, 23);
			this.buttonConnect.TabIndex = 1;
			this.buttonConnect.Text = "Connect";
			this.buttonConnect.UseVisualStyleBackColor = true;
			this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
			// 
			// textBoxLog
			// 
			this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxLog.Location = new System.Drawing.Point(12, 157);
			this.textBoxLog.Multiline = true;
			this.textBoxLog.Name = "textBoxLog";
			this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxLog.Size = new System.Drawing.Size(471, 212);
			this.textBoxLog.TabIndex = 4;
			this.textBoxLog.WordWrap = false;
			// 
			// buttonDisconnect
			// 
			this.buttonDisconnect.Location = new System.Drawing.Point(220, 29);
			this.buttonDisconnect.Name = "buttonDisconnect";
			this.buttonDisconnect.Size = new System.Drawing.Size(75, 23);
			this.buttonDisconnect.TabIndex = 1;
			this.buttonDisconnect.Text = "Disconnect";
			this.buttonDisconnect.UseVisualStyleBackColor = true;
			this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
			// 
			// checkBoxLogComm
			// 
			this.checkBoxLogComm.AutoSize = true;
			this.checkBoxLogComm.Location = new System.Drawing.Point(12, 132);
			this.checkBoxLogComm.Name = "checkBoxLogComm";
			this.checkBoxLogComm.Size = new System.Drawing.Size(75, 17);
			this.checkBoxLogComm.TabIndex = 9;
			this.checkBoxLogComm.Text = "Log comm";
			this.checkBoxLogComm.UseVisualStyleBackColor = true;
			this.checkBoxLogComm.CheckedChanged += new System.EventHandler(this.checkBoxLogComm_CheckedChanged);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(495, 24);
			this.menuStrip1.TabIndex = 11;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphToolStripMenuItem,
            this.lowlevelCommandsToolStripMenuItem,
            this.mountControlToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.viewToolStripMenuItem.Text = "&View";
			// 
			// graphToolStripMenuItem
			// 
			this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
			this.graphToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
			this.graphToolStripMenuItem.Text = "&Graph";
			this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
			// 
			// lowlevelCommandsToolStripMenuItem
			// 
			this.lowlevelCommandsToolStripMenuItem.Name = "lowlevelCommandsToolStripMenuItem";
			this.lowlevelCommandsToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
			this.lowlevelCommandsToolStripMenuItem.Text = "&Low-level commands";
			this.lowlevelCommandsToolStripMenuItem.Click += new System.EventHandler(this.lowlevelCommandsToolStripMenuItem_Click);
			// 
			// mountControlToolStripMenuItem
			// 
			this.mountControlToolStripMenuItem.Name = "mountControlToolStripMenuItem";
			this.mountControlToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
			this.mountControlToolStripMenuItem.Text = "&Mount control";
			this.mountControlToolStripMenuItem.Click += new System.EventHandler(this.mountControlToolStripMenuItem_Click);
			// 
			// buttonAxis1
			// 
			this.buttonAxis1.Location = new System.Drawing.Point(48, 84);
			this.buttonAxis1.Name = "buttonAxis1";
			this.buttonAxis1.Size = new System.Drawing.Size(75, 23);
			this.buttonAxis1.TabIndex = 12;
			this.buttonAxis1.Text = "Axis 1";
			this.buttonAxis1.UseVisualStyleBackColor = true;
			this.buttonAxis1.Click += new System.EventHandler(this.buttonAxis1_Click);
			// 
			// buttonAxis2
			// 
			this.buttonAxis2.Location = new System.Drawing.Point(129, 84);
			this.buttonAxis2.Name = "buttonAxis2";
			this.buttonAxis2.Size = new System.Drawing.Size(75, 23);
			this.buttonAxis2.TabIndex = 12;
			this.buttonAxis2.Text = "Axis 2";
			this.buttonAxis2.UseVisualStyleBackColor = true;
			this.buttonAxis2.Click += new System.EventHandler(this.buttonAxis2_Click);
			// 
			// buttonMountControl
			// 
			this.buttonMountControl.Location = new System.Drawing.Point(210, 84);
			this.buttonMountControl.Name = "buttonMountControl";
			this.buttonMountControl.Size = new System.Drawing.Size(110, 23);
			this.buttonMountControl.TabIndex = 12;
			this.buttonMountControl.Text = "Mount control";
			this.buttonMountControl.UseVisualStyleBackColor = true;
			this.buttonMountControl.Click += new System.EventHandler(this.buttonMountControl_Click);
			// 
			// buttonCountIncoming
			// 
			this.buttonCountIncoming.Location = new System.Drawing.Point(326, 84);
			this.buttonCountIncoming.Name = "buttonCountIncoming";
			this.buttonCountIncoming.Size = new System.Drawing.Size(110, 23);
			this.buttonCountIncoming.TabIndex = 13;
			this.buttonCountIncoming.Text = "Count incoming";
			this.buttonCountIncoming.UseVisualStyleBackColor = true;
			this.buttonCountIncoming.Click += new System.EventHandler(this.buttonCountIncoming_Click);
			// 
			// buttonClearLog
			// 
			this.buttonClearLog.Location = new System.Drawing.Point(93, 128);
			this.buttonClearLog.Name = "buttonClearLog";
			this.buttonClearLog.Size = new System.Drawing.Size(75, 23);
			this.buttonClearLog.TabIndex = 12;
			this.buttonClearLog.Text = "Clear";
			this.buttonClearLog.UseVisualStyleBackColor = true;
			this.buttonClearLog.Click += new System.EventHandler(this.buttonClearLog_Click);
			// 
			// ucComPortSelector1
			// 
			this.ucComPortSelector1.AutoSize = true;
			this.ucComPortSelector1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ucComPortSelector1.BackColor = System.Drawing.Color.Transparent;
			this.ucComPortSelector1.ButtonBackColor = System.Drawing.Color.Transparent;
			this.ucComPortSelector1.ButtonFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.ucComPortSelector1.Location = new System.Drawing.Point(9, 29);
			this.ucComPortSelector1.Margin = new System.Windows.Forms.Padding(0);
			this.ucComPortSelector1.Name = "ucComPortSelector1";
			this.ucComPortSelector1.SelectedPort = "COM1";
			this.ucComPortSelector1.Size = new System.Drawing.Size(114, 23);
			this.ucComPortSelector1.TabIndex = 0;
			this.ucComPortSelector1.SelectedPortChanged += new System.EventHandler(this.ucComPortSelector_SelectedPortChanged);
			// 
			// timerFlushLog
			// 
			this.timerFlushLog.Enabled = true;
			this.timerFlushLog.Interval = 200;
			this.timerFlushLog.Tick += new System.EventHandler(this.timerFlushLog_Tick);
			// 
			// ucComPortSelector2
			// 
			this.ucComPortSelector2.AutoSize = true;
			this.ucComPortSelector2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ucComPortSelector2.BackColor = System.Drawing.Color.Transparent;
			this.ucComPortSelector2.ButtonBackColor = System.Drawing.Color.Transparent;
			this.ucComPortSelector2.ButtonFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.ucComPortSelector2.Location = new System.Drawing.Point(9, 58);
			this.ucComPortSelector2.Margin = new System.Windows.Forms.Padding(0);
			this.ucComPortSelector2.Name = "ucComPortSelector2";
			this.ucComPortSelector2.SelectedPort = "COM1";
			this.ucComPortSelector2.Size = new System.Drawing.Size(114, 23);
			this.ucComPortSelector2.TabIndex = 0;
			this.ucComPortSelector2.SelectedPortChanged += new System.EventHandler(this.ucComPortSelector_SelectedPortChanged);
			// 
			// checkBoxDualPortMode
			// 
			this.checkBoxDualPortMode.AutoSize = true;
			this.checkBoxDualPortMode.Location = new System.Drawing.Point(139, 62);
			this.checkBoxDualPortMode.Name = "checkBoxDualPortMode";
			this.checkBoxDualPortMode.Size = new System.Drawing.Size(98, 17);
			this.checkBoxDualPortMode.TabIndex = 14;
			this.checkBoxDualPortMode.Text = "Dual-port mode";
			this.checkBoxDualPortMode.UseVisualStyleBackColor = true;
			this.checkBoxDualPortMode.CheckedChanged += new System.EventHandler(this.checkBoxDualPortMode_CheckedChanged);
			// 
			// AmcTesterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(495, 381);
			this.Controls.Add(this.checkBoxDualPortMode);
			this.Controls.Add(this.buttonCountIncoming);
			this.Controls.Add(this.buttonMountControl);
			this.Controls.Add(this.buttonAxis2);
			this.Controls.Add(this.buttonClearLog);
			this.Controls.Add(this.buttonAxis1);
			this.Controls.Add(this.checkBoxLogComm);
			this.Controls.Add(this.textBoxLog);
			this.Controls.Add(this.buttonDisconnect);
			this.Controls.Add(this.buttonConnect);
			this.Controls.Add(this.ucComPortSelector2);
			this.Controls.Add(this.ucComPortSelector1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "AmcTesterForm";
			this.Text = "AmcTesterForm";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
