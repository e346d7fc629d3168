/*
 * Holds a grid of designer-built number boxes and checkboxes for the settings of one find-home
 * script. GuiToHomeScriptSettings copies the controls into a FindHomeScriptParams the caller
 * passes in, and HomeScriptSettingsToGui copies one back into the controls. Until
 * HomeScriptSettingsToGui is called, the boxes show the defaults set in InitializeComponent, such
 * as 500 for the initial speed and 50 for the final speed.
 */
using TalviRen.Hardware;
using TalviRen.UserControls;
using System.Windows.Forms;

namespace AltaNix.Controls
{
	/// <summary>
	/// Edit user controls for a <see cref="FindHomeScriptParams"/> instances
	/// </summary>
	public class ucFindHomeScriptSettings : UserControl
	{
		#region Generated Code
		private Label label3;
		private Label label2;
		private Label label1;
		private ucDoubleUpDown numericInitialVelocity, numericFinalVelocity;
		private ucDoubleUpDown numericPositiveLimit;
		private ucDoubleUpDown numericGotoAfterHoming;
		/// <summary>
		/// Each of the three checkboxes turns on one after-homing step, and the number boxes placed
		/// on the same row hold that step's values.
		/// </summary>
		private CheckBox checkBoxGotoAfterHoming;
		private ucDoubleUpDown numericNegativeLimit;
		private CheckBox checkBoxSetLimits;
		private ucDoubleUpDown numericResetEncoderValue;
		private CheckBox checkBoxResetEncoder;
		private Label label4;
		private ucDoubleUpDown numericNegativeSearchDist;
		private Label label5;
		private ucDoubleUpDown numericPositiveSearchDist;
		private Label label6;
		private ucDoubleUpDown numericFinalGotoVelocity;
		private Label label7;

		/// <summary>
		/// The constructor
		/// </summary>
		public ucFindHomeScriptSettings()
		{
			InitializeComponent();
		}

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components stays null unless the designer adds non-visual components, so this check
			// is what keeps Dispose from throwing.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			label3 = new Label();
			label2 = new Label();
			label1 = new Label();
			numericInitialVelocity = new ucDoubleUpDown();
			numericFinalVelocity = new ucDoubleUpDown();
			numericPositiveLimit = new ucDoubleUpDown();
			numericGotoAfterHoming = new ucDoubleUpDown();
			checkBoxGotoAfterHoming = new CheckBox();
			numericNegativeLimit = new ucDoubleUpDown();
			checkBoxSetLimits = new CheckBox();
			numericResetEncoderValue = new ucDoubleUpDown();
			checkBoxResetEncoder = new CheckBox();
			label4 = new Label();
			numericNegativeSearchDist = new ucDoubleUpDown();
			label5 = new Label();
			numericPositiveSearchDist = new ucDoubleUpDown();
			label6 = new Label();
			numericFinalGotoVelocity = new ucDoubleUpDown();
			label7 = new Label();
			((System.ComponentModel.ISupportInitialize)numericInitialVelocity).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericFinalVelocity).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericPositiveLimit).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericGotoAfterHoming).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericNegativeLimit).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericResetEncoderValue).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericNegativeSearchDist).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericPositiveSearchDist).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericFinalGotoVelocity).BeginInit();
			SuspendLayout();
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(83, 161);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(29, 13);
			label3.TabIndex = 13;
			label3.Text = "max:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(3, 31);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(64, 13);
			label2.TabIndex = 2;
			label2.Text = "Final speed:";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(3, 5);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(66, 13);
			label1.TabIndex = 0;
			label1.Text = "Initial speed:";
			// 
			// numericInitialVelocity
			// 
			numericInitialVelocity.DoubleValue = 500D;
			numericInitialVelocity.IntValue = 500;
			numericInitialVelocity.Location = new System.Drawing.Point(118, 3);
			numericInitialVelocity.Maximum = new decimal(new int[] { 1661992960, 1808227885, 5, 0 });
			numericInitialVelocity.Minimum = new decimal(new int[] { 1661992960, 1808227885, 5, int.MinValue });
			numericInitialVelocity.Name = "numericInitialVelocity";
			numericInitialVelocity.Size = new System.Drawing.Size(91, 20);
			numericInitialVelocity.TabIndex = 1;
			numericInitialVelocity.Value = new decimal(new int[] { 500, 0, 0, 0 });
			// 
			// numericFinalVelocity
			// 
			numericFinalVelocity.DoubleValue = 50D;
			numericFinalVelocity.IntValue = 50;
			numericFinalVelocity.Location = new System.Drawing.Point(118, 29);
			numericFinalVelocity.Maximum = new decimal(new int[] { 1661992960, 1808227885, 5, 0 });
			numericFinalVelocity.Minimum = new decimal(new int[] { 1661992960, 1808227885, 5, int.MinValue });
			numericFinalVelocity.Name = "numericFinalVelocity";
			numericFinalVelocity.Size = new System.Drawing.Size(91, 20);
			numericFinalVelocity.TabIndex = 3;
			numericFinalVelocity.Value = new decimal(new int[] { 50, 0, 0, 0 });
			// 
			// numericPositiveLimit
			// 
			numericPositiveLimit.DoubleValue = 30000D;
			numericPositiveLimit.IntValue = 30000;
			numericPositiveLimit.Location = new System.Drawing.Point(118, 159);
			numericPositiveLimit.Maximum = new decimal(new int[] { 1661992960, 1808227885, 5, 0 });
			numericPositiveLimit.Minimum = new decimal(new int[] { 1661992960, 1808227885, 5, int.MinValue });
			numericPositiveLimit.Name = "numericPositiveLimit";
			numericPositiveLimit.Size = new System.Drawing.Size(91, 20);
			numericPositiveLimit.TabIndex = 14;
			numericPositiveLimit.Value = new decimal(new int[] { 30000, 0, 0, 0 });
			// 
			// numericGotoAfterHoming
			// 
			numericGotoAfterHoming.DoubleValue = 5000D;
			numericGotoAfterHoming.IntValue = 5000;
			numericGotoAfterHoming.Location = new System.Drawing.Point(118, 185);
			numericGotoAfterHoming.Maximum = new decimal(new int[] { 1661992960, 1808227885, 5, 0 });
			numericGotoAfterHoming.Minimum = new decimal(new int[] { 1661992960, 1808227885, 5, int.MinValue });
			numericGotoAfterHoming.Name = "numericGotoAfterHoming";
			numericGotoAfterHoming.Size = new System.Drawing.Size(91, 20);
			numericGotoAfterHoming.TabIndex = 16;
			numericGotoAfterHoming.Value = new decimal(new int[] { 5000, 0, 0, 0 });
			// 
			// checkBoxGotoAfterHoming
			// 
			checkBoxGotoAfterHoming.AutoSize = true;
			checkBoxGotoAfterHoming.Location = new System.Drawing.Point(1, 186);
			checkBoxGotoAfterHoming.Name = "checkBoxGotoAfterHoming";
			checkBoxGotoAfterHoming.Size = new System.Drawing.Size(113, 17);
			checkBoxGotoAfterHoming.TabIndex = 15;
			checkBoxGotoAfterHoming.Text = "Goto after homing:";
			checkBoxGotoAfterHoming.UseVisualStyleBackColor = true;
			// 
			// numericNegativeLimit
			// 
			numericNegativeLimit.DoubleValue = 0D;
			numericNegativeLimit.IntValue = 0;
			numericNegativeLimit.Location = new System.Drawing.Point(118, 133);
			numericNegativeLimit.Maximum = new decimal(new int[] { 1661992960, 1808227885, 5, 0 });
			numericNegativeLimit.Minimum = new decimal(new int[] { 1661992960, 1808227885, 5, int.MinValue });
			numericNegativeLimit.Name = "numericNegativeLimit";
			numericNegativeLimit.Size = new System.Drawing.Size(91, 20);
			numericNegativeLimit.TabIndex = 12;
			numericNegativeLimit.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// checkBoxSetLimits
			// 
			checkBoxSetLimits.AutoSize = true;
			checkBoxSetLimits.Location = new System.Drawing.Point(1, 134);
			checkBoxSetLimits.Name = "checkBoxSetLimits";
			checkBoxSetLimits.Size = new System.Drawing.Size(70, 17);
			checkBoxSetLimits.TabIndex = 10;
			checkBoxSetLimits.Text = "Set limits:";
			checkBoxSetLimits.UseVisualStyleBackColor = true;
			// 
			// numericResetEncoderValue
			// 
			numericResetEncoderValue.DoubleValue = 1000D;
			numericResetEncoderValue.IntValue = 1000;
			numericResetEncoderValue.Location = new System.Drawing.Point(118, 107);
			numericResetEncoderValue.Maximum = new decimal(new int[] { 1661992960, 1808227885, 5, 0 });
			numericResetEncoderValue.Minimum = new decimal(new int[] { 1661992960, 1808227885, 5, int.MinValue });
			numericResetEncoderValue.Name = "numericResetEncoderValue";
			numericResetEncoderValue.Size = new System.Drawing.Size(91, 20);
			numericResetEncoderValue.TabIndex = 9;
			numericResetEncoderValue.Value = new decimal(new int[] { 1000, 0, 0, 0 });
			// 
			// checkBoxResetEncoder
			// 
			checkBoxResetEncoder.AutoSize = true;
			checkBoxResetEncoder.Location = new System.Drawing.Point(1, 108);
			checkBoxResetEncoder.Name = "checkBoxResetEncoder";
			checkBoxResetEncoder.Size = new System.Drawing.Size(111, 17);
			checkBoxResetEncoder.TabIndex = 8;
			checkBoxResetEncoder.Text = "Reset encoder to:";
			checkBoxResetEncoder.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(86, 135);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(26, 13);
			label4.TabIndex = 11;
			label4.Text = "min:";
			// 
			// numericNegativeSearchDist
			// 
			numericNegativeSearchDist.DoubleValue = 50D;
			numericNegativeSearchDist.IntValue = 50;
			numericNegativeSearchDist.Location = new System.Drawing.Point(118, 55);
			numericNegativeSearchDist.Maximum = new decimal(new int[] { 1661992960, 1808227885, 5, 0 });
			numericNegativeSearchDist.Minimum = new decimal(new int[] { 1661992960, 1808227885, 5, int.MinValue });
			numericNegativeSearchDist.Name = "numericNegativeSearchDist";
			numericNegativeSearchDist.Size = new System.Drawing.Size(91, 20);
			numericNegativeSearchDist.TabIndex = 5;
			numericNegativeSearchDist.Value = new decimal(new int[] { 50, 0, 0, 0 });
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(3, 57);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(107, 13);
			label5.TabIndex = 4;
			label5.Text = "Negative search dist:";
			// 
			// numericPositiveSearchDist
			// 
			numericPositiveSearchDist.DoubleValue = 50D;
			numericPositiveSearchDist.IntValue = 50;
			numericPositiveSearchDist.Location = new System.Drawing.Point(118, 81);
			numericPositiveSearchDist.Maximum = new decimal(new int[] { 1661992960, 1808227885, 5, 0 });
			numericPositiveSearchDist.Minimum = new decimal(new int[] { 1661992960, 1808227885, 5, int.MinValue });
			numericPositiveSearchDist.Name = "numericPositiveSearchDist";
			numericPositiveSearchDist.Size = new System.Drawing.Size(91, 20);
			numericPositiveSearchDist.TabIndex = 7;
			numericPositiveSearchDist.Value = new decimal(new int[] { 50, 0, 0, 0 });
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(3, 83);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(101, 13);
			label6.TabIndex = 6;
			label6.Text = "Positive search dist:";
			// 
			// numericFinalGotoVelocity
			// 
			numericFinalGotoVelocity.DoubleValue = 5000D;
			numericFinalGotoVelocity.IntValue = 5000;
			numericFinalGotoVelocity.Location = new System.Drawing.Point(118, 211);
			numericFinalGotoVelocity.Maximum = new decimal(new int[] { 1661992960, 1808227885, 5, 0 });
			numericFinalGotoVelocity.Minimum = new decimal(new int[] { 1661992960, 1808227885, 5, int.MinValue });
			numericFinalGotoVelocity.Name = "numericFinalGotoVelocity";
			numericFinalGotoVelocity.Size = new System.Drawing.Size(91, 20);
			numericFinalGotoVelocity.TabIndex = 18;
			numericFinalGotoVelocity.Value = new decimal(new int[] { 5000, 0, 0, 0 });
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(52, 213);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(58, 13);
			label7.TabIndex = 17;
			label7.Text = "at velocity:";
			// 
			// ucFindHomeScriptSettings
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(label4);
			Controls.Add(label7);
			Controls.Add(label3);
			Controls.Add(label6);
			Controls.Add(label5);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(numericInitialVelocity);
			Controls.Add(numericPositiveSearchDist);
			Controls.Add(numericNegativeSearchDist);
			Controls.Add(numericFinalVelocity);
			Controls.Add(numericPositiveLimit);
			Controls.Add(numericFinalGotoVelocity);
			Controls.Add(numericGotoAfterHoming);
			Controls.Add(checkBoxGotoAfterHoming);
			Controls.Add(numericNegativeLimit);
			Controls.Add(checkBoxSetLimits);
			Controls.Add(numericResetEncoderValue);
			Controls.Add(checkBoxResetEncoder);
			Name = "ucFindHomeScriptSettings";
			Size = new System.Drawing.Size(222, 244);
			((System.ComponentModel.ISupportInitialize)numericInitialVelocity).EndInit();
			((System.ComponentModel.ISupportInitialize)numericFinalVelocity).EndInit();
			((System.ComponentModel.ISupportInitialize)numericPositiveLimit).EndInit();
			((System.ComponentModel.ISupportInitialize)numericGotoAfterHoming).EndInit();
			((System.ComponentModel.ISupportInitialize)numericNegativeLimit).EndInit();
			((System.ComponentModel.ISupportInitialize)numericResetEncoderValue).EndInit();
			((System.ComponentModel.ISupportInitialize)numericNegativeSearchDist).EndInit();
			((System.ComponentModel.ISupportInitialize)numericPositiveSearchDist).EndInit();
			((System.ComponentModel.ISupportInitialize)numericFinalGotoVelocity).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}
		#endregion

		#region Read/Write Gui
		/// <summary>
		/// Writes into the given instance rather than returning a new one, so settings must not be
		/// null. All number values are written even when their checkbox is off, so later code has
		/// to look at the flags to decide whether to use them.
		/// </summary>
		public void GuiToHomeScriptSettings(FindHomeScriptParams settings)
		{
			settings.InitialVelocityUnitsPerSecond = numericInitialVelocity.DoubleValue;
			settings.FinalApproachVelocityUnitsPerSecond = numericFinalVelocity.DoubleValue;
			settings.MaxNegativeInitialSearchDistance = numericNegativeSearchDist.DoubleValue;
			settings.MaxPositiveInitialSearchDistance = numericPositiveSearchDist.DoubleValue;

			settings.SetEncoderAfterHoming = checkBoxResetEncoder.Checked;
			settings.EncoderValueToSetAfterHoming = numericResetEncoderValue.DoubleValue;
			settings.SetLimitsAfterHoming = checkBoxSetLimits.Checked;
			settings.NegativeLimitToSetAfterHoming = numericNegativeLimit.DoubleValue;
			settings.PositiveLimitToSetAfterHoming = numericPositiveLimit.DoubleValue;

			settings.GotoTargetAfterHoming = checkBoxGotoAfterHoming.Checked;
			settings.TargetPositionAfterHoming = numericGotoAfterHoming.DoubleValue;
			// Takes its value from the box labeled "at velocity:" on the goto row.
			settings.FinalGotoVelocityPerSecond = numericFinalGotoVelocity.DoubleValue;
		}

		/// <summary>
		/// Mirrors GuiToHomeScriptSettings field for field. A parameter added to one method but not
		/// the other is lost on a round trip through the GUI.
		/// </summary>
		public void HomeScriptSettingsToGui(FindHomeScriptParams settings)
		{
			numericInitialVelocity.DoubleValue = settings.InitialVelocityUnitsPerSecond;
			numericFinalVelocity.DoubleValue = settings.FinalApproachVelocityUnitsPerSecond;
			numericNegativeSearchDist.DoubleValue = settings.MaxNegativeInitialSearchDistance;
			numericPositiveSearchDist.DoubleValue = settings.MaxPositiveInitialSearchDistance;

			checkBoxResetEncoder.Checked = settings.SetEncoderAfterHoming;
			numericResetEncoderValue.DoubleValue = settings.EncoderValueToSetAfterHoming;
			checkBoxSetLimits.Checked = settings.SetLimitsAfterHoming;
			numericNegativeLimit.DoubleValue = settings.NegativeLimitToSetAfterHoming;
			numericPositiveLimit.DoubleValue = settings.PositiveLimitToSetAfterHoming;

			checkBoxGotoAfterHoming.Checked = settings.GotoTargetAfterHoming;
			numericGotoAfterHoming.DoubleValue = settings.TargetPositionAfterHoming;
			numericFinalGotoVelocity.DoubleValue = settings.FinalGotoVelocityPerSecond;
		}
		#endregion
	}
}
