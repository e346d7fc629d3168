using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AltaNix;
using TalviRen.Hardware.Efa;
using TalviRen;
using AltaNix;
using AltaNix.Controls;
using TalviRen.UserControls;

namespace AlraDex.RenriVia
{
	// GUI link has 2 purposes: It's a GUI element (e.g. textbox) that has a value on the screen, and it's also a
	// controller axis value (e.g. PeakCurrent). The belonging is through ValueID.

	// AxisSettingsForm acts as a go between during setup, loading a file and for configuring the axes.


	public partial class AxisSettingsForm : SingleInstanceForm
    {
		WelteRiaAxisClient _axis;
		List<GuiLink> _guiLinks = new List<GuiLink>();

		public AxisSettingsForm(WelteRiaAxisClient axis)
		{
			InitializeComponent();
			_axis = axis;
			// This must follow InitializeComponent, because the links hold references to controls
			// created there.
			SetupGui();

			// Initial state - "grayed" since we don't know the controller values yet.
			NewConnectionEstablished();
		}

		// Called when a new socket connection is established (not for each command).
		// This resets the "Get all values" button to "unclicked" state.
		public void NewConnectionEstablished()
		{
			// Once Get All Values button was clicked, it no longer needs highlighting.
			// Highlight it here since this is called when a new socket connection is established.
			buttonGetValues.BackColor = Color.Yellow;
		}

		// Associate GUI elements with their set button.
		private void SetupGui()
		{
			// The order of these calls sets the order in which ReadValuesFromController and
			// SendValuesToController visit the values, so each limit's enable checkbox is handled
			// before its limit count.
			Add(numericPeakCurrent,					buttonSetPeakCurrent,				WelteRiaAxisValue.PeakCurrentAmps);
			Add(numericContinuousCurrent,			buttonSetContinuousCurrent,			WelteRiaAxisValue.ContinuousCurrentAmps);
			Add(numericPeakCurrentTime,				buttonSetPeakCurrentTime,			WelteRiaAxisValue.PeakCurrentTimeSeconds);

			Add(numericVelILimit,					buttonSetVelILimit,					WelteRiaAxisValue.VelILimit);
			Add(numericPosErrorThreshold,			buttonSetPosErrorThreshold,			WelteRiaAxisValue.PosErrorThresholdCounts);
			Add(numericPosErrorTime,				buttonSetPosErrorTime,				WelteRiaAxisValue.PosErrorTimeSeconds);

			Add(numericDefaultAccel,				buttonSetDefaultAccel,				WelteRiaAxisValue.DefaultAccel);
			Add(numericDefaultVel,					buttonSetDefaultVel,				WelteRiaAxisValue.DefaultVel);
			Add(numericVelFilterTimeConstant,		buttonSetVelFilterTimeConst,		WelteRiaAxisValue.VelFilterTimeConstantSeconds);
			Add(numericPosLoopDeadband,				buttonSetPosLoopDeadband,			WelteRiaAxisValue.PosLoopDeadbandCounts);
			Add(numericVelLoopDeadband,				buttonSetVelLoopDeadband,			WelteRiaAxisValue.VelLoopDeadbandCounts);

			Add(checkBoxPositiveLimitEnabled,		buttonSetPositiveLimit,				WelteRiaAxisValue.PositiveLimitEnabled);
			Add(checkBoxNegativeLimitEnabled,		buttonSetNegativeLimit,				WelteRiaAxisValue.NegativeLimitEnabled);
			// This shares its Set button with the positive limit checkbox link, and the negative
			// limit line below does the same, so one button is registered with two links.
			Add(numericPositiveLimit,				buttonSetPositiveLimit,				WelteRiaAxisValue.PositiveLimitCounts);
			Add(numericNegativeLimit,				buttonSetNegativeLimit,				WelteRiaAxisValue.NegativeLimitCounts);

			Add(buttonControllerOutputSignalOn,		buttonControllerOutputSignalOff,	WelteRiaAxisValue.ControllerOutputEnabled);
			Add(buttonControllerVelocityOn,			buttonControllerVelocityOff,		WelteRiaAxisValue.ControllerVelocityOutputEnabled);
			Add(buttonControllerPositionOn,			buttonControllerPositionOff,		WelteRiaAxisValue.ControllerPositionCommandEnabled);

			Add(numericManualOutputSignal,			buttonSetManualOutputSignal,		WelteRiaAxisValue.ManualOutputSignal);
			Add(numericOutputSignalLimit,			buttonSetOutputSignalLimit,			WelteRiaAxisValue.OutputSignalLimit);
			Add(numericManualVelocity,				buttonSetManualVelocity,			WelteRiaAxisValue.ManualVelocityOutput);
			Add(numericManualPosition,				buttonSetManualPosition,			WelteRiaAxisValue.ManualPositionCommand);

			// The gains are not GuiLinks, so the per-link loops never touch them; they are read
			// and sent as a separate batch of four.
			EnableLiveAdjustment(adjusterVelP, WelteRiaAxisValue.VelocityProportionalGain);
			EnableLiveAdjustment(adjusterVelI, WelteRiaAxisValue.VelocityIntegralGain);
			EnableLiveAdjustment(adjusterVelD, WelteRiaAxisValue.VelocityDifferentialGain);
			EnableLiveAdjustment(adjusterPosP, WelteRiaAxisValue.PositionProportionalGain);
		}



		private void Add(GuiLink link)
		{
			link.SendValue += hookSendValue;
			link.ValueChangedByUser += hookValueChangedByUser;

			// The list holds every linked value, and both the read loop and the send loop walk it.
			_guiLinks.Add(link);
		}


		private void Add(NumericUpDown numericUpDown, Button setButton, WelteRiaAxisValue valueId)
		{
			GuiLink link = new NumericGuiLink(numericUpDown, setButton, valueId);
			Add(link);
		}

		private void Add(CheckBox checkBox, Button setButton, WelteRiaAxisValue valueId)
		{
			GuiLink link = new CheckboxGuiLink(checkBox, setButton, valueId);
			Add(link);
		}

		private void Add(Button onButton, Button offButton, WelteRiaAxisValue valueId)
		{
			GuiLink link = new OnOffButtonGuiLink(onButton, offButton, valueId);
			Add(link);
		}

		/// <summary>
		/// A failed send shows an error and returns, so the caller goes on as if it had succeeded.
		/// </summary>
		private void hookSendValue(GuiLink guiLink, double value)
		{
			try
			{
				_axis.SetAutoValue(guiLink.ValueID, value);
			}
			catch (Exception exc)
			{
				GuiUtil.ErrorDialog(exc);
			}
		}

		private void hookValueChangedByUser(GuiLink guiLink, double value)
		{
			// Auto-apply mode causes the value to be sent immediately when the user
			// changed it.
			if (checkBoxAutoApplyChanges.Checked)
				hookSendValue(guiLink, value);
		}



		void EnableLiveAdjustment(ucAdjustableValue adjuster, WelteRiaAxisValue valueID)
		{
			// When the red "adjust" arrow is dragged, the value is sent if in auto-apply mode.

			adjuster.AdjustValue += new Action<double>((newValue) =>
			{
				// Auto-apply is checked on every drag, not at hookup, so unticking it takes effect
				// immediately.
				if (!checkBoxAutoApplyChanges.Checked)
					return;

				try
				{
					_axis.SetFloatValue(valueID, adjuster.Value);
				}
				catch (Exception exc)
				{
					MessageBox.Show(exc.Message);
				}
			});
		}


		private void buttonGetValues_Click(object sender, EventArgs e)
		{
			// Setting the button back to its default gray color indicates that we are not in "new connection"
			// state any more (stale values).
			buttonGetValues.BackColor = SystemColors.Control;

			ReadValuesFromController();

		}

		private void buttonSendAllValues_Click(object sender, EventArgs e)
		{
			SendValuesToController();
		}


		void ReadValuesFromController()
		{
			// Get all values on GUI.
			// This API read all GuiLink values and one by one gets them from the controller.
			foreach (GuiLink link in _guiLinks)
			{
				try
				{
					object[] values = _axis.GetValues(link.ValueID);
					// Only the first returned element is used, converted to double whatever its
					// boxed type is.
					link.SetGuiValue(Convert.ToDouble(values[0]));
				}
				catch (Exception exc)
				{
					DialogResult result = MessageBox.Show("Error getting " + link.ValueID.ToString() + ": " +
						exc.Message + Environment.NewLine +
						"Continue with next value?",
						"Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

					// Cancel leaves the rest of the links unread and also skips the tuning read
					// below.
					if (result != DialogResult.OK)
						return;
				}
			}


			// Get and set tuning values separately.
			try
			{
				// The four gains come back in request order, and the indexes below depend on it.
				object[] values = _axis.GetValues(WelteRiaAxisValue.VelocityProportionalGain, WelteRiaAxisValue.VelocityIntegralGain, WelteRiaAxisValue.VelocityDifferentialGain, WelteRiaAxisValue.PositionProportionalGain);
				// An unboxing cast needs a boxed float. Any other boxed type throws, and the catch
				// below reports it.
				adjusterVelP.Value = (float)values[0];
				adjusterVelI.Value = (float)values[1];
				adjusterVelD.Value = (float)values[2];
				adjusterPosP.Value = (float)values[3];
			}
			catch (Exception exc)
			{
				MessageBox.Show("Error getting tuning values: " + exc.Message);
			}
		}

		void SendValuesToController()
		{
			// Send all values to the controller.
			// This API calls OnSendValue for all GuiLinks, basically simulating the user pressing each single "Set" button.
			foreach (GuiLink link in _guiLinks)
			{
				try
				{
					link.OnSendValue();
				}
				catch (Exception exc)
				{
					DialogResult result = MessageBox.Show("Error setting " + link.ValueID.ToString() + ": " +
						exc.Message + Environment.NewLine +
						"Continue with next value?",
						"Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

					// Cancel returns before the gains are sent and before the highlight is
					// cleared, so the button stays yellow.
					if (result != DialogResult.OK)
						return;
				}
			}

			// Send tuning values separately.
			SetTuningValues();

			// Set the "Send all values" button back to its default color to clear the "stale" flag.
			// The flag is set when parameters are loaded from a file.
			buttonSendAllValues.BackColor = SystemColors.Control;
		}


		private void buttonSendValues_Click(object sender, EventArgs e)
		{
			// Send to controller

			SetTuningValues();
		}

		void SetTuningValues()
		{
			try
			{
				_axis.SetFloatValue(WelteRiaAxisValue.VelocityProportionalGain, adjusterVelP.Value);
				_axis.SetFloatValue(WelteRiaAxisValue.VelocityIntegralGain, adjusterVelI.Value);
				_axis.SetFloatValue(WelteRiaAxisValue.VelocityDifferentialGain, adjusterVelD.Value);
				_axis.SetFloatValue(WelteRiaAxisValue.PositionProportionalGain, adjusterPosP.Value);
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message);
			}
		}

		private void buttonStashTuningParams_Click(object sender, EventArgs e)
		{
			string paramSetName = InputPromptDialog.GetSingleInput<string>("Name of parameter set", "Set1");
			// A null name aborts the stash. Names are not checked for duplicates, so two rows can
			// share a name.
			if (paramSetName == null)
				return;


			// add to list
			double velP = adjusterVelP.Value;
			double velI = adjusterVelI.Value;
			double velD = adjusterVelD.Value;
			double posP = adjusterPosP.Value;
			// The column order is Name, Vel P, Vel I, Vel D, Pos P. It must match the designer
			// headers and the SubItems indexes 1 to 4 used by restore.
			ListViewItem viewItem = new ListViewItem(new string[] { paramSetName, StringUtil.FormatDoubleStrict(velP), StringUtil.FormatDoubleStrict(velI), StringUtil.FormatDoubleStrict(velD), StringUtil.FormatDoubleStrict(posP) });
			listViewSavedValues.Items.Add(viewItem);

		}

		private void buttonRestoreTuningParams_Click(object sender, EventArgs e)
		{
			if (listViewSavedValues.SelectedItems.Count == 0)
				return;

			// Only the first selected row is used when several are selected.
			ListViewItem item = listViewSavedValues.SelectedItems[0];

			// ParseDoubleStrict reads back what FormatDoubleStrict wrote when the row was stashed.
			double velP = StringUtil.ParseDoubleStrict(item.SubItems[1].Text);
			double velI = StringUtil.ParseDoubleStrict(item.SubItems[2].Text);
			double velD = StringUtil.ParseDoubleStrict(item.SubItems[3].Text);
			double posP = StringUtil.ParseDoubleStrict(item.SubItems[4].Text);

			// set guilinks
			adjusterVelP.Value = velP;
			adjusterVelI.Value = velI;
			adjusterVelD.Value = velD;
			adjusterPosP.Value = posP;
		}

		private WelteRiaAxisSettings GuiToSettings()
		{
			// Giving another control mouse focus removes it from a NumericUpDown control which might
			// have changed.
			buttonGetValues.Focus();

			// Only persistent values go into the file. The three manual values and the three
			// on/off modes are left out.
			WelteRiaAxisSettings settings = new WelteRiaAxisSettings();
			// These reads must come after the focus change above, so a number still being typed is
			// included.
			settings.PeakCurrentAmps.Value = numericPeakCurrent.DoubleValue;
			settings.ContinuousCurrentAmps.Value = numericContinuousCurrent.DoubleValue;
			settings.PeakCurrentTimeSeconds.Value = numericPeakCurrentTime.DoubleValue;

			settings.VelILimit.Value = numericVelILimit.DoubleValue;
			settings.PosErrorThresholdCounts.Value = numericPosErrorThreshold.DoubleValue;
			settings.PosErrorTimeSeconds.Value = numericPosErrorTime.DoubleValue;

			settings.DefaultAccel.Value = numericDefaultAccel.DoubleValue;
			settings.DefaultVel.Value = numericDefaultVel.DoubleValue;
			settings.VelFilterTimeConstantSeconds.Value = numericVelFilterTimeConstant.DoubleValue;
			settings.PosLoopDeadbandCounts.Value = numericPosLoopDeadband.DoubleValue;
			settings.VelLoopDeadbandCounts.Value = numericVelLoopDeadband.DoubleValue;

			settings.PositiveLimitEnabled.Value = checkBoxPositiveLimitEnabled.Checked;
			settings.NegativeLimitEnabled.Value = checkBoxNegativeLimitEnabled.Checked;
			settings.PositiveLimitCounts.Value = numericPositiveLimit.DoubleValue;
			settings.NegativeLimitCounts.Value = numericNegativeLimit.DoubleValue;

			settings.VelP.Value = adjusterVelP.Value;
			settings.VelI.Value = adjusterVelI.Value;
			settings.VelD.Value = adjusterVelD.Value;
			settings.PosP.Value = adjusterPosP.Value;

			settings.OutputSignalLimit.Value = numericOutputSignalLimit.DoubleValue;

			return settings;
		}


		private void SettingsToGui(WelteRiaAxisSettings settings)
		{
			// Giving another control mouse focus removes it from a NumericUpDown control which might
			// have changed.
			buttonGetValues.Focus();

			// prevent unintended applying of adjusted slider values
			checkBoxAutoApplyChanges.Checked = false;

			// These assignments must stay after auto-apply is cleared, so loading a file does not
			// push each value to the controller as it is set.
			numericPeakCurrent.DoubleValue = settings.PeakCurrentAmps.Value;
			numericContinuousCurrent.DoubleValue = settings.ContinuousCurrentAmps.Value;
			numericPeakCurrentTime.DoubleValue = settings.PeakCurrentTimeSeconds.Value;

			numericVelILimit.DoubleValue = settings.VelILimit.Value;
			numericPosErrorThreshold.DoubleValue = settings.PosErrorThresholdCounts.Value;
			numericPosErrorTime.DoubleValue = settings.PosErrorTimeSeconds.Value;

			numericDefaultAccel.DoubleValue = settings.DefaultAccel.Value;
			numericDefaultVel.DoubleValue = settings.DefaultVel.Value;
			numericVelFilterTimeConstant.DoubleValue = settings.VelFilterTimeConstantSeconds.Value;
			numericPosLoopDeadband.DoubleValue = settings.PosLoopDeadbandCounts.Value;
			numericVelLoopDeadband.DoubleValue = settings.VelLoopDeadbandCounts.Value;

			checkBoxPositiveLimitEnabled.Checked = settings.PositiveLimitEnabled.Value;
			checkBoxNegativeLimitEnabled.Checked = settings.NegativeLimitEnabled.Value;
			numericPositiveLimit.DoubleValue = settings.PositiveLimitCounts.Value;
			numericNegativeLimit.DoubleValue = settings.NegativeLimitCounts.Value;

			adjusterVelP.Value = settings.VelP.Value;
			adjusterVelI.Value = settings.VelI.Value;
			adjusterVelD.Value = settings.VelD.Value;
			adjusterPosP.Value = settings.PosP.Value;

			numericOutputSignalLimit.DoubleValue = settings.OutputSignalLimit.Value;

			// Set non-persistent values to 0
			numericManualOutputSignal.DoubleValue = 0;
			numericManualVelocity.DoubleValue = 0;
			numericManualPosition.DoubleValue = 0;
		}



		private void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.InitialDirectory = GetDefaultDirectory();
				dlg.DefaultExt = "pwaxp";
				dlg.Filter = "WelteRia Axis Parameters (*.pwaxp)|*.pwaxp|All files|*.*";
				if (dlg.ShowDialog() != DialogResult.OK)
					return;

				try
				{
					// This is inside the try, so a failure while building or writing the settings
					// is shown as a save error.
					WelteRiaAxisSettings settings = GuiToSettings();
					settings.Save(dlg.FileName);
				}
				catch (Exception exc)
				{
					MessageBox.Show("Error saving parameters: " + exc.Message);
				}
			}
		}

		private void readFromControllerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ReadValuesFromController();
		}


		string GetDefaultDirectory()
		{
			string defaultDirectory = @"P:\Production\Products";
			PDriveChecker checker = new PDriveChecker();
			// When the check fails, the dialogs open at C:\ instead.
			if (!checker.CheckPDrive(this))
				defaultDirectory = @"C:\";
			return defaultDirectory;
		}

		private void loadFromFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.InitialDirectory = GetDefaultDirectory();
				dlg.DefaultExt = "pwaxp";
				dlg.Filter = "WelteRia Axis Parameters (*.pwaxp)|*.pwaxp|All files|*.*";
				if (dlg.ShowDialog() != DialogResult.OK)
					return;

				try
				{
					WelteRiaAxisSettings settings = new WelteRiaAxisSettings();
					settings.Load(dlg.FileName);
					// SettingsToGui turns auto-apply off, so the loaded values stay local until
					// they are sent.
					SettingsToGui(settings);
					// Set button to "highlight" color
					buttonSendAllValues.BackColor = Color.Yellow;
				}
				catch (Exception exc)
				{
					MessageBox.Show("Error loading parameters: " + exc.Message);
				}
			}
		}

		private void buttonOutputSignalMinus10_Click(object sender, EventArgs e)
		{
			OffsetOutputSignal(-10);
		}

		private void buttonOutputSignalMinus100_Click(object sender, EventArgs e)
		{
			OffsetOutputSignal(-100);
		}

		private void buttonOutputSignalMinus1000_Click(object sender, EventArgs e)
		{
			OffsetOutputSignal(-1000);
		}

		private void buttonOutputSignalPlus10_Click(object sender, EventArgs e)
		{
			OffsetOutputSignal(10);
		}

		private void buttonOutputSignalPlus100_Click(object sender, EventArgs e)
		{
			OffsetOutputSignal(100);
		}

		private void buttonOutputSignalPlus1000_Click(object sender, EventArgs e)
		{
			OffsetOutputSignal(1000);
		}

		private void buttonOutputSignalSet0_Click(object sender, EventArgs e)
		{
			numericManualOutputSignal.DoubleValue = 0;
		}

		private void OffsetOutputSignal(double delta)
		{
			// Each step button adds its fixed delta to whatever value is shown. Nothing is sent
			// here.
			numericManualOutputSignal.DoubleValue += delta;
		}

		private void buttonOutputSignalNegate_Click(object sender, EventArgs e)
		{
			numericManualOutputSignal.DoubleValue = -numericManualOutputSignal.DoubleValue;
		}
	}
}
