namespace AlraDex.ElmoTester {
   partial class ElmoLimitsProtectionsForm {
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
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
			this.buttonGetValues = new System.Windows.Forms.Button();
			this.numericMaxCurrent = new TalviRen.UserControls.ucDoubleUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.numericContinuousCurrentAmps = new TalviRen.UserControls.ucDoubleUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numericStuckCurrentPercent = new TalviRen.UserControls.ucDoubleUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.numericStuckSpeed = new TalviRen.UserControls.ucDoubleUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.numericStuckTime = new TalviRen.UserControls.ucDoubleUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.numericMaxMotorCurrent = new TalviRen.UserControls.ucDoubleUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.numericMaxCurrentTimeSec = new TalviRen.UserControls.ucDoubleUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.numericBusVoltage = new TalviRen.UserControls.ucDoubleUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.numericVelocityLimit = new TalviRen.UserControls.ucDoubleUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.numericMinPositionLimit = new TalviRen.UserControls.ucDoubleUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.numericMaxPositionLimit = new TalviRen.UserControls.ucDoubleUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.numericMaxVelocityError = new TalviRen.UserControls.ucDoubleUpDown();
			this.numericMaxPositionError = new TalviRen.UserControls.ucDoubleUpDown();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.buttonSetValues = new System.Windows.Forms.Button();
			this.buttonSaveToFlash = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.menuGraphs = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.dV2VXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dV3PXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.currentWhenVXCL3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.velocitycountssecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuButtonGraphs = new AltaNix.Controls.ucMenuButton();
			this.labelStuckCurrentAmps = new System.Windows.Forms.Label();
			this.labelStuckSpeedDegsPerSec = new System.Windows.Forms.Label();
			this.labelVelLimitDegsPerSec = new System.Windows.Forms.Label();
			this.labelMinPosLimitDegs = new System.Windows.Forms.Label();
			this.labelMaxPosLimitDegs = new System.Windows.Forms.Label();
			this.labelMaxVelErrorDegsPerSec = new System.Windows.Forms.Label();
			this.labelMaxPosErrorDegs = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericContinuousCurrentAmps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStuckCurrentPercent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStuckSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStuckTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxMotorCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxCurrentTimeSec)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericBusVoltage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericVelocityLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMinPositionLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxPositionLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxVelocityError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxPositionError)).BeginInit();
			this.menuGraphs.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonGetValues
			// 
			this.buttonGetValues.Location = new System.Drawing.Point( 12, 12 );
			this.buttonGetValues.Name = "buttonGetValues";
			this.buttonGetValues.Size = new System.Drawing.Size( 100, 23 );
			this.buttonGetValues.TabIndex = 0;
			this.buttonGetValues.Text = "&Get values";
			this.buttonGetValues.UseVisualStyleBackColor = true;
			this.buttonGetValues.Click += new System.EventHandler( this.buttonGetValues_Click );
			// 
			// numericMaxCurrent
			// 
			this.numericMaxCurrent.DecimalPlaces = 3;
			this.numericMaxCurrent.DoubleValue = 0D;
			this.numericMaxCurrent.IntValue = 0;
			this.numericMaxCurrent.Location = new System.Drawing.Point( 169, 67 );
			this.numericMaxCurrent.Maximum = new decimal( new int[] {
            999999999,
            0,
            0,
            0} );
			this.numericMaxCurrent.Minimum = new decimal( new int[] {
            999999999,
            0,
            0,
            -2147483648} );
			this.numericMaxCurrent.Name = "numericMaxCurrent";
			this.numericMaxCurrent.ReadOnly = true;
			this.numericMaxCurrent.Size = new System.Drawing.Size( 120, 20 );
			this.numericMaxCurrent.TabIndex = 1;
			this.numericMaxCurrent.Value = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 12, 69 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 141, 13 );
			this.label1.TabIndex = 2;
			this.label1.Text = "Maximum drive current (MC):";
			// 
			// numericContinuousCurrentAmps
			// 
			this.numericContinuousCurrentAmps.DecimalPlaces = 3;
			this.numericContinuousCurrentAmps.DoubleValue = -1D;
			this.numericContinuousCurrentAmps.IntValue = -1;
			this.numericContinuousCurrentAmps.Location = new System.Drawing.Point( 169, 119 );
			this.numericContinuousCurrentAmps.Maximum = new decimal( new int[] {
            999999999,
            0,
            0,
            0} );
			this.numericContinuousCurrentAmps.Minimum = new decimal( new int[] {
            999999999,
            0,
            0,
            -2147483648} );
			this.numericContinuousCurrentAmps.Name = "numericContinuousCurrentAmps";
			this.numericContinuousCurrentAmps.Size = new System.Drawing.Size( 120, 20 );
			this.numericContinuousCurrentAmps.TabIndex = 1;
			this.numericContinuousCurrentAmps.Value = new decimal( new int[] {
            1,
            0,
            0,
            -2147483648} );
			this.numericContinuousCurrentAmps.ValueChanged += new System.EventHandler( this.numericContinuousCurrentAmps_ValueChanged );
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 12, 121 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 133, 13 );
			this.label2.TabIndex = 2;
			this.label2.Text = "Continuous current (CL[1]):";
			// 
			// numericStuckCurrentPercent
			// 
			this.numericStuckCurrentPercent.DoubleValue = -1D;
			this.numericStuckCurrentPercent.IntValue = -1;
			this.numericStuckCurrentPercent.Location = new System.Drawing.Point( 169, 171 );
			this.numericStuckCurrentPercent.Maximum = new decimal( new int[] {
            999999999,
            0,
            0,
            0} );
			this.numericStuckCurrentPercent.Minimum = new decimal( new int[] {
            999999999,
            0,
            0,
            -2147483648} );
			this.numericStuckCurrentPercent.Name = "numericStuckCurrentPercent";
			this.numericStuckCurrentPercent.Size = new System.Drawing.Size( 120, 20 );
			this.numericStuckCurrentPercent.TabIndex = 1;
			this.numericStuckCurrentPercent.Value = new decimal( new int[] {
            1,
            0,
            0,
            -2147483648} );
			this.numericStuckCurrentPercent.ValueChanged += new System.EventHandler( this.numericStuckCurrentPercent_ValueChanged );
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point( 12, 173 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 151, 13 );
			this.label3.TabIndex = 2;
			this.label3.Text = "Stuck current threshold (CL[2])";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point( 295, 69 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 32, 13 );
			this.label4.TabIndex = 2;
			this.label4.Text = "amps";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point( 295, 121 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 32, 13 );
			this.label5.TabIndex = 2;
			this.label5.Text = "amps";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point( 295, 173 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 115, 13 );
			this.label6.TabIndex = 2;
			this.label6.Text = "% of CL[1], 0 to disable";
			// 
			// numericStuckSpeed
			// 
			this.numericStuckSpeed.DoubleValue = -1D;
			this.numericStuckSpeed.IntValue = -1;
			this.numericStuckSpeed.Location = new System.Drawing.Point( 169, 197 );
			this.numericStuckSpeed.Maximum = new decimal( new int[] {
            999999999,
            0,
            0,
            0} );
			this.numericStuckSpeed.Minimum = new decimal( new int[] {
            999999999,
            0,
            0,
            -2147483648} );
			this.numericStuckSpeed.Name = "numericStuckSpeed";
			this.numericStuckSpeed.Size = new System.Drawing.Size( 120, 20 );
			this.numericStuckSpeed.TabIndex = 1;
			this.numericStuckSpeed.Value = new decimal( new int[] {
            1,
            0,
            0,
            -2147483648} );
			this.numericStuckSpeed.ValueChanged += new System.EventHandler( this.numericStuckSpeed_ValueChanged );
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point( 295, 199 );
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size( 61, 13 );
			this.label7.TabIndex = 2;
			this.label7.Text = "counts/sec";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point( 12, 199 );
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 147, 13 );
			this.label8.TabIndex = 2;
			this.label8.Text = "Stuck speed threshold (CL[3])";
			// 
			// numericStuckTime
			// 
			this.numericStuckTime.DoubleValue = -1D;
			this.numericStuckTime.IntValue = -1;
			this.numericStuckTime.Location = new System.Drawing.Point( 169, 223 );
			this.numericStuckTime.Maximum = new decimal( new int[] {
            999999999,
            0,
            0,
            0} );
			this.numericStuckTime.Minimum = new decimal( new int[] {
            999999999,
            0,
            0,
            -2147483648} );
			this.numericStuckTime.Name = "numericStuckTime";
			this.numericStuckTime.Size = new System.Drawing.Size( 120, 20 );
			this.numericStuckTime.TabIndex = 1;
			this.numericStuckTime.Value = new decimal( new int[] {
            1,
            0,
            0,
            -2147483648} );
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point( 295, 225 );
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size( 63, 13 );
			this.label9.TabIndex = 2;
			this.label9.Text = "milliseconds";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point( 12, 225 );
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size( 91, 13 );
			this.label10.TabIndex = 2;
			this.label10.Text = "Stuck time (CL[4])";
			// 
			// numericMaxMotorCurrent
			// 
			this.numericMaxMotorCurrent.DecimalPlaces = 3;
			this.numericMaxMotorCurrent.DoubleValue = -1D;
			this.numericMaxMotorCurrent.IntValue = -1;
			this.numericMaxMotorCurrent.Location = new System.Drawing.Point( 169, 93 );
			this.numericMaxMotorCurrent.Maximum = new decimal( new int[] {
            999999999,
            0,
            0,
            0} );
			this.numericMaxMotorCurrent.Minimum = new decimal( new int[] {
            999999999,
            0,
            0,
            -2147483648} );
			this.numericMaxMotorCurrent.Name = "numericMaxMotorCurrent";
			this.numericMaxMotorCurrent.Size = new System.Drawing.Size( 120, 20 );
			this.numericMaxMotorCurrent.TabIndex = 1;
			this.numericMaxMotorCurrent.Value = new decimal( new int[] {
            1,
            0,
            0,
            -2147483648} );
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point( 12, 95 );
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size( 126, 13 );
			this.label11.TabIndex = 2;
			this.label11.Text = "Max motor current (PL[1])";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point( 295, 95 );
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size( 32, 13 );
			this.label12.TabIndex = 2;
			this.label12.Text = "amps";
			// 
			// numericMaxCurrentTimeSec
			// 
			this.numericMaxCurrentTimeSec.DecimalPlaces = 1;
			this.numericMaxCurrentTimeSec.DoubleValue = -1D;
			this.numericMaxCurrentTimeSec.IntValue = -1;
			this.numericMaxCurrentTimeSec.Location = new System.Drawing.Point( 169, 145 );
			this.numericMaxCurrentTimeSec.Maximum = new decimal( new int[] {
            999999999,
            0,
            0,
            0} );
			this.numericMaxCurrentTimeSec.Minimum = new decimal( new int[] {
            999999999,
            0,
            0,
            -2147483648} );
			this.numericMaxCurrentTimeSec.Name = "numericMaxCurrentTimeSec";
			this.numericMaxCurrentTimeSec.Size = new System.Drawing.Size( 120, 20 );
			this.numericMaxCurrentTimeSec.TabIndex = 1;
			this.numericMaxCurrentTimeSec.Value = new decimal( new int[] {
            1,
            0,
            0,
            -2147483648} );
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point( 12, 147 );
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size( 119, 13 );
			this.label13.TabIndex = 2;
			this.label13.Text = "Max current time (PL[2])";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point( 295, 147 );
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size( 47, 13 );
			this.label14.TabIndex = 2;
			this.label14.Text = "seconds";
			// 
			// numericBusVoltage
			// 
			this.numericBusVoltage.DecimalPlaces = 3;
			this.numericBusVoltage.DoubleValue = 0D;
			this.numericBusVoltage.IntValue = 0;
			this.numericBusVoltage.Location = new System.Drawing.Point( 169, 41 );
			this.numericBusVoltage.Maximum = new decimal( new int[] {
            999999999,
            0,
            0,
            0} );
			this.numericBusVoltage.Minimum = new decimal( new int[] {
            999999999,
            0,
            0,
            -2147483648} );
			this.numericBusVoltage.Name = "numericBusVoltage";
			this.numericBusVoltage.ReadOnly = true;
			this.numericBusVoltage.Size = new System.Drawing.Size( 120, 20 );
			this.numericBusVoltage.TabIndex = 1;
			this.numericBusVoltage.Value = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point( 12, 43 );
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size( 86, 13 );
			this.label15.TabIndex = 2;
			this.label15.Text = "Bus voltage (BV)";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point( 295, 43 );
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size( 29, 13 );
			this.label16.TabIndex = 2;
			this.label16.Text = "volts";
			// 
			// numericVelocityLimit
			// 
			this.numericVelocityLimit.DoubleValue = -1D;
			this.numericVelocityLimit.IntValue = -1;
			this.numericVelocityLimit.Location = new System.Drawing.Point( 169, 249 );
			this.numericVelocityLimit.Maximum = new decimal( new int[] {
            999999999,
            0,
            0,
            0} );
			this.numericVelocityLimit.Minimum = new decimal( new int[] {
            999999999,
            0,
            0,
            -2147483648} );
			this.numericVelocityLimit.Name = "numericVelocityLimit";
			this.numericVelocityLimit.Size = new System.Drawing.Size( 120, 20 );
			this.numericVelocityLimit.TabIndex = 1;
			this.numericVelocityLimit.Value = new decimal( new int[] {
            1,
            0,
            0,
            -2147483648} );
			this.numericVelocityLimit.ValueChanged += new System.EventHandler( this.numericVelocityLimit_ValueChanged );
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point( 12, 251 );
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size( 100, 13 );
			this.label18.TabIndex = 2;
			this.label18.Text = "Velocity limit (VH[2])";
			// 
			// numericMinPositionLimit
			// 
			this.numericMinPositionLimit.DoubleValue = -1D;
			this.numericMinPositionLimit.IntValue = -1;
			this.numericMinPositionLimit.Location = new System.Drawing.Point( 169, 275 );
			this.numericMinPositionLimit.Maximum = new decimal( new int[] {
            1661992960,
            1808227885,
            5,
            0} );
			this.numericMinPositionLimit.Minimum = new decimal( new int[] {
            1661992960,
            1808227885,
            5,
            -2147483648} );
			this.numericMinPositionLimit.Name = "numericMinPositionLimit";
			this.numericMinPositionLimit.Size = new System.Drawing.Size( 120, 20 );
			this.numericMinPositionLimit.TabIndex = 1;
			this.numericMinPositionLimit.Value = new decimal( new int[] {
            1,
            0,
            0,
            -2147483648} );
			this.numericMinPositionLimit.ValueChanged += new System.EventHandler( this.numericMinPositionLimit_ValueChanged );
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point( 12, 277 );
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size( 117, 13 );
			this.label17.TabIndex = 2;
			this.label17.Text = "Min position limit (VL[3])";
			// 
			// numericMaxPositionLimit
			// 
			this.numericMaxPositionLimit.DoubleValue = -1D;
			this.numericMaxPositionLimit.IntValue = -1;
			this.numericMaxPositionLimit.Location = new System.Drawing.Point( 169, 301 );
			this.numericMaxPositionLimit.Maximum = new decimal( new int[] {
            1661992960,
            1808227885,
            5,
            0} );
			this.numericMaxPositionLimit.Minimum = new decimal( new int[] {
            1661992960,
            1808227885,
            5,
            -2147483648} );
			this.numericMaxPositionLimit.Name = "numericMaxPositionLimit";
			this.numericMaxPositionLimit.Size = new System.Drawing.Size( 120, 20 );
			this.numericMaxPositionLimit.TabIndex = 1;
			this.numericMaxPositionLimit.Value = new decimal( new int[] {
            1,
            0,
            0,
            -2147483648} );
			this.numericMaxPositionLimit.ValueChanged += new System.EventHandler( this.numericMaxPositionLimit_ValueChanged );
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point( 12, 303 );
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size( 122, 13 );
			this.label19.TabIndex = 2;
			this.label19.Text = "Max position limit (VH[3])";
			// 
			// numericMaxVelocityError
			// 
			this.numericMaxVelocityError.DoubleValue = -1D;
			this.numericMaxVelocityError.IntValue = -1;
			this.numericMaxVelocityError.Location = new System.Drawing.Point( 169, 327 );
			this.numericMaxVelocityError.Maximum = new decimal( new int[] {
            1661992960,
            1808227885,
            5,
            0} );
			this.numericMaxVelocityError.Minimum = new decimal( new int[] {
            1661992960,
            1808227885,
            5,
            -2147483648} );
			this.numericMaxVelocityError.Name = "numericMaxVelocityError";
			this.numericMaxVelocityError.Size = new System.Drawing.Size( 120, 20 );
			this.numericMaxVelocityError.TabIndex = 1;
			this.numericMaxVelocityError.Value = new decimal( new int[] {
            1,
            0,
            0,
            -2147483648} );
			this.numericMaxVelocityError.ValueChanged += new System.EventHandler( this.numericMaxVelocityError_ValueChanged );
			// 
			// numericMaxPositionError
			// 
			this.numericMaxPositionError.DoubleValue = -1D;
			this.numericMaxPositionError.IntValue = -1;
			this.numericMaxPositionError.Location = new System.Drawing.Point( 169, 353 );
			this.numericMaxPositionError.Maximum = new decimal( new int[] {
            1661992960,
            1808227885,
            5,
            0} );
			this.numericMaxPositionError.Minimum = new decimal( new int[] {
            1661992960,
            1808227885,
            5,
            -2147483648} );
			this.numericMaxPositionError.Name = "numericMaxPositionError";
			this.numericMaxPositionError.Size = new System.Drawing.Size( 120, 20 );
			this.numericMaxPositionError.TabIndex = 1;
			this.numericMaxPositionError.Value = new decimal( new int[] {
            1,
            0,
            0,
            -2147483648} );
			this.numericMaxPositionError.ValueChanged += new System.EventHandler( this.numericMaxPositionError_ValueChanged );
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point( 12, 329 );
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size( 126, 13 );
			this.label20.TabIndex = 2;
			this.label20.Text = "Max velocity error (ER[2])";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point( 12, 355 );
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size( 126, 13 );
			this.label21.TabIndex = 2;
			this.label21.Text = "Max position error (ER[3])";
			// 
			// buttonSetValues
			// 
			this.buttonSetValues.Location = new System.Drawing.Point( 118, 12 );
			this.buttonSetValues.Name = "buttonSetValues";
			this.buttonSetValues.Size = new System.Drawing.Size( 100, 23 );
			this.buttonSetValues.TabIndex = 0;
			this.buttonSetValues.Text = "&Set values";
			this.buttonSetValues.UseVisualStyleBackColor = true;
			this.buttonSetValues.Click += new System.EventHandler( this.buttonSetValues_Click );
			// 
			// buttonSaveToFlash
			// 
			this.buttonSaveToFlash.Location = new System.Drawing.Point( 242, 12 );
			this.buttonSaveToFlash.Name = "buttonSaveToFlash";
			this.buttonSaveToFlash.Size = new System.Drawing.Size( 100, 23 );
			this.buttonSaveToFlash.TabIndex = 0;
			this.buttonSaveToFlash.Text = "Save to flash";
			this.buttonSaveToFlash.UseVisualStyleBackColor = true;
			this.buttonSaveToFlash.Click += new System.EventHandler( this.buttonSaveToFlash_Click );
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point( 295, 251 );
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size( 61, 13 );
			this.label22.TabIndex = 2;
			this.label22.Text = "counts/sec";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point( 295, 329 );
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size( 156, 13 );
			this.label23.TabIndex = 2;
			this.label23.Text = "cnt/sec; compared to DV[2]-VX";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point( 295, 355 );
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size( 151, 13 );
			this.label24.TabIndex = 2;
			this.label24.Text = "counts; compared to DV[3]-PX";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point( 295, 277 );
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size( 128, 13 );
			this.label25.TabIndex = 2;
			this.label25.Text = "counts (limits value of PA)";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point( 295, 303 );
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size( 128, 13 );
			this.label26.TabIndex = 2;
			this.label26.Text = "counts (limits value of PA)";
			// 
			// menuGraphs
			// 
			this.menuGraphs.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.dV2VXToolStripMenuItem,
            this.dV3PXToolStripMenuItem,
            this.currentWhenVXCL3ToolStripMenuItem,
            this.velocitycountssecToolStripMenuItem} );
			this.menuGraphs.Name = "menuGraphs";
			this.menuGraphs.Size = new System.Drawing.Size( 200, 92 );
			// 
			// dV2VXToolStripMenuItem
			// 
			this.dV2VXToolStripMenuItem.Name = "dV2VXToolStripMenuItem";
			this.dV2VXToolStripMenuItem.Size = new System.Drawing.Size( 199, 22 );
			this.dV2VXToolStripMenuItem.Text = "DV[2]-VX";
			this.dV2VXToolStripMenuItem.Click += new System.EventHandler( this.dV2VXToolStripMenuItem_Click );
			// 
			// dV3PXToolStripMenuItem
			// 
			this.dV3PXToolStripMenuItem.Name = "dV3PXToolStripMenuItem";
			this.dV3PXToolStripMenuItem.Size = new System.Drawing.Size( 199, 22 );
			this.dV3PXToolStripMenuItem.Text = "DV[3]-PX";
			this.dV3PXToolStripMenuItem.Click += new System.EventHandler( this.dV3PXToolStripMenuItem_Click );
			// 
			// currentWhenVXCL3ToolStripMenuItem
			// 
			this.currentWhenVXCL3ToolStripMenuItem.Name = "currentWhenVXCL3ToolStripMenuItem";
			this.currentWhenVXCL3ToolStripMenuItem.Size = new System.Drawing.Size( 199, 22 );
			this.currentWhenVXCL3ToolStripMenuItem.Text = "Current when VX<CL[3]";
			this.currentWhenVXCL3ToolStripMenuItem.Click += new System.EventHandler( this.currentWhenVXCL3ToolStripMenuItem_Click );
			// 
			// velocitycountssecToolStripMenuItem
			// 
			this.velocitycountssecToolStripMenuItem.Name = "velocitycountssecToolStripMenuItem";
			this.velocitycountssecToolStripMenuItem.Size = new System.Drawing.Size( 199, 22 );
			this.velocitycountssecToolStripMenuItem.Text = "Velocity (counts/sec)";
			this.velocitycountssecToolStripMenuItem.Click += new System.EventHandler( this.velocitycountssecToolStripMenuItem_Click );
			// 
			// menuButtonGraphs
			// 
			this.menuButtonGraphs.Location = new System.Drawing.Point( 466, 12 );
			this.menuButtonGraphs.Menu = this.menuGraphs;
			this.menuButtonGraphs.Name = "menuButtonGraphs";
			this.menuButtonGraphs.Size = new System.Drawing.Size( 89, 23 );
			this.menuButtonGraphs.TabIndex = 4;
			this.menuButtonGraphs.Text = "Graphs";
			this.menuButtonGraphs.UseVisualStyleBackColor = true;
			// 
			// labelStuckCurrentAmps
			// 
			this.labelStuckCurrentAmps.AutoSize = true;
			this.labelStuckCurrentAmps.Location = new System.Drawing.Point( 463, 173 );
			this.labelStuckCurrentAmps.Name = "labelStuckCurrentAmps";
			this.labelStuckCurrentAmps.Size = new System.Drawing.Size( 16, 13 );
			this.labelStuckCurrentAmps.TabIndex = 2;
			this.labelStuckCurrentAmps.Text = "---";
			// 
			// labelStuckSpeedDegsPerSec
			// 
			this.labelStuckSpeedDegsPerSec.AutoSize = true;
			this.labelStuckSpeedDegsPerSec.Location = new System.Drawing.Point( 463, 199 );
			this.labelStuckSpeedDegsPerSec.Name = "labelStuckSpeedDegsPerSec";
			this.labelStuckSpeedDegsPerSec.Size = new System.Drawing.Size( 16, 13 );
			this.labelStuckSpeedDegsPerSec.TabIndex = 2;
			this.labelStuckSpeedDegsPerSec.Text = "---";
			// 
			// labelVelLimitDegsPerSec
			// 
			this.labelVelLimitDegsPerSec.AutoSize = true;
			this.labelVelLimitDegsPerSec.Location = new System.Drawing.Point( 463, 251 );
			this.labelVelLimitDegsPerSec.Name = "labelVelLimitDegsPerSec";
			this.labelVelLimitDegsPerSec.Size = new System.Drawing.Size( 16, 13 );
			this.labelVelLimitDegsPerSec.TabIndex = 2;
			this.labelVelLimitDegsPerSec.Text = "---";
			// 
			// labelMinPosLimitDegs
			// 
			this.labelMinPosLimitDegs.AutoSize = true;
			this.labelMinPosLimitDegs.Location = new System.Drawing.Point( 463, 277 );
			this.labelMinPosLimitDegs.Name = "labelMinPosLimitDegs";
			this.labelMinPosLimitDegs.Size = new System.Drawing.Size( 16, 13 );
			this.labelMinPosLimitDegs.TabIndex = 2;
			this.labelMinPosLimitDegs.Text = "---";
			// 
			// labelMaxPosLimitDegs
			// 
			this.labelMaxPosLimitDegs.AutoSize = true;
			this.labelMaxPosLimitDegs.Location = new System.Drawing.Point( 463, 303 );
			this.labelMaxPosLimitDegs.Name = "labelMaxPosLimitDegs";
			this.labelMaxPosLimitDegs.Size = new System.Drawing.Size( 16, 13 );
			this.labelMaxPosLimitDegs.TabIndex = 2;
			this.labelMaxPosLimitDegs.Text = "---";
			// 
			// labelMaxVelErrorDegsPerSec
			// 
			this.labelMaxVelErrorDegsPerSec.AutoSize = true;
			this.labelMaxVelErrorDegsPerSec.Location = new System.Drawing.Point( 463, 329 );
			this.labelMaxVelErrorDegsPerSec.Name = "labelMaxVelErrorDegsPerSec";
			this.labelMaxVelErrorDegsPerSec.Size = new System.Drawing.Size( 16, 13 );
			this.labelMaxVelErrorDegsPerSec.TabIndex = 2;
			this.labelMaxVelErrorDegsPerSec.Text = "---";
			// 
			// labelMaxPosErrorDegs
			// 
			this.labelMaxPosErrorDegs.AutoSize = true;
			this.labelMaxPosErrorDegs.Location = new System.Drawing.Point( 463, 355 );
			this.labelMaxPosErrorDegs.Name = "labelMaxPosErrorDegs";
			this.labelMaxPosErrorDegs.Size = new System.Drawing.Size( 16, 13 );
			this.labelMaxPosErrorDegs.TabIndex = 2;
			this.labelMaxPosErrorDegs.Text = "---";
			// 
			// ElmoLimitsProtectionsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 575, 387 );
			this.Controls.Add( this.menuButtonGraphs );
			this.Controls.Add( this.label21 );
			this.Controls.Add( this.label19 );
			this.Controls.Add( this.label20 );
			this.Controls.Add( this.label17 );
			this.Controls.Add( this.label18 );
			this.Controls.Add( this.label10 );
			this.Controls.Add( this.label8 );
			this.Controls.Add( this.label3 );
			this.Controls.Add( this.label24 );
			this.Controls.Add( this.label26 );
			this.Controls.Add( this.label25 );
			this.Controls.Add( this.label23 );
			this.Controls.Add( this.label22 );
			this.Controls.Add( this.label9 );
			this.Controls.Add( this.label7 );
			this.Controls.Add( this.labelMaxVelErrorDegsPerSec );
			this.Controls.Add( this.labelMaxPosErrorDegs );
			this.Controls.Add( this.labelMaxPosLimitDegs );
			this.Controls.Add( this.labelMinPosLimitDegs );
			this.Controls.Add( this.labelVelLimitDegsPerSec );
			this.Controls.Add( this.labelStuckSpeedDegsPerSec );
			this.Controls.Add( this.labelStuckCurrentAmps );
			this.Controls.Add( this.label6 );
			this.Controls.Add( this.label14 );
			this.Controls.Add( this.label12 );
			this.Controls.Add( this.label5 );
			this.Controls.Add( this.label16 );
			this.Controls.Add( this.label4 );
			this.Controls.Add( this.label13 );
			this.Controls.Add( this.label11 );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.label15 );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.numericMaxPositionError );
			this.Controls.Add( this.numericMaxPositionLimit );
			this.Controls.Add( this.numericMaxVelocityError );
			this.Controls.Add( this.numericMinPositionLimit );
			this.Controls.Add( this.numericVelocityLimit );
			this.Controls.Add( this.numericStuckTime );
			this.Controls.Add( this.numericStuckSpeed );
			this.Controls.Add( this.numericStuckCurrentPercent );
			this.Controls.Add( this.numericMaxCurrentTimeSec );
			this.Controls.Add( this.numericMaxMotorCurrent );
			this.Controls.Add( this.numericContinuousCurrentAmps );
			this.Controls.Add( this.numericBusVoltage );
			this.Controls.Add( this.numericMaxCurrent );
			this.Controls.Add( this.buttonSaveToFlash );
			this.Controls.Add( this.buttonSetValues );
			this.Controls.Add( this.buttonGetValues );
			this.Name = "ElmoLimitsProtectionsForm";
			this.Text = "Limits and Protections";
			((System.ComponentModel.ISupportInitialize)(this.numericMaxCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericContinuousCurrentAmps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStuckCurrentPercent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStuckSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStuckTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxMotorCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxCurrentTimeSec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericBusVoltage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericVelocityLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMinPositionLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxPositionLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxVelocityError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxPositionError)).EndInit();
			this.menuGraphs.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();

      }

      #endregion

		private System.Windows.Forms.Button buttonGetValues;
		private TalviRen.UserControls.ucDoubleUpDown numericMaxCurrent;
		private System.Windows.Forms.Label label1;
		private TalviRen.UserControls.ucDoubleUpDown numericContinuousCurrentAmps;
		private System.Windows.Forms.Label label2;
		private TalviRen.UserControls.ucDoubleUpDown numericStuckCurrentPercent;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private TalviRen.UserControls.ucDoubleUpDown numericStuckSpeed;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private TalviRen.UserControls.ucDoubleUpDown numericStuckTime;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private TalviRen.UserControls.ucDoubleUpDown numericMaxMotorCurrent;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private TalviRen.UserControls.ucDoubleUpDown numericMaxCurrentTimeSec;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private TalviRen.UserControls.ucDoubleUpDown numericBusVoltage;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private TalviRen.UserControls.ucDoubleUpDown numericVelocityLimit;
		private System.Windows.Forms.Label label18;
		private TalviRen.UserControls.ucDoubleUpDown numericMinPositionLimit;
		private System.Windows.Forms.Label label17;
		private TalviRen.UserControls.ucDoubleUpDown numericMaxPositionLimit;
		private System.Windows.Forms.Label label19;
		private TalviRen.UserControls.ucDoubleUpDown numericMaxVelocityError;
		private TalviRen.UserControls.ucDoubleUpDown numericMaxPositionError;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Button buttonSetValues;
		private System.Windows.Forms.Button buttonSaveToFlash;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ContextMenuStrip menuGraphs;
		private System.Windows.Forms.ToolStripMenuItem dV2VXToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dV3PXToolStripMenuItem;
		private AltaNix.Controls.ucMenuButton menuButtonGraphs;
		private System.Windows.Forms.Label labelStuckCurrentAmps;
		private System.Windows.Forms.Label labelStuckSpeedDegsPerSec;
		private System.Windows.Forms.Label labelVelLimitDegsPerSec;
		private System.Windows.Forms.Label labelMinPosLimitDegs;
		private System.Windows.Forms.Label labelMaxPosLimitDegs;
		private System.Windows.Forms.Label labelMaxVelErrorDegsPerSec;
		private System.Windows.Forms.Label labelMaxPosErrorDegs;
		private System.Windows.Forms.ToolStripMenuItem currentWhenVXCL3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem velocitycountssecToolStripMenuItem;
   }
}
