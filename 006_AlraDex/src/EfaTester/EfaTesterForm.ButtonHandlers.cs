/*
 * Event handlers for the tester form turn button clicks and control changes into commands on the
 * currently selected axis, on fixed mount axes, or on the shared `_efa` connection, and show the
 * replies in labels and text boxes. Most handlers read values from numeric or text controls, make
 * one device call, and catch any exception so that a failed exchange ends in an error dialog or an
 * "Error:" line rather than an unhandled exception. A few run longer loops on the UI thread: the
 * stop-threshold timing, the EEPROM dump and the EEPROM exercise. The EEPROM exercise relies on
 * `Application.DoEvents` so that its stop button can clear `_keepRunningEepromTest` mid-run.
 * Fields such as `_haveShownUnplugCableMessage`, `_isRecordingPec` and `_selectedAxisName` carry
 * state between clicks.
 */
using TalviRen;
using TalviRen.ComboBoxItems;
using AltaNix;
using TalviRen.Hardware;
using TalviRen.Hardware.Celestron;
using TalviRen.Hardware.Efa;
using TalviRen.Hardware.Elmo;
using TalviRen.Maths;
using TalviRen.Maths.Histograms;
using TalviRen.UserControls;
using AlraDex.EfaTester;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace AlraDex.EfaTester
{
	public partial class EfaTesterForm : Form
	{
		void ButtonSlewNegative_Click(object sender, EventArgs e)
		{
			try
			{
				// When the checkbox is ticked, a Stop is sent first, so the new slew starts from
				// whatever state Stop leaves the axis in rather than being issued while it still
				// moves.
				if (checkBoxStopBeforeSlew.Checked)
				{
					SelectedAxis.Stop();
				}
				SelectedAxis.SlewNegative(numericSlewRate.IntValue);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonSlewRatePositive_Click(object sender, EventArgs e)
		{
			try
			{
				if (checkBoxStopBeforeSlew.Checked)
				{
					SelectedAxis.Stop();
				}
				// Unlike the rate-index slew above, this jogs at a rate given directly in ticks
				// per second, taken from its own numeric control.
				SelectedAxis.JogPositiveTicksPerSec(numericRateTicksPerSecond.IntValue);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonSlewRateNegative_Click(object sender, EventArgs e)
		{
			try
			{
				if (checkBoxStopBeforeSlew.Checked)
				{
					SelectedAxis.Stop();
				}
				SelectedAxis.JogNegativeTicksPerSec(numericRateTicksPerSecond.IntValue);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonStop_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.Stop();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonGetGotoOver_Click(object sender, EventArgs e)
		{
			try
			{
				// The status is read once per click and its enum name is written to the label.
				labelGotoOverStatus.Text = SelectedAxis.GetGotoStatus().ToString();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonSetEncoder_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.SetEncoderPosition(numericSetEncoderValue.IntValue);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonSetMinLimit_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.SetMinSlewLimit(numericSetMinSlewLimit.IntValue);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonSetMaxSlewLimit_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.SetMaxSlewLimit(numericSetMaxSlewLimit.IntValue);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonEnableStopDetect_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.SetStopDetect(true);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonDisableStopDetect_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.SetStopDetect(false);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonGetStopDetect_Click(object sender, EventArgs e)
		{
			try
			{
				labelStopDetectStatus.Text = SelectedAxis.GetStopDetect().ToString();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonEnableCalibrationState_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.SetCalibrationState(true);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonDisableCalibrationState_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.SetCalibrationState(false);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonGetCalibrationState_Click(object sender, EventArgs e)
		{
			try
			{
				labelCalibrationState.Text = SelectedAxis.IsCalibrated().ToString();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonOscillationTests_Click(object sender, EventArgs e)
		{
			_oscillationForm.Show();
		}

		/// <summary>
		/// Index parsing and the device call are guarded separately: a bad index shows only the
		/// parse message and returns before anything is sent, while device failures show the full
		/// exception text.
		/// </summary>
		void ButtonGetSensorAddr_Click(object sender, EventArgs e)
		{
			byte index;

			try
			{
				// `byte.Parse` accepts only 0 to 255, so an entry such as "256" or "-1" fails here
				// and no request is made.
				index = byte.Parse(textBoxTempSensorIndex.Text);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.Message);
				return;
			}

			try
			{
				int id = _efa.GetTempSensorId(index);
				textBoxGetSetSensorId.Text = id.ToString();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ButtonSetSensorAddr_Click(object sender, EventArgs e)
		{
			byte index;
			byte addr;

			// Both fields are parsed before any write, so if either one is invalid nothing is sent
			// to the device.
			try
			{
				index = byte.Parse(textBoxTempSensorIndex.Text);
				addr = byte.Parse(textBoxGetSetSensorId.Text);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.Message);
				return;
			}

			try
			{
				_efa.SetTempSensorId(index, addr);
				MessageBox.Show("New address applied. Power cycle required before using new address with Get Temp.");
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void ComPortSelector_SelectedPortChanged(object sender, EventArgs e)
		{
			EfaTesterConfig.Settings.ComPort = comPortSelector.SelectedPort;
			// A failed save is swallowed, so the in-memory setting still holds the new port even
			// when it could not be written to disk.
			try	{ EfaTesterConfig.Settings.Save(); } catch { }
		}

		/// <summary>
		/// Lists every sensor the device reports. A failing count ends the handler with an error in
		/// the text box. A failure to decode one sensor's ROM or scratchpad is caught for that
		/// sensor alone, so its raw hex is still shown. A device error part way through stops the
		/// loop and appends the error after the sensors already listed.
		/// </summary>
		void ButtonGetAllSensorInfo_Click(object sender, EventArgs e)
		{
			textBoxTempSensorInfo.Clear();

			int numSensors;
			try
			{
				numSensors = _efa.GetNumTempSensors();
				// Zero sensors is reported as text and the handler returns, leaving the loop below
				// unreached.
				if (numSensors == 0)
				{
					textBoxTempSensorInfo.Text = "No sensors found";
					return;
				}
			}
			catch (Exception ex)
			{
				textBoxTempSensorInfo.Text = "Error: " + ex.Message;
				return;
			}

			try
			{
				for (byte i = 0; i < numSensors; i++)
				{
					int id = _efa.GetTempSensorId(i);
					byte[] rom = _efa.GetTempSensorRom(i);
					byte[] scratch = _efa.GetTempSensorScratchpad(i);

					string name = EfaKit.GetSensorNameFromId(id);

					string scratchStr;
					// Decoding is tried on its own so that malformed bytes still produce the hex
					// dump lines below, with the error message in place of the decoded text.
					try { scratchStr = new TempSensorScratchpad(scratch).ToString(); }
					catch (Exception ex) { scratchStr = "Scratchpad error: " + ex.Message; }

					string romStr;
					try { romStr = new TempSensorRom(rom).ToString(); }
					catch (Exception ex) { romStr = "ROM error: " + ex.Message; }

					textBoxTempSensorInfo.AppendText("Index " + i + ": ID=" + id + " (" + name + ")" + Environment.NewLine);
					textBoxTempSensorInfo.AppendText("  Scratch=" + scratch.ToHexString() + Environment.NewLine);
					textBoxTempSensorInfo.AppendText("    " + scratchStr + Environment.NewLine);
					textBoxTempSensorInfo.AppendText("  ROM=" + rom.ToHexString() + Environment.NewLine);
					textBoxTempSensorInfo.AppendText("    " + romStr + Environment.NewLine);
				}
			}
			catch (Exception ex)
			{
				textBoxTempSensorInfo.AppendText("Error: " + ex.Message);
			}
		}

		void buttonGraphTemperatures_Click(object sender, EventArgs e)
		{
			_tempGraphForm.Show();
		}

		void buttonPositionGraph_Click(object sender, EventArgs e)
		{
			_positionGraphForm.Show();
		}

		void checkBoxAutoRefreshPosition_CheckedChanged(object sender, EventArgs e)
		{
			// Only the unchecked case acts: it restores the label's default background, and
			// ticking the box leaves the colour as it is.
			if (checkBoxAutoRefreshPosition.Checked == false)
			{
				labelPosition.BackColor = SystemColors.Control;
			}
		}

		void checkBoxAutoRefreshGotoOver_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxAutoRefreshGotoOver.Checked == false)
			{
				labelGotoOverStatus.BackColor = SystemColors.Control;
			}
		}

		void buttonReadEEProm_Click(object sender, EventArgs e)
		{
			try
			{
				byte addr = (byte)numericEepromReadAddress.IntValue;
				// The byte read is shown both as two-digit hex and as decimal, for example 26 is
				// shown as "0x1A (26)".
				labelEepromReadValue.Text = "0x{0:X2} ({0})".Fmt(SelectedAxis.ReadEEProm(addr));
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonGetStopThreshold_Click(object sender, EventArgs e)
		{
			try
			{
				numericStopThreshold.IntValue = SelectedAxis.GetStopThreshold();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonSetStopThreshold_Click(object sender, EventArgs e)
		{
			try
			{
				// The cast keeps only the low 8 bits of the control's value, so 300 would be sent
				// as 44.
				SelectedAxis.SetStopThreshold((byte)numericStopThreshold.IntValue);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void comboBoxPositionScales_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Choosing a scale copies its factor into the numeric control, stores its units in
			// `_scaledPositionUnits`, and blanks the units label.
			ScaleUnits scale = (ScaleUnits)comboBoxPositionScales.SelectedItem;
			numericPositionScale.DoubleValue = scale.Value;
			_scaledPositionUnits = scale.Units;
			labelPositionScaledUnits.Text = "";
		}

		/// <summary>
		/// Times how long the axis takes to report an abort while slewing with the motor unplugged.
		/// It starts a slew at rate 9, then polls the goto status for up to one second, counting
		/// polls. The elapsed time after the first poll is kept as the round-trip estimate. The
		/// unplug reminder appears only once for the life of the form.
		/// </summary>
		void buttonMeasureStopThreshold_Click(object sender, EventArgs e)
		{
			if (_haveShownUnplugCableMessage == false)
			{ 
				MessageBox.Show("Unplug motor cable before continuing");
				_haveShownUnplugCableMessage = true;
			}
			SelectedAxis.SlewPositive(9);
			
			int numIterations = 0;
			bool bHaveStopped = false;

			Stopwatch stopWatch = Stopwatch.StartNew();
			
			double millisecPerRoundtrip = -1;
			try
			{
			while (stopWatch.ElapsedMilliseconds < 1000)
			{
				numIterations++;
				GotoStatus status = SelectedAxis.GetGotoStatus();
				// `millisecPerRoundtrip` starts at -1, so it is set only on the first pass.
				// Because `ElapsedMilliseconds` is whole milliseconds, a fast first reply records
				// 0.
				if (millisecPerRoundtrip < 0)
				{ 
					millisecPerRoundtrip = stopWatch.ElapsedMilliseconds;
					
				}
				if (status == GotoStatus.Status_Aborted)
				{ 
					// The stopwatch is stopped at the abort, so the elapsed time reported below is
					// the time until the abort was seen, not until Stop was sent.
					stopWatch.Stop();
					bHaveStopped = true;
					break;
				}
			}

			}
			finally
			{
				// Stop is sent on every exit from the loop, including when a status poll throws,
				// so the axis never keeps slewing at rate 9 after the test.
				SelectedAxis.Stop();
			}
			
			if (!bHaveStopped)
			{ 
				MessageBox.Show("No abort occurred after 1 second");
			}
			else
			{
				// For example, an abort seen at 240 ms after 30 polls, with a first poll at 8 ms,
				// reports "Elapsed: 240 ms (30 loops, 8 ms per roundtrip)".
				MessageBox.Show("Elapsed: {0} ms ({1} loops, {2} ms per roundtrip)".Fmt(stopWatch.ElapsedMilliseconds, numIterations, millisecPerRoundtrip));
			}
			
		}

		void buttonApproachDirPositive_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.SetApproachDirection(EfaApproachDirection.Positive);
				labelApproachDirection.Text = "Set Positive";
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonApproachDirNegative_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.SetApproachDirection(EfaApproachDirection.Negative);
				labelApproachDirection.Text = "Set Negative";
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonApproachDirGet_Click(object sender, EventArgs e)
		{
			try
			{
				labelApproachDirection.Text = SelectedAxis.GetApproachDirection().ToString();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonOffsetPositive_Click(object sender, EventArgs e)
		{
			Offset(numericOffsetTicks.IntValue);
		}

		void buttonOffsetNegative_Click(object sender, EventArgs e)
		{
			Offset(-numericOffsetTicks.IntValue);
		}

		/// <summary>
		/// Moves the selected axis by a signed number of ticks relative to its current position.
		/// For example, position 1000 with an offset of -50 gives a target of 950. Combo index 0
		/// selects a coarse goto, which may first set the approach direction from the offset's
		/// sign; any other index selects a fine goto.
		/// </summary>
		private void Offset(int offsetCounts)
		{
			try
			{
				
				int currentPos = SelectedAxis.GetPosition();
				int newPos = currentPos + offsetCounts;

				if (comboBoxOffsetType.SelectedIndex == 0)
				{ 
					// Else we're doing a fine offset, and we don't need to change approach mode
					SetCoarseDirectApproach(offsetCounts);
					SelectedAxis.GotoCoarse(newPos);
				}
				else
				{
					SelectedAxis.GotoFine(newPos);
				}
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		/// <summary>
		/// A zero or positive offset selects the positive approach and only a negative one selects
		/// the negative approach. The click handlers are reused, so the approach label is updated
		/// and any failure shows its own error dialog before the goto is still attempted.
		/// </summary>
		void SetCoarseDirectApproach(int signedDirection)
		{
			if (checkBoxSetApproachBeforeCoarseGoto.Checked)
			{
				if (signedDirection < 0)
				{
					buttonApproachDirNegative_Click(null, null);
				}
				else
				{
					buttonApproachDirPositive_Click(null, null);
				}
			}
		}

		void buttonGetBacklash_Click(object sender, EventArgs e)
		{
			try
			{
				string pos = SelectedAxis.GetPositiveBacklash().ToString();
				string neg = SelectedAxis.GetNegativeBacklash().ToString();
				labelBacklash.Text = "Pos: " + pos + ", " + "Neg: " + neg;
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		/// <summary>
		/// The enabled flag and the position are queried independently, so a failure in one still
		/// lets the other be read. The label is always written, with "Error" standing in for the
		/// part that failed.
		/// </summary>
		void buttonGetCordwrap_Click(object sender, EventArgs e)
		{
			string status;
			string position;
			try
			{
				status = SelectedAxis.GetCordwrapEnabled().ToString();
			}
			catch (Exception ex)
			{
				status = "Error";
				GuiUtil.ErrorDialog(ex.ToString());
			}

			try
			{
				position = SelectedAxis.GetCordwrapPosition().ToString();
			}
			catch (Exception ex)
			{
				position = "Error";
				GuiUtil.ErrorDialog(ex.ToString());
			}

			labelCordwrap.Text = "Enabled: " + status + ", " + "Pos: " + position;
		}

		void buttonSetCordwrap_Click(object sender, EventArgs e)
		{
			try
			{
				// The `decimal` value is truncated toward zero by the cast to int.
				SelectedAxis.SetCordwrapPosition((int)numericSetCordwrap.Value);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonEnableCordwrap_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.SetCordwrapEnabled(true);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonDisableCordwrap_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.SetCordwrapEnabled(false);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonSetNegBacklash_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.SetNegativeBacklash((int)numericNegBacklash.Value);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonSetPosBacklash_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.SetPositiveBacklash((int)numericPosBacklash.Value);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonShowLogWindow_Click(object sender, EventArgs e)
		{
			_logForm.Show();
		}

		void buttonStopSlew_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.StopSlew();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonStopTrack_Click(object sender, EventArgs e)
		{
			try
			{
				SelectedAxis.StopTrack();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		/// <summary>
		/// Sends the raw address, command and payload from the custom-command control and shows the
		/// reply's data bytes as hex. Nothing is sent while disconnected. On failure the control's
		/// AutoRefresh is turned off, so that control stops refreshing after an error.
		/// </summary>
		void ucAuxCustomCommand_SendClicked(ucAuxCustomCommand sender, byte[] payloadToSend)
		{
			if (_efa.IsConnected == false)
			{ 
				return;
			}

			try
			{ 
				AuxPacket packet = _efa.SendReceiveRetry(sender.Address, sender.Command, payloadToSend);
				if (packet.DataBytes.Count == 0)
				{
					sender.ResponsePayloadText = "(no payload)";
				}
				else
				{ 
					sender.ResponsePayloadText = packet.DataBytes.ToHexString();
				}
			}
			catch (Exception ex)
			{
				sender.AutoRefresh = false;
				sender.ResponsePayloadText = "Error: " + ex.Message;
			}
		}

		void numericAutoRefreshInterval_ValueChanged(object sender, EventArgs e)
		{
			timerRefresh.Interval = (int)numericAutoRefreshInterval.Value;
		}

		void comboBoxSelectedDevice_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The chosen axis name is stored in `_selectedAxisName` for use by the rest of the
			// form.
			_selectedAxisName = (EfaAxisName)comboBoxSelectedDevice.SelectedItem;
		}

		void buttonGetModel_Click(object sender, EventArgs e)
		{
			try 
			{ 
				int modelId = SelectedAxis.GetModel();
				// The numeric model id is resolved to a name, and both are shown, as in "Name
				// (id)".
				labelGetModelResult.Text = CelestronMountModel.GetModelById(modelId).Name + " (" + modelId + ")";
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonMultiSend_Click(object sender, EventArgs e)
		{
			MessageBox.Show("Not yet implemented");
		}

		/// <summary>
		/// Up and Down drive axis 1, Left and Right drive axis 0. Left maps to the negative
		/// direction on axis 0 and Right to the positive one.
		/// </summary>
		void dirButtons_DirectionMouseDown(object sender, DirectionButton direction)
		{
			int rate = (int)numericMountMotorSpeed.Value;
			if (direction == DirectionButton.Up) _efa.MountAxis1.SlewPositive(rate);
			if (direction == DirectionButton.Down) _efa.MountAxis1.SlewNegative(rate);
			if (direction == DirectionButton.Left) _efa.MountAxis0.SlewNegative(rate);
			if (direction == DirectionButton.Right) _efa.MountAxis0.SlewPositive(rate);
		}

		void dirButtons_DirectionMouseUp(object sender, DirectionButton direction)
		{
			// Releasing a button sends the same direction with rate 0 to halt that axis.
			if (direction == DirectionButton.Up) _efa.MountAxis1.SlewPositive(0);
			if (direction == DirectionButton.Down) _efa.MountAxis1.SlewNegative(0);
			if (direction == DirectionButton.Left) _efa.MountAxis0.SlewNegative(0);
			if (direction == DirectionButton.Right) _efa.MountAxis0.SlewPositive(0);
		}

		void buttonLimitSettingTester_Click(object sender, EventArgs e)
		{
			LimitSettingTesterForm form = new LimitSettingTesterForm();
			// Each click creates a new tester window. Making this form its owner keeps that window
			// in front of this form and closes it together with this form.
			form.Owner = this;
			form.Efa = _efa;
			form.Show();
		}

		/// <summary>
		/// Reads each address from start to end inclusive and appends one line per byte; the text
		/// box is not cleared first. If start is greater than end, nothing is read. A read failure
		/// stops the dump, leaving the lines already appended.
		/// </summary>
		void buttonEepromDump_Click(object sender, EventArgs e)
		{
			try
			{
				int startAddr = numericEepromStartAddress.IntValue;
				int endAddr = numericEepromEndAddress.IntValue;
				// Each address is cast to byte before the read, so only the low 8 bits of the loop
				// value reach the device.
				for (int addr = startAddr; addr <= endAddr; addr++)
				{
					int value = SelectedAxis.ReadEEProm((byte)addr);
					textBoxEepromContents.AppendText("0x{0:X2}: 0x{1:X2} ({1}){2}".Fmt(addr, value, Environment.NewLine));
				}
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		/// <summary>
		/// Draws the signed PEC table as a step curve by adding two points per index: the previous
		/// value, then the new one, at the same x. For example, the table [5, -3] gives the points
		/// (0,0), (0,5), (1,5), (1,-3), so each entry appears as a vertical jump at its index.
		/// </summary>
		void buttonGetPecCurve_Click(object sender, EventArgs e)
		{
			try
			{
				int[] table = _efa.MountAxis0.GetSignedPecTable();
				_pecLine.Clear();

				int previousValue = 0;
				for (int i = 0; i < table.Length; ++i)
				{
					_pecLine.AddPoint(i, previousValue);
					_pecLine.AddPoint(i, table[i]);
					previousValue = table[i];
				}

				_pecIndexPosition.Clear();
				
				// The axis ranges are recalculated for the new points, and then the graph is
				// repainted.
				graphPec.AxisChange();
				graphPec.Invalidate();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonPecFindIndex_Click(object sender, EventArgs e)
		{
			try
			{ 
				_efa.MountAxis0.FindPecIndex();
				// The flag is set only after the command returned without throwing, so a failed
				// request leaves it unchanged.
				_isFindingPecWormIndex = true;
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonPecStartRecord_Click(object sender, EventArgs e)
		{
			try
			{ 
				_efa.MountAxis0.StartRecordingPec();
				_isRecordingPec = true;
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}
	
		void buttonPecStopRecord_Click(object sender, EventArgs e)
		{
			try
			{ 
				_efa.MountAxis0.StopRecordingPec();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonPecStartPlayback_Click(object sender, EventArgs e)
		{
			try
			{ 
				_efa.MountAxis0.StartPlayingPec();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonPecStopPlayback_Click(object sender, EventArgs e)
		{
			try
			{ 
				_efa.MountAxis0.StopPlayingPec();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonPecSendZeroTable_Click(object sender, EventArgs e)
		{
			// A new byte array is all zeros, so this sends 88 zero entries.
			byte[] table = new byte[88];
			try
			{ 
				_efa.MountAxis0.SetPecTable(table);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonPecSendCrazyTable_Click(object sender, EventArgs e)
		{
			byte[] table = new byte[88];
			// Fills the table with the repeating pattern 127, 0, 128, 0 across all 88 bytes.
			for (int i = 0; i < table.Length; ++i)
			{
				if (i % 4 == 0)			table[i] = 127;
				else if (i % 4 == 1)	table[i] = 0;
				else if (i % 4 == 2)	table[i] = 128;
				else if (i % 4 == 3)	table[i] = 0;
			}
			try
			{ 
				_efa.MountAxis0.SetPecTable(table);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonPecSendSineWave_Click(object sender, EventArgs e)
		{
			// Fills 88 entries with one full sine period of amplitude 100, where t runs from 0 to
			// just under 2π.
			byte[] table = new byte[88];
			double amplitude = 100;
			for (int i = 0; i < table.Length; ++i)
			{
				double t = (double)i / (double)table.Length * 2 * Math.PI;
				double value = amplitude * Math.Sin(t);
				// Negative samples are shifted by 256 so that the byte holds their
				// two's-complement form. At i = 66, t = 1.5π gives -100, which is stored as 156.
				// At i = 22, the sample is stored as 100.
				if (value < 0) value += 256;
				// The cast truncates toward zero, so a sample of 37.9 is stored as 37 and a sample
				// of -0.5 becomes 255.5 and is stored as 255.
				table[i] = (byte)value;
			}
			try
			{
				_efa.MountAxis0.SetPecTable(table);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		void buttonBenchmarkRow1_Click(object sender, EventArgs e)
		{
			if (!_efa.IsConnected)
			{ 
				return;
			}

			// The benchmark repeats whatever address, command and payload are currently entered in
			// the first custom-command row.
			ucAuxCustomCommand commandControl = ucAuxCustomCommand1;
			try
			{
				int numCalls = (int)numericBenchmarkRepeatCount.Value;
				Stopwatch stopwatch = Stopwatch.StartNew();
				for (int i = 0; i < numCalls; ++i)
				{ 
					AuxPacket packet = _efa.SendReceiveRetry(commandControl.Address, commandControl.Command, commandControl.PayloadToSend);
				}
				stopwatch.Stop();
				// For example, 200 calls taking 500 ms give 2.5 ms per call and 400 exchanges per
				// second. If the run takes 0 whole milliseconds, the double division yields
				// infinity for the exchange rate.
				double millisecPerCall = (double)stopwatch.ElapsedMilliseconds / (double)numCalls;
				double exchangesPerSec = (double)numCalls * 1000 / (double)stopwatch.ElapsedMilliseconds;
				labelBenchmarkResults.Text = "{0:0.000} exchanges per second ({1} msec per round trip)".Fmt(exchangesPerSec, millisecPerCall);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		void buttonGetCommStats_Click(object sender, EventArgs e)
		{
			textBoxCommStats.Text = _efa.RoundTripTimeMsecHistogram.ToString();
		}

		void numericSleepAfterResponseMsec_ValueChanged(object sender, EventArgs e)
		{
			if (!_efa.IsConnected)
			{ 
				return;
			}

			// While disconnected, the new value is not applied to `_efa` and stays only in the
			// numeric control.
			_efa.SleepAfterResponseMsec = (int)numericSleepAfterResponseMsec.Value;
		}

		void ButtonGotoRate_Click(object sender, EventArgs e)
		{
			if (!_efa.IsConnected)
			{ 
				return;
			}
			
			SelectedAxis.GotoRate(numericGotoRatePos.IntValue, numericGotoRateVel.IntValue);
		}

		void ButtonRescanSensors_Click(object sender, EventArgs e)
		{
			// After the rescan, the sensor-count handler is invoked directly so the count reflects
			// the new scan.
			_efa.RescanSensors();
			ButtonGetNumSensors_Click(null,null);
		}

		/// <summary>
		/// Repeatedly writes a random byte to one EEPROM address and reads it back, stopping at the
		/// first mismatch, when the stop button clears `_keepRunningEepromTest`, or after the
		/// requested number of loops. Each step is logged to a file in the home directory and to
		/// the text box.
		/// </summary>
		void ButtonExerciseEeprom_Click(object sender, EventArgs e)
		{
			DialogResult dr = MessageBox.Show("This test is intended to write to an EEPROM location until it is damaged. ARE YOU SURE YOU WANT TO CONTINUE?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			if (dr != DialogResult.Yes)
			{ 
				return;
			}

			int numLoops = (int)numericExerciseEepromLoops.Value;
			byte addr = (byte)numericExerciseEepromAddress.Value;
			string logFilePath = Path.Combine(Paths.ZenbeTroHomeDir, "EFA_EEPROM_Exercise_Log.txt");

			// The log file is appended to, so it accumulates across runs. Once the text box holds
			// more than 100,000 characters, its first 50,000 are dropped. For example, 100,020
			// characters are cut to the last 50,020.
			Action<string> logHelper = (string logLine) =>
			{
				File.AppendAllText(logFilePath, logLine + Environment.NewLine);
				if (textBoxEepromContents.TextLength > 100000)
				{
					textBoxEepromContents.Text = textBoxEepromContents.Text.Substring(50000);
				}
				textBoxEepromContents.AppendText(logLine + Environment.NewLine);
			};

			// The flag is set before the loop so that a stop clicked during an earlier run does
			// not end this one at once.
			_keepRunningEepromTest = true;
			for (int i = 0; i < numLoops; ++i)
			{
				byte expected = (byte)RandomSingleton.Next(0, 256);
				string s = $"{i}: Set addr 0x{addr:X2} = 0x{expected:X2}";
				logHelper(s);
				SelectedAxis.WriteEEProm(addr, expected);
				byte actual = SelectedAxis.ReadEEProm(addr);
				s = $"{i}: Expected 0x{expected:X2}, got 0x{actual:X2}";
				logHelper(s);
				if (actual != expected)
				{
					s = "ERROR!!!";
					logHelper(s);
					return;
				}
				// `Application.DoEvents` processes pending UI messages, which lets the stop
				// button's click handler run and clear the flag checked just below.
				Application.DoEvents();
				if (!_keepRunningEepromTest)
				{
					logHelper("STOPPED");
					return;
				}
			}
			logHelper("FINISHED");
		}

		void ButtonStopExerciseEeprom_Click(object sender, EventArgs e)
		{
			_keepRunningEepromTest = false;
		}

		void buttonGotoTrackOverlapTester_Click(object sender, EventArgs e)
		{
			new GotoTrackTesterForm(_efa).Show();
		}

		void buttonGetNumRetries_Click(object sender, EventArgs e)
		{
			numericNumRetries.IntValue = _efa.NumRetries;
		}

		void buttonSetNumRetries_Click(object sender, EventArgs e)
		{
			_efa.NumRetries = numericNumRetries.IntValue;
		}

		void buttonGetTimeoutMsec_Click(object sender, EventArgs e)
		{
			numericTimeoutMsec.IntValue = _efa.PacketReadTimeoutMsec;
		}

		void buttonSetTimeoutMsec_Click(object sender, EventArgs e)
		{
			_efa.PacketReadTimeoutMsec = numericTimeoutMsec.IntValue;
		}

		void buttonGetAllScratchpads_Click(object sender, EventArgs e)
		{
			ReportAllScratchpads();
		}

		/// <summary>
		/// The number of scratchpads read comes from the numeric control, not from the device's
		/// sensor count. Output is built in a StringBuilder and written to the text box only after
		/// every read succeeded. On a device error, the partial results are discarded and the error
		/// is appended to the box's previous contents.
		/// </summary>
		void ReportAllScratchpads()
		{
			int numSensors = (int)numericScratchpadCount.Value;
			StringBuilder sb = new StringBuilder();

			try
			{
				for (byte i = 0; i < numSensors; i++)
				{
					byte[] scratch = _efa.GetTempSensorScratchpad(i);

					string scratchStr;
					try { scratchStr = new TempSensorScratchpad(scratch).ToString(); }
					catch (Exception ex) { scratchStr = "Scratchpad error: " + ex.Message; }

					sb.AppendLine("Index " + i + ": Scratch=" + scratch.ToHexString());
					sb.AppendLine("    " + scratchStr);
				}

				textBoxTempSensorInfo.Text = sb.ToString();
			}
			catch (Exception ex)
			{
				textBoxTempSensorInfo.AppendText("Error: " + ex.Message);
			}
		}

		void buttonReadFocuserSavedPos_Click(object sender, EventArgs e)
		{
			try
			{
				int currentFocus = _efa.Focuser.GetPosition();
				// The checkbox chooses which form of the saved-position request is sent; the
				// rotator handler below always passes false.
				int savedPosition = _efa.Focuser.GetSavedPosition(checkBoxReadSavedPosUseVersion3094.Checked);
				textBoxEepromContents.AppendText("Current focus position: " + currentFocus + Environment.NewLine);
				textBoxEepromContents.AppendText("Saved focus position: " + savedPosition + Environment.NewLine);
			}
			catch (Exception ex)
			{
				textBoxEepromContents.AppendText("Error: " + ex.Message + Environment.NewLine);
			}
		}

		void buttonReadRotatorSavedPos_Click(object sender, EventArgs e)
		{
			try
			{
				int currentRotation = _efa.Rotator.GetPosition();
				int savedPosition = _efa.Rotator.GetSavedPosition(false);
				textBoxEepromContents.AppendText("Current rotator position: " + currentRotation + Environment.NewLine);
				textBoxEepromContents.AppendText("Saved rotator position: " + savedPosition + Environment.NewLine);
			}
			catch (Exception ex)
			{
				textBoxEepromContents.AppendText("Error: " + ex.Message + Environment.NewLine);
			}
		}

		void buttonWriteEeprom_Click(object sender, EventArgs e)
		{
			try
			{
				byte addr = (byte)numericWriteEepromAddress.Value;
				byte val = (byte)numericWriteEepromValue.Value;
				SelectedAxis.WriteEEProm(addr, val);
				// The log line records the value, the address and the selected device's address,
				// each as two-digit hex.
				textBoxEepromContents.AppendText($"Wrote byte 0x{val:X2} to address 0x{addr:X2} on device 0x{(int)SelectedAxis.Address:X2}{Environment.NewLine}");
			}
			catch (Exception ex)
			{
				textBoxEepromContents.AppendText("Error: " + ex.Message + Environment.NewLine);
			}
		}
	}
}
