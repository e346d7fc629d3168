namespace AlraDex.ElmoTester {
    partial class ElmoGotoForm {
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
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxStopWhenJogReleased = new System.Windows.Forms.CheckBox();
            this.buttonGoto = new System.Windows.Forms.Button();
            this.buttonJogPositive = new System.Windows.Forms.Button();
            this.buttonJogNegative = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.numericGotoTargetDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericJogAccelDegsPerSecSqr = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericJogVelocityDegsPerSec = new TalviRen.UserControls.ucDoubleUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonOffsetNegative = new System.Windows.Forms.Button();
            this.buttonOffsetPositive = new System.Windows.Forms.Button();
            this.numericOffset = new TalviRen.UserControls.ucDoubleUpDown();
            this.comboBoxOffsetUnits = new System.Windows.Forms.ComboBox();
            this.comboBoxVelUnits = new System.Windows.Forms.ComboBox();
            this.buttonHere = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoTargetDegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogAccelDegsPerSecSqr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogVelocityDegsPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOffset)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(171, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Acc:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(294, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "degs/sec²";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(294, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "degs";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(171, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Vel:";
            // 
            // checkBoxStopWhenJogReleased
            // 
            this.checkBoxStopWhenJogReleased.AutoSize = true;
            this.checkBoxStopWhenJogReleased.Checked = true;
            this.checkBoxStopWhenJogReleased.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxStopWhenJogReleased.Location = new System.Drawing.Point(12, 42);
            this.checkBoxStopWhenJogReleased.Name = "checkBoxStopWhenJogReleased";
            this.checkBoxStopWhenJogReleased.Size = new System.Drawing.Size(137, 17);
            this.checkBoxStopWhenJogReleased.TabIndex = 20;
            this.checkBoxStopWhenJogReleased.Text = "Stop when jog released";
            this.checkBoxStopWhenJogReleased.UseVisualStyleBackColor = true;
            // 
            // buttonGoto
            // 
            this.buttonGoto.Location = new System.Drawing.Point(12, 67);
            this.buttonGoto.Name = "buttonGoto";
            this.buttonGoto.Size = new System.Drawing.Size(156, 23);
            this.buttonGoto.TabIndex = 16;
            this.buttonGoto.Text = "&Goto";
            this.buttonGoto.UseVisualStyleBackColor = true;
            this.buttonGoto.Click += new System.EventHandler(this.buttonGoto_Click);
            // 
            // buttonJogPositive
            // 
            this.buttonJogPositive.Location = new System.Drawing.Point(93, 12);
            this.buttonJogPositive.Name = "buttonJogPositive";
            this.buttonJogPositive.Size = new System.Drawing.Size(75, 23);
            this.buttonJogPositive.TabIndex = 17;
            this.buttonJogPositive.Text = "Jog >>";
            this.buttonJogPositive.UseVisualStyleBackColor = true;
            this.buttonJogPositive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMovePositive_MouseDown);
            this.buttonJogPositive.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonMovePositive_MouseUp);
            // 
            // buttonJogNegative
            // 
            this.buttonJogNegative.Location = new System.Drawing.Point(12, 12);
            this.buttonJogNegative.Name = "buttonJogNegative";
            this.buttonJogNegative.Size = new System.Drawing.Size(75, 23);
            this.buttonJogNegative.TabIndex = 18;
            this.buttonJogNegative.Text = "<< Jog";
            this.buttonJogNegative.UseVisualStyleBackColor = true;
            this.buttonJogNegative.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMoveNegative_MouseDown);
            this.buttonJogNegative.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonMoveNegative_MouseUp);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(12, 125);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(359, 49);
            this.buttonStop.TabIndex = 19;
            this.buttonStop.Text = "&STOP";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // numericGotoTargetDegs
            // 
            this.numericGotoTargetDegs.DecimalPlaces = 6;
            this.numericGotoTargetDegs.DoubleValue = 45D;
            this.numericGotoTargetDegs.IntValue = 45;
            this.numericGotoTargetDegs.Location = new System.Drawing.Point(218, 70);
            this.numericGotoTargetDegs.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericGotoTargetDegs.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numericGotoTargetDegs.Name = "numericGotoTargetDegs";
            this.numericGotoTargetDegs.Size = new System.Drawing.Size(70, 20);
            this.numericGotoTargetDegs.TabIndex = 13;
            this.numericGotoTargetDegs.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            // 
            // numericJogAccelDegsPerSecSqr
            // 
            this.numericJogAccelDegsPerSecSqr.DecimalPlaces = 3;
            this.numericJogAccelDegsPerSecSqr.DoubleValue = 20D;
            this.numericJogAccelDegsPerSecSqr.IntValue = 20;
            this.numericJogAccelDegsPerSecSqr.Location = new System.Drawing.Point(218, 41);
            this.numericJogAccelDegsPerSecSqr.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericJogAccelDegsPerSecSqr.Name = "numericJogAccelDegsPerSecSqr";
            this.numericJogAccelDegsPerSecSqr.Size = new System.Drawing.Size(70, 20);
            this.numericJogAccelDegsPerSecSqr.TabIndex = 14;
            this.numericJogAccelDegsPerSecSqr.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // numericJogVelocityDegsPerSec
            // 
            this.numericJogVelocityDegsPerSec.DecimalPlaces = 4;
            this.numericJogVelocityDegsPerSec.DoubleValue = 20D;
            this.numericJogVelocityDegsPerSec.IntValue = 20;
            this.numericJogVelocityDegsPerSec.Location = new System.Drawing.Point(218, 15);
            this.numericJogVelocityDegsPerSec.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericJogVelocityDegsPerSec.Name = "numericJogVelocityDegsPerSec";
            this.numericJogVelocityDegsPerSec.Size = new System.Drawing.Size(70, 20);
            this.numericJogVelocityDegsPerSec.TabIndex = 15;
            this.numericJogVelocityDegsPerSec.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(171, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Target:";
            // 
            // buttonOffsetNegative
            // 
            this.buttonOffsetNegative.Location = new System.Drawing.Point(12, 96);
            this.buttonOffsetNegative.Name = "buttonOffsetNegative";
            this.buttonOffsetNegative.Size = new System.Drawing.Size(75, 23);
            this.buttonOffsetNegative.TabIndex = 18;
            this.buttonOffsetNegative.Text = "<< Offset";
            this.buttonOffsetNegative.UseVisualStyleBackColor = true;
            this.buttonOffsetNegative.Click += new System.EventHandler(this.buttonOffsetNegative_Click);
            // 
            // buttonOffsetPositive
            // 
            this.buttonOffsetPositive.Location = new System.Drawing.Point(93, 96);
            this.buttonOffsetPositive.Name = "buttonOffsetPositive";
            this.buttonOffsetPositive.Size = new System.Drawing.Size(75, 23);
            this.buttonOffsetPositive.TabIndex = 17;
            this.buttonOffsetPositive.Text = "Offset >>";
            this.buttonOffsetPositive.UseVisualStyleBackColor = true;
            this.buttonOffsetPositive.Click += new System.EventHandler(this.buttonOffsetPositive_Click);
            // 
            // numericOffset
            // 
            this.numericOffset.DecimalPlaces = 4;
            this.numericOffset.DoubleValue = 20D;
            this.numericOffset.IntValue = 20;
            this.numericOffset.Location = new System.Drawing.Point(174, 97);
            this.numericOffset.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericOffset.Name = "numericOffset";
            this.numericOffset.Size = new System.Drawing.Size(70, 20);
            this.numericOffset.TabIndex = 15;
            this.numericOffset.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // comboBoxOffsetUnits
            // 
            this.comboBoxOffsetUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOffsetUnits.FormattingEnabled = true;
            this.comboBoxOffsetUnits.Location = new System.Drawing.Point(250, 96);
            this.comboBoxOffsetUnits.Name = "comboBoxOffsetUnits";
            this.comboBoxOffsetUnits.Size = new System.Drawing.Size(121, 21);
            this.comboBoxOffsetUnits.TabIndex = 26;
            // 
            // comboBoxVelUnits
            // 
            this.comboBoxVelUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVelUnits.FormattingEnabled = true;
            this.comboBoxVelUnits.Location = new System.Drawing.Point(294, 14);
            this.comboBoxVelUnits.Name = "comboBoxVelUnits";
            this.comboBoxVelUnits.Size = new System.Drawing.Size(77, 21);
            this.comboBoxVelUnits.TabIndex = 26;
            // 
            // buttonHere
            // 
            this.buttonHere.Location = new System.Drawing.Point(330, 67);
            this.buttonHere.Name = "buttonHere";
            this.buttonHere.Size = new System.Drawing.Size(41, 23);
            this.buttonHere.TabIndex = 16;
            this.buttonHere.Text = "Here";
            this.buttonHere.UseVisualStyleBackColor = true;
            this.buttonHere.Click += new System.EventHandler(this.buttonHere_Click);
            // 
            // ElmoGotoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 187);
            this.Controls.Add(this.comboBoxVelUnits);
            this.Controls.Add(this.comboBoxOffsetUnits);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkBoxStopWhenJogReleased);
            this.Controls.Add(this.buttonHere);
            this.Controls.Add(this.buttonGoto);
            this.Controls.Add(this.buttonOffsetPositive);
            this.Controls.Add(this.buttonOffsetNegative);
            this.Controls.Add(this.buttonJogPositive);
            this.Controls.Add(this.buttonJogNegative);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.numericGotoTargetDegs);
            this.Controls.Add(this.numericJogAccelDegsPerSecSqr);
            this.Controls.Add(this.numericOffset);
            this.Controls.Add(this.numericJogVelocityDegsPerSec);
            this.Name = "ElmoGotoForm";
            this.Text = "Movement control";
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoTargetDegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogAccelDegsPerSecSqr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogVelocityDegsPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOffset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxStopWhenJogReleased;
        private System.Windows.Forms.Button buttonGoto;
        private System.Windows.Forms.Button buttonJogPositive;
        private System.Windows.Forms.Button buttonJogNegative;
        private System.Windows.Forms.Button buttonStop;
        private TalviRen.UserControls.ucDoubleUpDown numericGotoTargetDegs;
        private TalviRen.UserControls.ucDoubleUpDown numericJogAccelDegsPerSecSqr;
        private TalviRen.UserControls.ucDoubleUpDown numericJogVelocityDegsPerSec;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonOffsetNegative;
        private System.Windows.Forms.Button buttonOffsetPositive;
        private TalviRen.UserControls.ucDoubleUpDown numericOffset;
        private System.Windows.Forms.ComboBox comboBoxOffsetUnits;
        private System.Windows.Forms.ComboBox comboBoxVelUnits;
        private System.Windows.Forms.Button buttonHere;
    }
}
