namespace AlraDex {
partial class ZenbeTroToolsMainForm {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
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
    void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZenbeTroToolsMainForm));
        this.buttonStartDeltaTTester = new System.Windows.Forms.Button();
        this.buttonStartComTerminal = new System.Windows.Forms.Button();
        this.buttonStartEfaTester = new System.Windows.Forms.Button();
        this.labelBuildTime = new System.Windows.Forms.Label();
        this.buttonShowLogWindow = new System.Windows.Forms.Button();
        this.buttonEnableLogging = new System.Windows.Forms.Button();
        this.buttonStartSerialLineListener = new System.Windows.Forms.Button();
        this.buttonStartCompax3Tester = new System.Windows.Forms.Button();
        this.buttonStartAmcTester = new System.Windows.Forms.Button();
        this.checkBoxAutoLaunchDeltaTTester = new System.Windows.Forms.CheckBox();
        this.checkBoxAutoLaunchEfaTester = new System.Windows.Forms.CheckBox();
        this.checkBoxAutoLaunchComTerminal = new System.Windows.Forms.CheckBox();
        this.checkBoxAutoLaunchAmcTester = new System.Windows.Forms.CheckBox();
        this.buttonStartSerialInterceptor = new System.Windows.Forms.Button();
        this.checkBoxAutoLaunchSerialInterceptor = new System.Windows.Forms.CheckBox();
        this.buttonStartElmoTester = new System.Windows.Forms.Button();
        this.buttonStartCommPinger = new System.Windows.Forms.Button();
        this.checkBoxAutoLaunchElmoTester = new System.Windows.Forms.CheckBox();
        this.buttonStartDataAnalyzer = new System.Windows.Forms.Button();
        this.checkBoxAutoLaunchDataAnalyzer = new System.Windows.Forms.CheckBox();
        this.buttonStartClockTester = new System.Windows.Forms.Button();
        this.buttonStartMaestroTester = new System.Windows.Forms.Button();
        this.checkBoxAutoLaunchMaestroTester = new System.Windows.Forms.CheckBox();
        this.buttonStartRenriVia = new System.Windows.Forms.Button();
        this.checkBoxAutoLaunchRenriVia = new System.Windows.Forms.CheckBox();
        this.checkBoxNewProcess = new System.Windows.Forms.CheckBox();
        this.buttonStartDataBlasterClient = new System.Windows.Forms.Button();
        this.buttonStartCodeRunner = new System.Windows.Forms.Button();
        this.buttonStartProcessGrapher = new System.Windows.Forms.Button();
        this.buttonStartPWECatTester = new System.Windows.Forms.Button();
        this.panelMoreButtons = new System.Windows.Forms.Panel();
        this.buttonStartKMTester = new System.Windows.Forms.Button();
        this.buttonStartAscomClient = new System.Windows.Forms.Button();
        this.checkBoxAutoLaunchECatTester = new System.Windows.Forms.CheckBox();
        this.linkLabelMore = new System.Windows.Forms.LinkLabel();
        this.panelMoreButtons.SuspendLayout();
        this.SuspendLayout();
        // 
        // buttonStartDeltaTTester
        // 
        this.buttonStartDeltaTTester.Location = new System.Drawing.Point(10, 78);
        this.buttonStartDeltaTTester.Name = "buttonStartDeltaTTester";
        this.buttonStartDeltaTTester.Size = new System.Drawing.Size(156, 23);
        this.buttonStartDeltaTTester.TabIndex = 1;
        this.buttonStartDeltaTTester.Text = "Start &Delta-T Tester";
        this.buttonStartDeltaTTester.UseVisualStyleBackColor = true;
        this.buttonStartDeltaTTester.Click += new System.EventHandler(this.buttonStartDeltaTTester_Click);
        // 
        // buttonStartComTerminal
        // 
        this.buttonStartComTerminal.Location = new System.Drawing.Point(10, 107);
        this.buttonStartComTerminal.Name = "buttonStartComTerminal";
        this.buttonStartComTerminal.Size = new System.Drawing.Size(156, 23);
        this.buttonStartComTerminal.TabIndex = 2;
        this.buttonStartComTerminal.Text = "Start &ComTerminal";
        this.buttonStartComTerminal.UseVisualStyleBackColor = true;
        this.buttonStartComTerminal.Click += new System.EventHandler(this.buttonStartComTerminal_Click);
        // 
        // buttonStartEfaTester
        // 
        this.buttonStartEfaTester.Location = new System.Drawing.Point(10, 49);
        this.buttonStartEfaTester.Name = "buttonStartEfaTester";
        this.buttonStartEfaTester.Size = new System.Drawing.Size(156, 23);
        this.buttonStartEfaTester.TabIndex = 0;
        this.buttonStartEfaTester.Text = "Start E&FA Tester";
        this.buttonStartEfaTester.UseVisualStyleBackColor = true;
        this.buttonStartEfaTester.Click += new System.EventHandler(this.buttonStartEfaTester_Click);
        // 
        // labelBuildTime
        // 
        this.labelBuildTime.AutoSize = true;
        this.labelBuildTime.Location = new System.Drawing.Point(7, 6);
        this.labelBuildTime.Name = "labelBuildTime";
        this.labelBuildTime.Size = new System.Drawing.Size(33, 13);
        this.labelBuildTime.TabIndex = 6;
        this.labelBuildTime.Text = "Built: ";
        this.labelBuildTime.Click += new System.EventHandler(this.labelBuildTime_Click);
        // 
        // buttonShowLogWindow
        // 
        this.buttonShowLogWindow.Location = new System.Drawing.Point(1, 323);
        this.buttonShowLogWindow.Name = "buttonShowLogWindow";
        this.buttonShowLogWindow.Size = new System.Drawing.Size(156, 23);
        this.buttonShowLogWindow.TabIndex = 4;
        this.buttonShowLogWindow.Text = "Show log window";
        this.buttonShowLogWindow.UseVisualStyleBackColor = true;
        this.buttonShowLogWindow.Click += new System.EventHandler(this.buttonShowLogWindow_Click);
        // 
        // buttonEnableLogging
        // 
        this.buttonEnableLogging.Location = new System.Drawing.Point(1, 351);
        this.buttonEnableLogging.Name = "buttonEnableLogging";
        this.buttonEnableLogging.Size = new System.Drawing.Size(156, 23);
        this.buttonEnableLogging.TabIndex = 5;
        this.buttonEnableLogging.Text = "Enable file logging";
        this.buttonEnableLogging.UseVisualStyleBackColor = true;
        this.buttonEnableLogging.Click += new System.EventHandler(this.buttonEnableLogging_Click);
        // 
        // buttonStartSerialLineListener
        // 
        this.buttonStartSerialLineListener.Location = new System.Drawing.Point(1, 236);
        this.buttonStartSerialLineListener.Name = "buttonStartSerialLineListener";
        this.buttonStartSerialLineListener.Size = new System.Drawing.Size(156, 23);
        this.buttonStartSerialLineListener.TabIndex = 3;
        this.buttonStartSerialLineListener.Text = "Start &Serial Line Listener";
        this.buttonStartSerialLineListener.UseVisualStyleBackColor = true;
        this.buttonStartSerialLineListener.Click += new System.EventHandler(this.buttonStartSerialLineListener_Click);
        // 
        // buttonStartCompax3Tester
        // 
        this.buttonStartCompax3Tester.Location = new System.Drawing.Point(1, 178);
        this.buttonStartCompax3Tester.Name = "buttonStartCompax3Tester";
        this.buttonStartCompax3Tester.Size = new System.Drawing.Size(156, 23);
        this.buttonStartCompax3Tester.TabIndex = 2;
        this.buttonStartCompax3Tester.Text = "Start Compa&x3 Tester";
        this.buttonStartCompax3Tester.UseVisualStyleBackColor = true;
        this.buttonStartCompax3Tester.Click += new System.EventHandler(this.buttonStartCompax3Tester_Click);
        // 
        // buttonStartAmcTester
        // 
        this.buttonStartAmcTester.Location = new System.Drawing.Point(1, 293);
        this.buttonStartAmcTester.Name = "buttonStartAmcTester";
        this.buttonStartAmcTester.Size = new System.Drawing.Size(156, 23);
        this.buttonStartAmcTester.TabIndex = 2;
        this.buttonStartAmcTester.Text = "Start AMC Tester";
        this.buttonStartAmcTester.UseVisualStyleBackColor = true;
        this.buttonStartAmcTester.Click += new System.EventHandler(this.buttonStartAmcTester_Click);
        // 
        // checkBoxAutoLaunchDeltaTTester
        // 
        this.checkBoxAutoLaunchDeltaTTester.AutoSize = true;
        this.checkBoxAutoLaunchDeltaTTester.Location = new System.Drawing.Point(172, 82);
        this.checkBoxAutoLaunchDeltaTTester.Name = "checkBoxAutoLaunchDeltaTTester";
        this.checkBoxAutoLaunchDeltaTTester.Size = new System.Drawing.Size(48, 17);
        this.checkBoxAutoLaunchDeltaTTester.TabIndex = 7;
        this.checkBoxAutoLaunchDeltaTTester.Text = "Auto";
        this.checkBoxAutoLaunchDeltaTTester.UseVisualStyleBackColor = true;
        this.checkBoxAutoLaunchDeltaTTester.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
        // 
        // checkBoxAutoLaunchEfaTester
        // 
        this.checkBoxAutoLaunchEfaTester.AutoSize = true;
        this.checkBoxAutoLaunchEfaTester.Location = new System.Drawing.Point(172, 53);
        this.checkBoxAutoLaunchEfaTester.Name = "checkBoxAutoLaunchEfaTester";
        this.checkBoxAutoLaunchEfaTester.Size = new System.Drawing.Size(48, 17);
        this.checkBoxAutoLaunchEfaTester.TabIndex = 8;
        this.checkBoxAutoLaunchEfaTester.Text = "Auto";
        this.checkBoxAutoLaunchEfaTester.UseVisualStyleBackColor = true;
        this.checkBoxAutoLaunchEfaTester.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
        // 
        // checkBoxAutoLaunchComTerminal
        // 
        this.checkBoxAutoLaunchComTerminal.AutoSize = true;
        this.checkBoxAutoLaunchComTerminal.Location = new System.Drawing.Point(172, 111);
        this.checkBoxAutoLaunchComTerminal.Name = "checkBoxAutoLaunchComTerminal";
        this.checkBoxAutoLaunchComTerminal.Size = new System.Drawing.Size(48, 17);
        this.checkBoxAutoLaunchComTerminal.TabIndex = 7;
        this.checkBoxAutoLaunchComTerminal.Text = "Auto";
        this.checkBoxAutoLaunchComTerminal.UseVisualStyleBackColor = true;
        this.checkBoxAutoLaunchComTerminal.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
        // 
        // checkBoxAutoLaunchAmcTester
        // 
        this.checkBoxAutoLaunchAmcTester.AutoSize = true;
        this.checkBoxAutoLaunchAmcTester.Location = new System.Drawing.Point(163, 297);
        this.checkBoxAutoLaunchAmcTester.Name = "checkBoxAutoLaunchAmcTester";
        this.checkBoxAutoLaunchAmcTester.Size = new System.Drawing.Size(48, 17);
        this.checkBoxAutoLaunchAmcTester.TabIndex = 7;
        this.checkBoxAutoLaunchAmcTester.Text = "Auto";
        this.checkBoxAutoLaunchAmcTester.UseVisualStyleBackColor = true;
        this.checkBoxAutoLaunchAmcTester.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
        // 
        // buttonStartSerialInterceptor
        // 
        this.buttonStartSerialInterceptor.Location = new System.Drawing.Point(0, 62);
        this.buttonStartSerialInterceptor.Name = "buttonStartSerialInterceptor";
        this.buttonStartSerialInterceptor.Size = new System.Drawing.Size(156, 23);
        this.buttonStartSerialInterceptor.TabIndex = 2;
        this.buttonStartSerialInterceptor.Text = "Start Serial Interceptor";
        this.buttonStartSerialInterceptor.UseVisualStyleBackColor = true;
        this.buttonStartSerialInterceptor.Click += new System.EventHandler(this.buttonStartSerialInterceptor_Click);
        // 
        // checkBoxAutoLaunchSerialInterceptor
        // 
        this.checkBoxAutoLaunchSerialInterceptor.AutoSize = true;
        this.checkBoxAutoLaunchSerialInterceptor.Location = new System.Drawing.Point(162, 66);
        this.checkBoxAutoLaunchSerialInterceptor.Name = "checkBoxAutoLaunchSerialInterceptor";
        this.checkBoxAutoLaunchSerialInterceptor.Size = new System.Drawing.Size(48, 17);
        this.checkBoxAutoLaunchSerialInterceptor.TabIndex = 7;
        this.checkBoxAutoLaunchSerialInterceptor.Text = "Auto";
        this.checkBoxAutoLaunchSerialInterceptor.UseVisualStyleBackColor = true;
        this.checkBoxAutoLaunchSerialInterceptor.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
        // 
        // buttonStartElmoTester
        // 
        this.buttonStartElmoTester.Location = new System.Drawing.Point(10, 136);
        this.buttonStartElmoTester.Name = "buttonStartElmoTester";
        this.buttonStartElmoTester.Size = new System.Drawing.Size(156, 23);
        this.buttonStartElmoTester.TabIndex = 2;
        this.buttonStartElmoTester.Text = "Start &Elmo Tester";
        this.buttonStartElmoTester.UseVisualStyleBackColor = true;
        this.buttonStartElmoTester.Click += new System.EventHandler(this.buttonStartElmoTester_Click);
        // 
        // buttonStartCommPinger
        // 
        this.buttonStartCommPinger.Location = new System.Drawing.Point(1, 264);
        this.buttonStartCommPinger.Name = "buttonStartCommPinger";
        this.buttonStartCommPinger.Size = new System.Drawing.Size(156, 23);
        this.buttonStartCommPinger.TabIndex = 3;
        this.buttonStartCommPinger.Text = "Start Comm Pinger";
        this.buttonStartCommPinger.UseVisualStyleBackColor = true;
        this.buttonStartCommPinger.Click += new System.EventHandler(this.buttonStartCommPinger_Click);
        // 
        // checkBoxAutoLaunchElmoTester
        // 
        this.checkBoxAutoLaunchElmoTester.AutoSize = true;
        this.checkBoxAutoLaunchElmoTester.Location = new System.Drawing.Point(172, 140);
        this.checkBoxAutoLaunchElmoTester.Name = "checkBoxAutoLaunchElmoTester";
        this.checkBoxAutoLaunchElmoTester.Size = new System.Drawing.Size(48, 17);
        this.checkBoxAutoLaunchElmoTester.TabIndex = 9;
        this.checkBoxAutoLaunchElmoTester.Text = "Auto";
        this.checkBoxAutoLaunchElmoTester.UseVisualStyleBackColor = true;
        this.checkBoxAutoLaunchElmoTester.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
        // 
        // buttonStartDataAnalyzer
        // 
        this.buttonStartDataAnalyzer.Location = new System.Drawing.Point(10, 223);
        this.buttonStartDataAnalyzer.Name = "buttonStartDataAnalyzer";
        this.buttonStartDataAnalyzer.Size = new System.Drawing.Size(156, 23);
        this.buttonStartDataAnalyzer.TabIndex = 2;
        this.buttonStartDataAnalyzer.Text = "Start D&ataAnalyzer";
        this.buttonStartDataAnalyzer.UseVisualStyleBackColor = true;
        this.buttonStartDataAnalyzer.Click += new System.EventHandler(this.buttonStartDataAnalyzer_Click);
        // 
        // checkBoxAutoLaunchDataAnalyzer
        // 
        this.checkBoxAutoLaunchDataAnalyzer.AutoSize = true;
        this.checkBoxAutoLaunchDataAnalyzer.Location = new System.Drawing.Point(172, 227);
        this.checkBoxAutoLaunchDataAnalyzer.Name = "checkBoxAutoLaunchDataAnalyzer";
        this.checkBoxAutoLaunchDataAnalyzer.Size = new System.Drawing.Size(48, 17);
        this.checkBoxAutoLaunchDataAnalyzer.TabIndex = 10;
        this.checkBoxAutoLaunchDataAnalyzer.Text = "Auto";
        this.checkBoxAutoLaunchDataAnalyzer.UseVisualStyleBackColor = true;
        this.checkBoxAutoLaunchDataAnalyzer.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
        // 
        // buttonStartClockTester
        // 
        this.buttonStartClockTester.Location = new System.Drawing.Point(0, 91);
        this.buttonStartClockTester.Name = "buttonStartClockTester";
        this.buttonStartClockTester.Size = new System.Drawing.Size(156, 23);
        this.buttonStartClockTester.TabIndex = 2;
        this.buttonStartClockTester.Text = "Start Clock Tester";
        this.buttonStartClockTester.UseVisualStyleBackColor = true;
        this.buttonStartClockTester.Click += new System.EventHandler(this.buttonStartClockTester_Click);
        // 
        // buttonStartMaestroTester
        // 
        this.buttonStartMaestroTester.Location = new System.Drawing.Point(10, 166);
        this.buttonStartMaestroTester.Name = "buttonStartMaestroTester";
        this.buttonStartMaestroTester.Size = new System.Drawing.Size(156, 23);
        this.buttonStartMaestroTester.TabIndex = 2;
        this.buttonStartMaestroTester.Text = "Start &Maestro Tester";
        this.buttonStartMaestroTester.UseVisualStyleBackColor = true;
        this.buttonStartMaestroTester.Click += new System.EventHandler(this.buttonStartMaestroTester_Click);
        // 
        // checkBoxAutoLaunchMaestroTester
        // 
        this.checkBoxAutoLaunchMaestroTester.AutoSize = true;
        this.checkBoxAutoLaunchMaestroTester.Location = new System.Drawing.Point(172, 169);
        this.checkBoxAutoLaunchMaestroTester.Name = "checkBoxAutoLaunchMaestroTester";
        this.checkBoxAutoLaunchMaestroTester.Size = new System.Drawing.Size(48, 17);
        this.checkBoxAutoLaunchMaestroTester.TabIndex = 9;
        this.checkBoxAutoLaunchMaestroTester.Text = "Auto";
        this.checkBoxAutoLaunchMaestroTester.UseVisualStyleBackColor = true;
        this.checkBoxAutoLaunchMaestroTester.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
        // 
        // buttonStartRenriVia
        // 
        this.buttonStartRenriVia.Location = new System.Drawing.Point(10, 194);
        this.buttonStartRenriVia.Name = "buttonStartRenriVia";
        this.buttonStartRenriVia.Size = new System.Drawing.Size(156, 23);
        this.buttonStartRenriVia.TabIndex = 2;
        this.buttonStartRenriVia.Text = "Start P&WBus Tester";
        this.buttonStartRenriVia.UseVisualStyleBackColor = true;
        this.buttonStartRenriVia.Click += new System.EventHandler(this.buttonStartRenriVia_Click);
        // 
        // checkBoxAutoLaunchRenriVia
        // 
        this.checkBoxAutoLaunchRenriVia.AutoSize = true;
        this.checkBoxAutoLaunchRenriVia.Location = new System.Drawing.Point(172, 198);
        this.checkBoxAutoLaunchRenriVia.Name = "checkBoxAutoLaunchRenriVia";
        this.checkBoxAutoLaunchRenriVia.Size = new System.Drawing.Size(48, 17);
        this.checkBoxAutoLaunchRenriVia.TabIndex = 9;
        this.checkBoxAutoLaunchRenriVia.Text = "Auto";
        this.checkBoxAutoLaunchRenriVia.UseVisualStyleBackColor = true;
        this.checkBoxAutoLaunchRenriVia.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
        // 
        // checkBoxNewProcess
        // 
        this.checkBoxNewProcess.AutoSize = true;
        this.checkBoxNewProcess.Checked = true;
        this.checkBoxNewProcess.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkBoxNewProcess.Location = new System.Drawing.Point(11, 27);
        this.checkBoxNewProcess.Name = "checkBoxNewProcess";
        this.checkBoxNewProcess.Size = new System.Drawing.Size(159, 17);
        this.checkBoxNewProcess.TabIndex = 8;
        this.checkBoxNewProcess.Text = "Launch tool as new process";
        this.checkBoxNewProcess.UseVisualStyleBackColor = true;
        this.checkBoxNewProcess.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
        // 
        // buttonStartDataBlasterClient
        // 
        this.buttonStartDataBlasterClient.Location = new System.Drawing.Point(0, 4);
        this.buttonStartDataBlasterClient.Name = "buttonStartDataBlasterClient";
        this.buttonStartDataBlasterClient.Size = new System.Drawing.Size(156, 23);
        this.buttonStartDataBlasterClient.TabIndex = 2;
        this.buttonStartDataBlasterClient.Text = "Start DataBlaster Client";
        this.buttonStartDataBlasterClient.UseVisualStyleBackColor = true;
        this.buttonStartDataBlasterClient.Click += new System.EventHandler(this.buttonStartDataBlasterClient_Click);
        // 
        // buttonStartCodeRunner
        // 
        this.buttonStartCodeRunner.Location = new System.Drawing.Point(1, 207);
        this.buttonStartCodeRunner.Name = "buttonStartCodeRunner";
        this.buttonStartCodeRunner.Size = new System.Drawing.Size(156, 23);
        this.buttonStartCodeRunner.TabIndex = 2;
        this.buttonStartCodeRunner.Text = "Start Code Runner";
        this.buttonStartCodeRunner.UseVisualStyleBackColor = true;
        this.buttonStartCodeRunner.Click += new System.EventHandler(this.buttonStartCodeRunner_Click);
        // 
        // buttonStartProcessGrapher
        // 
        this.buttonStartProcessGrapher.Location = new System.Drawing.Point(0, 33);
        this.buttonStartProcessGrapher.Name = "buttonStartProcessGrapher";
        this.buttonStartProcessGrapher.Size = new System.Drawing.Size(156, 23);
        this.buttonStartProcessGrapher.TabIndex = 2;
        this.buttonStartProcessGrapher.Text = "Start Process Grapher";
        this.buttonStartProcessGrapher.UseVisualStyleBackColor = true;
        this.buttonStartProcessGrapher.Click += new System.EventHandler(this.buttonStartProcessGrapher_Click);
        // 
        // buttonStartPWECatTester
        // 
        this.buttonStartPWECatTester.Location = new System.Drawing.Point(10, 252);
        this.buttonStartPWECatTester.Name = "buttonStartPWECatTester";
        this.buttonStartPWECatTester.Size = new System.Drawing.Size(156, 23);
        this.buttonStartPWECatTester.TabIndex = 2;
        this.buttonStartPWECatTester.Text = "Start ECat Tester";
        this.buttonStartPWECatTester.UseVisualStyleBackColor = true;
        this.buttonStartPWECatTester.Click += new System.EventHandler(this.buttonStartPWECatTester_Click);
        // 
        // panelMoreButtons
        // 
        this.panelMoreButtons.AutoSize = true;
        this.panelMoreButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panelMoreButtons.Controls.Add(this.buttonStartAmcTester);
        this.panelMoreButtons.Controls.Add(this.buttonStartDataBlasterClient);
        this.panelMoreButtons.Controls.Add(this.buttonStartProcessGrapher);
        this.panelMoreButtons.Controls.Add(this.buttonStartSerialInterceptor);
        this.panelMoreButtons.Controls.Add(this.buttonStartKMTester);
        this.panelMoreButtons.Controls.Add(this.buttonStartAscomClient);
        this.panelMoreButtons.Controls.Add(this.buttonStartClockTester);
        this.panelMoreButtons.Controls.Add(this.buttonStartCompax3Tester);
        this.panelMoreButtons.Controls.Add(this.checkBoxAutoLaunchSerialInterceptor);
        this.panelMoreButtons.Controls.Add(this.buttonStartCodeRunner);
        this.panelMoreButtons.Controls.Add(this.checkBoxAutoLaunchAmcTester);
        this.panelMoreButtons.Controls.Add(this.buttonStartSerialLineListener);
        this.panelMoreButtons.Controls.Add(this.buttonStartCommPinger);
        this.panelMoreButtons.Controls.Add(this.buttonShowLogWindow);
        this.panelMoreButtons.Controls.Add(this.buttonEnableLogging);
        this.panelMoreButtons.Location = new System.Drawing.Point(10, 277);
        this.panelMoreButtons.Name = "panelMoreButtons";
        this.panelMoreButtons.Size = new System.Drawing.Size(214, 377);
        this.panelMoreButtons.TabIndex = 12;
        this.panelMoreButtons.Visible = false;
        // 
        // buttonStartKMTester
        // 
        this.buttonStartKMTester.Location = new System.Drawing.Point(1, 149);
        this.buttonStartKMTester.Name = "buttonStartKMTester";
        this.buttonStartKMTester.Size = new System.Drawing.Size(156, 23);
        this.buttonStartKMTester.TabIndex = 2;
        this.buttonStartKMTester.Text = "Start KM Tester";
        this.buttonStartKMTester.UseVisualStyleBackColor = true;
        this.buttonStartKMTester.Click += new System.EventHandler(this.buttonStartKMTester_Click);
        // 
        // buttonStartAscomClient
        // 
        this.buttonStartAscomClient.Location = new System.Drawing.Point(0, 120);
        this.buttonStartAscomClient.Name = "buttonStartAscomClient";
        this.buttonStartAscomClient.Size = new System.Drawing.Size(156, 23);
        this.buttonStartAscomClient.TabIndex = 2;
        this.buttonStartAscomClient.Text = "Start ASCOM Client";
        this.buttonStartAscomClient.UseVisualStyleBackColor = true;
        this.buttonStartAscomClient.Click += new System.EventHandler(this.buttonStartAscomClient_Click);
        // 
        // checkBoxAutoLaunchECatTester
        // 
        this.checkBoxAutoLaunchECatTester.AutoSize = true;
        this.checkBoxAutoLaunchECatTester.Location = new System.Drawing.Point(172, 256);
        this.checkBoxAutoLaunchECatTester.Name = "checkBoxAutoLaunchECatTester";
        this.checkBoxAutoLaunchECatTester.Size = new System.Drawing.Size(48, 17);
        this.checkBoxAutoLaunchECatTester.TabIndex = 10;
        this.checkBoxAutoLaunchECatTester.Text = "Auto";
        this.checkBoxAutoLaunchECatTester.UseVisualStyleBackColor = true;
        this.checkBoxAutoLaunchECatTester.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
        // 
        // linkLabelMore
        // 
        this.linkLabelMore.AutoSize = true;
        this.linkLabelMore.Location = new System.Drawing.Point(12, 280);
        this.linkLabelMore.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
        this.linkLabelMore.Name = "linkLabelMore";
        this.linkLabelMore.Size = new System.Drawing.Size(40, 13);
        this.linkLabelMore.TabIndex = 13;
        this.linkLabelMore.TabStop = true;
        this.linkLabelMore.Text = "More...";
        this.linkLabelMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMore_LinkClicked);
        // 
        // ZenbeTroToolsMainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.ClientSize = new System.Drawing.Size(243, 668);
        this.Controls.Add(this.buttonStartPWECatTester);
        this.Controls.Add(this.linkLabelMore);
        this.Controls.Add(this.checkBoxAutoLaunchECatTester);
        this.Controls.Add(this.checkBoxAutoLaunchDataAnalyzer);
        this.Controls.Add(this.checkBoxAutoLaunchRenriVia);
        this.Controls.Add(this.checkBoxAutoLaunchMaestroTester);
        this.Controls.Add(this.buttonStartDataAnalyzer);
        this.Controls.Add(this.checkBoxAutoLaunchElmoTester);
        this.Controls.Add(this.checkBoxNewProcess);
        this.Controls.Add(this.checkBoxAutoLaunchEfaTester);
        this.Controls.Add(this.checkBoxAutoLaunchComTerminal);
        this.Controls.Add(this.checkBoxAutoLaunchDeltaTTester);
        this.Controls.Add(this.labelBuildTime);
        this.Controls.Add(this.buttonStartRenriVia);
        this.Controls.Add(this.buttonStartMaestroTester);
        this.Controls.Add(this.buttonStartElmoTester);
        this.Controls.Add(this.buttonStartComTerminal);
        this.Controls.Add(this.buttonStartEfaTester);
        this.Controls.Add(this.buttonStartDeltaTTester);
        this.Controls.Add(this.panelMoreButtons);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.Name = "ZenbeTroToolsMainForm";
        this.Text = "ZenbeTro Tools";
        this.Shown += new System.EventHandler(this.ZenbeTroToolsMainForm_Shown);
        this.panelMoreButtons.ResumeLayout(false);
        this.panelMoreButtons.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Button buttonStartDeltaTTester;
    private System.Windows.Forms.Button buttonStartComTerminal;
    private System.Windows.Forms.Button buttonStartEfaTester;
    private System.Windows.Forms.Label labelBuildTime;
    private System.Windows.Forms.Button buttonShowLogWindow;
    private System.Windows.Forms.Button buttonEnableLogging;
    private System.Windows.Forms.Button buttonStartSerialLineListener;
    private System.Windows.Forms.Button buttonStartCompax3Tester;
    private System.Windows.Forms.Button buttonStartAmcTester;
    private System.Windows.Forms.CheckBox checkBoxAutoLaunchDeltaTTester;
    private System.Windows.Forms.CheckBox checkBoxAutoLaunchEfaTester;
    private System.Windows.Forms.CheckBox checkBoxAutoLaunchComTerminal;
    private System.Windows.Forms.CheckBox checkBoxAutoLaunchAmcTester;
    private System.Windows.Forms.Button buttonStartSerialInterceptor;
    private System.Windows.Forms.CheckBox checkBoxAutoLaunchSerialInterceptor;
    private System.Windows.Forms.Button buttonStartElmoTester;
    private System.Windows.Forms.Button buttonStartCommPinger;
    private System.Windows.Forms.CheckBox checkBoxAutoLaunchElmoTester;
    private System.Windows.Forms.Button buttonStartDataAnalyzer;
    private System.Windows.Forms.CheckBox checkBoxAutoLaunchDataAnalyzer;
    private System.Windows.Forms.Button buttonStartClockTester;
    private System.Windows.Forms.Button buttonStartMaestroTester;
    private System.Windows.Forms.CheckBox checkBoxAutoLaunchMaestroTester;
    private System.Windows.Forms.Button buttonStartRenriVia;
    private System.Windows.Forms.CheckBox checkBoxAutoLaunchRenriVia;
    private System.Windows.Forms.CheckBox checkBoxNewProcess;
    private System.Windows.Forms.Button buttonStartDataBlasterClient;
    private System.Windows.Forms.Button buttonStartCodeRunner;
    private System.Windows.Forms.Button buttonStartProcessGrapher;
    private System.Windows.Forms.Button buttonStartPWECatTester;
    private System.Windows.Forms.Panel panelMoreButtons;
    private System.Windows.Forms.LinkLabel linkLabelMore;
    private System.Windows.Forms.CheckBox checkBoxAutoLaunchECatTester;
    private System.Windows.Forms.Button buttonStartAscomClient;
    private System.Windows.Forms.Button buttonStartKMTester;
}
}
