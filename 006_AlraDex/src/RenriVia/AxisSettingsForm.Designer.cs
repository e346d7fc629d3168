namespace AlraDex.RenriVia
{
    partial class AxisSettingsForm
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
			this.buttonGetValues = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonSetPeakCurrent = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonSetContinuousCurrent = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonSetPeakCurrentTime = new System.Windows.Forms.Button();
			this.checkBoxAutoApplyChanges = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.buttonSetVelILimit = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.buttonSetPosErrorThreshold = new System.Windows.Forms.Button();
			this.numericPosErrorThreshold = new TalviRen.UserControls.ucDoubleUpDown();
			this.numericVelILimit = new TalviRen.UserControls.ucDoubleUpDown();
			this.numericPeakCurrentTime = new TalviRen.UserControls.ucDoubleUpDown();
			this.numericContinuousCurrent = new TalviRen.UserControls.ucDoubleUpDown();
			this.numericPeakCurrent = new TalviRen.UserControls.ucDoubleUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.numericPosErrorTime = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetPosErrorTime = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.numericManualOutputSignal = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetManualOutputSignal = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.buttonControllerOutputSignalOn = new System.Windows.Forms.Button();
			this.buttonControllerOutputSignalOff = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.numericManualVelocity = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetManualVelocity = new System.Windows.Forms.Button();
			this.buttonControllerVelocityOn = new System.Windows.Forms.Button();
			this.buttonControllerVelocityOff = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.numericManualPosition = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetManualPosition = new System.Windows.Forms.Button();
			this.buttonControllerPositionOn = new System.Windows.Forms.Button();
			this.buttonControllerPositionOff = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.numericDefaultAccel = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetDefaultAccel = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.numericDefaultVel = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetDefaultVel = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.numericVelFilterTimeConstant = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetVelFilterTimeConst = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.numericOutputSignalLimit = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetOutputSignalLimit = new System.Windows.Forms.Button();
			this.numericPositiveLimit = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetPositiveLimit = new System.Windows.Forms.Button();
			this.numericNegativeLimit = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetNegativeLimit = new System.Windows.Forms.Button();
			this.checkBoxPositiveLimitEnabled = new System.Windows.Forms.CheckBox();
			this.checkBoxNegativeLimitEnabled = new System.Windows.Forms.CheckBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.numericPosLoopDeadband = new TalviRen.UserControls.ucDoubleUpDown();
			this.numericVelLoopDeadband = new TalviRen.UserControls.ucDoubleUpDown();
			this.buttonSetPosLoopDeadband = new System.Windows.Forms.Button();
			this.buttonSetVelLoopDeadband = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.buttonRestoreTuningParams = new System.Windows.Forms.Button();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.buttonStashTuningParams = new System.Windows.Forms.Button();
			this.listViewSavedValues = new System.Windows.Forms.ListView();
			this.buttonSendTuningValues = new System.Windows.Forms.Button();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.adjusterPosP = new AltaNix.Controls.ucAdjustableValue();
			this.adjusterVelD = new AltaNix.Controls.ucAdjustableValue();
			this.adjusterVelI = new AltaNix.Controls.ucAdjustableValue();
			this.adjusterVelP = new AltaNix.Controls.ucAdjustableValue();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadFromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.readFromControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.panelScroll = new System.Windows.Forms.Panel();
			this.buttonSendAllValues = new System.Windows.Forms.Button();
			this.buttonOutputSignalPlus10 = new System.Windows.Forms.Button();
			this.buttonOutputSignalMinus10 = new System.Windows.Forms.Button();
			this.buttonOutputSignalPlus1000 = new System.Windows.Forms.Button();
			this.buttonOutputSignalMinus1000 = new System.Windows.Forms.Button();
			this.buttonOutputSignalPlus100 = new System.Windows.Forms.Button();
			this.buttonOutputSignalNegate = new System.Windows.Forms.Button();
			this.buttonOutputSignalSet0 = new System.Windows.Forms.Button();
			this.buttonOutputSignalMinus100 = new System.Windows.Forms.Button();
			this.label35 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.numericPosErrorThreshold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericVelILimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPeakCurrentTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericContinuousCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPeakCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPosErrorTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericManualOutputSignal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericManualVelocity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericManualPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDefaultAccel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDefaultVel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericVelFilterTimeConstant)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOutputSignalLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPositiveLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericNegativeLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPosLoopDeadband)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericVelLoopDeadband)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.panelScroll.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonGetValues
			// 
			this.buttonGetValues.Location = new System.Drawing.Point(9, 7);
			this.buttonGetValues.Name = "buttonGetValues";
			this.buttonGetValues.Size = new System.Drawing.Size(108, 23);
			this.buttonGetValues.TabIndex = 0;
			this.buttonGetValues.Text = "&Get all values";
			this.buttonGetValues.UseVisualStyleBackColor = true;
			this.buttonGetValues.Click += new System.EventHandler(this.buttonGetValues_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Peak current:";
			// 
			// buttonSetPeakCurrent
			// 
			this.buttonSetPeakCurrent.Location = new System.Drawing.Point(269, 38);
			this.buttonSetPeakCurrent.Name = "buttonSetPeakCurrent";
			this.buttonSetPeakCurrent.Size = new System.Drawing.Size(64, 23);
			this.buttonSetPeakCurrent.TabIndex = 4;
			this.buttonSetPeakCurrent.Text = "Set";
			this.buttonSetPeakCurrent.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 69);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(99, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Continuous current:";
			// 
			// buttonSetContinuousCurrent
			// 
			this.buttonSetContinuousCurrent.Location = new System.Drawing.Point(269, 64);
			this.buttonSetContinuousCurrent.Name = "buttonSetContinuousCurrent";
			this.buttonSetContinuousCurrent.Size = new System.Drawing.Size(64, 23);
			this.buttonSetContinuousCurrent.TabIndex = 7;
			this.buttonSetContinuousCurrent.Text = "Set";
			this.buttonSetContinuousCurrent.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 95);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(93, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Peak current time:";
			// 
			// buttonSetPeakCurrentTime
			// 
			this.buttonSetPeakCurrentTime.Location = new System.Drawing.Point(269, 90);
			this.buttonSetPeakCurrentTime.Name = "buttonSetPeakCurrentTime";
			this.buttonSetPeakCurrentTime.Size = new System.Drawing.Size(64, 23);
			this.buttonSetPeakCurrentTime.TabIndex = 10;
			this.buttonSetPeakCurrentTime.Text = "Set";
			this.buttonSetPeakCurrentTime.UseVisualStyleBackColor = true;
			// 
			// checkBoxAutoApplyChanges
			// 
			this.checkBoxAutoApplyChanges.AutoSize = true;
			this.checkBoxAutoApplyChanges.Location = new System.Drawing.Point(269, 11);
			this.checkBoxAutoApplyChanges.Name = "checkBoxAutoApplyChanges";
			this.checkBoxAutoApplyChanges.Size = new System.Drawing.Size(120, 17);
			this.checkBoxAutoApplyChanges.TabIndex = 1;
			this.checkBoxAutoApplyChanges.Text = "Auto-apply changes";
			this.checkBoxAutoApplyChanges.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(9, 121);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(55, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "Vel I Limit:";
			// 
			// buttonSetVelILimit
			// 
			this.buttonSetVelILimit.Location = new System.Drawing.Point(269, 116);
			this.buttonSetVelILimit.Name = "buttonSetVelILimit";
			this.buttonSetVelILimit.Size = new System.Drawing.Size(64, 23);
			this.buttonSetVelILimit.TabIndex = 13;
			this.buttonSetVelILimit.Text = "Set";
			this.buttonSetVelILimit.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 147);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(98, 13);
			this.label5.TabIndex = 14;
			this.label5.Text = "Pos error threshold:";
			// 
			// buttonSetPosErrorThreshold
			// 
			this.buttonSetPosErrorThreshold.Location = new System.Drawing.Point(269, 142);
			this.buttonSetPosErrorThreshold.Name = "buttonSetPosErrorThreshold";
			this.buttonSetPosErrorThreshold.Size = new System.Drawing.Size(64, 23);
			this.buttonSetPosErrorThreshold.TabIndex = 16;
			this.buttonSetPosErrorThreshold.Text = "Set";
			this.buttonSetPosErrorThreshold.UseVisualStyleBackColor = true;
			// 
			// numericPosErrorThreshold
			// 
			this.numericPosErrorThreshold.DecimalPlaces = 3;
			this.numericPosErrorThreshold.DoubleValue = 0D;
			this.numericPosErrorThreshold.IntValue = 0;
			this.numericPosErrorThreshold.Location = new System.Drawing.Point(118, 144);
			this.numericPosErrorThreshold.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericPosErrorThreshold.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericPosErrorThreshold.Name = "numericPosErrorThreshold";
			this.numericPosErrorThreshold.Size = new System.Drawing.Size(91, 20);
			this.numericPosErrorThreshold.TabIndex = 15;
			this.numericPosErrorThreshold.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// numericVelILimit
			// 
			this.numericVelILimit.DecimalPlaces = 3;
			this.numericVelILimit.DoubleValue = 0D;
			this.numericVelILimit.IntValue = 0;
			this.numericVelILimit.Location = new System.Drawing.Point(118, 118);
			this.numericVelILimit.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericVelILimit.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericVelILimit.Name = "numericVelILimit";
			this.numericVelILimit.Size = new System.Drawing.Size(91, 20);
			this.numericVelILimit.TabIndex = 12;
			this.numericVelILimit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// numericPeakCurrentTime
			// 
			this.numericPeakCurrentTime.DecimalPlaces = 3;
			this.numericPeakCurrentTime.DoubleValue = 0D;
			this.numericPeakCurrentTime.IntValue = 0;
			this.numericPeakCurrentTime.Location = new System.Drawing.Point(118, 92);
			this.numericPeakCurrentTime.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericPeakCurrentTime.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericPeakCurrentTime.Name = "numericPeakCurrentTime";
			this.numericPeakCurrentTime.Size = new System.Drawing.Size(91, 20);
			this.numericPeakCurrentTime.TabIndex = 9;
			this.numericPeakCurrentTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// numericContinuousCurrent
			// 
			this.numericContinuousCurrent.DecimalPlaces = 3;
			this.numericContinuousCurrent.DoubleValue = 0D;
			this.numericContinuousCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericContinuousCurrent.IntValue = 0;
			this.numericContinuousCurrent.Location = new System.Drawing.Point(118, 66);
			this.numericContinuousCurrent.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericContinuousCurrent.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericContinuousCurrent.Name = "numericContinuousCurrent";
			this.numericContinuousCurrent.Size = new System.Drawing.Size(91, 20);
			this.numericContinuousCurrent.TabIndex = 6;
			this.numericContinuousCurrent.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// numericPeakCurrent
			// 
			this.numericPeakCurrent.DecimalPlaces = 3;
			this.numericPeakCurrent.DoubleValue = 0D;
			this.numericPeakCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericPeakCurrent.IntValue = 0;
			this.numericPeakCurrent.Location = new System.Drawing.Point(118, 40);
			this.numericPeakCurrent.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericPeakCurrent.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericPeakCurrent.Name = "numericPeakCurrent";
			this.numericPeakCurrent.Size = new System.Drawing.Size(91, 20);
			this.numericPeakCurrent.TabIndex = 3;
			this.numericPeakCurrent.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(9, 173);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(74, 13);
			this.label6.TabIndex = 17;
			this.label6.Text = "Pos error time:";
			// 
			// numericPosErrorTime
			// 
			this.numericPosErrorTime.DecimalPlaces = 3;
			this.numericPosErrorTime.DoubleValue = 0D;
			this.numericPosErrorTime.IntValue = 0;
			this.numericPosErrorTime.Location = new System.Drawing.Point(118, 170);
			this.numericPosErrorTime.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericPosErrorTime.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericPosErrorTime.Name = "numericPosErrorTime";
			this.numericPosErrorTime.Size = new System.Drawing.Size(91, 20);
			this.numericPosErrorTime.TabIndex = 18;
			this.numericPosErrorTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// buttonSetPosErrorTime
			// 
			this.buttonSetPosErrorTime.Location = new System.Drawing.Point(269, 168);
			this.buttonSetPosErrorTime.Name = "buttonSetPosErrorTime";
			this.buttonSetPosErrorTime.Size = new System.Drawing.Size(64, 23);
			this.buttonSetPosErrorTime.TabIndex = 19;
			this.buttonSetPosErrorTime.Text = "Set";
			this.buttonSetPosErrorTime.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(357, 70);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(108, 13);
			this.label7.TabIndex = 44;
			this.label7.Text = "Manual output signal:";
			// 
			// numericManualOutputSignal
			// 
			this.numericManualOutputSignal.DecimalPlaces = 3;
			this.numericManualOutputSignal.DoubleValue = 0D;
			this.numericManualOutputSignal.IntValue = 0;
			this.numericManualOutputSignal.Location = new System.Drawing.Point(466, 67);
			this.numericManualOutputSignal.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericManualOutputSignal.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericManualOutputSignal.Name = "numericManualOutputSignal";
			this.numericManualOutputSignal.Size = new System.Drawing.Size(91, 20);
			this.numericManualOutputSignal.TabIndex = 45;
			this.numericManualOutputSignal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// buttonSetManualOutputSignal
			// 
			this.buttonSetManualOutputSignal.Location = new System.Drawing.Point(563, 65);
			this.buttonSetManualOutputSignal.Name = "buttonSetManualOutputSignal";
			this.buttonSetManualOutputSignal.Size = new System.Drawing.Size(64, 23);
			this.buttonSetManualOutputSignal.TabIndex = 46;
			this.buttonSetManualOutputSignal.Text = "Set";
			this.buttonSetManualOutputSignal.UseVisualStyleBackColor = true;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(357, 43);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(72, 13);
			this.label8.TabIndex = 41;
			this.label8.Text = "Output signal:";
			// 
			// buttonControllerOutputSignalOn
			// 
			this.buttonControllerOutputSignalOn.Location = new System.Drawing.Point(440, 38);
			this.buttonControllerOutputSignalOn.Name = "buttonControllerOutputSignalOn";
			this.buttonControllerOutputSignalOn.Size = new System.Drawing.Size(106, 23);
			this.buttonControllerOutputSignalOn.TabIndex = 42;
			this.buttonControllerOutputSignalOn.Text = "VelLoop + Manual";
			this.buttonControllerOutputSignalOn.UseVisualStyleBackColor = true;
			// 
			// buttonControllerOutputSignalOff
			// 
			this.buttonControllerOutputSignalOff.Location = new System.Drawing.Point(552, 38);
			this.buttonControllerOutputSignalOff.Name = "buttonControllerOutputSignalOff";
			this.buttonControllerOutputSignalOff.Size = new System.Drawing.Size(75, 23);
			this.buttonControllerOutputSignalOff.TabIndex = 43;
			this.buttonControllerOutputSignalOff.Text = "Manual only";
			this.buttonControllerOutputSignalOff.UseVisualStyleBackColor = true;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(357, 223);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(84, 13);
			this.label9.TabIndex = 53;
			this.label9.Text = "Manual velocity:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(357, 196);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(77, 13);
			this.label10.TabIndex = 50;
			this.label10.Text = "Velocity signal:";
			// 
			// numericManualVelocity
			// 
			this.numericManualVelocity.DecimalPlaces = 3;
			this.numericManualVelocity.DoubleValue = 0D;
			this.numericManualVelocity.IntValue = 0;
			this.numericManualVelocity.Location = new System.Drawing.Point(466, 220);
			this.numericManualVelocity.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericManualVelocity.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericManualVelocity.Name = "numericManualVelocity";
			this.numericManualVelocity.Size = new System.Drawing.Size(91, 20);
			this.numericManualVelocity.TabIndex = 54;
			this.numericManualVelocity.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// buttonSetManualVelocity
			// 
			this.buttonSetManualVelocity.Location = new System.Drawing.Point(563, 218);
			this.buttonSetManualVelocity.Name = "buttonSetManualVelocity";
			this.buttonSetManualVelocity.Size = new System.Drawing.Size(64, 23);
			this.buttonSetManualVelocity.TabIndex = 55;
			this.buttonSetManualVelocity.Text = "Set";
			this.buttonSetManualVelocity.UseVisualStyleBackColor = true;
			// 
			// buttonControllerVelocityOn
			// 
			this.buttonControllerVelocityOn.Location = new System.Drawing.Point(440, 191);
			this.buttonControllerVelocityOn.Name = "buttonControllerVelocityOn";
			this.buttonControllerVelocityOn.Size = new System.Drawing.Size(106, 23);
			this.buttonControllerVelocityOn.TabIndex = 51;
			this.buttonControllerVelocityOn.Text = "PosLoop + Manual";
			this.buttonControllerVelocityOn.UseVisualStyleBackColor = true;
			// 
			// buttonControllerVelocityOff
			// 
			this.buttonControllerVelocityOff.Location = new System.Drawing.Point(552, 191);
			this.buttonControllerVelocityOff.Name = "buttonControllerVelocityOff";
			this.buttonControllerVelocityOff.Size = new System.Drawing.Size(75, 23);
			this.buttonControllerVelocityOff.TabIndex = 52;
			this.buttonControllerVelocityOff.Text = "Manual only";
			this.buttonControllerVelocityOff.UseVisualStyleBackColor = true;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(357, 300);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(84, 13);
			this.label11.TabIndex = 59;
			this.label11.Text = "Manual position:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(357, 273);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(77, 13);
			this.label12.TabIndex = 56;
			this.label12.Text = "Position signal:";
			// 
			// numericManualPosition
			// 
			this.numericManualPosition.DecimalPlaces = 3;
			this.numericManualPosition.DoubleValue = 0D;
			this.numericManualPosition.IntValue = 0;
			this.numericManualPosition.Location = new System.Drawing.Point(466, 297);
			this.numericManualPosition.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericManualPosition.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericManualPosition.Name = "numericManualPosition";
			this.numericManualPosition.Size = new System.Drawing.Size(91, 20);
			this.numericManualPosition.TabIndex = 60;
			this.numericManualPosition.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// buttonSetManualPosition
			// 
			this.buttonSetManualPosition.Location = new System.Drawing.Point(563, 295);
			this.buttonSetManualPosition.Name = "buttonSetManualPosition";
			this.buttonSetManualPosition.Size = new System.Drawing.Size(64, 23);
			this.buttonSetManualPosition.TabIndex = 61;
			this.buttonSetManualPosition.Text = "Set";
			this.buttonSetManualPosition.UseVisualStyleBackColor = true;
			// 
			// buttonControllerPositionOn
			// 
			this.buttonControllerPositionOn.Location = new System.Drawing.Point(440, 268);
			this.buttonControllerPositionOn.Name = "buttonControllerPositionOn";
			this.buttonControllerPositionOn.Size = new System.Drawing.Size(106, 23);
			this.buttonControllerPositionOn.TabIndex = 57;
			this.buttonControllerPositionOn.Text = "SigGen + Manual";
			this.buttonControllerPositionOn.UseVisualStyleBackColor = true;
			// 
			// buttonControllerPositionOff
			// 
			this.buttonControllerPositionOff.Location = new System.Drawing.Point(552, 268);
			this.buttonControllerPositionOff.Name = "buttonControllerPositionOff";
			this.buttonControllerPositionOff.Size = new System.Drawing.Size(75, 23);
			this.buttonControllerPositionOff.TabIndex = 58;
			this.buttonControllerPositionOff.Text = "Manual only";
			this.buttonControllerPositionOff.UseVisualStyleBackColor = true;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(9, 199);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(73, 13);
			this.label13.TabIndex = 20;
			this.label13.Text = "Default accel:";
			// 
			// numericDefaultAccel
			// 
			this.numericDefaultAccel.DecimalPlaces = 3;
			this.numericDefaultAccel.DoubleValue = 0D;
			this.numericDefaultAccel.IntValue = 0;
			this.numericDefaultAccel.Location = new System.Drawing.Point(118, 196);
			this.numericDefaultAccel.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericDefaultAccel.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericDefaultAccel.Name = "numericDefaultAccel";
			this.numericDefaultAccel.Size = new System.Drawing.Size(91, 20);
			this.numericDefaultAccel.TabIndex = 21;
			this.numericDefaultAccel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// buttonSetDefaultAccel
			// 
			this.buttonSetDefaultAccel.Location = new System.Drawing.Point(269, 194);
			this.buttonSetDefaultAccel.Name = "buttonSetDefaultAccel";
			this.buttonSetDefaultAccel.Size = new System.Drawing.Size(64, 23);
			this.buttonSetDefaultAccel.TabIndex = 22;
			this.buttonSetDefaultAccel.Text = "Set";
			this.buttonSetDefaultAccel.UseVisualStyleBackColor = true;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(9, 225);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(61, 13);
			this.label14.TabIndex = 23;
			this.label14.Text = "Default vel:";
			// 
			// numericDefaultVel
			// 
			this.numericDefaultVel.DecimalPlaces = 3;
			this.numericDefaultVel.DoubleValue = 0D;
			this.numericDefaultVel.IntValue = 0;
			this.numericDefaultVel.Location = new System.Drawing.Point(118, 222);
			this.numericDefaultVel.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericDefaultVel.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericDefaultVel.Name = "numericDefaultVel";
			this.numericDefaultVel.Size = new System.Drawing.Size(91, 20);
			this.numericDefaultVel.TabIndex = 24;
			this.numericDefaultVel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// buttonSetDefaultVel
			// 
			this.buttonSetDefaultVel.Location = new System.Drawing.Point(269, 220);
			this.buttonSetDefaultVel.Name = "buttonSetDefaultVel";
			this.buttonSetDefaultVel.Size = new System.Drawing.Size(64, 23);
			this.buttonSetDefaultVel.TabIndex = 25;
			this.buttonSetDefaultVel.Text = "Set";
			this.buttonSetDefaultVel.UseVisualStyleBackColor = true;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(9, 251);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(98, 13);
			this.label15.TabIndex = 26;
			this.label15.Text = "Vel filter time const:";
			// 
			// numericVelFilterTimeConstant
			// 
			this.numericVelFilterTimeConstant.DecimalPlaces = 3;
			this.numericVelFilterTimeConstant.DoubleValue = 0D;
			this.numericVelFilterTimeConstant.IntValue = 0;
			this.numericVelFilterTimeConstant.Location = new System.Drawing.Point(118, 248);
			this.numericVelFilterTimeConstant.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericVelFilterTimeConstant.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericVelFilterTimeConstant.Name = "numericVelFilterTimeConstant";
			this.numericVelFilterTimeConstant.Size = new System.Drawing.Size(91, 20);
			this.numericVelFilterTimeConstant.TabIndex = 27;
			this.numericVelFilterTimeConstant.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// buttonSetVelFilterTimeConst
			// 
			this.buttonSetVelFilterTimeConst.Location = new System.Drawing.Point(269, 246);
			this.buttonSetVelFilterTimeConst.Name = "buttonSetVelFilterTimeConst";
			this.buttonSetVelFilterTimeConst.Size = new System.Drawing.Size(64, 23);
			this.buttonSetVelFilterTimeConst.TabIndex = 28;
			this.buttonSetVelFilterTimeConst.Text = "Set";
			this.buttonSetVelFilterTimeConst.UseVisualStyleBackColor = true;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 381);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(92, 13);
			this.label16.TabIndex = 47;
			this.label16.Text = "Output signal limit:";
			// 
			// numericOutputSignalLimit
			// 
			this.numericOutputSignalLimit.DecimalPlaces = 3;
			this.numericOutputSignalLimit.DoubleValue = 0D;
			this.numericOutputSignalLimit.IntValue = 0;
			this.numericOutputSignalLimit.Location = new System.Drawing.Point(118, 378);
			this.numericOutputSignalLimit.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericOutputSignalLimit.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericOutputSignalLimit.Name = "numericOutputSignalLimit";
			this.numericOutputSignalLimit.Size = new System.Drawing.Size(91, 20);
			this.numericOutputSignalLimit.TabIndex = 48;
			this.numericOutputSignalLimit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// buttonSetOutputSignalLimit
			// 
			this.buttonSetOutputSignalLimit.Location = new System.Drawing.Point(269, 376);
			this.buttonSetOutputSignalLimit.Name = "buttonSetOutputSignalLimit";
			this.buttonSetOutputSignalLimit.Size = new System.Drawing.Size(64, 23);
			this.buttonSetOutputSignalLimit.TabIndex = 49;
			this.buttonSetOutputSignalLimit.Text = "Set";
			this.buttonSetOutputSignalLimit.UseVisualStyleBackColor = true;
			// 
			// numericPositiveLimit
			// 
			this.numericPositiveLimit.DecimalPlaces = 3;
			this.numericPositiveLimit.DoubleValue = 0D;
			this.numericPositiveLimit.IntValue = 0;
			this.numericPositiveLimit.Location = new System.Drawing.Point(118, 326);
			this.numericPositiveLimit.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericPositiveLimit.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericPositiveLimit.Name = "numericPositiveLimit";
			this.numericPositiveLimit.Size = new System.Drawing.Size(91, 20);
			this.numericPositiveLimit.TabIndex = 36;
			this.numericPositiveLimit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// buttonSetPositiveLimit
			// 
			this.buttonSetPositiveLimit.Location = new System.Drawing.Point(269, 324);
			this.buttonSetPositiveLimit.Name = "buttonSetPositiveLimit";
			this.buttonSetPositiveLimit.Size = new System.Drawing.Size(64, 23);
			this.buttonSetPositiveLimit.TabIndex = 37;
			this.buttonSetPositiveLimit.Text = "Set";
			this.buttonSetPositiveLimit.UseVisualStyleBackColor = true;
			// 
			// numericNegativeLimit
			// 
			this.numericNegativeLimit.DecimalPlaces = 3;
			this.numericNegativeLimit.DoubleValue = 0D;
			this.numericNegativeLimit.IntValue = 0;
			this.numericNegativeLimit.Location = new System.Drawing.Point(118, 352);
			this.numericNegativeLimit.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericNegativeLimit.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericNegativeLimit.Name = "numericNegativeLimit";
			this.numericNegativeLimit.Size = new System.Drawing.Size(91, 20);
			this.numericNegativeLimit.TabIndex = 39;
			this.numericNegativeLimit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// buttonSetNegativeLimit
			// 
			this.buttonSetNegativeLimit.Location = new System.Drawing.Point(269, 350);
			this.buttonSetNegativeLimit.Name = "buttonSetNegativeLimit";
			this.buttonSetNegativeLimit.Size = new System.Drawing.Size(64, 23);
			this.buttonSetNegativeLimit.TabIndex = 40;
			this.buttonSetNegativeLimit.Text = "Set";
			this.buttonSetNegativeLimit.UseVisualStyleBackColor = true;
			// 
			// checkBoxPositiveLimitEnabled
			// 
			this.checkBoxPositiveLimitEnabled.AutoSize = true;
			this.checkBoxPositiveLimitEnabled.Location = new System.Drawing.Point(9, 327);
			this.checkBoxPositiveLimitEnabled.Name = "checkBoxPositiveLimitEnabled";
			this.checkBoxPositiveLimitEnabled.Size = new System.Drawing.Size(86, 17);
			this.checkBoxPositiveLimitEnabled.TabIndex = 35;
			this.checkBoxPositiveLimitEnabled.Text = "Positive limit:";
			this.checkBoxPositiveLimitEnabled.UseVisualStyleBackColor = true;
			// 
			// checkBoxNegativeLimitEnabled
			// 
			this.checkBoxNegativeLimitEnabled.AutoSize = true;
			this.checkBoxNegativeLimitEnabled.Location = new System.Drawing.Point(9, 354);
			this.checkBoxNegativeLimitEnabled.Name = "checkBoxNegativeLimitEnabled";
			this.checkBoxNegativeLimitEnabled.Size = new System.Drawing.Size(92, 17);
			this.checkBoxNegativeLimitEnabled.TabIndex = 38;
			this.checkBoxNegativeLimitEnabled.Text = "Negative limit:";
			this.checkBoxNegativeLimitEnabled.UseVisualStyleBackColor = true;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(9, 277);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(102, 13);
			this.label17.TabIndex = 29;
			this.label17.Text = "Pos loop deadband:";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(9, 303);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(99, 13);
			this.label18.TabIndex = 32;
			this.label18.Text = "Vel loop deadband:";
			// 
			// numericPosLoopDeadband
			// 
			this.numericPosLoopDeadband.DecimalPlaces = 3;
			this.numericPosLoopDeadband.DoubleValue = 0D;
			this.numericPosLoopDeadband.IntValue = 0;
			this.numericPosLoopDeadband.Location = new System.Drawing.Point(118, 274);
			this.numericPosLoopDeadband.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericPosLoopDeadband.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericPosLoopDeadband.Name = "numericPosLoopDeadband";
			this.numericPosLoopDeadband.Size = new System.Drawing.Size(91, 20);
			this.numericPosLoopDeadband.TabIndex = 30;
			this.numericPosLoopDeadband.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// numericVelLoopDeadband
			// 
			this.numericVelLoopDeadband.DecimalPlaces = 3;
			this.numericVelLoopDeadband.DoubleValue = 0D;
			this.numericVelLoopDeadband.IntValue = 0;
			this.numericVelLoopDeadband.Location = new System.Drawing.Point(118, 300);
			this.numericVelLoopDeadband.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numericVelLoopDeadband.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numericVelLoopDeadband.Name = "numericVelLoopDeadband";
			this.numericVelLoopDeadband.Size = new System.Drawing.Size(91, 20);
			this.numericVelLoopDeadband.TabIndex = 33;
			this.numericVelLoopDeadband.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// buttonSetPosLoopDeadband
			// 
			this.buttonSetPosLoopDeadband.Location = new System.Drawing.Point(269, 272);
			this.buttonSetPosLoopDeadband.Name = "buttonSetPosLoopDeadband";
			this.buttonSetPosLoopDeadband.Size = new System.Drawing.Size(64, 23);
			this.buttonSetPosLoopDeadband.TabIndex = 31;
			this.buttonSetPosLoopDeadband.Text = "Set";
			this.buttonSetPosLoopDeadband.UseVisualStyleBackColor = true;
			// 
			// buttonSetVelLoopDeadband
			// 
			this.buttonSetVelLoopDeadband.Location = new System.Drawing.Point(269, 298);
			this.buttonSetVelLoopDeadband.Name = "buttonSetVelLoopDeadband";
			this.buttonSetVelLoopDeadband.Size = new System.Drawing.Size(64, 23);
			this.buttonSetVelLoopDeadband.TabIndex = 34;
			this.buttonSetVelLoopDeadband.Text = "Set";
			this.buttonSetVelLoopDeadband.UseVisualStyleBackColor = true;
			// 
			// buttonRestoreTuningParams
			// 
			this.buttonRestoreTuningParams.Location = new System.Drawing.Point(146, 563);
			this.buttonRestoreTuningParams.Name = "buttonRestoreTuningParams";
			this.buttonRestoreTuningParams.Size = new System.Drawing.Size(146, 23);
			this.buttonRestoreTuningParams.TabIndex = 66;
			this.buttonRestoreTuningParams.Text = "Restore tuning parameters";
			this.buttonRestoreTuningParams.UseVisualStyleBackColor = true;
			this.buttonRestoreTuningParams.Click += new System.EventHandler(this.buttonRestoreTuningParams_Click);
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Pos P";
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Vel D";
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Vel I";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Vel P";
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 90;
			// 
			// buttonStashTuningParams
			// 
			this.buttonStashTuningParams.Location = new System.Drawing.Point(9, 563);
			this.buttonStashTuningParams.Name = "buttonStashTuningParams";
			this.buttonStashTuningParams.Size = new System.Drawing.Size(131, 23);
			this.buttonStashTuningParams.TabIndex = 65;
			this.buttonStashTuningParams.Text = "Stash tuning parameters";
			this.buttonStashTuningParams.UseVisualStyleBackColor = true;
			this.buttonStashTuningParams.Click += new System.EventHandler(this.buttonStashTuningParams_Click);
			// 
			// listViewSavedValues
			// 
			this.listViewSavedValues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
			this.listViewSavedValues.FullRowSelect = true;
			this.listViewSavedValues.HideSelection = false;
			this.listViewSavedValues.Location = new System.Drawing.Point(9, 592);
			this.listViewSavedValues.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
			this.listViewSavedValues.Name = "listViewSavedValues";
			this.listViewSavedValues.Size = new System.Drawing.Size(445, 101);
			this.listViewSavedValues.TabIndex = 75;
			this.listViewSavedValues.UseCompatibleStateImageBehavior = false;
			this.listViewSavedValues.View = System.Windows.Forms.View.Details;
			// 
			// buttonSendTuningValues
			// 
			this.buttonSendTuningValues.Location = new System.Drawing.Point(9, 415);
			this.buttonSendTuningValues.Name = "buttonSendTuningValues";
			this.buttonSendTuningValues.Size = new System.Drawing.Size(167, 23);
			this.buttonSendTuningValues.TabIndex = 63;
			this.buttonSendTuningValues.Text = "&Send tuning values";
			this.buttonSendTuningValues.UseVisualStyleBackColor = true;
			this.buttonSendTuningValues.Click += new System.EventHandler(this.buttonSendValues_Click);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(9, 539);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(38, 13);
			this.label19.TabIndex = 73;
			this.label19.Text = "Pos P:";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(9, 509);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(36, 13);
			this.label20.TabIndex = 71;
			this.label20.Text = "Vel D:";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(9, 479);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(31, 13);
			this.label21.TabIndex = 69;
			this.label21.Text = "Vel I:";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(9, 449);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(35, 13);
			this.label22.TabIndex = 67;
			this.label22.Text = "Vel P:";
			// 
			// adjusterPosP
			// 
			this.adjusterPosP.AutoSize = true;
			this.adjusterPosP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.adjusterPosP.Location = new System.Drawing.Point(65, 534);
			this.adjusterPosP.Name = "adjusterPosP";
			this.adjusterPosP.Size = new System.Drawing.Size(389, 23);
			this.adjusterPosP.TabIndex = 74;
			this.adjusterPosP.Value = 10D;
			// 
			// adjusterVelD
			// 
			this.adjusterVelD.AutoSize = true;
			this.adjusterVelD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.adjusterVelD.Location = new System.Drawing.Point(65, 504);
			this.adjusterVelD.Name = "adjusterVelD";
			this.adjusterVelD.Size = new System.Drawing.Size(389, 23);
			this.adjusterVelD.TabIndex = 72;
			this.adjusterVelD.Value = 10D;
			// 
			// adjusterVelI
			// 
			this.adjusterVelI.AutoSize = true;
			this.adjusterVelI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.adjusterVelI.Location = new System.Drawing.Point(65, 474);
			this.adjusterVelI.Name = "adjusterVelI";
			this.adjusterVelI.Size = new System.Drawing.Size(389, 23);
			this.adjusterVelI.TabIndex = 70;
			this.adjusterVelI.Value = 10D;
			// 
			// adjusterVelP
			// 
			this.adjusterVelP.AutoSize = true;
			this.adjusterVelP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.adjusterVelP.Location = new System.Drawing.Point(65, 444);
			this.adjusterVelP.Name = "adjusterVelP";
			this.adjusterVelP.Size = new System.Drawing.Size(389, 23);
			this.adjusterVelP.TabIndex = 68;
			this.adjusterVelP.Value = 10D;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(660, 24);
			this.menuStrip1.TabIndex = 76;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadFromFileToolStripMenuItem,
            this.saveToFileToolStripMenuItem,
            this.readFromControllerToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// loadFromFileToolStripMenuItem
			// 
			this.loadFromFileToolStripMenuItem.Name = "loadFromFileToolStripMenuItem";
			this.loadFromFileToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.loadFromFileToolStripMenuItem.Text = "&Load from file...";
			this.loadFromFileToolStripMenuItem.Click += new System.EventHandler(this.loadFromFileToolStripMenuItem_Click);
			// 
			// saveToFileToolStripMenuItem
			// 
			this.saveToFileToolStripMenuItem.Name = "saveToFileToolStripMenuItem";
			this.saveToFileToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.saveToFileToolStripMenuItem.Text = "&Save to file...";
			this.saveToFileToolStripMenuItem.Click += new System.EventHandler(this.saveToFileToolStripMenuItem_Click);
			// 
			// readFromControllerToolStripMenuItem
			// 
			this.readFromControllerToolStripMenuItem.Name = "readFromControllerToolStripMenuItem";
			this.readFromControllerToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.readFromControllerToolStripMenuItem.Text = "&Read from controller";
			this.readFromControllerToolStripMenuItem.Click += new System.EventHandler(this.readFromControllerToolStripMenuItem_Click);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(215, 43);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(32, 13);
			this.label23.TabIndex = 2;
			this.label23.Text = "amps";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(215, 69);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(32, 13);
			this.label24.TabIndex = 2;
			this.label24.Text = "amps";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(215, 95);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(47, 13);
			this.label25.TabIndex = 2;
			this.label25.Text = "seconds";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(215, 147);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(39, 13);
			this.label26.TabIndex = 2;
			this.label26.Text = "counts";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(215, 173);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(47, 13);
			this.label27.TabIndex = 2;
			this.label27.Text = "seconds";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(215, 199);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(47, 13);
			this.label28.TabIndex = 2;
			this.label28.Text = "cnt/sec²";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(215, 225);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(44, 13);
			this.label29.TabIndex = 2;
			this.label29.Text = "cnt/sec";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(215, 250);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(47, 13);
			this.label30.TabIndex = 2;
			this.label30.Text = "seconds";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(215, 276);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(39, 13);
			this.label31.TabIndex = 2;
			this.label31.Text = "counts";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(215, 302);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(39, 13);
			this.label32.TabIndex = 2;
			this.label32.Text = "counts";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(215, 328);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(39, 13);
			this.label33.TabIndex = 2;
			this.label33.Text = "counts";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(215, 355);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(39, 13);
			this.label34.TabIndex = 2;
			this.label34.Text = "counts";
			// 
			// panelScroll
			// 
			this.panelScroll.AutoScroll = true;
			this.panelScroll.Controls.Add(this.buttonSendAllValues);
			this.panelScroll.Controls.Add(this.buttonGetValues);
			this.panelScroll.Controls.Add(this.buttonRestoreTuningParams);
			this.panelScroll.Controls.Add(this.label1);
			this.panelScroll.Controls.Add(this.buttonStashTuningParams);
			this.panelScroll.Controls.Add(this.label23);
			this.panelScroll.Controls.Add(this.listViewSavedValues);
			this.panelScroll.Controls.Add(this.label24);
			this.panelScroll.Controls.Add(this.buttonSendTuningValues);
			this.panelScroll.Controls.Add(this.label25);
			this.panelScroll.Controls.Add(this.label19);
			this.panelScroll.Controls.Add(this.label26);
			this.panelScroll.Controls.Add(this.label20);
			this.panelScroll.Controls.Add(this.label27);
			this.panelScroll.Controls.Add(this.label21);
			this.panelScroll.Controls.Add(this.label28);
			this.panelScroll.Controls.Add(this.label22);
			this.panelScroll.Controls.Add(this.label29);
			this.panelScroll.Controls.Add(this.adjusterPosP);
			this.panelScroll.Controls.Add(this.label30);
			this.panelScroll.Controls.Add(this.adjusterVelD);
			this.panelScroll.Controls.Add(this.label31);
			this.panelScroll.Controls.Add(this.adjusterVelI);
			this.panelScroll.Controls.Add(this.label32);
			this.panelScroll.Controls.Add(this.adjusterVelP);
			this.panelScroll.Controls.Add(this.label33);
			this.panelScroll.Controls.Add(this.checkBoxNegativeLimitEnabled);
			this.panelScroll.Controls.Add(this.label34);
			this.panelScroll.Controls.Add(this.checkBoxPositiveLimitEnabled);
			this.panelScroll.Controls.Add(this.numericPeakCurrent);
			this.panelScroll.Controls.Add(this.checkBoxAutoApplyChanges);
			this.panelScroll.Controls.Add(this.label2);
			this.panelScroll.Controls.Add(this.buttonControllerPositionOff);
			this.panelScroll.Controls.Add(this.numericContinuousCurrent);
			this.panelScroll.Controls.Add(this.buttonControllerVelocityOff);
			this.panelScroll.Controls.Add(this.label3);
			this.panelScroll.Controls.Add(this.buttonControllerOutputSignalOff);
			this.panelScroll.Controls.Add(this.numericPeakCurrentTime);
			this.panelScroll.Controls.Add(this.buttonControllerPositionOn);
			this.panelScroll.Controls.Add(this.label4);
			this.panelScroll.Controls.Add(this.buttonControllerVelocityOn);
			this.panelScroll.Controls.Add(this.numericVelILimit);
			this.panelScroll.Controls.Add(this.buttonSetManualPosition);
			this.panelScroll.Controls.Add(this.label5);
			this.panelScroll.Controls.Add(this.buttonControllerOutputSignalOn);
			this.panelScroll.Controls.Add(this.numericPosErrorThreshold);
			this.panelScroll.Controls.Add(this.buttonSetManualVelocity);
			this.panelScroll.Controls.Add(this.label6);
			this.panelScroll.Controls.Add(this.buttonSetOutputSignalLimit);
			this.panelScroll.Controls.Add(this.numericPosErrorTime);
			this.panelScroll.Controls.Add(this.buttonOutputSignalPlus10);
			this.panelScroll.Controls.Add(this.buttonOutputSignalMinus10);
			this.panelScroll.Controls.Add(this.buttonOutputSignalPlus1000);
			this.panelScroll.Controls.Add(this.buttonOutputSignalMinus1000);
			this.panelScroll.Controls.Add(this.buttonOutputSignalPlus100);
			this.panelScroll.Controls.Add(this.buttonOutputSignalNegate);
			this.panelScroll.Controls.Add(this.buttonOutputSignalSet0);
			this.panelScroll.Controls.Add(this.buttonOutputSignalMinus100);
			this.panelScroll.Controls.Add(this.buttonSetManualOutputSignal);
			this.panelScroll.Controls.Add(this.label13);
			this.panelScroll.Controls.Add(this.buttonSetNegativeLimit);
			this.panelScroll.Controls.Add(this.label35);
			this.panelScroll.Controls.Add(this.label7);
			this.panelScroll.Controls.Add(this.buttonSetPositiveLimit);
			this.panelScroll.Controls.Add(this.label14);
			this.panelScroll.Controls.Add(this.buttonSetVelLoopDeadband);
			this.panelScroll.Controls.Add(this.label16);
			this.panelScroll.Controls.Add(this.buttonSetVelFilterTimeConst);
			this.panelScroll.Controls.Add(this.label17);
			this.panelScroll.Controls.Add(this.buttonSetPosLoopDeadband);
			this.panelScroll.Controls.Add(this.numericDefaultAccel);
			this.panelScroll.Controls.Add(this.buttonSetDefaultVel);
			this.panelScroll.Controls.Add(this.label15);
			this.panelScroll.Controls.Add(this.buttonSetDefaultAccel);
			this.panelScroll.Controls.Add(this.label8);
			this.panelScroll.Controls.Add(this.buttonSetPosErrorTime);
			this.panelScroll.Controls.Add(this.label18);
			this.panelScroll.Controls.Add(this.buttonSetPosErrorThreshold);
			this.panelScroll.Controls.Add(this.numericDefaultVel);
			this.panelScroll.Controls.Add(this.buttonSetVelILimit);
			this.panelScroll.Controls.Add(this.numericPosLoopDeadband);
			this.panelScroll.Controls.Add(this.buttonSetPeakCurrentTime);
			this.panelScroll.Controls.Add(this.label9);
			this.panelScroll.Controls.Add(this.buttonSetContinuousCurrent);
			this.panelScroll.Controls.Add(this.numericVelFilterTimeConstant);
			this.panelScroll.Controls.Add(this.numericManualPosition);
			this.panelScroll.Controls.Add(this.numericVelLoopDeadband);
			this.panelScroll.Controls.Add(this.buttonSetPeakCurrent);
			this.panelScroll.Controls.Add(this.numericManualOutputSignal);
			this.panelScroll.Controls.Add(this.label12);
			this.panelScroll.Controls.Add(this.numericPositiveLimit);
			this.panelScroll.Controls.Add(this.numericManualVelocity);
			this.panelScroll.Controls.Add(this.label11);
			this.panelScroll.Controls.Add(this.label10);
			this.panelScroll.Controls.Add(this.numericNegativeLimit);
			this.panelScroll.Controls.Add(this.numericOutputSignalLimit);
			this.panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelScroll.Location = new System.Drawing.Point(0, 24);
			this.panelScroll.Name = "panelScroll";
			this.panelScroll.Size = new System.Drawing.Size(660, 548);
			this.panelScroll.TabIndex = 78;
			// 
			// buttonSendAllValues
			// 
			this.buttonSendAllValues.Location = new System.Drawing.Point(123, 7);
			this.buttonSendAllValues.Name = "buttonSendAllValues";
			this.buttonSendAllValues.Size = new System.Drawing.Size(108, 23);
			this.buttonSendAllValues.TabIndex = 0;
			this.buttonSendAllValues.Text = "Send all values";
			this.buttonSendAllValues.UseVisualStyleBackColor = true;
			this.buttonSendAllValues.Click += new System.EventHandler(this.buttonSendAllValues_Click);
			// 
			// buttonOutputSignalPlus10
			// 
			this.buttonOutputSignalPlus10.Location = new System.Drawing.Point(353, 95);
			this.buttonOutputSignalPlus10.Name = "buttonOutputSignalPlus10";
			this.buttonOutputSignalPlus10.Size = new System.Drawing.Size(64, 23);
			this.buttonOutputSignalPlus10.TabIndex = 46;
			this.buttonOutputSignalPlus10.Text = "+10";
			this.buttonOutputSignalPlus10.UseVisualStyleBackColor = true;
			this.buttonOutputSignalPlus10.Click += new System.EventHandler(this.buttonOutputSignalPlus10_Click);
			// 
			// buttonOutputSignalMinus10
			// 
			this.buttonOutputSignalMinus10.Location = new System.Drawing.Point(353, 124);
			this.buttonOutputSignalMinus10.Name = "buttonOutputSignalMinus10";
			this.buttonOutputSignalMinus10.Size = new System.Drawing.Size(64, 23);
			this.buttonOutputSignalMinus10.TabIndex = 46;
			this.buttonOutputSignalMinus10.Text = "-10";
			this.buttonOutputSignalMinus10.UseVisualStyleBackColor = true;
			this.buttonOutputSignalMinus10.Click += new System.EventHandler(this.buttonOutputSignalMinus10_Click);
			// 
			// buttonOutputSignalPlus1000
			// 
			this.buttonOutputSignalPlus1000.Location = new System.Drawing.Point(493, 95);
			this.buttonOutputSignalPlus1000.Name = "buttonOutputSignalPlus1000";
			this.buttonOutputSignalPlus1000.Size = new System.Drawing.Size(64, 23);
			this.buttonOutputSignalPlus1000.TabIndex = 46;
			this.buttonOutputSignalPlus1000.Text = "+1000";
			this.buttonOutputSignalPlus1000.UseVisualStyleBackColor = true;
			this.buttonOutputSignalPlus1000.Click += new System.EventHandler(this.buttonOutputSignalPlus1000_Click);
			// 
			// buttonOutputSignalMinus1000
			// 
			this.buttonOutputSignalMinus1000.Location = new System.Drawing.Point(493, 124);
			this.buttonOutputSignalMinus1000.Name = "buttonOutputSignalMinus1000";
			this.buttonOutputSignalMinus1000.Size = new System.Drawing.Size(64, 23);
			this.buttonOutputSignalMinus1000.TabIndex = 46;
			this.buttonOutputSignalMinus1000.Text = "-1000";
			this.buttonOutputSignalMinus1000.UseVisualStyleBackColor = true;
			this.buttonOutputSignalMinus1000.Click += new System.EventHandler(this.buttonOutputSignalMinus1000_Click);
			// 
			// buttonOutputSignalPlus100
			// 
			this.buttonOutputSignalPlus100.Location = new System.Drawing.Point(423, 95);
			this.buttonOutputSignalPlus100.Name = "buttonOutputSignalPlus100";
			this.buttonOutputSignalPlus100.Size = new System.Drawing.Size(64, 23);
			this.buttonOutputSignalPlus100.TabIndex = 46;
			this.buttonOutputSignalPlus100.Text = "+100";
			this.buttonOutputSignalPlus100.UseVisualStyleBackColor = true;
			this.buttonOutputSignalPlus100.Click += new System.EventHandler(this.buttonOutputSignalPlus100_Click);
			// 
			// buttonOutputSignalNegate
			// 
			this.buttonOutputSignalNegate.Location = new System.Drawing.Point(563, 124);
			this.buttonOutputSignalNegate.Name = "buttonOutputSignalNegate";
			this.buttonOutputSignalNegate.Size = new System.Drawing.Size(64, 23);
			this.buttonOutputSignalNegate.TabIndex = 46;
			this.buttonOutputSignalNegate.Text = "Negate";
			this.buttonOutputSignalNegate.UseVisualStyleBackColor = true;
			this.buttonOutputSignalNegate.Click += new System.EventHandler(this.buttonOutputSignalNegate_Click);
			// 
			// buttonOutputSignalSet0
			// 
			this.buttonOutputSignalSet0.Location = new System.Drawing.Point(563, 95);
			this.buttonOutputSignalSet0.Name = "buttonOutputSignalSet0";
			this.buttonOutputSignalSet0.Size = new System.Drawing.Size(64, 23);
			this.buttonOutputSignalSet0.TabIndex = 46;
			this.buttonOutputSignalSet0.Text = "0";
			this.buttonOutputSignalSet0.UseVisualStyleBackColor = true;
			this.buttonOutputSignalSet0.Click += new System.EventHandler(this.buttonOutputSignalSet0_Click);
			// 
			// buttonOutputSignalMinus100
			// 
			this.buttonOutputSignalMinus100.Location = new System.Drawing.Point(423, 124);
			this.buttonOutputSignalMinus100.Name = "buttonOutputSignalMinus100";
			this.buttonOutputSignalMinus100.Size = new System.Drawing.Size(64, 23);
			this.buttonOutputSignalMinus100.TabIndex = 46;
			this.buttonOutputSignalMinus100.Text = "-100";
			this.buttonOutputSignalMinus100.UseVisualStyleBackColor = true;
			this.buttonOutputSignalMinus100.Click += new System.EventHandler(this.buttonOutputSignalMinus100_Click);
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(420, 152);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(203, 13);
			this.label35.TabIndex = 44;
			this.label35.Text = "Use \"auto-apply\" to set these immediately";
			// 
			// AxisSettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(660, 572);
			this.Controls.Add(this.panelScroll);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "AxisSettingsForm";
			this.Text = "Axis Settings";
			((System.ComponentModel.ISupportInitialize)(this.numericPosErrorThreshold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericVelILimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPeakCurrentTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericContinuousCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPeakCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPosErrorTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericManualOutputSignal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericManualVelocity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericManualPosition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDefaultAccel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDefaultVel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericVelFilterTimeConstant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericOutputSignalLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPositiveLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericNegativeLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPosLoopDeadband)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericVelLoopDeadband)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.panelScroll.ResumeLayout(false);
			this.panelScroll.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Button buttonGetValues;
		private System.Windows.Forms.Label label1;
		private TalviRen.UserControls.ucDoubleUpDown numericPeakCurrent;
		private System.Windows.Forms.Button buttonSetPeakCurrent;
		private System.Windows.Forms.Label label2;
		private TalviRen.UserControls.ucDoubleUpDown numericContinuousCurrent;
		private System.Windows.Forms.Button buttonSetContinuousCurrent;
		private System.Windows.Forms.Label label3;
		private TalviRen.UserControls.ucDoubleUpDown numericPeakCurrentTime;
		private System.Windows.Forms.Button buttonSetPeakCurrentTime;
		private System.Windows.Forms.CheckBox checkBoxAutoApplyChanges;
		private System.Windows.Forms.Label label4;
		private TalviRen.UserControls.ucDoubleUpDown numericVelILimit;
		private System.Windows.Forms.Button buttonSetVelILimit;
		private System.Windows.Forms.Label label5;
		private TalviRen.UserControls.ucDoubleUpDown numericPosErrorThreshold;
		private System.Windows.Forms.Button buttonSetPosErrorThreshold;
		private System.Windows.Forms.Label label6;
		private TalviRen.UserControls.ucDoubleUpDown numericPosErrorTime;
		private System.Windows.Forms.Button buttonSetPosErrorTime;
		private System.Windows.Forms.Label label7;
		private TalviRen.UserControls.ucDoubleUpDown numericManualOutputSignal;
		private System.Windows.Forms.Button buttonSetManualOutputSignal;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button buttonControllerOutputSignalOn;
		private System.Windows.Forms.Button buttonControllerOutputSignalOff;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private TalviRen.UserControls.ucDoubleUpDown numericManualVelocity;
		private System.Windows.Forms.Button buttonSetManualVelocity;
		private System.Windows.Forms.Button buttonControllerVelocityOn;
		private System.Windows.Forms.Button buttonControllerVelocityOff;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private TalviRen.UserControls.ucDoubleUpDown numericManualPosition;
		private System.Windows.Forms.Button buttonSetManualPosition;
		private System.Windows.Forms.Button buttonControllerPositionOn;
		private System.Windows.Forms.Button buttonControllerPositionOff;
		private System.Windows.Forms.Label label13;
		private TalviRen.UserControls.ucDoubleUpDown numericDefaultAccel;
		private System.Windows.Forms.Button buttonSetDefaultAccel;
		private System.Windows.Forms.Label label14;
		private TalviRen.UserControls.ucDoubleUpDown numericDefaultVel;
		private System.Windows.Forms.Button buttonSetDefaultVel;
		private System.Windows.Forms.Label label15;
		private TalviRen.UserControls.ucDoubleUpDown numericVelFilterTimeConstant;
		private System.Windows.Forms.Button buttonSetVelFilterTimeConst;
		private System.Windows.Forms.Label label16;
		private TalviRen.UserControls.ucDoubleUpDown numericOutputSignalLimit;
		private System.Windows.Forms.Button buttonSetOutputSignalLimit;
		private TalviRen.UserControls.ucDoubleUpDown numericPositiveLimit;
		private System.Windows.Forms.Button buttonSetPositiveLimit;
		private TalviRen.UserControls.ucDoubleUpDown numericNegativeLimit;
		private System.Windows.Forms.Button buttonSetNegativeLimit;
		private System.Windows.Forms.CheckBox checkBoxPositiveLimitEnabled;
		private System.Windows.Forms.CheckBox checkBoxNegativeLimitEnabled;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private TalviRen.UserControls.ucDoubleUpDown numericPosLoopDeadband;
		private TalviRen.UserControls.ucDoubleUpDown numericVelLoopDeadband;
		private System.Windows.Forms.Button buttonSetPosLoopDeadband;
		private System.Windows.Forms.Button buttonSetVelLoopDeadband;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button buttonRestoreTuningParams;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Button buttonStashTuningParams;
		private System.Windows.Forms.ListView listViewSavedValues;
		private System.Windows.Forms.Button buttonSendTuningValues;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private AltaNix.Controls.ucAdjustableValue adjusterPosP;
		private AltaNix.Controls.ucAdjustableValue adjusterVelD;
		private AltaNix.Controls.ucAdjustableValue adjusterVelI;
		private AltaNix.Controls.ucAdjustableValue adjusterVelP;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loadFromFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem readFromControllerToolStripMenuItem;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Panel panelScroll;
		private System.Windows.Forms.Button buttonSendAllValues;
		private System.Windows.Forms.Button buttonOutputSignalPlus10;
		private System.Windows.Forms.Button buttonOutputSignalMinus10;
		private System.Windows.Forms.Button buttonOutputSignalPlus1000;
		private System.Windows.Forms.Button buttonOutputSignalMinus1000;
		private System.Windows.Forms.Button buttonOutputSignalPlus100;
		private System.Windows.Forms.Button buttonOutputSignalSet0;
		private System.Windows.Forms.Button buttonOutputSignalMinus100;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Button buttonOutputSignalNegate;
	}
}
