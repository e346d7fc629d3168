namespace AlraDex.SerialInterceptor
{
	partial class SerialInterceptorForm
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialInterceptorForm));
			this.buttonLink = new System.Windows.Forms.Button();
			this.buttonUnlink = new System.Windows.Forms.Button();
			this.labelHelp = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip();
			this.textBoxLog = new System.Windows.Forms.TextBox();
			this.numericBaud = new System.Windows.Forms.NumericUpDown();
			this.checkBoxLogRtsCts = new System.Windows.Forms.CheckBox();
			this.timerRefresh = new System.Windows.Forms.Timer();
			this.checkBoxLogRaw = new System.Windows.Forms.CheckBox();
			this.textBoxExcludeFilter = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonClear = new System.Windows.Forms.Button();
			this.checkBoxShowAscii = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxIncludeFilter = new System.Windows.Forms.TextBox();
			this.buttonCommErrors = new System.Windows.Forms.Button();
			this.checkBoxParseCompax3 = new System.Windows.Forms.CheckBox();
			this.contextMenuStripFilters = new System.Windows.Forms.ContextMenuStrip();
			this.elmoStandardRequestsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.compax3CyclicRequestsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.linkLabelMessageCount = new System.Windows.Forms.LinkLabel();
			this.ucMenuButton1 = new AltaNix.Controls.ucMenuButton();
			this.portSelector2 = new TalviRen.UserControls.ucComPortSelector();
			this.portSelector1 = new TalviRen.UserControls.ucComPortSelector();
			((System.ComponentModel.ISupportInitialize)(this.numericBaud)).BeginInit();
			this.contextMenuStripFilters.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonLink
			// 
			this.buttonLink.Location = new System.Drawing.Point(379, 9);
			this.buttonLink.Name = "buttonLink";
			this.buttonLink.Size = new System.Drawing.Size(75, 23);
			this.buttonLink.TabIndex = 2;
			this.buttonLink.Text = "Link";
			this.buttonLink.UseVisualStyleBackColor = true;
			this.buttonLink.Click += new System.EventHandler(this.buttonLink_Click);
			// 
			// buttonUnlink
			// 
			this.buttonUnlink.Location = new System.Drawing.Point(460, 9);
			this.buttonUnlink.Name = "buttonUnlink";
			this.buttonUnlink.Size = new System.Drawing.Size(75, 23);
			this.buttonUnlink.TabIndex = 2;
			this.buttonUnlink.Text = "Unlink";
			this.buttonUnlink.UseVisualStyleBackColor = true;
			this.buttonUnlink.Click += new System.EventHandler(this.buttonUnlink_Click);
			// 
			// labelHelp
			// 
			this.labelHelp.AutoSize = true;
			this.labelHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelHelp.Location = new System.Drawing.Point(553, 10);
			this.labelHelp.Name = "labelHelp";
			this.labelHelp.Size = new System.Drawing.Size(18, 20);
			this.labelHelp.TabIndex = 3;
			this.labelHelp.Text = "?";
			this.toolTip.SetToolTip(this.labelHelp, resources.GetString("labelHelp.ToolTip"));
			this.labelHelp.Click += new System.EventHandler(this.labelHelp_Click);
			// 
			// textBoxLog
			// 
			this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxLog.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxLog.Location = new System.Drawing.Point(12, 62);
			this.textBoxLog.Multiline = true;
			this.textBoxLog.Name = "textBoxLog";
			this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxLog.Size = new System.Drawing.Size(411, 313);
			this.textBoxLog.TabIndex = 4;
			this.textBoxLog.WordWrap = false;
			// 
			// numericBaud
			// 
			this.numericBaud.Location = new System.Drawing.Point(281, 11);
			this.numericBaud.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numericBaud.Name = "numericBaud";
			this.numericBaud.Size = new System.Drawing.Size(80, 20);
			this.numericBaud.TabIndex = 5;
			this.numericBaud.Value = new decimal(new int[] {
            115200,
            0,
            0,
            0});
			// 
			// checkBoxLogRtsCts
			// 
			this.checkBoxLogRtsCts.AutoSize = true;
			this.checkBoxLogRtsCts.Location = new System.Drawing.Point(12, 39);
			this.checkBoxLogRtsCts.Name = "checkBoxLogRtsCts";
			this.checkBoxLogRtsCts.Size = new System.Drawing.Size(95, 17);
			this.checkBoxLogRtsCts.TabIndex = 6;
			this.checkBoxLogRtsCts.Text = "Log RTS/CTS";
			this.checkBoxLogRtsCts.UseVisualStyleBackColor = true;
			// 
			// timerRefresh
			// 
			this.timerRefresh.Enabled = true;
			this.timerRefresh.Interval = 50;
			this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
			// 
			// checkBoxLogRaw
			// 
			this.checkBoxLogRaw.AutoSize = true;
			this.checkBoxLogRaw.Checked = true;
			this.checkBoxLogRaw.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxLogRaw.Location = new System.Drawing.Point(113, 39);
			this.checkBoxLogRaw.Name = "checkBoxLogRaw";
			this.checkBoxLogRaw.Size = new System.Drawing.Size(92, 17);
			this.checkBoxLogRaw.TabIndex = 6;
			this.checkBoxLogRaw.Text = "Log raw bytes";
			this.checkBoxLogRaw.UseVisualStyleBackColor = true;
			// 
			// textBoxExcludeFilter
			// 
			this.textBoxExcludeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxExcludeFilter.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxExcludeFilter.Location = new System.Drawing.Point(429, 62);
			this.textBoxExcludeFilter.Multiline = true;
			this.textBoxExcludeFilter.Name = "textBoxExcludeFilter";
			this.textBoxExcludeFilter.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxExcludeFilter.Size = new System.Drawing.Size(158, 207);
			this.textBoxExcludeFilter.TabIndex = 4;
			this.textBoxExcludeFilter.Text = "SR\\r\r\nSW\\r\r\nPU\\r\r\nVU\\r\r\nPE\\r\r\nMS\\r\r\nDV[2]\\r\r\nIP\\r\r\nOP\\r\r\nOV[2]\\r\r\nWS[75]\\r\r\nIQ\\r\r\nPS\\r\r\nWI[30]\\r\r\n";
			this.textBoxExcludeFilter.WordWrap = false;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(426, 45);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(118, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Exclude lines matching:";
			// 
			// buttonClear
			// 
			this.buttonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonClear.Location = new System.Drawing.Point(12, 381);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(75, 23);
			this.buttonClear.TabIndex = 8;
			this.buttonClear.Text = "&Clear";
			this.buttonClear.UseVisualStyleBackColor = true;
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// checkBoxShowAscii
			// 
			this.checkBoxShowAscii.AutoSize = true;
			this.checkBoxShowAscii.Checked = true;
			this.checkBoxShowAscii.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxShowAscii.Location = new System.Drawing.Point(211, 39);
			this.checkBoxShowAscii.Name = "checkBoxShowAscii";
			this.checkBoxShowAscii.Size = new System.Drawing.Size(53, 17);
			this.checkBoxShowAscii.TabIndex = 6;
			this.checkBoxShowAscii.Text = "ASCII";
			this.checkBoxShowAscii.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(429, 272);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(137, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Include only lines matching:";
			// 
			// textBoxIncludeFilter
			// 
			this.textBoxIncludeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxIncludeFilter.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxIncludeFilter.Location = new System.Drawing.Point(429, 288);
			this.textBoxIncludeFilter.Multiline = true;
			this.textBoxIncludeFilter.Name = "textBoxIncludeFilter";
			this.textBoxIncludeFilter.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxIncludeFilter.Size = new System.Drawing.Size(158, 116);
			this.textBoxIncludeFilter.TabIndex = 4;
			this.textBoxIncludeFilter.WordWrap = false;
			// 
			// buttonCommErrors
			// 
			this.buttonCommErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonCommErrors.Location = new System.Drawing.Point(113, 381);
			this.buttonCommErrors.Margin = new System.Windows.Forms.Padding(2);
			this.buttonCommErrors.Name = "buttonCommErrors";
			this.buttonCommErrors.Size = new System.Drawing.Size(142, 23);
			this.buttonCommErrors.TabIndex = 9;
			this.buttonCommErrors.Text = "Comm Errors...";
			this.buttonCommErrors.UseVisualStyleBackColor = true;
			this.buttonCommErrors.Click += new System.EventHandler(this.ButtonCommErrors_Click);
			// 
			// checkBoxParseCompax3
			// 
			this.checkBoxParseCompax3.AutoSize = true;
			this.checkBoxParseCompax3.Location = new System.Drawing.Point(270, 39);
			this.checkBoxParseCompax3.Name = "checkBoxParseCompax3";
			this.checkBoxParseCompax3.Size = new System.Drawing.Size(69, 17);
			this.checkBoxParseCompax3.TabIndex = 6;
			this.checkBoxParseCompax3.Text = "Parse C3";
			this.checkBoxParseCompax3.UseVisualStyleBackColor = true;
			// 
			// contextMenuStripFilters
			// 
			this.contextMenuStripFilters.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.elmoStandardRequestsToolStripMenuItem,
            this.compax3CyclicRequestsToolStripMenuItem});
			this.contextMenuStripFilters.Name = "contextMenuStripFilters";
			this.contextMenuStripFilters.Size = new System.Drawing.Size(206, 48);
			// 
			// elmoStandardRequestsToolStripMenuItem
			// 
			this.elmoStandardRequestsToolStripMenuItem.Name = "elmoStandardRequestsToolStripMenuItem";
			this.elmoStandardRequestsToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.elmoStandardRequestsToolStripMenuItem.Text = "Elmo standard requests";
			this.elmoStandardRequestsToolStripMenuItem.Click += new System.EventHandler(this.elmoStandardRequestsToolStripMenuItem_Click);
			// 
			// compax3CyclicRequestsToolStripMenuItem
			// 
			this.compax3CyclicRequestsToolStripMenuItem.Name = "compax3CyclicRequestsToolStripMenuItem";
			this.compax3CyclicRequestsToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.compax3CyclicRequestsToolStripMenuItem.Text = "Compax3 cyclic requests";
			this.compax3CyclicRequestsToolStripMenuItem.Click += new System.EventHandler(this.compax3CyclicRequestsToolStripMenuItem_Click);
			// 
			// linkLabelMessageCount
			// 
			this.linkLabelMessageCount.AutoSize = true;
			this.linkLabelMessageCount.Location = new System.Drawing.Point(345, 40);
			this.linkLabelMessageCount.Name = "linkLabelMessageCount";
			this.linkLabelMessageCount.Size = new System.Drawing.Size(57, 13);
			this.linkLabelMessageCount.TabIndex = 11;
			this.linkLabelMessageCount.TabStop = true;
			this.linkLabelMessageCount.Text = "Msg count";
			this.linkLabelMessageCount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMessageCount_LinkClicked);
			// 
			// ucMenuButton1
			// 
			this.ucMenuButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ucMenuButton1.Location = new System.Drawing.Point(557, 35);
			this.ucMenuButton1.Menu = this.contextMenuStripFilters;
			this.ucMenuButton1.Name = "ucMenuButton1";
			this.ucMenuButton1.Size = new System.Drawing.Size(30, 23);
			this.ucMenuButton1.TabIndex = 10;
			this.ucMenuButton1.UseVisualStyleBackColor = true;
			// 
			// portSelector2
			// 
			this.portSelector2.AutoSize = true;
			this.portSelector2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.portSelector2.BackColor = System.Drawing.Color.Transparent;
			this.portSelector2.ButtonBackColor = System.Drawing.Color.Transparent;
			this.portSelector2.ButtonFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.portSelector2.LeftLabel = "Port 2:";
			this.portSelector2.Location = new System.Drawing.Point(154, 9);
			this.portSelector2.Margin = new System.Windows.Forms.Padding(0);
			this.portSelector2.Name = "portSelector2";
			this.portSelector2.SelectedPort = "COM1";
			this.portSelector2.Size = new System.Drawing.Size(123, 23);
			this.portSelector2.TabIndex = 1;
			this.portSelector2.SelectedPortChanged += new System.EventHandler(this.portSelector2_SelectedPortChanged);
			// 
			// portSelector1
			// 
			this.portSelector1.AutoSize = true;
			this.portSelector1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.portSelector1.BackColor = System.Drawing.Color.Transparent;
			this.portSelector1.ButtonBackColor = System.Drawing.Color.Transparent;
			this.portSelector1.ButtonFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.portSelector1.LeftLabel = "Port 1:";
			this.portSelector1.Location = new System.Drawing.Point(9, 9);
			this.portSelector1.Margin = new System.Windows.Forms.Padding(0);
			this.portSelector1.Name = "portSelector1";
			this.portSelector1.SelectedPort = "COM1";
			this.portSelector1.Size = new System.Drawing.Size(123, 23);
			this.portSelector1.TabIndex = 0;
			this.portSelector1.SelectedPortChanged += new System.EventHandler(this.portSelector1_SelectedPortChanged);
			// 
			// SerialInterceptorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(599, 416);
			this.Controls.Add(this.linkLabelMessageCount);
			this.Controls.Add(this.ucMenuButton1);
			this.Controls.Add(this.buttonCommErrors);
			this.Controls.Add(this.buttonClear);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.checkBoxParseCompax3);
			this.Controls.Add(this.checkBoxShowAscii);
			this.Controls.Add(this.checkBoxLogRaw);
			this.Controls.Add(this.checkBoxLogRtsCts);
			this.Controls.Add(this.numericBaud);
			this.Controls.Add(this.textBoxIncludeFilter);
			this.Controls.Add(this.textBoxExcludeFilter);
			this.Controls.Add(this.textBoxLog);
			this.Controls.Add(this.labelHelp);
			this.Controls.Add(this.buttonUnlink);
			this.Controls.Add(this.buttonLink);
			this.Controls.Add(this.portSelector2);
			this.Controls.Add(this.portSelector1);
			this.Name = "SerialInterceptorForm";
			this.Text = "Serial Interceptor";
			((System.ComponentModel.ISupportInitialize)(this.numericBaud)).EndInit();
			this.contextMenuStripFilters.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private TalviRen.UserControls.ucComPortSelector portSelector1;
		private TalviRen.UserControls.ucComPortSelector portSelector2;
		private System.Windows.Forms.Button buttonLink;
		private System.Windows.Forms.Button buttonUnlink;
		private System.Windows.Forms.Label labelHelp;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.TextBox textBoxLog;
		private System.Windows.Forms.NumericUpDown numericBaud;
		private System.Windows.Forms.CheckBox checkBoxLogRtsCts;
		private System.Windows.Forms.Timer timerRefresh;
		private System.Windows.Forms.CheckBox checkBoxLogRaw;
		private System.Windows.Forms.TextBox textBoxExcludeFilter;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonClear;
		private System.Windows.Forms.CheckBox checkBoxShowAscii;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxIncludeFilter;
		private System.Windows.Forms.Button buttonCommErrors;
		private System.Windows.Forms.CheckBox checkBoxParseCompax3;
		private AltaNix.Controls.ucMenuButton ucMenuButton1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripFilters;
		private System.Windows.Forms.ToolStripMenuItem elmoStandardRequestsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem compax3CyclicRequestsToolStripMenuItem;
		private System.Windows.Forms.LinkLabel linkLabelMessageCount;
	}
}
