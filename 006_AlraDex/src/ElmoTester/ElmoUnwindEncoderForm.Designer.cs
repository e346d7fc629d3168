namespace AlraDex.ElmoTester {
    partial class ElmoUnwindEncoderForm {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.buttonUnwind = new System.Windows.Forms.Button();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonGetInitialized = new System.Windows.Forms.Button();
            this.buttonSetIsInitialized = new System.Windows.Forms.Button();
            this.buttonClearIsInitialized = new System.Windows.Forms.Button();
            this.buttonMinus360 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonPlus360 = new System.Windows.Forms.Button();
            this.buttonPlusCustom = new System.Windows.Forms.Button();
            this.numericCustomOffsetDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonMinusCustom = new System.Windows.Forms.Button();
            this.comboBoxAxisProfile = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxErrors = new System.Windows.Forms.TextBox();
            this.buttonClearErrors = new System.Windows.Forms.Button();
            this.checkBoxLogErrors = new System.Windows.Forms.CheckBox();
            this.checkBoxLogRevsNotZero = new System.Windows.Forms.CheckBox();
            this.panelMainControls = new System.Windows.Forms.Panel();
            this.checkBoxUseCwSensor = new System.Windows.Forms.CheckBox();
            this.checkBoxUseCcwSensor = new System.Windows.Forms.CheckBox();
            this.numericUnwinderMinPos = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericUnwinderMinPosIfCwHigh = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericUnwinderMaxPosIfCcwHigh = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericUnwinderMaxPos = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericUnwinderMinPosIfCcwLow = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericUnwinderMaxPosIfCwLow = new TalviRen.UserControls.ucDoubleUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonApplyUnwinderSettings = new System.Windows.Forms.Button();
            this.labelNoDataWarning = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericCustomOffsetDegs)).BeginInit();
            this.panelMainControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUnwinderMinPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUnwinderMinPosIfCwHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUnwinderMaxPosIfCcwHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUnwinderMaxPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUnwinderMinPosIfCcwLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUnwinderMaxPosIfCwLow)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxStatus.Location = new System.Drawing.Point(216, 142);
            this.textBoxStatus.Multiline = true;
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxStatus.Size = new System.Drawing.Size(262, 218);
            this.textBoxStatus.TabIndex = 0;
            this.textBoxStatus.WordWrap = false;
            // 
            // buttonUnwind
            // 
            this.buttonUnwind.Location = new System.Drawing.Point(7, 9);
            this.buttonUnwind.Name = "buttonUnwind";
            this.buttonUnwind.Size = new System.Drawing.Size(103, 23);
            this.buttonUnwind.TabIndex = 1;
            this.buttonUnwind.Text = "Unwind";
            this.buttonUnwind.UseVisualStyleBackColor = true;
            this.buttonUnwind.Click += new System.EventHandler(this.buttonUnwind_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // buttonGetInitialized
            // 
            this.buttonGetInitialized.Location = new System.Drawing.Point(7, 38);
            this.buttonGetInitialized.Name = "buttonGetInitialized";
            this.buttonGetInitialized.Size = new System.Drawing.Size(103, 23);
            this.buttonGetInitialized.TabIndex = 1;
            this.buttonGetInitialized.Text = "Get IsInitialized";
            this.buttonGetInitialized.UseVisualStyleBackColor = true;
            this.buttonGetInitialized.Click += new System.EventHandler(this.buttonGetInitialized_Click);
            // 
            // buttonSetIsInitialized
            // 
            this.buttonSetIsInitialized.Location = new System.Drawing.Point(116, 38);
            this.buttonSetIsInitialized.Name = "buttonSetIsInitialized";
            this.buttonSetIsInitialized.Size = new System.Drawing.Size(103, 23);
            this.buttonSetIsInitialized.TabIndex = 1;
            this.buttonSetIsInitialized.Text = "Set IsInitialized";
            this.buttonSetIsInitialized.UseVisualStyleBackColor = true;
            this.buttonSetIsInitialized.Click += new System.EventHandler(this.buttonSetIsInitialized_Click);
            // 
            // buttonClearIsInitialized
            // 
            this.buttonClearIsInitialized.Location = new System.Drawing.Point(225, 38);
            this.buttonClearIsInitialized.Name = "buttonClearIsInitialized";
            this.buttonClearIsInitialized.Size = new System.Drawing.Size(103, 23);
            this.buttonClearIsInitialized.TabIndex = 1;
            this.buttonClearIsInitialized.Text = "Clear IsInitialized";
            this.buttonClearIsInitialized.UseVisualStyleBackColor = true;
            this.buttonClearIsInitialized.Click += new System.EventHandler(this.buttonClearIsInitialized_Click);
            // 
            // buttonMinus360
            // 
            this.buttonMinus360.Location = new System.Drawing.Point(7, 85);
            this.buttonMinus360.Name = "buttonMinus360";
            this.buttonMinus360.Size = new System.Drawing.Size(80, 23);
            this.buttonMinus360.TabIndex = 2;
            this.buttonMinus360.Text = "-360 degs";
            this.buttonMinus360.UseVisualStyleBackColor = true;
            this.buttonMinus360.Click += new System.EventHandler(this.buttonMinus360_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Offset encoder:";
            // 
            // buttonPlus360
            // 
            this.buttonPlus360.Location = new System.Drawing.Point(93, 85);
            this.buttonPlus360.Name = "buttonPlus360";
            this.buttonPlus360.Size = new System.Drawing.Size(80, 23);
            this.buttonPlus360.TabIndex = 2;
            this.buttonPlus360.Text = "+360 degs";
            this.buttonPlus360.UseVisualStyleBackColor = true;
            this.buttonPlus360.Click += new System.EventHandler(this.buttonPlus360_Click);
            // 
            // buttonPlusCustom
            // 
            this.buttonPlusCustom.Location = new System.Drawing.Point(190, 85);
            this.buttonPlusCustom.Name = "buttonPlusCustom";
            this.buttonPlusCustom.Size = new System.Drawing.Size(63, 23);
            this.buttonPlusCustom.TabIndex = 2;
            this.buttonPlusCustom.Text = "+ Custom";
            this.buttonPlusCustom.UseVisualStyleBackColor = true;
            this.buttonPlusCustom.Click += new System.EventHandler(this.buttonPlusCustom_Click);
            // 
            // numericCustomOffsetDegs
            // 
            this.numericCustomOffsetDegs.DecimalPlaces = 5;
            this.numericCustomOffsetDegs.DoubleValue = 1D;
            this.numericCustomOffsetDegs.IntValue = 1;
            this.numericCustomOffsetDegs.Location = new System.Drawing.Point(259, 88);
            this.numericCustomOffsetDegs.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericCustomOffsetDegs.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.numericCustomOffsetDegs.Name = "numericCustomOffsetDegs";
            this.numericCustomOffsetDegs.Size = new System.Drawing.Size(67, 20);
            this.numericCustomOffsetDegs.TabIndex = 4;
            this.numericCustomOffsetDegs.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonMinusCustom
            // 
            this.buttonMinusCustom.Location = new System.Drawing.Point(332, 85);
            this.buttonMinusCustom.Name = "buttonMinusCustom";
            this.buttonMinusCustom.Size = new System.Drawing.Size(63, 23);
            this.buttonMinusCustom.TabIndex = 2;
            this.buttonMinusCustom.Text = "- Custom";
            this.buttonMinusCustom.UseVisualStyleBackColor = true;
            this.buttonMinusCustom.Click += new System.EventHandler(this.buttonMinusCustom_Click);
            // 
            // comboBoxAxisProfile
            // 
            this.comboBoxAxisProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAxisProfile.FormattingEnabled = true;
            this.comboBoxAxisProfile.Location = new System.Drawing.Point(78, 12);
            this.comboBoxAxisProfile.Name = "comboBoxAxisProfile";
            this.comboBoxAxisProfile.Size = new System.Drawing.Size(246, 21);
            this.comboBoxAxisProfile.TabIndex = 5;
            this.comboBoxAxisProfile.SelectedIndexChanged += new System.EventHandler(this.comboBoxAxisProfile_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Axis profile:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(213, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Status:";
            // 
            // textBoxErrors
            // 
            this.textBoxErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxErrors.Location = new System.Drawing.Point(7, 389);
            this.textBoxErrors.Multiline = true;
            this.textBoxErrors.Name = "textBoxErrors";
            this.textBoxErrors.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxErrors.Size = new System.Drawing.Size(471, 80);
            this.textBoxErrors.TabIndex = 0;
            this.textBoxErrors.WordWrap = false;
            // 
            // buttonClearErrors
            // 
            this.buttonClearErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearErrors.Location = new System.Drawing.Point(375, 366);
            this.buttonClearErrors.Name = "buttonClearErrors";
            this.buttonClearErrors.Size = new System.Drawing.Size(103, 20);
            this.buttonClearErrors.TabIndex = 1;
            this.buttonClearErrors.Text = "Clear";
            this.buttonClearErrors.UseVisualStyleBackColor = true;
            this.buttonClearErrors.Click += new System.EventHandler(this.buttonClearErrors_Click);
            // 
            // checkBoxLogErrors
            // 
            this.checkBoxLogErrors.AutoSize = true;
            this.checkBoxLogErrors.Checked = true;
            this.checkBoxLogErrors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxLogErrors.Location = new System.Drawing.Point(7, 369);
            this.checkBoxLogErrors.Name = "checkBoxLogErrors";
            this.checkBoxLogErrors.Size = new System.Drawing.Size(119, 17);
            this.checkBoxLogErrors.TabIndex = 6;
            this.checkBoxLogErrors.Text = "Log unwinder errors";
            this.checkBoxLogErrors.UseVisualStyleBackColor = true;
            // 
            // checkBoxLogRevsNotZero
            // 
            this.checkBoxLogRevsNotZero.AutoSize = true;
            this.checkBoxLogRevsNotZero.Location = new System.Drawing.Point(134, 369);
            this.checkBoxLogRevsNotZero.Name = "checkBoxLogRevsNotZero";
            this.checkBoxLogRevsNotZero.Size = new System.Drawing.Size(128, 17);
            this.checkBoxLogRevsNotZero.TabIndex = 6;
            this.checkBoxLogRevsNotZero.Text = "Log if need to unwind";
            this.checkBoxLogRevsNotZero.UseVisualStyleBackColor = true;
            // 
            // panelMainControls
            // 
            this.panelMainControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMainControls.Controls.Add(this.labelNoDataWarning);
            this.panelMainControls.Controls.Add(this.checkBoxUseCwSensor);
            this.panelMainControls.Controls.Add(this.checkBoxUseCcwSensor);
            this.panelMainControls.Controls.Add(this.numericUnwinderMinPos);
            this.panelMainControls.Controls.Add(this.numericUnwinderMinPosIfCwHigh);
            this.panelMainControls.Controls.Add(this.numericUnwinderMaxPosIfCcwHigh);
            this.panelMainControls.Controls.Add(this.numericUnwinderMaxPos);
            this.panelMainControls.Controls.Add(this.numericUnwinderMinPosIfCcwLow);
            this.panelMainControls.Controls.Add(this.numericUnwinderMaxPosIfCwLow);
            this.panelMainControls.Controls.Add(this.label12);
            this.panelMainControls.Controls.Add(this.label7);
            this.panelMainControls.Controls.Add(this.label8);
            this.panelMainControls.Controls.Add(this.label11);
            this.panelMainControls.Controls.Add(this.label10);
            this.panelMainControls.Controls.Add(this.label9);
            this.panelMainControls.Controls.Add(this.checkBoxLogRevsNotZero);
            this.panelMainControls.Controls.Add(this.checkBoxLogErrors);
            this.panelMainControls.Controls.Add(this.numericCustomOffsetDegs);
            this.panelMainControls.Controls.Add(this.label3);
            this.panelMainControls.Controls.Add(this.label1);
            this.panelMainControls.Controls.Add(this.buttonMinusCustom);
            this.panelMainControls.Controls.Add(this.buttonPlusCustom);
            this.panelMainControls.Controls.Add(this.buttonPlus360);
            this.panelMainControls.Controls.Add(this.buttonMinus360);
            this.panelMainControls.Controls.Add(this.buttonClearIsInitialized);
            this.panelMainControls.Controls.Add(this.buttonSetIsInitialized);
            this.panelMainControls.Controls.Add(this.buttonGetInitialized);
            this.panelMainControls.Controls.Add(this.buttonApplyUnwinderSettings);
            this.panelMainControls.Controls.Add(this.buttonClearErrors);
            this.panelMainControls.Controls.Add(this.buttonUnwind);
            this.panelMainControls.Controls.Add(this.textBoxErrors);
            this.panelMainControls.Controls.Add(this.textBoxStatus);
            this.panelMainControls.Location = new System.Drawing.Point(5, 39);
            this.panelMainControls.Name = "panelMainControls";
            this.panelMainControls.Size = new System.Drawing.Size(486, 477);
            this.panelMainControls.TabIndex = 7;
            // 
            // checkBoxUseCwSensor
            // 
            this.checkBoxUseCwSensor.AutoSize = true;
            this.checkBoxUseCwSensor.Checked = true;
            this.checkBoxUseCwSensor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUseCwSensor.Location = new System.Drawing.Point(6, 298);
            this.checkBoxUseCwSensor.Name = "checkBoxUseCwSensor";
            this.checkBoxUseCwSensor.Size = new System.Drawing.Size(100, 17);
            this.checkBoxUseCwSensor.TabIndex = 27;
            this.checkBoxUseCwSensor.Text = "Use CW sensor";
            this.checkBoxUseCwSensor.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseCcwSensor
            // 
            this.checkBoxUseCcwSensor.AutoSize = true;
            this.checkBoxUseCcwSensor.Checked = true;
            this.checkBoxUseCcwSensor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUseCcwSensor.Location = new System.Drawing.Point(6, 321);
            this.checkBoxUseCcwSensor.Name = "checkBoxUseCcwSensor";
            this.checkBoxUseCcwSensor.Size = new System.Drawing.Size(107, 17);
            this.checkBoxUseCcwSensor.TabIndex = 28;
            this.checkBoxUseCcwSensor.Text = "Use CCW sensor";
            this.checkBoxUseCcwSensor.UseVisualStyleBackColor = true;
            // 
            // numericUnwinderMinPos
            // 
            this.numericUnwinderMinPos.DecimalPlaces = 3;
            this.numericUnwinderMinPos.DoubleValue = -359D;
            this.numericUnwinderMinPos.IntValue = -359;
            this.numericUnwinderMinPos.Location = new System.Drawing.Point(122, 142);
            this.numericUnwinderMinPos.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUnwinderMinPos.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numericUnwinderMinPos.Name = "numericUnwinderMinPos";
            this.numericUnwinderMinPos.Size = new System.Drawing.Size(88, 20);
            this.numericUnwinderMinPos.TabIndex = 16;
            this.numericUnwinderMinPos.Value = new decimal(new int[] {
            359,
            0,
            0,
            -2147483648});
            // 
            // numericUnwinderMinPosIfCwHigh
            // 
            this.numericUnwinderMinPosIfCwHigh.DecimalPlaces = 3;
            this.numericUnwinderMinPosIfCwHigh.DoubleValue = 1D;
            this.numericUnwinderMinPosIfCwHigh.IntValue = 1;
            this.numericUnwinderMinPosIfCwHigh.Location = new System.Drawing.Point(122, 220);
            this.numericUnwinderMinPosIfCwHigh.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUnwinderMinPosIfCwHigh.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numericUnwinderMinPosIfCwHigh.Name = "numericUnwinderMinPosIfCwHigh";
            this.numericUnwinderMinPosIfCwHigh.Size = new System.Drawing.Size(88, 20);
            this.numericUnwinderMinPosIfCwHigh.TabIndex = 22;
            this.numericUnwinderMinPosIfCwHigh.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUnwinderMaxPosIfCcwHigh
            // 
            this.numericUnwinderMaxPosIfCcwHigh.DecimalPlaces = 3;
            this.numericUnwinderMaxPosIfCcwHigh.DoubleValue = -1D;
            this.numericUnwinderMaxPosIfCcwHigh.IntValue = -1;
            this.numericUnwinderMaxPosIfCcwHigh.Location = new System.Drawing.Point(122, 194);
            this.numericUnwinderMaxPosIfCcwHigh.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUnwinderMaxPosIfCcwHigh.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numericUnwinderMaxPosIfCcwHigh.Name = "numericUnwinderMaxPosIfCcwHigh";
            this.numericUnwinderMaxPosIfCcwHigh.Size = new System.Drawing.Size(88, 20);
            this.numericUnwinderMaxPosIfCcwHigh.TabIndex = 20;
            this.numericUnwinderMaxPosIfCcwHigh.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // numericUnwinderMaxPos
            // 
            this.numericUnwinderMaxPos.DecimalPlaces = 3;
            this.numericUnwinderMaxPos.DoubleValue = 359D;
            this.numericUnwinderMaxPos.IntValue = 359;
            this.numericUnwinderMaxPos.Location = new System.Drawing.Point(122, 272);
            this.numericUnwinderMaxPos.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUnwinderMaxPos.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numericUnwinderMaxPos.Name = "numericUnwinderMaxPos";
            this.numericUnwinderMaxPos.Size = new System.Drawing.Size(88, 20);
            this.numericUnwinderMaxPos.TabIndex = 26;
            this.numericUnwinderMaxPos.Value = new decimal(new int[] {
            359,
            0,
            0,
            0});
            // 
            // numericUnwinderMinPosIfCcwLow
            // 
            this.numericUnwinderMinPosIfCcwLow.DecimalPlaces = 3;
            this.numericUnwinderMinPosIfCcwLow.DoubleValue = -2D;
            this.numericUnwinderMinPosIfCcwLow.IntValue = -2;
            this.numericUnwinderMinPosIfCcwLow.Location = new System.Drawing.Point(122, 168);
            this.numericUnwinderMinPosIfCcwLow.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUnwinderMinPosIfCcwLow.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numericUnwinderMinPosIfCcwLow.Name = "numericUnwinderMinPosIfCcwLow";
            this.numericUnwinderMinPosIfCcwLow.Size = new System.Drawing.Size(88, 20);
            this.numericUnwinderMinPosIfCcwLow.TabIndex = 18;
            this.numericUnwinderMinPosIfCcwLow.Value = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
            // 
            // numericUnwinderMaxPosIfCwLow
            // 
            this.numericUnwinderMaxPosIfCwLow.DecimalPlaces = 3;
            this.numericUnwinderMaxPosIfCwLow.DoubleValue = 2D;
            this.numericUnwinderMaxPosIfCwLow.IntValue = 2;
            this.numericUnwinderMaxPosIfCwLow.Location = new System.Drawing.Point(122, 246);
            this.numericUnwinderMaxPosIfCwLow.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUnwinderMaxPosIfCwLow.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numericUnwinderMaxPosIfCwLow.Name = "numericUnwinderMaxPosIfCwLow";
            this.numericUnwinderMaxPosIfCwLow.Size = new System.Drawing.Size(88, 20);
            this.numericUnwinderMaxPosIfCwLow.TabIndex = 24;
            this.numericUnwinderMaxPosIfCwLow.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 248);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(102, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Max pos if CW Low:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Min hardstop:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 222);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Min pos if CW High:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 170);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(106, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Min pos if CCW Low:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 274);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "Max hardstop:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 196);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Max pos if CCW High:";
            // 
            // buttonApplyUnwinderSettings
            // 
            this.buttonApplyUnwinderSettings.Location = new System.Drawing.Point(122, 298);
            this.buttonApplyUnwinderSettings.Name = "buttonApplyUnwinderSettings";
            this.buttonApplyUnwinderSettings.Size = new System.Drawing.Size(88, 23);
            this.buttonApplyUnwinderSettings.TabIndex = 1;
            this.buttonApplyUnwinderSettings.Text = "&Apply";
            this.buttonApplyUnwinderSettings.UseVisualStyleBackColor = true;
            this.buttonApplyUnwinderSettings.Click += new System.EventHandler(this.buttonApplyUnwinderSettings_Click);
            // 
            // labelNoDataWarning
            // 
            this.labelNoDataWarning.AutoSize = true;
            this.labelNoDataWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNoDataWarning.ForeColor = System.Drawing.Color.Red;
            this.labelNoDataWarning.Location = new System.Drawing.Point(116, 14);
            this.labelNoDataWarning.Name = "labelNoDataWarning";
            this.labelNoDataWarning.Size = new System.Drawing.Size(319, 13);
            this.labelNoDataWarning.TabIndex = 72;
            this.labelNoDataWarning.Text = "ENABLE FULL READOUT BEFORE USING THIS TOOL";
            // 
            // ElmoUnwindEncoderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 520);
            this.Controls.Add(this.panelMainControls);
            this.Controls.Add(this.comboBoxAxisProfile);
            this.Controls.Add(this.label2);
            this.Name = "ElmoUnwindEncoderForm";
            this.Text = "Unwind encoder";
            ((System.ComponentModel.ISupportInitialize)(this.numericCustomOffsetDegs)).EndInit();
            this.panelMainControls.ResumeLayout(false);
            this.panelMainControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUnwinderMinPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUnwinderMinPosIfCwHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUnwinderMaxPosIfCcwHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUnwinderMaxPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUnwinderMinPosIfCcwLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUnwinderMaxPosIfCwLow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.Button buttonUnwind;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Button buttonGetInitialized;
        private System.Windows.Forms.Button buttonSetIsInitialized;
        private System.Windows.Forms.Button buttonClearIsInitialized;
        private System.Windows.Forms.Button buttonMinus360;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonPlus360;
        private System.Windows.Forms.Button buttonPlusCustom;
        private TalviRen.UserControls.ucDoubleUpDown numericCustomOffsetDegs;
        private System.Windows.Forms.Button buttonMinusCustom;
        private System.Windows.Forms.ComboBox comboBoxAxisProfile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxErrors;
        private System.Windows.Forms.Button buttonClearErrors;
        private System.Windows.Forms.CheckBox checkBoxLogErrors;
        private System.Windows.Forms.CheckBox checkBoxLogRevsNotZero;
        private System.Windows.Forms.Panel panelMainControls;
        private System.Windows.Forms.CheckBox checkBoxUseCwSensor;
        private System.Windows.Forms.CheckBox checkBoxUseCcwSensor;
        private TalviRen.UserControls.ucDoubleUpDown numericUnwinderMinPos;
        private TalviRen.UserControls.ucDoubleUpDown numericUnwinderMinPosIfCwHigh;
        private TalviRen.UserControls.ucDoubleUpDown numericUnwinderMaxPosIfCcwHigh;
        private TalviRen.UserControls.ucDoubleUpDown numericUnwinderMaxPos;
        private TalviRen.UserControls.ucDoubleUpDown numericUnwinderMinPosIfCcwLow;
        private TalviRen.UserControls.ucDoubleUpDown numericUnwinderMaxPosIfCwLow;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button buttonApplyUnwinderSettings;
        private System.Windows.Forms.Label labelNoDataWarning;
    }
}
