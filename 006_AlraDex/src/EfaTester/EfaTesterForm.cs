/*
 * A Windows Forms test bench that opens one EfaKit connection, over serial or TCP, and lets a user
 * send single commands to one chosen axis: focuser, rotator or either mount axis. Results,
 * round-trip times and errors appear in labels and dialogs. The constructor builds the controls,
 * loads saved settings and creates helper windows that share the same EfaKit. A refresh timer then
 * updates the enabled state and, when the matching checkboxes or flags are set, polls
 * temperatures, position, goto status, scratchpads and PEC state. A failing poll clears its own
 * checkbox or flag, so the error dialog does not come back every tick. Axis commands resolve
 * SelectedAxis at the moment they run, so changing the axis selection redirects later commands.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using TalviRen;
using AltaNix;
using TalviRen.Hardware.Efa;
using TalviRen.UserControls;
using AltaNix;
using ZedGraph;

#pragma warning disable IDE1006


namespace AlraDex.EfaTester
{
	public partial class EfaTesterForm : Form
	{
		#region Variables and constructor
		/// <summary>
		/// The one device connection for the whole form. It is handed to the oscillation and
		/// temperature graph forms in the constructor, so they talk over the same link, and Dispose
		/// disposes it and sets it to null.
		/// </summary>
		private EfaKit _efa;
		private EfaTesterOscillationForm _oscillationForm;
		private EfaTesterTemperatureGraphForm _tempGraphForm;
		private EfaTesterPositionGraphForm _positionGraphForm;
		/// <summary>
		/// Curve on graphPec that SetupPecGraph creates with no points.
		/// </summary>
		private LineItem _pecLine;
		/// <summary>
		/// Second curve on graphPec. While PEC position display is on, each timer tick rebuilds it
		/// as a two-point vertical marker.
		/// </summary>
		private LineItem _pecIndexPosition;
		private NLogForm _logForm;
		/// <summary>
		/// The eight custom-command controls, held in numeric order 1 to 8 so they can be handled
		/// by index.
		/// </summary>
		private ucAuxCustomCommand[] ucAuxCustomCommands;

		private bool _haveShownUnplugCableMessage = false;
		/// <summary>
		/// Unit suffix appended to the scaled position text in GetPosition.
		/// </summary>
		private string _scaledPositionUnits = "units";
		/// <summary>
		/// While true, each timer tick asks MountAxis0 whether the PEC index has been found. The
		/// flag is cleared on a yes or on any error, and the find-index button stays yellow until
		/// then.
		/// </summary>
		private bool _isFindingPecWormIndex = false;
		/// <summary>
		/// While true, each timer tick copies MountAxis0's recording state into this flag, which
		/// clears it once recording ends or the query fails. The record button stays yellow
		/// meanwhile.
		/// </summary>
		private bool _isRecordingPec = false;
		/// <summary>
		/// Read by SelectedAxis on every access. Its Focuser default matches item 0 of the axis
		/// combo box.
		/// </summary>
		private EfaAxisName _selectedAxisName = EfaAxisName.Focuser;
		private bool _keepRunningEepromTest = false;

		private IContainer components = null;

		private Button buttonGetAllSensorInfo;
		private GroupBox groupBox1;
		private TextBox textBoxGetSetSensorId;
		private Button buttonSetSensorId;
		private System.Windows.Forms.Label label8;
		private Button buttonGetSensorId;
		private TextBox textBoxTempSensorIndex;
		private System.Windows.Forms.Label label6;
		private CheckBox checkBoxAutoTemperature;
		private Button buttonOscillationTests;
		private Button buttonGotoCoarse;
		private System.Windows.Forms.Label label5;
		private Button buttonEnableCalibrationState;
		private Button buttonDisableCalibrationState;
		private Button buttonGetCalibrationState;
		private System.Windows.Forms.Label labelCalibrationState;
		private System.Windows.Forms.Label label3;
		private Button buttonEnableStopDetect;
		private Button buttonDisableStopDetect;
		private Button buttonGetStopDetect;
		private System.Windows.Forms.Label labelStopDetectStatus;
		private Button buttonSetMinLimit;
		private Button buttonSetMaxSlewLimit;
		private ucDoubleUpDown numericSetMinSlewLimit;
		private ucDoubleUpDown numericSetMaxSlewLimit;
		private Button buttonSetEncoder;
		private ucDoubleUpDown numericSetEncoderValue;
		private System.Windows.Forms.Label labelGotoOverStatus;
		private Button buttonGetGotoOver;
		private CheckBox checkBoxAutoRefreshPosition;
		private Button buttonSlewRatePositive;
		private Button buttonSlewRateNegative;
		private ucDoubleUpDown numericRateTicksPerSecond;
		private Button buttonStopAll;
		private Button buttonSlewPositive;
		private Button buttonSlewNegative;
		private ucDoubleUpDown numericSlewRate;
		private Button buttonGetLimits;
		private Button buttonGotoFine;
		private ucDoubleUpDown numericGotoTargetTicks;
		private TextBox textBoxTempSensorInfo;
		private Button buttonGetAllTempInfo;
		private TextBox textBoxSensorIdForGetTemp;
		private Button buttonGetNumSensors;
		private Button buttonGetTemp;
		private Button buttonGetSensorRom;
		private Button buttonGetSensorScratch;
		private System.Windows.Forms.Label labelNumSensors;
		private System.Windows.Forms.Label labelGetTempValue;
		private ImageList imageList1;
		private System.Windows.Forms.Label labelPosition;
		private Button buttonGetPosition;
		private Timer timerRefresh;
		private ComboBox comboBoxSelectedDevice;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelVersion;
		private Button buttonGetVersion;
		private ucComPortSelector comPortSelector;
		private Button buttonConnect;
		private Button buttonDisconnect;
		private Button buttonGraphTemperatures;
		private Button buttonPositionGraph;
		private CheckBox checkBoxAutoRefreshGotoOver;
		private System.Windows.Forms.Label labelSlewLimits;
		private CheckBox checkBoxStopBeforeSlew;
		private Button buttonReadEEProm;
		private System.Windows.Forms.Label labelEepromReadValue;
		private System.Windows.Forms.Label label7;
		private ucDoubleUpDown numericEepromReadAddress;
		private Button buttonSetStopThreshold;
		private Button buttonGetStopThreshold;
		private System.Windows.Forms.Label label9;
		private ucDoubleUpDown numericStopThreshold;
		private ComboBox comboBoxPositionScales;
		private ucDoubleUpDown numericPositionScale;
		private System.Windows.Forms.Label labelPositionScaledUnits;
		private Button buttonMeasureStopThreshold;
		private TextBox textBoxGetScratchValue;
		private TextBox textBoxGetRomValue;
		private System.Windows.Forms.Label labelCommStats;
		private System.Windows.Forms.Label labelApproachDirection;
		private Button buttonApproachDirGet;
		private Button buttonApproachDirNegative;
		private Button buttonApproachDirPositive;
		private System.Windows.Forms.Label label1;
		private ComboBox comboBoxOffsetType;
		private ucDoubleUpDown numericOffsetTicks;
		private Button buttonOffsetPositive;
		private Button buttonOffsetNegative;
		private CheckBox checkBoxStopBeforeGoto;
		private CheckBox checkBoxSetApproachBeforeCoarseGoto;
		private CheckBox checkBoxConnectThruHandController;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Button buttonGetCordwrap;
		private Button buttonGetBacklash;
		private System.Windows.Forms.Label labelCordwrap;
		private System.Windows.Forms.Label labelBacklash;
		private NumericUpDown numericSetCordwrap;
		private Button buttonSetCordwrap;
		private Button buttonDisableCordwrap;
		private Button buttonEnableCordwrap;
		private NumericUpDown numericNegBacklash;
		private NumericUpDown numericPosBacklash;
		private Button buttonSetNegBacklash;
		private Button buttonSetPosBacklash;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label labelRoundTripStats;
		private TabPage tabPage4;
		private Button buttonShowLogWindow;
		private Button buttonStopTrack;
		private Button buttonStopSlew;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private ucAuxCustomCommand ucAuxCustomCommand4;
		private ucAuxCustomCommand ucAuxCustomCommand3;
		private ucAuxCustomCommand ucAuxCustomCommand2;
		private ucAuxCustomCommand ucAuxCustomCommand1;
		private System.Windows.Forms.Label label13;
		private ucAuxCustomCommand ucAuxCustomCommand8;
		private ucAuxCustomCommand ucAuxCustomCommand7;
		private ucAuxCustomCommand ucAuxCustomCommand6;
		private ucAuxCustomCommand ucAuxCustomCommand5;
		private Button buttonGetFans;
		private Button buttonFansOn;
		private Button buttonFansOff;
		private System.Windows.Forms.Label labelFanState;
		private CheckBox checkBoxUseRtsCts;
		private NumericUpDown numericAutoRefreshInterval;
		private System.Windows.Forms.Label label14;
		private Button buttonGetModel;
		private System.Windows.Forms.Label labelGetModelResult;
		private Button buttonMultiSend;
		private NumericUpDown numericMultiSendNumRows;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private TabPage tabPage3;
		private ucDirectionButtons dirButtons;
		private System.Windows.Forms.Label label17;
		private NumericUpDown numericUpDown2;
		private NumericUpDown numericMountMotorSpeed;
		private Button buttonLimitSettingTester;
		private TabPage tabPage5;
		private TextBox textBoxEepromContents;
		private Button buttonEepromDump;
		private TabPage tabPage6;
		private CheckBox checkBoxShowPecPosition;
		private Button buttonGetPecCurve;
		private ZedGraphControl graphPec;
		private Button buttonPecStopPlayback;
		private Button buttonPecStartPlayback;
		private Button buttonPecStopRecord;
		private Button buttonPecStartRecord;
		private Button buttonPecFindIndex;
		private Button buttonPecSendCrazyTable;
		private Button buttonPecSendZeroTable;
		private ucDoubleUpDown numericEepromEndAddress;
		private System.Windows.Forms.Label label19;
		private ucDoubleUpDown numericEepromStartAddress;
		private System.Windows.Forms.Label label18;
		private Button buttonBenchmarkRow1;
		private NumericUpDown numericBenchmarkRepeatCount;
		private System.Windows.Forms.Label labelBenchmarkResults;
		private System.Windows.Forms.Label label20;
		private TextBox textBoxCommStats;
		private Button buttonGetCommStats;
		private TextBox textBoxIpAddress;
		private NumericUpDown numericAuxTcpPort;
		private CheckBox checkBoxConnectViaTcp;
		private ComboBox comboBoxBaudRate;
		private NumericUpDown numericSleepAfterResponseMsec;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label labelPecStatus;
		private Button buttonPecSendSineWave;
		private ucDoubleUpDown numericGotoRateVel;
		private ucDoubleUpDown numericGotoRatePos;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private Button buttonGotoRate;
		private Button buttonRescanSensors;
		private ucDoubleUpDown numericExerciseEepromAddress;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private NumericUpDown numericExerciseEepromLoops;
		private Button buttonExerciseEeprom;
		private Button buttonStopExerciseEeprom;
		private Button buttonGotoTrackOverlapTester;
		private TabPage tabPage7;
		private Button buttonSetTimeoutMsec;
		private Button buttonSetNumRetries;
		private Button buttonGetTimeoutMsec;
		private Button buttonGetNumRetries;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label27;
		private ucDoubleUpDown numericTimeoutMsec;
		private ucDoubleUpDown numericNumRetries;
		private CheckBox checkBoxAutoReadScratchpad;
		private NumericUpDown numericScratchpadCount;
		private Button buttonGetAllScratchpads;
		private CheckBox checkBoxReadSavedPosUseVersion3094;
		private Button buttonReadRotatorSavedPos;
		private Button buttonReadFocuserSavedPos;
		private ucDoubleUpDown numericWriteEepromValue;
		private ucDoubleUpDown numericWriteEepromAddress;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label29;
		private Button buttonWriteEeprom;

		public EfaTesterForm()
		{
			// Must run first, because the calls below fill and select items in combo boxes that
			// this call creates.
			InitializeComponent();
			_efa = new EfaKit();
			// Fills the axis list and applies its first entry before any command can be sent.
			PopulateAxisComboBox();
			PopulatePositionScaleComboBox();

			// Load the last-used settings
			EfaTesterConfig.Settings = new EfaTesterConfig();
			// Defaults go in before Load, so the form keeps usable values when Load does not
			// supply them.
			EfaTesterConfig.Settings.LoadDefaultValues();
			try
			{
				// Any exception from Load is swallowed here, so the form still opens with the
				// default values.
				EfaTesterConfig.Settings.Load();
			}
			catch { }

			comPortSelector.SelectedPort = EfaTesterConfig.Settings.ComPort;

			// The helper windows are built once and reused for the life of the form. Dispose
			// releases them together with _efa.
			_oscillationForm = new EfaTesterOscillationForm(_efa);
			_tempGraphForm = new EfaTesterTemperatureGraphForm(_efa);
			_positionGraphForm = new EfaTesterPositionGraphForm();
			_logForm = new NLogForm();

			comboBoxOffsetType.SelectedIndex = 0;
			// The array order follows the control numbers, so index 0 is control 1 and index 7 is
			// control 8.
			ucAuxCustomCommands = new ucAuxCustomCommand[] { ucAuxCustomCommand1, ucAuxCustomCommand2, ucAuxCustomCommand3,
				ucAuxCustomCommand4, ucAuxCustomCommand5, ucAuxCustomCommand6, ucAuxCustomCommand7, ucAuxCustomCommand8 };
			SetupPecGraph();
			// Sets the enabled state to match the connection before the first timer tick runs.
			EnableDisableControls();

			AutoTabOrder.Apply(this, 7);
			DetachableTabPages.Apply(tabControl1);
		}

		public bool IsConnected { get { return _efa.IsConnected; } }

		/// <summary>Gets the interface object for the currently selected command recipient.</summary>
		public EfaAxis SelectedAxis
		{
			// Maps the stored axis name to the matching EfaKit axis object on every call. An axis
			// name not listed here throws, and each calling handler shows that error in its
			// dialog.
			get
			{
				if (_selectedAxisName == EfaAxisName.Rotator)
					return _efa.Rotator;
				else if (_selectedAxisName == EfaAxisName.Focuser)
					return _efa.Focuser;
				else if (_selectedAxisName == EfaAxisName.CelestronAzmRa)
					return _efa.MountAxis0;
				else if (_selectedAxisName == EfaAxisName.CelestronAltDec)
					return _efa.MountAxis1;
				else throw new Exception("Unsupported axis type: " + _selectedAxisName.ToString());
			}
		}

		/// <summary>
		/// The helper forms are disposed by hand because the constructor created them outside the
		/// components container. _efa is set to null after disposal, and the null check keeps a
		/// second dispose from touching it again.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
				_oscillationForm.Dispose();
				_tempGraphForm.Dispose();
				_positionGraphForm.Dispose();
				if (_efa != null) { _efa.Dispose(); _efa = null; }
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Setup

		/// <summary>
		/// The order of the Add calls fixes the index of each axis, so index 0 is Focuser, matching
		/// the default of _selectedAxisName.
		/// </summary>
		private void PopulateAxisComboBox()
		{
			comboBoxSelectedDevice.Items.Add(EfaAxisName.Focuser);
			comboBoxSelectedDevice.Items.Add(EfaAxisName.Rotator);
			comboBoxSelectedDevice.Items.Add(EfaAxisName.CelestronAzmRa);
			comboBoxSelectedDevice.Items.Add(EfaAxisName.CelestronAltDec);
			comboBoxSelectedDevice.SelectedIndex = 0;
			// The selection handler is called directly with a null sender and null args, so it
			// must not depend on either.
			comboBoxSelectedDevice_SelectionChangeCommitted(null, null);
		}

		/// <summary>
		/// Fills the position-scale choices and selects Hedrick.
		/// </summary>
		private void PopulatePositionScaleComboBox()
		{
			comboBoxPositionScales.Items.Add(ScaleUnits.Hedrick);
			comboBoxPositionScales.Items.Add(ScaleUnits.IRF90Focuser);
			comboBoxPositionScales.Items.Add(ScaleUnits.IRF90Rotator);
			comboBoxPositionScales.Items.Add(ScaleUnits.CelestronAxis);
			comboBoxPositionScales.SelectedItem = ScaleUnits.Hedrick;
			// Calling the handler directly applies the starting scale without the user changing
			// the selection. It receives null sender and args.
			comboBoxPositionScales_SelectionChangeCommitted(null, null);
		}

		/// <summary>
		/// Connection settings can be edited only while disconnected, and the command tabs work
		/// only while connected. The timer calls this every tick, so the connect and disconnect
		/// handlers rely on the next tick to update the controls.
		/// </summary>
		private void EnableDisableControls()
		{
			bool conn = IsConnected;
			bool notConn = !conn;
			comPortSelector.Enabled = notConn;
			buttonConnect.Enabled = notConn;
			buttonDisconnect.Enabled = conn;
			tabControl1.Enabled = conn;
			checkBoxConnectThruHandController.Enabled = notConn;
			checkBoxUseRtsCts.Enabled = notConn;
		}

		private void ShowRoundTripTime(Stopwatch sw, string description)
		{
			// The stopwatch keeps running, so the time shown covers everything since StartNew up
			// to this call. For example, 12 elapsed ms gives "12 ms (GetPosition)".
			labelRoundTripStats.Text = sw.ElapsedMilliseconds.ToString() + " ms" + " (" + description + ")";
		}

		/// <summary>
		/// Reads the selected axis position and shows the raw value, its signed form and a scaled
		/// value. The signed value is also added to the position graph.
		/// </summary>
		private void GetPosition()
		{
			try
			{
				Stopwatch sw = Stopwatch.StartNew();
				int pos = SelectedAxis.GetPosition();
				ShowRoundTripTime(sw, "GetPosition");

				// A reading of 0x800000 or above is treated as a negative 24-bit two's-complement value,
				// e.g. 0xFFFFFF (16777215) becomes -1. The raw value is still shown first, with
				// the signed value in brackets only when it is negative.
				int tmpPos = pos;
				// Values of 0x800000 (8388608) and above are moved down by 0x1000000 (16777216).
				// For example, 0x800000 becomes -8388608.
				if (tmpPos >= 0x800000)
					tmpPos -= 0x1000000;

				string txt = pos.ToString();
				if (tmpPos < 0)
					txt += " (" + tmpPos.ToString() + ")";
				labelPosition.Text = txt;
				labelPosition.BackColor = Color.LemonChiffon;

				// Uses the signed value divided by the scale box. For example, -1 with a scale of
				// 1000 gives "-0.001 units". The division is done in double, so a scale of 0 shows
				// an infinity or NaN text instead of throwing.
				labelPositionScaledUnits.Text = (tmpPos / numericPositionScale.DoubleValue).ToString("0.000") + " " + _scaledPositionUnits;

				// The graph gets the signed position, not the raw reading.
				_positionGraphForm.AddPoint(tmpPos);
			}
			catch (Exception ex)
			{
				// Both auto-refresh checkboxes are cleared so the timer stops polling after a
				// failure, instead of opening a new dialog every tick.
				checkBoxAutoRefreshPosition.Checked = false;
				checkBoxAutoRefreshGotoOver.Checked = false;
				labelPosition.Text = "(err)";
				labelPosition.BackColor = Color.Salmon;
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		/// <summary>
		/// Prepares the PEC graph once. The X range is fixed, and the two curves are kept in fields
		/// so the timer can change them later.
		/// </summary>
		private void SetupPecGraph()
		{
			GraphPane pane = graphPec.GraphPane;

			pane.Title.IsVisible = false;
			pane.XAxis.Scale.Min = 0;
			pane.XAxis.Scale.Max = 87;
			pane.XAxis.MajorGrid.IsVisible = true;
			pane.XAxis.Title.Text = "PEC Bin Position";
			pane.YAxis.MajorGrid.IsVisible = true;
			pane.YAxis.Title.Text = "Value";

			// Symbols are hidden on the PEC curve only. The position marker keeps the default
			// symbols at its two end points.
			_pecLine = pane.AddCurve("PEC", null, Color.Red);
			_pecLine.Symbol.IsVisible = false;

			_pecIndexPosition = pane.AddCurve("Position", null, Color.Blue);
		}
		#endregion

		#region General Events
		private void TimerRefresh_Tick(object sender, EventArgs e)
		{
			// Runs before the connection check so the controls also track a connection that has
			// dropped.
			EnableDisableControls();

			if (!_efa.IsConnected)
				return;

			// The zero-packet guard keeps the retry rate at 0 instead of dividing by zero. For
			// example, 200 packets with 3 retries gives 1.50%.
			double retryPercentage = 0;
			if (_efa.NumPacketsSent > 0)
				retryPercentage = 100.0 * _efa.TotalRetries / _efa.NumPacketsSent;
			labelCommStats.Text = string.Format("Comm stats: {0} packets sent, {1} retries ({2:0.00}%)", _efa.NumPacketsSent, _efa.TotalRetries, retryPercentage);

			// Reuses the button handler. That handler catches errors per sensor and writes them
			// into its text box, so automatic refresh never opens a dialog.
			if (checkBoxAutoTemperature.Checked)
				ButtonGetAllTempInfo_Click(null, null);

			if (checkBoxAutoRefreshPosition.Checked)
				GetPosition();

			// Fails the same way as GetPosition: both auto-refresh checkboxes are cleared, so one
			// error stops both polls.
			if (checkBoxAutoRefreshGotoOver.Checked)
			{
				try
				{
					GotoStatus status = SelectedAxis.GetGotoStatus();
					labelGotoOverStatus.Text = status.ToString();
					labelGotoOverStatus.BackColor = Color.LemonChiffon;
				}
				catch (Exception ex)
				{
					checkBoxAutoRefreshPosition.Checked = false;
					checkBoxAutoRefreshGotoOver.Checked = false;
					labelGotoOverStatus.Text = "(err)";
					labelGotoOverStatus.BackColor = Color.Salmon;
					GuiUtil.ErrorDialog(ex.ToString());
				}
			}

			if (checkBoxAutoReadScratchpad.Checked)
				ReportAllScratchpads();

			// Polls only while a PEC index search is in progress.
			if (_isFindingPecWormIndex)
			{
				try
				{
					// The PEC polls below always query MountAxis0, whatever axis is selected.
					if (_efa.MountAxis0.IsPecIndexFound())
						_isFindingPecWormIndex = false;
				}
				catch (Exception ex)
				{
					_isFindingPecWormIndex = false;
					GuiUtil.ErrorDialog(ex.ToString());
				}
				if (_isFindingPecWormIndex)
					buttonPecFindIndex.BackColor = Color.Yellow;
				else
					buttonPecFindIndex.BackColor = SystemColors.Control;
			}

			// Keeps the record-button colour in step with what the device reports.
			if (_isRecordingPec)
			{
				try
				{
					_isRecordingPec = _efa.MountAxis0.IsPecRecording();
				}
				catch (Exception ex)
				{
					_isRecordingPec = false;
					GuiUtil.ErrorDialog(ex.ToString());
				}
				if (_isRecordingPec)
					buttonPecStartRecord.BackColor = Color.Yellow;
				else
					buttonPecStartRecord.BackColor = SystemColors.Control;
			}

			if (checkBoxShowPecPosition.Checked)
			{
				try
				{
					// Two out bytes: the current PEC bin and a nonzero flag when the mount is at
					// the index.
					_efa.MountAxis0.GetPecBin(out byte bin, out byte atIndex);
					_pecIndexPosition.Clear();
					// Draws a vertical line at the centre of the bin, from the bottom to the top
					// of the current Y scale. For example, bin 10 is drawn at x = 10.5.
					_pecIndexPosition.AddPoint(bin + 0.5, graphPec.GraphPane.YAxis.Scale.Min);
					_pecIndexPosition.AddPoint(bin + 0.5, graphPec.GraphPane.YAxis.Scale.Max);
					// The marker is blue when atIndex is 0 and green for any other value.
					if (atIndex == 0)
						_pecIndexPosition.Line.Color = Color.Blue;
					else
						_pecIndexPosition.Line.Color = Color.Green;

					labelPecStatus.Text = string.Format("Bin {0}, AtIndex {1}", bin, atIndex);
				}
				catch (Exception ex)
				{
					checkBoxShowPecPosition.Checked = false;
					GuiUtil.ErrorDialog(ex.ToString());
				}
			}
			else
			{
				labelPecStatus.Text = "";
			}
			// Hides the marker when the checkbox is off, without clearing its points. Invalidate
			// then redraws the graph on every tick, connected or not polling.
			_pecIndexPosition.IsVisible = checkBoxShowPecPosition.Checked;
			graphPec.Invalidate();
		}

		private void ButtonConnect_Click(object sender, EventArgs e)
		{
			try
			{
				// The protocol mode is passed only on the serial path. The TCP connection takes
				// just the address and port.
				EfaProtocolMode mode = EfaProtocolMode.Normal;
				if (checkBoxConnectThruHandController.Checked)
					mode = EfaProtocolMode.FocuserInProxy;

				if (checkBoxConnectViaTcp.Checked)
				{
					_efa.ConnectTcp(textBoxIpAddress.Text, (int)numericAuxTcpPort.Value);
				}
				else
				{
					int userBaudRate;
					try
					{
						// A baud rate that does not parse ends the handler without connecting,
						// after its own dialog.
						userBaudRate = int.Parse(comboBoxBaudRate.Text);
					}
					catch (Exception ex)
					{
						GuiUtil.ErrorDialog("Invalid baud rate: " + ex.Message);
						return;
					}
					_efa.ConnectSerial(comPortSelector.SelectedPort, userBaudRate, mode, checkBoxUseRtsCts.Checked);
				}
				// This is reached only after a connect that did not throw, so a failed connect
				// leaves the setting unchanged.
				_efa.SleepAfterResponseMsec = (int)numericSleepAfterResponseMsec.Value;
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog("Unable to connect: " + ex.Message);
			}
		}

		/// <summary>
		/// The enabled state of the controls catches up on the next timer tick.
		/// </summary>
		private void ButtonDisconnect_Click(object sender, EventArgs e)
		{
			try
			{
				_efa.Disconnect();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog("Error while disconnecting: " + ex.Message);
			}
		}

		private void ButtonGetVersion_Click(object sender, EventArgs e)
		{
			// Keeps "(unknown)" when the call fails, so the label is still overwritten after the
			// error dialog.
			string vers = "(unknown)";
			try
			{
				Stopwatch sw = Stopwatch.StartNew();
				vers = SelectedAxis.GetVersion();
				ShowRoundTripTime(sw, "GetVersion");
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
			labelVersion.Text = vers;
		}

		private void ButtonGetPosition_Click(object sender, EventArgs e)
		{
			GetPosition();
		}
		#endregion

		#region Miscellaneous

		/// <summary>
		/// The fan commands go to _efa itself, not to the selected axis.
		/// </summary>
		private void ButtonFansOn_Click(object sender, EventArgs e)
		{
			try
			{
				_efa.SetFans(true);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		private void ButtonFansOff_Click(object sender, EventArgs e)
		{
			try
			{
				_efa.SetFans(false);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		private void ButtonGetFans_Click(object sender, EventArgs e)
		{
			try
			{
				bool fanState = _efa.GetFanState();
				if (fanState)
					labelFanState.Text = "Fans on";
				else
					labelFanState.Text = "Fans off";
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}
		#endregion

		#region Thermometer events
		private void ButtonGetNumSensors_Click(object sender, EventArgs e)
		{
			try
			{
				int sensors = _efa.GetNumTempSensors();
				// Shows the count reported by the device, for example "3 sensors found".
				labelNumSensors.Text = "{0} sensors found".Fmt(sensors);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		private void ButtonGetTemp_Click(object sender, EventArgs e)
		{
			try
			{
				// Non-numeric text makes Parse throw, and the catch below shows that as a dialog.
				int index = Int32.Parse(textBoxSensorIdForGetTemp.Text);
				double temp = _efa.GetTemperatureCelsius(index);
				labelGetTempValue.Text = "{0:0.000} C".Fmt(temp);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		private void ButtonGetSensorRom_Click(object sender, EventArgs e)
		{
			try
			{
				int sensor = Int32.Parse(textBoxTempSensorIndex.Text);
				byte[] rom = _efa.GetTempSensorRom(sensor);
				TempSensorRom romDecoder = new TempSensorRom(rom);
				// Shows the raw bytes in hex followed by the decoded form from TempSensorRom.
				textBoxGetRomValue.Text = StringUtil.ToHexString(rom) + " " + romDecoder.ToString();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		private void ButtonGetSensorScratch_Click(object sender, EventArgs e)
		{
			try
			{
				int sensor = Int32.Parse(textBoxTempSensorIndex.Text);
				byte[] scratch = _efa.GetTempSensorScratchpad(sensor);
				TempSensorScratchpad scratchDecoder = new TempSensorScratchpad(scratch);
				// Shows the raw scratchpad bytes in hex followed by their TempSensorScratchpad
				// decoding.
				textBoxGetScratchValue.Text = StringUtil.ToHexString(scratch) + " " + scratchDecoder.ToString();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		/// <summary>
		/// Always queries sensor ids 0 to 4, whatever count the device reports. An error is written
		/// inline for that sensor only, so the remaining sensors are still read.
		/// </summary>
		private void ButtonGetAllTempInfo_Click(object sender, EventArgs e)
		{
			textBoxTempSensorInfo.Clear();
			for (int i = 0; i < 5; i++)
			{
				string text;
				try
				{
					double temp = _efa.GetTemperatureCelsius(i);
					text = temp.ToStringInvariant("0.00");
					// A reading of exactly -999.0 is shown as "Not found" instead of a number.
					if (temp == -999.0)
						text = "Not found";
				}
				catch (Exception ex)
				{
					text = "Error: " + ex.Message;
				}
				textBoxTempSensorInfo.AppendText("Sensor ID " + i.ToString() + " (" + EfaKit.GetSensorNameFromId(i) + "): " + text + Environment.NewLine);
			}
		}
		#endregion

		#region Axis Movement

		private void ButtonGotoCoarse_Click(object sender, EventArgs e)
		{
			try
			{
				// The target is read first, and the position is read after the optional stop so
				// the offset reflects where the axis is now.
				int targetPos = numericGotoTargetTicks.IntValue;
				if (checkBoxStopBeforeGoto.Checked)
					SelectedAxis.Stop();
				int currPos = SelectedAxis.GetPosition();
				// Passes the signed distance to the target before the goto starts. For example,
				// target 5000 from 3000 gives 2000. The raw position is used here, without the
				// 24-bit sign conversion done in GetPosition.
				SetCoarseDirectApproach(targetPos - currPos);
				SelectedAxis.GotoCoarse(targetPos);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		private void ButtonGotoFine_Click(object sender, EventArgs e)
		{
			try
			{
				if (checkBoxStopBeforeGoto.Checked)
					SelectedAxis.Stop();
				// Unlike the coarse goto, this goes straight to the target with no approach setup.
				SelectedAxis.GotoFine(numericGotoTargetTicks.IntValue);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		private void ButtonGetLimits_Click(object sender, EventArgs e)
		{
			try
			{
				// Two separate round trips, max then min. If either fails, the label keeps its
				// earlier text.
				int max = SelectedAxis.GetMaxSlewLimit();
				int min = SelectedAxis.GetMinSlewLimit();
				labelSlewLimits.Text = "Min: " + min.ToString() + ", Max: " + max.ToString();
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}

		private void ButtonSlewPositive_Click(object sender, EventArgs e)
		{
			try
			{
				// The optional stop is sent as its own command before the slew command.
				if (checkBoxStopBeforeSlew.Checked)
					SelectedAxis.Stop();
				// The rate box is read as an integer, so any fractional part it holds is not sent
				// as a fraction.
				SelectedAxis.SlewPositive(numericSlewRate.IntValue);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog(ex.ToString());
			}
		}
		#endregion
	}
}
