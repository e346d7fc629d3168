using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlraDex.ElmoTester
{
    partial class ElmoDirectPhaseControlForm
    {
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
            this.components = new System.ComponentModel.Container();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.buttonStepperMode = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.numericElecAngleDegsPerSec = new TalviRen.UserControls.ucDoubleUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericCurrentAmps = new TalviRen.UserControls.ucDoubleUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericTargetElecAngleDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonGoto = new System.Windows.Forms.Button();
            this.labelElecAngle = new System.Windows.Forms.Label();
            this.checkBoxMonitorAngle = new System.Windows.Forms.CheckBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonJogNegative = new System.Windows.Forms.Button();
            this.buttonJogPositive = new System.Windows.Forms.Button();
            this.buttonZero = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.linkMotorPhaseGraph = new System.Windows.Forms.LinkLabel();
            this.linkMotorCurrentGraph = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numericElecAngleDegsPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCurrentAmps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTargetElecAngleDegs)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(264, 12);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(256, 243);
            this.textBoxLog.TabIndex = 0;
            this.textBoxLog.WordWrap = false;
            // 
            // buttonStepperMode
            // 
            this.buttonStepperMode.Location = new System.Drawing.Point(12, 12);
            this.buttonStepperMode.Name = "buttonStepperMode";
            this.buttonStepperMode.Size = new System.Drawing.Size(188, 23);
            this.buttonStepperMode.TabIndex = 1;
            this.buttonStepperMode.Text = "Switch to stepper mode (UM=3)";
            this.buttonStepperMode.UseVisualStyleBackColor = true;
            this.buttonStepperMode.Click += new System.EventHandler(this.buttonStepperMode_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Electrical angle speed:";
            // 
            // numericElecAngleDegsPerSec
            // 
            this.numericElecAngleDegsPerSec.DecimalPlaces = 3;
            this.numericElecAngleDegsPerSec.DoubleValue = ((double)(90D));
            this.numericElecAngleDegsPerSec.IntValue = 90;
            this.numericElecAngleDegsPerSec.Location = new System.Drawing.Point(132, 93);
            this.numericElecAngleDegsPerSec.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericElecAngleDegsPerSec.Name = "numericElecAngleDegsPerSec";
            this.numericElecAngleDegsPerSec.Size = new System.Drawing.Size(68, 20);
            this.numericElecAngleDegsPerSec.TabIndex = 3;
            this.numericElecAngleDegsPerSec.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "degs/sec";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Current:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(206, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "amps";
            // 
            // numericCurrentAmps
            // 
            this.numericCurrentAmps.DecimalPlaces = 3;
            this.numericCurrentAmps.DoubleValue = 0.5D;
            this.numericCurrentAmps.IntValue = 0;
            this.numericCurrentAmps.Location = new System.Drawing.Point(132, 41);
            this.numericCurrentAmps.Name = "numericCurrentAmps";
            this.numericCurrentAmps.Size = new System.Drawing.Size(68, 20);
            this.numericCurrentAmps.TabIndex = 3;
            this.numericCurrentAmps.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Electrical angle:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(206, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "degs";
            // 
            // numericTargetElecAngleDegs
            // 
            this.numericTargetElecAngleDegs.DecimalPlaces = 3;
            this.numericTargetElecAngleDegs.DoubleValue = ((double)(0D));
            this.numericTargetElecAngleDegs.IntValue = 0;
            this.numericTargetElecAngleDegs.Location = new System.Drawing.Point(132, 67);
            this.numericTargetElecAngleDegs.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericTargetElecAngleDegs.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numericTargetElecAngleDegs.Name = "numericTargetElecAngleDegs";
            this.numericTargetElecAngleDegs.Size = new System.Drawing.Size(68, 20);
            this.numericTargetElecAngleDegs.TabIndex = 3;
            this.numericTargetElecAngleDegs.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // buttonGoto
            // 
            this.buttonGoto.Location = new System.Drawing.Point(132, 119);
            this.buttonGoto.Name = "buttonGoto";
            this.buttonGoto.Size = new System.Drawing.Size(68, 23);
            this.buttonGoto.TabIndex = 4;
            this.buttonGoto.Text = "&Goto";
            this.buttonGoto.UseVisualStyleBackColor = true;
            this.buttonGoto.Click += new System.EventHandler(this.buttonGoto_Click);
            // 
            // labelElecAngle
            // 
            this.labelElecAngle.AutoSize = true;
            this.labelElecAngle.Location = new System.Drawing.Point(9, 224);
            this.labelElecAngle.Name = "labelElecAngle";
            this.labelElecAngle.Size = new System.Drawing.Size(34, 13);
            this.labelElecAngle.TabIndex = 2;
            this.labelElecAngle.Text = "0.000";
            // 
            // checkBoxMonitorAngle
            // 
            this.checkBoxMonitorAngle.AutoSize = true;
            this.checkBoxMonitorAngle.Location = new System.Drawing.Point(12, 204);
            this.checkBoxMonitorAngle.Name = "checkBoxMonitorAngle";
            this.checkBoxMonitorAngle.Size = new System.Drawing.Size(135, 17);
            this.checkBoxMonitorAngle.TabIndex = 5;
            this.checkBoxMonitorAngle.Text = "Monitor electrical angle";
            this.checkBoxMonitorAngle.UseVisualStyleBackColor = true;
            this.checkBoxMonitorAngle.CheckedChanged += new System.EventHandler(this.checkBoxMonitorAngle_CheckedChanged);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // buttonJogNegative
            // 
            this.buttonJogNegative.Location = new System.Drawing.Point(12, 119);
            this.buttonJogNegative.Name = "buttonJogNegative";
            this.buttonJogNegative.Size = new System.Drawing.Size(44, 23);
            this.buttonJogNegative.TabIndex = 4;
            this.buttonJogNegative.Text = "<<";
            this.buttonJogNegative.UseVisualStyleBackColor = true;
            this.buttonJogNegative.Click += new System.EventHandler(this.buttonJogNegative_Click);
            // 
            // buttonJogPositive
            // 
            this.buttonJogPositive.Location = new System.Drawing.Point(62, 119);
            this.buttonJogPositive.Name = "buttonJogPositive";
            this.buttonJogPositive.Size = new System.Drawing.Size(44, 23);
            this.buttonJogPositive.TabIndex = 4;
            this.buttonJogPositive.Text = ">>";
            this.buttonJogPositive.UseVisualStyleBackColor = true;
            this.buttonJogPositive.Click += new System.EventHandler(this.buttonJogPositive_Click);
            // 
            // buttonZero
            // 
            this.buttonZero.Location = new System.Drawing.Point(132, 148);
            this.buttonZero.Name = "buttonZero";
            this.buttonZero.Size = new System.Drawing.Size(68, 23);
            this.buttonZero.TabIndex = 4;
            this.buttonZero.Text = "Zero";
            this.buttonZero.UseVisualStyleBackColor = true;
            this.buttonZero.Click += new System.EventHandler(this.buttonZero_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(206, 119);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(52, 23);
            this.buttonStop.TabIndex = 4;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // linkMotorPhaseGraph
            // 
            this.linkMotorPhaseGraph.AutoSize = true;
            this.linkMotorPhaseGraph.Location = new System.Drawing.Point(12, 179);
            this.linkMotorPhaseGraph.Name = "linkMotorPhaseGraph";
            this.linkMotorPhaseGraph.Size = new System.Drawing.Size(96, 13);
            this.linkMotorPhaseGraph.TabIndex = 6;
            this.linkMotorPhaseGraph.TabStop = true;
            this.linkMotorPhaseGraph.Text = "Motor phase graph";
            this.linkMotorPhaseGraph.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkMotorPhaseGraph_LinkClicked);
            // 
            // linkMotorCurrentGraph
            // 
            this.linkMotorCurrentGraph.AutoSize = true;
            this.linkMotorCurrentGraph.Location = new System.Drawing.Point(129, 179);
            this.linkMotorCurrentGraph.Name = "linkMotorCurrentGraph";
            this.linkMotorCurrentGraph.Size = new System.Drawing.Size(100, 13);
            this.linkMotorCurrentGraph.TabIndex = 6;
            this.linkMotorCurrentGraph.TabStop = true;
            this.linkMotorCurrentGraph.Text = "Motor current graph";
            this.linkMotorCurrentGraph.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkMotorCurrentGraph_LinkClicked);
            // 
            // ElmoDirectPhaseControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 267);
            this.Controls.Add(this.linkMotorCurrentGraph);
            this.Controls.Add(this.linkMotorPhaseGraph);
            this.Controls.Add(this.checkBoxMonitorAngle);
            this.Controls.Add(this.buttonJogPositive);
            this.Controls.Add(this.buttonJogNegative);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonZero);
            this.Controls.Add(this.buttonGoto);
            this.Controls.Add(this.numericTargetElecAngleDegs);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericCurrentAmps);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericElecAngleDegsPerSec);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelElecAngle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonStepperMode);
            this.Controls.Add(this.textBoxLog);
            this.Name = "ElmoDirectPhaseControlForm";
            this.Text = "Direct phase/current control";
            ((System.ComponentModel.ISupportInitialize)(this.numericElecAngleDegsPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCurrentAmps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTargetElecAngleDegs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Button buttonStepperMode;
        private System.Windows.Forms.Label label1;
        private TalviRen.UserControls.ucDoubleUpDown numericElecAngleDegsPerSec;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TalviRen.UserControls.ucDoubleUpDown numericCurrentAmps;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TalviRen.UserControls.ucDoubleUpDown numericTargetElecAngleDegs;
        private System.Windows.Forms.Button buttonGoto;
        private System.Windows.Forms.Label labelElecAngle;
        private System.Windows.Forms.CheckBox checkBoxMonitorAngle;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Button buttonJogNegative;
        private System.Windows.Forms.Button buttonJogPositive;
        private System.Windows.Forms.Button buttonZero;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.LinkLabel linkMotorPhaseGraph;
        private System.Windows.Forms.LinkLabel linkMotorCurrentGraph;
    }
}
