namespace AlraDex.ClockTester
{
	partial class ClockTesterForm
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
			this.buttonGetTime = new System.Windows.Forms.Button();
			this.labelCurrentTimeUtc = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.labelCurrentTimeLocal = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelClockError = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBoxNtpServer = new System.Windows.Forms.ComboBox();
			this.labelRoundTripTime = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.graph = new ZedGraph.ZedGraphControl();
			this.textBoxServerList = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.buttonClearGraph = new System.Windows.Forms.Button();
			this.labelEstimatedUtcNow = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.buttonShowRawResponse = new System.Windows.Forms.Button();
			this.checkBoxLogData = new System.Windows.Forms.CheckBox();
			this.checkBoxShowErrorBars = new System.Windows.Forms.CheckBox();
			this.checkBoxUseHighResDateTime = new System.Windows.Forms.CheckBox();
			this.numericRefreshIntervalSec = new TalviRen.UserControls.ucDoubleUpDown();
			this.checkBoxShowUtcMinusTicks = new System.Windows.Forms.CheckBox();
			this.checkBoxUtcMinusTicksOnY2Axis = new System.Windows.Forms.CheckBox();
			this.linkLabelLogData = new System.Windows.Forms.LinkLabel();
			this.buttonStartMonitoring = new System.Windows.Forms.Button();
			this.buttonStopMonitoring = new System.Windows.Forms.Button();
			this.buttonTestSleep = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericRefreshIntervalSec)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonGetTime
			// 
			this.buttonGetTime.Location = new System.Drawing.Point(15, 366);
			this.buttonGetTime.Name = "buttonGetTime";
			this.buttonGetTime.Size = new System.Drawing.Size(75, 23);
			this.buttonGetTime.TabIndex = 0;
			this.buttonGetTime.Text = "&Get Time";
			this.buttonGetTime.UseVisualStyleBackColor = true;
			this.buttonGetTime.Click += new System.EventHandler(this.ButtonGetTime_Click);
			// 
			// labelCurrentTimeUtc
			// 
			this.labelCurrentTimeUtc.AutoSize = true;
			this.labelCurrentTimeUtc.Location = new System.Drawing.Point(84, 396);
			this.labelCurrentTimeUtc.Name = "labelCurrentTimeUtc";
			this.labelCurrentTimeUtc.Size = new System.Drawing.Size(72, 13);
			this.labelCurrentTimeUtc.TabIndex = 1;
			this.labelCurrentTimeUtc.Text = "(need refresh)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 396);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "UTC:";
			// 
			// labelCurrentTimeLocal
			// 
			this.labelCurrentTimeLocal.AutoSize = true;
			this.labelCurrentTimeLocal.Location = new System.Drawing.Point(84, 419);
			this.labelCurrentTimeLocal.Name = "labelCurrentTimeLocal";
			this.labelCurrentTimeLocal.Size = new System.Drawing.Size(72, 13);
			this.labelCurrentTimeLocal.TabIndex = 1;
			this.labelCurrentTimeLocal.Text = "(need refresh)";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 419);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Local:";
			// 
			// labelClockError
			// 
			this.labelClockError.AutoSize = true;
			this.labelClockError.Location = new System.Drawing.Point(84, 442);
			this.labelClockError.Name = "labelClockError";
			this.labelClockError.Size = new System.Drawing.Size(72, 13);
			this.labelClockError.TabIndex = 1;
			this.labelClockError.Text = "(need refresh)";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 442);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(32, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Error:";
			// 
			// comboBoxNtpServer
			// 
			this.comboBoxNtpServer.FormattingEnabled = true;
			this.comboBoxNtpServer.Items.AddRange(new object[] {
			"time.google.com",
			"pool.ntp.org",
			"0.pool.ntp.org",
			"1.pool.ntp.org",
			"2.pool.ntp.org",
			"3.pool.ntp.org",
			"time.windows.com"});
			this.comboBoxNtpServer.Location = new System.Drawing.Point(15, 339);
			this.comboBoxNtpServer.Name = "comboBoxNtpServer";
			this.comboBoxNtpServer.Size = new System.Drawing.Size(193, 21);
			this.comboBoxNtpServer.TabIndex = 4;
			// 
			// labelRoundTripTime
			// 
			this.labelRoundTripTime.AutoSize = true;
			this.labelRoundTripTime.Location = new System.Drawing.Point(84, 465);
			this.labelRoundTripTime.Name = "labelRoundTripTime";
			this.labelRoundTripTime.Size = new System.Drawing.Size(72, 13);
			this.labelRoundTripTime.TabIndex = 1;
			this.labelRoundTripTime.Text = "(need refresh)";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 465);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(32, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "RTT:";
			// 
			// graph
			// 
			this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.graph.Location = new System.Drawing.Point(220, 14);
			this.graph.Name = "graph";
			this.graph.ScrollGrace = 0D;
			this.graph.ScrollMaxX = 0D;
			this.graph.ScrollMaxY = 0D;
			this.graph.ScrollMaxY2 = 0D;
			this.graph.ScrollMinX = 0D;
			this.graph.ScrollMinY = 0D;
			this.graph.ScrollMinY2 = 0D;
			this.graph.Size = new System.Drawing.Size(624, 522);
			this.graph.TabIndex = 5;
			this.graph.UseExtendedPrintDialog = true;
			// 
			// textBoxServerList
			// 
			this.textBoxServerList.Location = new System.Drawing.Point(15, 30);
			this.textBoxServerList.Multiline = true;
			this.textBoxServerList.Name = "textBoxServerList";
			this.textBoxServerList.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxServerList.Size = new System.Drawing.Size(197, 89);
			this.textBoxServerList.TabIndex = 6;
			this.textBoxServerList.Text = "time.google.com\r\n# pool.ntp.org\r\n# time.facebook.com\r\n# 203.0.113.43 # Observatory TimeMachine\r\n";
			this.textBoxServerList.WordWrap = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(178, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Servers (one per line, # = comment):";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 127);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(84, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "Refresh interval:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(165, 127);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(24, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "sec";
			// 
			// timerRefresh
			// 
			this.timerRefresh.Enabled = true;
			this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
			// 
			// buttonClearGraph
			// 
			this.buttonClearGraph.Location = new System.Drawing.Point(148, 243);
			this.buttonClearGraph.Name = "buttonClearGraph";
			this.buttonClearGraph.Size = new System.Drawing.Size(66, 23);
			this.buttonClearGraph.TabIndex = 0;
			this.buttonClearGraph.Text = "Clear";
			this.buttonClearGraph.UseVisualStyleBackColor = true;
			this.buttonClearGraph.Click += new System.EventHandler(this.buttonClearGraph_Click);
			// 
			// labelEstimatedUtcNow
			// 
			this.labelEstimatedUtcNow.AutoSize = true;
			this.labelEstimatedUtcNow.Location = new System.Drawing.Point(84, 488);
			this.labelEstimatedUtcNow.Name = "labelEstimatedUtcNow";
			this.labelEstimatedUtcNow.Size = new System.Drawing.Size(72, 13);
			this.labelEstimatedUtcNow.TabIndex = 1;
			this.labelEstimatedUtcNow.Text = "(need refresh)";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 488);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(73, 13);
			this.label9.TabIndex = 2;
			this.label9.Text = "Est UTC now:";
			// 
			// buttonShowRawResponse
			// 
			this.buttonShowRawResponse.Location = new System.Drawing.Point(15, 513);
			this.buttonShowRawResponse.Name = "buttonShowRawResponse";
			this.buttonShowRawResponse.Size = new System.Drawing.Size(197, 23);
			this.buttonShowRawResponse.TabIndex = 9;
			this.buttonShowRawResponse.Text = "Show raw response";
			this.buttonShowRawResponse.UseVisualStyleBackColor = true;
			this.buttonShowRawResponse.Click += new System.EventHandler(this.buttonShowRawResponse_Click);
			// 
			// checkBoxLogData
			// 
			this.checkBoxLogData.AutoSize = true;
			this.checkBoxLogData.Checked = true;
			this.checkBoxLogData.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxLogData.Location = new System.Drawing.Point(15, 151);
			this.checkBoxLogData.Name = "checkBoxLogData";
			this.checkBoxLogData.Size = new System.Drawing.Size(68, 17);
			this.checkBoxLogData.TabIndex = 8;
			this.checkBoxLogData.Text = "Log data";
			this.checkBoxLogData.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowErrorBars
			// 
			this.checkBoxShowErrorBars.AutoSize = true;
			this.checkBoxShowErrorBars.Location = new System.Drawing.Point(15, 174);
			this.checkBoxShowErrorBars.Name = "checkBoxShowErrorBars";
			this.checkBoxShowErrorBars.Size = new System.Drawing.Size(100, 17);
			this.checkBoxShowErrorBars.TabIndex = 8;
			this.checkBoxShowErrorBars.Text = "Show error bars";
			this.checkBoxShowErrorBars.UseVisualStyleBackColor = true;
			this.checkBoxShowErrorBars.CheckedChanged += new System.EventHandler(this.checkBoxShowErrorBars_CheckedChanged);
			// 
			// checkBoxUseHighResDateTime
			// 
			this.checkBoxUseHighResDateTime.AutoSize = true;
			this.checkBoxUseHighResDateTime.Checked = true;
			this.checkBoxUseHighResDateTime.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxUseHighResDateTime.Location = new System.Drawing.Point(15, 220);
			this.checkBoxUseHighResDateTime.Name = "checkBoxUseHighResDateTime";
			this.checkBoxUseHighResDateTime.Size = new System.Drawing.Size(165, 17);
			this.checkBoxUseHighResDateTime.TabIndex = 10;
			this.checkBoxUseHighResDateTime.Text = "Use high resolution DateTime";
			this.checkBoxUseHighResDateTime.UseVisualStyleBackColor = true;
			// 
			// numericRefreshIntervalSec
			// 
			this.numericRefreshIntervalSec.DecimalPlaces = 1;
			this.numericRefreshIntervalSec.DoubleValue = 1D;
			this.numericRefreshIntervalSec.IntValue = 1;
			this.numericRefreshIntervalSec.Location = new System.Drawing.Point(102, 125);
			this.numericRefreshIntervalSec.Name = "numericRefreshIntervalSec";
			this.numericRefreshIntervalSec.Size = new System.Drawing.Size(59, 20);
			this.numericRefreshIntervalSec.TabIndex = 7;
			this.numericRefreshIntervalSec.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// checkBoxShowUtcMinusTicks
			// 
			this.checkBoxShowUtcMinusTicks.AutoSize = true;
			this.checkBoxShowUtcMinusTicks.Location = new System.Drawing.Point(15, 197);
			this.checkBoxShowUtcMinusTicks.Name = "checkBoxShowUtcMinusTicks";
			this.checkBoxShowUtcMinusTicks.Size = new System.Drawing.Size(127, 17);
			this.checkBoxShowUtcMinusTicks.TabIndex = 10;
			this.checkBoxShowUtcMinusTicks.Text = "Show UTC-Ticks drift";
			this.checkBoxShowUtcMinusTicks.UseVisualStyleBackColor = true;
			this.checkBoxShowUtcMinusTicks.CheckedChanged += new System.EventHandler(this.checkBoxShowUtcMinusTicks_CheckedChanged);
			// 
			// checkBoxUtcMinusTicksOnY2Axis
			// 
			this.checkBoxUtcMinusTicksOnY2Axis.AutoSize = true;
			this.checkBoxUtcMinusTicksOnY2Axis.Checked = true;
			this.checkBoxUtcMinusTicksOnY2Axis.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxUtcMinusTicksOnY2Axis.Location = new System.Drawing.Point(148, 197);
			this.checkBoxUtcMinusTicksOnY2Axis.Name = "checkBoxUtcMinusTicksOnY2Axis";
			this.checkBoxUtcMinusTicksOnY2Axis.Size = new System.Drawing.Size(60, 17);
			this.checkBoxUtcMinusTicksOnY2Axis.TabIndex = 10;
			this.checkBoxUtcMinusTicksOnY2Axis.Text = "Y2 axis";
			this.checkBoxUtcMinusTicksOnY2Axis.UseVisualStyleBackColor = true;
			this.checkBoxUtcMinusTicksOnY2Axis.CheckedChanged += new System.EventHandler(this.checkBoxUtcMinusTicksOnY2Axis_CheckedChanged);
			// 
			// linkLabelLogData
			// 
			this.linkLabelLogData.AutoSize = true;
			this.linkLabelLogData.Location = new System.Drawing.Point(89, 152);
			this.linkLabelLogData.Name = "linkLabelLogData";
			this.linkLabelLogData.Size = new System.Drawing.Size(51, 13);
			this.linkLabelLogData.TabIndex = 11;
			this.linkLabelLogData.TabStop = true;
			this.linkLabelLogData.Text = "Browse...";
			this.linkLabelLogData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLogData_LinkClicked);
			// 
			// buttonStartMonitoring
			// 
			this.buttonStartMonitoring.Location = new System.Drawing.Point(12, 243);
			this.buttonStartMonitoring.Name = "buttonStartMonitoring";
			this.buttonStartMonitoring.Size = new System.Drawing.Size(66, 23);
			this.buttonStartMonitoring.TabIndex = 0;
			this.buttonStartMonitoring.Text = "Start";
			this.buttonStartMonitoring.UseVisualStyleBackColor = true;
			this.buttonStartMonitoring.Click += new System.EventHandler(this.buttonStartMonitoring_Click);
			// 
			// buttonStopMonitoring
			// 
			this.buttonStopMonitoring.Location = new System.Drawing.Point(84, 243);
			this.buttonStopMonitoring.Name = "buttonStopMonitoring";
			this.buttonStopMonitoring.Size = new System.Drawing.Size(58, 23);
			this.buttonStopMonitoring.TabIndex = 0;
			this.buttonStopMonitoring.Text = "Stop";
			this.buttonStopMonitoring.UseVisualStyleBackColor = true;
			this.buttonStopMonitoring.Click += new System.EventHandler(this.buttonStopMonitoring_Click);
			// 
			// buttonTestSleep
			// 
			this.buttonTestSleep.Location = new System.Drawing.Point(12, 288);
			this.buttonTestSleep.Name = "buttonTestSleep";
			this.buttonTestSleep.Size = new System.Drawing.Size(128, 23);
			this.buttonTestSleep.TabIndex = 0;
			this.buttonTestSleep.Text = "Test sleep resolution";
			this.buttonTestSleep.UseVisualStyleBackColor = true;
			this.buttonTestSleep.Click += new System.EventHandler(this.buttonTestSleep_Click);
			// 
			// ClockTesterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(856, 548);
			this.Controls.Add(this.linkLabelLogData);
			this.Controls.Add(this.checkBoxUtcMinusTicksOnY2Axis);
			this.Controls.Add(this.checkBoxShowUtcMinusTicks);
			this.Controls.Add(this.checkBoxUseHighResDateTime);
			this.Controls.Add(this.buttonShowRawResponse);
			this.Controls.Add(this.checkBoxShowErrorBars);
			this.Controls.Add(this.checkBoxLogData);
			this.Controls.Add(this.numericRefreshIntervalSec);
			this.Controls.Add(this.textBoxServerList);
			this.Controls.Add(this.graph);
			this.Controls.Add(this.comboBoxNtpServer);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.labelEstimatedUtcNow);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelRoundTripTime);
			this.Controls.Add(this.labelClockError);
			this.Controls.Add(this.labelCurrentTimeLocal);
			this.Controls.Add(this.labelCurrentTimeUtc);
			this.Controls.Add(this.buttonStopMonitoring);
			this.Controls.Add(this.buttonTestSleep);
			this.Controls.Add(this.buttonStartMonitoring);
			this.Controls.Add(this.buttonClearGraph);
			this.Controls.Add(this.buttonGetTime);
			this.Name = "ClockTesterForm";
			this.Text = "Clock Tester";
			((System.ComponentModel.ISupportInitialize)(this.numericRefreshIntervalSec)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label labelRoundTripTime;
		private System.Windows.Forms.ComboBox comboBoxNtpServer;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label labelClockError;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelCurrentTimeLocal;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelCurrentTimeUtc;
		private System.Windows.Forms.Button buttonGetTime;
		private ZedGraph.ZedGraphControl graph;
		private System.Windows.Forms.TextBox textBoxServerList;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label6;
		private TalviRen.UserControls.ucDoubleUpDown numericRefreshIntervalSec;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Timer timerRefresh;
		private System.Windows.Forms.Button buttonClearGraph;
		private System.Windows.Forms.Label labelEstimatedUtcNow;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button buttonShowRawResponse;
		private System.Windows.Forms.CheckBox checkBoxLogData;
		private System.Windows.Forms.CheckBox checkBoxShowErrorBars;
		private System.Windows.Forms.CheckBox checkBoxUseHighResDateTime;
		private System.Windows.Forms.CheckBox checkBoxShowUtcMinusTicks;
		private System.Windows.Forms.CheckBox checkBoxUtcMinusTicksOnY2Axis;
		private System.Windows.Forms.LinkLabel linkLabelLogData;
		private System.Windows.Forms.Button buttonStartMonitoring;
		private System.Windows.Forms.Button buttonStopMonitoring;
		private System.Windows.Forms.Button buttonTestSleep;
	}
}
