namespace AlraDex.KollmorgenTester {
	partial class KollmorgenTesterForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.labelHost = new System.Windows.Forms.Label();
			this.textBoxHost = new System.Windows.Forms.TextBox();
			this.labelPort = new System.Windows.Forms.Label();
			this.textBoxPort = new System.Windows.Forms.TextBox();
			this.buttonConnect = new System.Windows.Forms.Button();
			this.buttonDisconnect = new System.Windows.Forms.Button();
			this.labelStatus = new System.Windows.Forms.Label();
			this.labelCommand = new System.Windows.Forms.Label();
			this.textBoxCommand = new System.Windows.Forms.TextBox();
			this.buttonSend = new System.Windows.Forms.Button();
			this.textBoxLog = new System.Windows.Forms.TextBox();
			this.groupBoxGraphs = new System.Windows.Forms.GroupBox();
			this.buttonGraph = new System.Windows.Forms.Button();
			this.buttonGraphPosition = new System.Windows.Forms.Button();
			this.buttonGraphVelocity = new System.Windows.Forms.Button();
			this.buttonGraphCurrent = new System.Windows.Forms.Button();
			this.buttonGraphPower = new System.Windows.Forms.Button();
			this.groupBoxGraphs.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelHost
			// 
			this.labelHost.AutoSize = true;
			this.labelHost.Location = new System.Drawing.Point(12, 15);
			this.labelHost.Name = "labelHost";
			this.labelHost.Size = new System.Drawing.Size(32, 13);
			this.labelHost.TabIndex = 0;
			this.labelHost.Text = "Host:";
			// 
			// textBoxHost
			// 
			this.textBoxHost.Location = new System.Drawing.Point(50, 12);
			this.textBoxHost.Name = "textBoxHost";
			this.textBoxHost.Size = new System.Drawing.Size(120, 20);
			this.textBoxHost.TabIndex = 1;
			// 
			// labelPort
			// 
			this.labelPort.AutoSize = true;
			this.labelPort.Location = new System.Drawing.Point(180, 15);
			this.labelPort.Name = "labelPort";
			this.labelPort.Size = new System.Drawing.Size(29, 13);
			this.labelPort.TabIndex = 2;
			this.labelPort.Text = "Port:";
			// 
			// textBoxPort
			// 
			this.textBoxPort.Location = new System.Drawing.Point(215, 12);
			this.textBoxPort.Name = "textBoxPort";
			this.textBoxPort.Size = new System.Drawing.Size(50, 20);
			this.textBoxPort.TabIndex = 3;
			this.textBoxPort.Text = "23";
			// 
			// buttonConnect
			// 
			this.buttonConnect.Location = new System.Drawing.Point(275, 10);
			this.buttonConnect.Name = "buttonConnect";
			this.buttonConnect.Size = new System.Drawing.Size(75, 23);
			this.buttonConnect.TabIndex = 4;
			this.buttonConnect.Text = "&Connect";
			this.buttonConnect.UseVisualStyleBackColor = true;
			this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
			// 
			// buttonDisconnect
			// 
			this.buttonDisconnect.Location = new System.Drawing.Point(356, 10);
			this.buttonDisconnect.Name = "buttonDisconnect";
			this.buttonDisconnect.Size = new System.Drawing.Size(75, 23);
			this.buttonDisconnect.TabIndex = 5;
			this.buttonDisconnect.Text = "&Disconnect";
			this.buttonDisconnect.UseVisualStyleBackColor = true;
			this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = true;
			this.labelStatus.Location = new System.Drawing.Point(440, 15);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(73, 13);
			this.labelStatus.TabIndex = 6;
			this.labelStatus.Text = "Disconnected";
			// 
			// labelCommand
			// 
			this.labelCommand.AutoSize = true;
			this.labelCommand.Location = new System.Drawing.Point(12, 47);
			this.labelCommand.Name = "labelCommand";
			this.labelCommand.Size = new System.Drawing.Size(57, 13);
			this.labelCommand.TabIndex = 7;
			this.labelCommand.Text = "Command:";
			// 
			// textBoxCommand
			// 
			this.textBoxCommand.Location = new System.Drawing.Point(75, 44);
			this.textBoxCommand.Name = "textBoxCommand";
			this.textBoxCommand.Size = new System.Drawing.Size(275, 20);
			this.textBoxCommand.TabIndex = 8;
			// 
			// buttonSend
			// 
			this.buttonSend.Location = new System.Drawing.Point(356, 42);
			this.buttonSend.Name = "buttonSend";
			this.buttonSend.Size = new System.Drawing.Size(75, 23);
			this.buttonSend.TabIndex = 9;
			this.buttonSend.Text = "&Send";
			this.buttonSend.UseVisualStyleBackColor = true;
			this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
			// 
			// textBoxLog
			// 
			this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxLog.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxLog.Location = new System.Drawing.Point(12, 73);
			this.textBoxLog.Name = "textBoxLog";
			this.textBoxLog.Multiline = true;
			this.textBoxLog.ReadOnly = true;
			this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxLog.Size = new System.Drawing.Size(500, 200);
			this.textBoxLog.TabIndex = 10;
			// 
			// groupBoxGraphs
			// 
			this.groupBoxGraphs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxGraphs.Controls.Add(this.buttonGraph);
			this.groupBoxGraphs.Controls.Add(this.buttonGraphPosition);
			this.groupBoxGraphs.Controls.Add(this.buttonGraphVelocity);
			this.groupBoxGraphs.Controls.Add(this.buttonGraphCurrent);
			this.groupBoxGraphs.Controls.Add(this.buttonGraphPower);
			this.groupBoxGraphs.Location = new System.Drawing.Point(12, 282);
			this.groupBoxGraphs.Name = "groupBoxGraphs";
			this.groupBoxGraphs.Size = new System.Drawing.Size(500, 58);
			this.groupBoxGraphs.TabIndex = 11;
			this.groupBoxGraphs.TabStop = false;
			this.groupBoxGraphs.Text = "Graphs";
			// 
			// buttonGraph
			// 
			this.buttonGraph.Location = new System.Drawing.Point(6, 22);
			this.buttonGraph.Name = "buttonGraph";
			this.buttonGraph.Size = new System.Drawing.Size(90, 23);
			this.buttonGraph.TabIndex = 0;
			this.buttonGraph.Text = "&Graph";
			this.buttonGraph.UseVisualStyleBackColor = true;
			this.buttonGraph.Click += new System.EventHandler(this.buttonGraph_Click);
			// 
			// buttonGraphPosition
			// 
			this.buttonGraphPosition.Location = new System.Drawing.Point(102, 22);
			this.buttonGraphPosition.Name = "buttonGraphPosition";
			this.buttonGraphPosition.Size = new System.Drawing.Size(90, 23);
			this.buttonGraphPosition.TabIndex = 1;
			this.buttonGraphPosition.Text = "&Position";
			this.buttonGraphPosition.UseVisualStyleBackColor = true;
			this.buttonGraphPosition.Click += new System.EventHandler(this.buttonGraphPosition_Click);
			// 
			// buttonGraphVelocity
			// 
			this.buttonGraphVelocity.Location = new System.Drawing.Point(198, 22);
			this.buttonGraphVelocity.Name = "buttonGraphVelocity";
			this.buttonGraphVelocity.Size = new System.Drawing.Size(90, 23);
			this.buttonGraphVelocity.TabIndex = 2;
			this.buttonGraphVelocity.Text = "&Velocity";
			this.buttonGraphVelocity.UseVisualStyleBackColor = true;
			this.buttonGraphVelocity.Click += new System.EventHandler(this.buttonGraphVelocity_Click);
			// 
			// buttonGraphCurrent
			// 
			this.buttonGraphCurrent.Location = new System.Drawing.Point(294, 22);
			this.buttonGraphCurrent.Name = "buttonGraphCurrent";
			this.buttonGraphCurrent.Size = new System.Drawing.Size(90, 23);
			this.buttonGraphCurrent.TabIndex = 3;
			this.buttonGraphCurrent.Text = "C&urrent (RMS)";
			this.buttonGraphCurrent.UseVisualStyleBackColor = true;
			this.buttonGraphCurrent.Click += new System.EventHandler(this.buttonGraphCurrent_Click);
			// 
			// buttonGraphPower
			// 
			this.buttonGraphPower.Location = new System.Drawing.Point(390, 22);
			this.buttonGraphPower.Name = "buttonGraphPower";
			this.buttonGraphPower.Size = new System.Drawing.Size(90, 23);
			this.buttonGraphPower.TabIndex = 4;
			this.buttonGraphPower.Text = "&Bus / temps";
			this.buttonGraphPower.UseVisualStyleBackColor = true;
			this.buttonGraphPower.Click += new System.EventHandler(this.buttonGraphPower_Click);
			// 
			// KollmorgenTesterForm
			// 
			this.AcceptButton = this.buttonSend;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(524, 352);
			this.Controls.Add(this.groupBoxGraphs);
			this.Controls.Add(this.textBoxLog);
			this.Controls.Add(this.buttonSend);
			this.Controls.Add(this.textBoxCommand);
			this.Controls.Add(this.labelCommand);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.buttonDisconnect);
			this.Controls.Add(this.buttonConnect);
			this.Controls.Add(this.textBoxPort);
			this.Controls.Add(this.labelPort);
			this.Controls.Add(this.textBoxHost);
			this.Controls.Add(this.labelHost);
			this.Name = "KollmorgenTesterForm";
			this.Text = "KM Tester";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KollmorgenTesterForm_FormClosed);
			this.groupBoxGraphs.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelHost;
		private System.Windows.Forms.TextBox textBoxHost;
		private System.Windows.Forms.Label labelPort;
		private System.Windows.Forms.TextBox textBoxPort;
		private System.Windows.Forms.Button buttonConnect;
		private System.Windows.Forms.Button buttonDisconnect;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Label labelCommand;
		private System.Windows.Forms.TextBox textBoxCommand;
		private System.Windows.Forms.Button buttonSend;
		private System.Windows.Forms.TextBox textBoxLog;
		private System.Windows.Forms.GroupBox groupBoxGraphs;
		private System.Windows.Forms.Button buttonGraph;
		private System.Windows.Forms.Button buttonGraphPosition;
		private System.Windows.Forms.Button buttonGraphVelocity;
		private System.Windows.Forms.Button buttonGraphCurrent;
		private System.Windows.Forms.Button buttonGraphPower;
	}
}
