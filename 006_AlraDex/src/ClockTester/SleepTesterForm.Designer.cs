using System;
using System.Windows.Forms;

namespace AlraDex.ClockTester
{
  partial class SleepTesterForm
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
      this.components = new System.ComponentModel.Container();
      this.textBoxLog = new System.Windows.Forms.TextBox();
      this.buttonGetResolution = new System.Windows.Forms.Button();
      this.buttonTestNormalSleep = new System.Windows.Forms.Button();
      this.numericSleepMsec = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.numericRepeatCount = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.buttonTestMutexSleep = new System.Windows.Forms.Button();
      this.buttonTestNtDelay = new System.Windows.Forms.Button();
      this.buttonSetTimerRes = new System.Windows.Forms.Button();
      this.numericSetTimerRes = new System.Windows.Forms.NumericUpDown();
      this.buttonTimeBeginPeriod = new System.Windows.Forms.Button();
      this.buttonTimeEndPeriod = new System.Windows.Forms.Button();
      this.label3 = new System.Windows.Forms.Label();
      this.ucGroupPanel1 = new TalviRen.UserControls.ucGroupPanel();
      this.checkBoxAutoNtDelay = new System.Windows.Forms.CheckBox();
      this.checkBoxAutoMutexSleep = new System.Windows.Forms.CheckBox();
      this.checkBoxAutoSleep = new System.Windows.Forms.CheckBox();
      this.label4 = new System.Windows.Forms.Label();
      this.numericNumThreads = new System.Windows.Forms.NumericUpDown();
      this.ucGroupPanel2 = new TalviRen.UserControls.ucGroupPanel();
      this.checkBoxAutoPlotResolution = new System.Windows.Forms.CheckBox();
      this.graph = new ZedGraph.ZedGraphControl();
      this.timerRefresh = new System.Windows.Forms.Timer(this.components);
      this.checkBoxTimeSinceLastTick = new System.Windows.Forms.CheckBox();
      this.buttonTestTimerAlteringSleep = new System.Windows.Forms.Button();
      this.checkBoxAutoTimeAdjSleep = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.numericSleepMsec)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericRepeatCount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericSetTimerRes)).BeginInit();
      this.ucGroupPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericNumThreads)).BeginInit();
      this.ucGroupPanel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // textBoxLog
      // 
      this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxLog.Location = new System.Drawing.Point(193, 335);
      this.textBoxLog.Multiline = true;
      this.textBoxLog.Name = "textBoxLog";
      this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.textBoxLog.Size = new System.Drawing.Size(595, 185);
      this.textBoxLog.TabIndex = 0;
      this.textBoxLog.WordWrap = false;
      // 
      // buttonGetResolution
      // 
      this.buttonGetResolution.Location = new System.Drawing.Point(6, 151);
      this.buttonGetResolution.Name = "buttonGetResolution";
      this.buttonGetResolution.Size = new System.Drawing.Size(139, 23);
      this.buttonGetResolution.TabIndex = 1;
      this.buttonGetResolution.Text = "Get timer resolution";
      this.buttonGetResolution.UseVisualStyleBackColor = true;
      this.buttonGetResolution.Click += new System.EventHandler(this.buttonGetResolution_Click);
      // 
      // buttonTestNormalSleep
      // 
      this.buttonTestNormalSleep.Location = new System.Drawing.Point(6, 100);
      this.buttonTestNormalSleep.Name = "buttonTestNormalSleep";
      this.buttonTestNormalSleep.Size = new System.Drawing.Size(106, 23);
      this.buttonTestNormalSleep.TabIndex = 1;
      this.buttonTestNormalSleep.Text = "Test normal sleep";
      this.buttonTestNormalSleep.UseVisualStyleBackColor = true;
      this.buttonTestNormalSleep.Click += new System.EventHandler(this.buttonTestNormalSleep_Click);
      // 
      // numericSleepMsec
      // 
      this.numericSleepMsec.Location = new System.Drawing.Point(77, 25);
      this.numericSleepMsec.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
      this.numericSleepMsec.Name = "numericSleepMsec";
      this.numericSleepMsec.Size = new System.Drawing.Size(68, 20);
      this.numericSleepMsec.TabIndex = 2;
      this.numericSleepMsec.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(6, 27);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(69, 13);
      this.label1.TabIndex = 3;
      this.label1.Text = "Sleep ms/us:";
      // 
      // numericRepeatCount
      // 
      this.numericRepeatCount.Location = new System.Drawing.Point(77, 51);
      this.numericRepeatCount.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
      this.numericRepeatCount.Name = "numericRepeatCount";
      this.numericRepeatCount.Size = new System.Drawing.Size(68, 20);
      this.numericRepeatCount.TabIndex = 2;
      this.numericRepeatCount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(6, 53);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(45, 13);
      this.label2.TabIndex = 3;
      this.label2.Text = "Repeat:";
      // 
      // buttonTestMutexSleep
      // 
      this.buttonTestMutexSleep.Location = new System.Drawing.Point(6, 129);
      this.buttonTestMutexSleep.Name = "buttonTestMutexSleep";
      this.buttonTestMutexSleep.Size = new System.Drawing.Size(106, 23);
      this.buttonTestMutexSleep.TabIndex = 1;
      this.buttonTestMutexSleep.Text = "Test mutex sleep";
      this.buttonTestMutexSleep.UseVisualStyleBackColor = true;
      this.buttonTestMutexSleep.Click += new System.EventHandler(this.buttonTestMutexSleep_Click);
      // 
      // buttonTestNtDelay
      // 
      this.buttonTestNtDelay.Location = new System.Drawing.Point(6, 158);
      this.buttonTestNtDelay.Name = "buttonTestNtDelay";
      this.buttonTestNtDelay.Size = new System.Drawing.Size(106, 23);
      this.buttonTestNtDelay.TabIndex = 1;
      this.buttonTestNtDelay.Text = "Test NtDelay (us)";
      this.buttonTestNtDelay.UseVisualStyleBackColor = true;
      this.buttonTestNtDelay.Click += new System.EventHandler(this.buttonTestNtDelay_Click);
      // 
      // buttonSetTimerRes
      // 
      this.buttonSetTimerRes.Location = new System.Drawing.Point(6, 23);
      this.buttonSetTimerRes.Name = "buttonSetTimerRes";
      this.buttonSetTimerRes.Size = new System.Drawing.Size(139, 23);
      this.buttonSetTimerRes.TabIndex = 1;
      this.buttonSetTimerRes.Text = "ZwSetTimerRes 100ns";
      this.buttonSetTimerRes.UseVisualStyleBackColor = true;
      this.buttonSetTimerRes.Click += new System.EventHandler(this.buttonSetTimerRes_Click);
      // 
      // numericSetTimerRes
      // 
      this.numericSetTimerRes.Location = new System.Drawing.Point(85, 110);
      this.numericSetTimerRes.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.numericSetTimerRes.Name = "numericSetTimerRes";
      this.numericSetTimerRes.Size = new System.Drawing.Size(60, 20);
      this.numericSetTimerRes.TabIndex = 2;
      this.numericSetTimerRes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // buttonTimeBeginPeriod
      // 
      this.buttonTimeBeginPeriod.Location = new System.Drawing.Point(6, 52);
      this.buttonTimeBeginPeriod.Name = "buttonTimeBeginPeriod";
      this.buttonTimeBeginPeriod.Size = new System.Drawing.Size(139, 23);
      this.buttonTimeBeginPeriod.TabIndex = 1;
      this.buttonTimeBeginPeriod.Text = "TimeBeginPeriod ms";
      this.buttonTimeBeginPeriod.UseVisualStyleBackColor = true;
      this.buttonTimeBeginPeriod.Click += new System.EventHandler(this.buttonTimeBeginPeriod_Click);
      // 
      // buttonTimeEndPeriod
      // 
      this.buttonTimeEndPeriod.Location = new System.Drawing.Point(6, 81);
      this.buttonTimeEndPeriod.Name = "buttonTimeEndPeriod";
      this.buttonTimeEndPeriod.Size = new System.Drawing.Size(139, 23);
      this.buttonTimeEndPeriod.TabIndex = 1;
      this.buttonTimeEndPeriod.Text = "TimeEndPeriod ms";
      this.buttonTimeEndPeriod.UseVisualStyleBackColor = true;
      this.buttonTimeEndPeriod.Click += new System.EventHandler(this.buttonTimeEndPeriod_Click);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(6, 112);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(73, 13);
      this.label3.TabIndex = 3;
      this.label3.Text = "Msec | 100ns:";
      // 
      // ucGroupPanel1
      // 
      this.ucGroupPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.ucGroupPanel1.CaptionText = "Test sleep";
      this.ucGroupPanel1.Controls.Add(this.checkBoxAutoTimeAdjSleep);
      this.ucGroupPanel1.Controls.Add(this.checkBoxAutoNtDelay);
      this.ucGroupPanel1.Controls.Add(this.checkBoxAutoMutexSleep);
      this.ucGroupPanel1.Controls.Add(this.checkBoxAutoSleep);
      this.ucGroupPanel1.Controls.Add(this.buttonTestNormalSleep);
      this.ucGroupPanel1.Controls.Add(this.buttonTestMutexSleep);
      this.ucGroupPanel1.Controls.Add(this.label4);
      this.ucGroupPanel1.Controls.Add(this.label2);
      this.ucGroupPanel1.Controls.Add(this.buttonTestTimerAlteringSleep);
      this.ucGroupPanel1.Controls.Add(this.buttonTestNtDelay);
      this.ucGroupPanel1.Controls.Add(this.label1);
      this.ucGroupPanel1.Controls.Add(this.numericSleepMsec);
      this.ucGroupPanel1.Controls.Add(this.numericNumThreads);
      this.ucGroupPanel1.Controls.Add(this.numericRepeatCount);
      this.ucGroupPanel1.Location = new System.Drawing.Point(12, 12);
      this.ucGroupPanel1.Name = "ucGroupPanel1";
      this.ucGroupPanel1.Padding = new System.Windows.Forms.Padding(3);
      this.ucGroupPanel1.Size = new System.Drawing.Size(175, 218);
      this.ucGroupPanel1.TabIndex = 4;
      // 
      // checkBoxAutoNtDelay
      // 
      this.checkBoxAutoNtDelay.AutoSize = true;
      this.checkBoxAutoNtDelay.Location = new System.Drawing.Point(118, 162);
      this.checkBoxAutoNtDelay.Name = "checkBoxAutoNtDelay";
      this.checkBoxAutoNtDelay.Size = new System.Drawing.Size(48, 17);
      this.checkBoxAutoNtDelay.TabIndex = 4;
      this.checkBoxAutoNtDelay.Text = "Auto";
      this.checkBoxAutoNtDelay.UseVisualStyleBackColor = true;
      // 
      // checkBoxAutoMutexSleep
      // 
      this.checkBoxAutoMutexSleep.AutoSize = true;
      this.checkBoxAutoMutexSleep.Location = new System.Drawing.Point(118, 133);
      this.checkBoxAutoMutexSleep.Name = "checkBoxAutoMutexSleep";
      this.checkBoxAutoMutexSleep.Size = new System.Drawing.Size(48, 17);
      this.checkBoxAutoMutexSleep.TabIndex = 4;
      this.checkBoxAutoMutexSleep.Text = "Auto";
      this.checkBoxAutoMutexSleep.UseVisualStyleBackColor = true;
      // 
      // checkBoxAutoSleep
      // 
      this.checkBoxAutoSleep.AutoSize = true;
      this.checkBoxAutoSleep.Location = new System.Drawing.Point(118, 104);
      this.checkBoxAutoSleep.Name = "checkBoxAutoSleep";
      this.checkBoxAutoSleep.Size = new System.Drawing.Size(48, 17);
      this.checkBoxAutoSleep.TabIndex = 4;
      this.checkBoxAutoSleep.Text = "Auto";
      this.checkBoxAutoSleep.UseVisualStyleBackColor = true;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(6, 79);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(49, 13);
      this.label4.TabIndex = 3;
      this.label4.Text = "Threads:";
      // 
      // numericNumThreads
      // 
      this.numericNumThreads.Location = new System.Drawing.Point(77, 77);
      this.numericNumThreads.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
      this.numericNumThreads.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numericNumThreads.Name = "numericNumThreads";
      this.numericNumThreads.Size = new System.Drawing.Size(68, 20);
      this.numericNumThreads.TabIndex = 2;
      this.numericNumThreads.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // ucGroupPanel2
      // 
      this.ucGroupPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.ucGroupPanel2.CaptionText = "Timer resolution";
      this.ucGroupPanel2.Controls.Add(this.checkBoxAutoPlotResolution);
      this.ucGroupPanel2.Controls.Add(this.buttonSetTimerRes);
      this.ucGroupPanel2.Controls.Add(this.buttonGetResolution);
      this.ucGroupPanel2.Controls.Add(this.label3);
      this.ucGroupPanel2.Controls.Add(this.buttonTimeBeginPeriod);
      this.ucGroupPanel2.Controls.Add(this.numericSetTimerRes);
      this.ucGroupPanel2.Controls.Add(this.buttonTimeEndPeriod);
      this.ucGroupPanel2.Location = new System.Drawing.Point(12, 236);
      this.ucGroupPanel2.Name = "ucGroupPanel2";
      this.ucGroupPanel2.Padding = new System.Windows.Forms.Padding(3);
      this.ucGroupPanel2.Size = new System.Drawing.Size(175, 205);
      this.ucGroupPanel2.TabIndex = 5;
      // 
      // checkBoxAutoPlotResolution
      // 
      this.checkBoxAutoPlotResolution.AutoSize = true;
      this.checkBoxAutoPlotResolution.Location = new System.Drawing.Point(6, 180);
      this.checkBoxAutoPlotResolution.Name = "checkBoxAutoPlotResolution";
      this.checkBoxAutoPlotResolution.Size = new System.Drawing.Size(116, 17);
      this.checkBoxAutoPlotResolution.TabIndex = 4;
      this.checkBoxAutoPlotResolution.Text = "Auto plot resolution";
      this.checkBoxAutoPlotResolution.UseVisualStyleBackColor = true;
      this.checkBoxAutoPlotResolution.CheckedChanged += new System.EventHandler(this.checkBoxAutoPlotResolution_CheckedChanged);
      // 
      // graph
      // 
      this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.graph.Location = new System.Drawing.Point(193, 12);
      this.graph.Name = "graph";
      this.graph.ScrollGrace = 0D;
      this.graph.ScrollMaxX = 0D;
      this.graph.ScrollMaxY = 0D;
      this.graph.ScrollMaxY2 = 0D;
      this.graph.ScrollMinX = 0D;
      this.graph.ScrollMinY = 0D;
      this.graph.ScrollMinY2 = 0D;
      this.graph.Size = new System.Drawing.Size(595, 317);
      this.graph.TabIndex = 6;
      this.graph.UseExtendedPrintDialog = true;
      // 
      // timerRefresh
      // 
      this.timerRefresh.Enabled = true;
      this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
      // 
      // checkBoxTimeSinceLastTick
      // 
      this.checkBoxTimeSinceLastTick.AutoSize = true;
      this.checkBoxTimeSinceLastTick.Location = new System.Drawing.Point(18, 447);
      this.checkBoxTimeSinceLastTick.Name = "checkBoxTimeSinceLastTick";
      this.checkBoxTimeSinceLastTick.Size = new System.Drawing.Size(162, 17);
      this.checkBoxTimeSinceLastTick.TabIndex = 4;
      this.checkBoxTimeSinceLastTick.Text = "Report time since Tick event";
      this.checkBoxTimeSinceLastTick.UseVisualStyleBackColor = true;
      // 
      // buttonTestTimerAlteringSleep
      // 
      this.buttonTestTimerAlteringSleep.Location = new System.Drawing.Point(6, 187);
      this.buttonTestTimerAlteringSleep.Name = "buttonTestTimerAlteringSleep";
      this.buttonTestTimerAlteringSleep.Size = new System.Drawing.Size(106, 23);
      this.buttonTestTimerAlteringSleep.TabIndex = 1;
      this.buttonTestTimerAlteringSleep.Text = "Test TimeAdjSleep";
      this.buttonTestTimerAlteringSleep.UseVisualStyleBackColor = true;
      this.buttonTestTimerAlteringSleep.Click += new System.EventHandler(this.buttonTestTimerAlteringSleep_Click);
      // 
      // checkBoxAutoTimeAdjSleep
      // 
      this.checkBoxAutoTimeAdjSleep.AutoSize = true;
      this.checkBoxAutoTimeAdjSleep.Location = new System.Drawing.Point(118, 191);
      this.checkBoxAutoTimeAdjSleep.Name = "checkBoxAutoTimeAdjSleep";
      this.checkBoxAutoTimeAdjSleep.Size = new System.Drawing.Size(48, 17);
      this.checkBoxAutoTimeAdjSleep.TabIndex = 4;
      this.checkBoxAutoTimeAdjSleep.Text = "Auto";
      this.checkBoxAutoTimeAdjSleep.UseVisualStyleBackColor = true;
      // 
      // SleepTesterForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(800, 532);
      this.Controls.Add(this.checkBoxTimeSinceLastTick);
      this.Controls.Add(this.graph);
      this.Controls.Add(this.ucGroupPanel2);
      this.Controls.Add(this.ucGroupPanel1);
      this.Controls.Add(this.textBoxLog);
      this.Name = "SleepTesterForm";
      this.Text = "Sleep Tester";
      ((System.ComponentModel.ISupportInitialize)(this.numericSleepMsec)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericRepeatCount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericSetTimerRes)).EndInit();
      this.ucGroupPanel1.ResumeLayout(false);
      this.ucGroupPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericNumThreads)).EndInit();
      this.ucGroupPanel2.ResumeLayout(false);
      this.ucGroupPanel2.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private TextBox textBoxLog;
    private Button buttonGetResolution;
    private Button buttonTestNormalSleep;
    private NumericUpDown numericSleepMsec;
    private Label label1;
    private NumericUpDown numericRepeatCount;
    private Label label2;
    private System.Windows.Forms.Button buttonTestMutexSleep;
    private System.Windows.Forms.Button buttonTestNtDelay;
    private System.Windows.Forms.Button buttonSetTimerRes;
    private System.Windows.Forms.NumericUpDown numericSetTimerRes;
    private System.Windows.Forms.Button buttonTimeBeginPeriod;
    private System.Windows.Forms.Button buttonTimeEndPeriod;
    private System.Windows.Forms.Label label3;
    private TalviRen.UserControls.ucGroupPanel ucGroupPanel1;
    private TalviRen.UserControls.ucGroupPanel ucGroupPanel2;
    private ZedGraph.ZedGraphControl graph;
    private System.Windows.Forms.CheckBox checkBoxAutoSleep;
    private System.Windows.Forms.Timer timerRefresh;
    private CheckBox checkBoxAutoNtDelay;
    private CheckBox checkBoxAutoMutexSleep;
    private CheckBox checkBoxAutoPlotResolution;
    private CheckBox checkBoxTimeSinceLastTick;
    private Label label4;
    private NumericUpDown numericNumThreads;
    private CheckBox checkBoxAutoTimeAdjSleep;
    private Button buttonTestTimerAlteringSleep;
  }
}
