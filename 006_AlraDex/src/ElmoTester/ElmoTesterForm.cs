/*
 * Builds a single-window test console for one motor drive, reached over serial, TCP or UDP through
 * one shared ElmoCommSession that is also handed to many tool windows created in the constructor.
 * The connect handlers open the link, run ConnectCommon to fill the fixed grid rows and read
 * counts per revolution, and the serial ones then apply axis-specific defaults and run a warnings
 * pass. A refresh timer polls the status register and, unless Minimal is ticked, several live
 * values in one exchange. It converts counts to degrees and arcseconds with _axisCountsPerRev and
 * spreads the results over the grid, the buttons and the child forms. Motion, mode and I/O buttons
 * send short command strings through the same session, port and network settings round-trip
 * through a config file, and fault notifications are throttled by remembering the last value seen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalviRen.Hardware.Elmo;
using TalviRen.Maths;
using TalviRen;
using AltaNix;
using AltaNix;
using TalviRen.UserControls;
using AltaNix.Controls;
using AltaNix.SystemTester;
using AltaNix.DataAnalyzer;
using TalviRen.Drawing;
using System.Diagnostics;
using TalviRen.Datastruct;
using System.Linq;

namespace AlraDex.ElmoTester
{
  /// <summary>
  /// Owns one session for its whole lifetime; every child form built in the constructor receives
  /// this same instance rather than opening a link of its own.
  /// </summary>
  public class ElmoTesterForm : Form
  {
    /// <summary>
    /// Created once with a null argument and never replaced; connecting and disconnecting act on
    /// this object in place, which is why child forms can keep the reference they were given at
    /// construction.
    /// </summary>
    private ElmoCommSession _elmo;
    /// <summary>
    /// Holds host, port, protocol and socket options; its ConnectClicked event calls
    /// EthernetConnectClicked, and ReadConfig and WriteConfig copy its fields to and from the
    /// config file.
    /// </summary>
    private ElmoEthernetConnectionForm _connectEthernetForm;
    private ElmoTuningForm _tuningForm;
    private ElmoWaveGeneratorForm _waveGeneratorForm;
    private ElmoHomingForm _homingForm;
    private SystemTesterForm _systemTesterForm;
    private FrequencySweepForm _freqSweepForm;
    private ElmoWarningsForm _warningsForm;
    private ElmoGraphicalTuningForm _graphicalTuningForm;
    private ElmoUploadDownloadSettingsForm _uploadDownloadForm;
    private CoggingCompensationForm _coggingCompensationForm;
    private ElmoMotorFaultForm _motorFaultForm;
    private AltaNix.Forms.NotificationForm2 _notificationForm;
    private IndexMarkCheckerForm _indexMarkCheckerForm;
    private ElmoBitControlForm _bitControlForm;
    private ElmoM3ControlForm _m3ControlForm;
    private ElmoUnwindEncoderForm _unwindEncoderForm;
    private ElmoFindNoWrapForm _findNoWrapForm;
    private ElmoSetOffsetEncoderForm _setOffsetEncoderForm;
    private ElmoOscillationDetectorForm _oscillationDetectorForm;
    private EcamForm _ecamForm;
    private AuxCommandForm _auxForm;
    /// <summary>
    /// Stays null until first opened from the menu; every other use in this form checks for null
    /// before pushing position or axis data into it.
    /// </summary>
    private PointXPSlewForm _pxpForm;
    private HallSensorOverrideForm _hallSensorOverrideForm;
    private ElmoProgramControlForm _userProgramControlForm;
    private ElmoEthernetSettingsForm _ethernetSettingsForm;
    private ElmoLimitsProtectionsForm _limitsAndProtectionsForm;
    private ElmoPwmParametersForm _pwmForm;
    private ElmoCommutationSettingsForm _commutationSettingsForm;
    private ElmoTemperatureProtectionForm _temperatureProtectionForm;
    /// <summary>
    /// Created on first use from the menu, so UpdateGuiFromStatusReg reaches it through a
    /// null-conditional call.
    /// </summary>
    private ElmoCurrentNoiseStatsForm _currentNoiseStatsForm;
    private ElmoOperationalModeForm _elmoOperationalModeForm;
    /// <summary>
    /// Exists only after the unique-background-colour item has run; running that item again stops
    /// and replaces this timer.
    /// </summary>
    private Timer _backgroundColorTimer;
    /// <summary>
    /// Set from CA[18] in ConnectCommon and used as the divisor in every counts-to-degrees
    /// conversion. It stays 0 until the first successful connect; the refresh timer only converts
    /// while connected, by which time it has been read.
    /// </summary>
    private int _axisCountsPerRev = 0;
    /// <summary>
    /// Position error in arcseconds fed once per full-status tick; MaxAgeSeconds is set to 1 in the
    /// constructor, so the RMS row reflects about the last second of samples.
    /// </summary>
    private RollingStatsCalculator _posErrorStats;
    /// <summary>
    /// Set only by the two axis-setup methods after a serial connect. ShowAnyWarnings and the TS
    /// dialog expect 100 when true and 101 when false; an Ethernet connect leaves whatever value
    /// was there before.
    /// </summary>
    private bool _isAltAxis = false;
    /// <summary>
    /// Read once by ReadConfig and saved by WriteConfig whenever a port or auto-detect setting
    /// changes.
    /// </summary>
    private TalviRen.Config.Configuration _config = new TalviRen.Config.Configuration("ElmoTester.cfg");
    /// <summary>
    /// Restarted in ConnectCommon, so the connection-time row counts from the latest successful
    /// connect.
    /// </summary>
    private Stopwatch _connectionDuration = new Stopwatch();
    /// <summary>
    /// Last MF value that raised a notification; a new fault message appears only when MF differs
    /// from this, and it drops to 0 on any tick where the status register shows no fault.
    /// </summary>
    private int _lastKnownMotorFault = 0;
    /// <summary>
    /// Both start true so that a safety input already low on the first poll counts as a change and
    /// is reported once.
    /// </summary>
    private bool _lastKnownSto1State = true;
    private bool _lastKnownSto2State = true;
    /// <summary>
    /// Raw OV[62] value last seen; a failure notice fires only when the value changes, which keeps
    /// a steady failure from repeating every tick.
    /// </summary>
    private int _lastKnownStoDiagnosticValue = 0;

    /// <summary>
    /// Row indexes returned by Rows.Add in SetupDataGrid; they are the only link between a readout
    /// and its grid row, so rows must not be reordered or removed without reassigning these fields.
    /// </summary>
    private int rowSerialNumber;
    private int rowFirmwareVersion;
    private int rowProgramChecksum;
    private int rowConnectionTimeSeconds;
    private int rowNumRequests;
    private int rowRoundTripTime;
    private int rowVoltage;
    private int rowMotorEnabled;
    private int rowPositionCounts;
    private int rowPositionErrorCounts;
    private int rowCountsPerRev;
    private int rowPositionDegs;
    private int rowPositionErrorArcsec;
    private int rowPositionErrorRmsArcsec;
    private int rowMeasuredVelocityCountsPerSec;
    private int rowMeasuredVelocityDegsPerSec;
    private int rowMeasuredVelocityArcsecPerSec;
    private int rowInput1;
    private int rowInput2;
    private int rowOutputs;
    private int rowMotorCurrent;
    private int rowAmplifierStatus;
    private int rowFaultOccurred;
    private int rowIsHomeCaptureActive;
    private int rowCurrentProfilerMode;
    private int rowIsUserProgramRunning;
    private int rowIsCurrentLimited;
    private int rowIsSafetyInput1Ok;
    private int rowIsSafetyInput2Ok;
    private int rowRecorderStatus;
    private int rowTargetReached;
    private int rowHallAState;
    private int rowHallBState;
    private int rowHallCState;
    private int rowStoppedDueToSwitch;
    private int rowLastEncoderCapture;

    /// <summary>
    /// Order matters here: the session and the Ethernet dialog must exist before ReadConfig, which
    /// writes into that dialog, and EnableDisableControls reads _elmo.IsConnected, so the session
    /// also has to come before it.
    /// </summary>
    public ElmoTesterForm()
    {
      // Creates every designer control; SetupDataGrid, ReadConfig and the search box wiring below
      // all touch those controls, so this call must come first.
      InitializeComponent();

      // Create new library object
      _elmo = new ElmoCommSession(null);

      // Create new "connect via ethernet" form
      _connectEthernetForm = new ElmoEthernetConnectionForm();
      // Making this form the owner keeps the dialog above the main window and ties its lifetime to
      // it, as WinForms owned forms do.
      _connectEthernetForm.Owner = this;
      // The handler returns a bool, which passes the connect result back to the dialog through
      // this event.
      _connectEthernetForm.ConnectClicked += EthernetConnectClicked;

      // Load config settings
      ReadConfig();

      // Rows must exist before any SetDataGrid call; EnableDisableControls then greys the
      // connection-dependent controls because the session starts disconnected.
      SetupDataGrid();
      EnableUpDownAdjustments();
      EnableDisableControls();

      // Start form at 0,0
      StartPosition = FormStartPosition.Manual;
      // The (0, 0) location only takes effect because StartPosition was switched to Manual first.
      Location = new Point(0, 0);

      // Other forms must be instantiated after the Elmo instance
      _tuningForm = new ElmoTuningForm(_elmo);
      _waveGeneratorForm = new ElmoWaveGeneratorForm(_elmo);
      _homingForm = new ElmoHomingForm(_elmo);
      _systemTesterForm = new SystemTesterForm(_elmo);
      // Starts with one default script directory; the system-tester menu handler switches to
      // DefaultRootScriptDir for one counts-per-revolution value, and nothing in this form
      // switches it back.
      _systemTesterForm.DefaultFileDialogDir = SystemTesterForm.DefaultLMountScriptDir;
      _graphicalTuningForm = new ElmoGraphicalTuningForm(_elmo);
      // This form and the aux form are the two child forms whose disposal is wired to this form's
      // Disposed event here.
      Disposed += (sender, e) => _graphicalTuningForm.Dispose();
      // Takes the graphical tuning form as a second argument, so that form has to be created on
      // the line above.
      _freqSweepForm = new FrequencySweepForm(_elmo, _graphicalTuningForm);
      _uploadDownloadForm = new ElmoUploadDownloadSettingsForm(_elmo);
      _coggingCompensationForm = new CoggingCompensationForm(_elmo);
      _motorFaultForm = new ElmoMotorFaultForm(_elmo);
      _notificationForm = new AltaNix.Forms.NotificationForm2();
      _indexMarkCheckerForm = new IndexMarkCheckerForm(_elmo);
      _bitControlForm = new ElmoBitControlForm(_elmo);
      _m3ControlForm = new ElmoM3ControlForm(_elmo);
      _unwindEncoderForm = new ElmoUnwindEncoderForm(_elmo);
      _findNoWrapForm = new ElmoFindNoWrapForm(_elmo);
      // Gets no session; the refresh timer feeds it velocity samples instead.
      _oscillationDetectorForm = new ElmoOscillationDetectorForm();
      _hallSensorOverrideForm = new HallSensorOverrideForm(_elmo);
      _commutationSettingsForm = new ElmoCommutationSettingsForm(_elmo);
      _userProgramControlForm = new ElmoProgramControlForm(_elmo);
      _ethernetSettingsForm = new ElmoEthernetSettingsForm(_elmo);
      _setOffsetEncoderForm = new ElmoSetOffsetEncoderForm(_elmo);
      _ecamForm = new EcamForm(_elmo);
      _limitsAndProtectionsForm = new ElmoLimitsProtectionsForm(_elmo);
      _pwmForm = new ElmoPwmParametersForm(_elmo);
      _auxForm = new AuxCommandForm();
      Disposed += (sender, e) => _auxForm.Dispose();
      _elmoOperationalModeForm = new ElmoOperationalModeForm(_elmo);
      _temperatureProtectionForm = new ElmoTemperatureProtectionForm(_elmo);

      _warningsForm = new ElmoWarningsForm();
      // Owned like the Ethernet dialog; ShowAnyWarnings fills and shows it.
      _warningsForm.Owner = this;

      _posErrorStats = new RollingStatsCalculator();
      // A one-second window means the RMS shown is over roughly the last ten ticks at the timer's
      // default interval.
      _posErrorStats.MaxAgeSeconds = 1;

      // Special handling for search textbox
      toolStripTextBoxSearch.TextBox.PreviewKeyDown += TextBoxSearch_PreviewKeyDown;
      // PreviewKeyDown marks Down as an input key so this KeyDown handler is actually raised for
      // it while the box has focus.
      toolStripTextBoxSearch.TextBox.KeyDown += TextBoxSearch_KeyDown;

      TextBoxUtils.SetCue(toolStripTextBoxSearch.TextBox, "Search");
    }

    /// <summary>
    /// Turns the Down key into a Tab keystroke so focus leaves the search box for the next control,
    /// and marks the key handled so the box does not also act on it.
    /// </summary>
    private void TextBoxSearch_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Down)
      {
        SendKeys.Send("{TAB}");
        e.Handled = true;
      }
    }

    /// <summary>
    /// Without IsInputKey set, Down would be taken for navigation before reaching the text box, and
    /// the KeyDown handler above would never see it.
    /// </summary>
    private void TextBoxSearch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      if(e.KeyCode == Keys.Down)
      {
        e.IsInputKey = true;
      }
    }

    /// <summary>
    /// Puts the notification baselines back to their start values so faults and low safety inputs
    /// already present on the next drive are reported once; only the two serial connect handlers
    /// call it.
    /// </summary>
    private void ResetMotorFaults()
    {
      _lastKnownMotorFault = 0;
      _lastKnownSto1State = true;
      _lastKnownSto2State = true;
      _lastKnownStoDiagnosticValue = 0;
    }    

    /// <summary>
    /// Called by the ethernet settings dialog when user clicks Connect.
    /// </summary>
    private bool EthernetConnectClicked()
    {
      // Reads the dialog's choices at the moment Connect is clicked, so edits made after a failed
      // attempt apply to the next one.
      string hostToConnect = _connectEthernetForm.IpAddress;
      int portToConnect = _connectEthernetForm.Port;
      bool useUdp = _connectEthernetForm.UseUdp;

      // Check if we want to bundle all messages into a single send/receive operation
      _elmo.DoSingleSendReceiveForRequests = _connectEthernetForm.DoSingleSendReceive;

      // The single-send-receive flag is set before connecting so the first reads in ConnectCommon
      // already use the chosen mode. Unlike the serial connect handlers, this path does not reset
      // fault baselines, apply axis defaults or run the warnings check.
      bool connected = ConnectAndUpdate(hostToConnect, portToConnect, useUdp);
      // The operational-mode check only runs when the link is up and the dialog's option asks for
      // it.
      if (connected && _connectEthernetForm.CheckMaestroOperationalMode)
      {
        _elmoOperationalModeForm.ShowIfInOperationalMode();
      }
      // Goes back to the dialog through ConnectClicked; false means Connect has already shown its
      // error message.
      return connected;
    }

    /// <summary>
    /// Attempt to connect to the host and port. On success, update the title and button.
    /// Returns true if connection succeeds, false otherwise.
    /// </summary>
    private bool ConnectAndUpdate(string host, int port, bool useUdp)
    {
      // Connect shows its own error box and closes the session on failure, so this method only has
      // to decorate the title and button on success.
      bool connectResult = Connect(host, port, useUdp);

      if (connectResult)
      {
        string suffix = host;
        try
        {
          // AA[27] only feeds the title; any failure is swallowed so a drive that rejects it still
          // connects with the host alone in the title. A reply of 3 gives the suffix "<host> (ID
          // 3)".
          int id = _elmo.GetInt("AA[27]");
          suffix += string.Format(" (ID {0})", id);
        }
        catch { }

        // Only the Ethernet button turns green here; EnableDisableControls clears it again once
        // the session reports disconnected.
        buttonConnectIpAddress.BackColor = Color.Lime;

        SetTitle(suffix);
      }

      return connectResult;
    }

    /// <summary>
    /// Loads the config file and passes each key's local default alongside it, then copies the
    /// results into the port selectors, the auto-detect box and the Ethernet dialog.
    /// </summary>
    private void ReadConfig()
    {
      _config.Load();

      string defaultPort0 = "COM1";
      string defaultPort1 = "COM2";
      bool   defaultAutoDetect = true;

      string ipAddress = "192.168.1.100";
      int    tcpPort = 5006;
      bool   checkUdp = true;

      string port0 = _config.Get("ComPortAxis0", defaultPort0);
      string port1 = _config.Get("ComPortAxis1", defaultPort1);
      bool autoDetect = _config.Get("AutoDetectSerialPorts", defaultAutoDetect);

      ipAddress = _config.Get("IpAddress", ipAddress);
      // The port uses GetInt while the other values use Get with a typed default.
      tcpPort = _config.GetInt("TcpPort", tcpPort);
      checkUdp = _config.Get("UseUdp", checkUdp);

      // Every stored value is read into locals before any control is touched. Changing the
      // checkbox raises CheckedChanged, which calls WriteConfig and saves whatever the controls
      // hold at that moment, so reading first keeps the stored values from being lost.
      comPortSelectorAxis0.SelectedPort = port0;
      comPortSelectorAxis1.SelectedPort = port1;
      checkBoxAutoDetectSerialPorts.Checked = autoDetect;

      _connectEthernetForm.IpAddress = ipAddress;
      // Only one of the UseUdp/UseTcp pair is set to true; false is never written to either
      // directly. The protocol goes first: switching it resets the port to its default.
      if (checkUdp)
        _connectEthernetForm.UseUdp = true;
      else
        _connectEthernetForm.UseTcp = true;
      _connectEthernetForm.Port = tcpPort;
    }

    /// <summary>
    /// Called whenever a port selection or the auto-detect box changes; saves all six keys
    /// together, including the Ethernet dialog's current values. A failure only shows a message box
    /// and leaves the file as it was.
    /// </summary>
    private void WriteConfig()
    {
      try
      {
        _config.Set("ComPortAxis0", comPortSelectorAxis0.SelectedPort);
        _config.Set("ComPortAxis1", comPortSelectorAxis1.SelectedPort);
        _config.Set("AutoDetectSerialPorts", checkBoxAutoDetectSerialPorts.Checked);

        _config.Set("IpAddress", _connectEthernetForm.IpAddress);
        _config.Set("TcpPort", _connectEthernetForm.Port);
        _config.Set("UseUdp", _connectEthernetForm.UseUdp);

        _config.Save();
      }
      catch (Exception e)
      {
        MessageBox.Show(e.Message);
      }
    }

    /// <summary>
    /// Adds one row per readout in display order and keeps the index each Rows.Add returns; the
    /// grid starts with no rows, so the first row gets index 0, the next 1, and so on down the
    /// list.
    /// </summary>
    private void SetupDataGrid()
    {
      // Rows.Add with a single value fills only the first column, Name; readouts are written later
      // into column 1, Value.
      Func<string, int> addRow = (name) => dataGrid.Rows.Add(name);

      rowSerialNumber = addRow("Serial number"); 
      rowFirmwareVersion = addRow("Firmware");
      rowProgramChecksum = addRow("Program checksum");
      rowConnectionTimeSeconds = addRow("Conn time (s)");
      rowNumRequests = addRow("Num requests");
      rowRoundTripTime = addRow("Round trip time (ms)");
      rowVoltage = addRow("Voltage");
      rowMotorEnabled = addRow("Enabled");
      rowPositionCounts = addRow("Position (counts)");
      rowPositionErrorCounts = addRow("Pos error (counts)");
      rowCountsPerRev = addRow("Counts per rev");
      rowPositionDegs = addRow("Position (degs)");
      rowPositionErrorArcsec = addRow("Pos error (arcsec)");
      rowPositionErrorRmsArcsec = addRow("Pos RMS (arcsec)");
      rowMeasuredVelocityCountsPerSec = addRow("Velocity (counts/sec)");
      rowMeasuredVelocityDegsPerSec = addRow("Velocity (degs/sec)");
      rowMeasuredVelocityArcsecPerSec = addRow("Velocity (arcsec/sec)");
      rowMotorCurrent = addRow("Motor current");
      rowInput1 = addRow("Input 1");
      rowInput2 = addRow("Input 2");
      rowOutputs = addRow("Outputs");
      rowAmplifierStatus = addRow("Amp status");
      rowFaultOccurred = addRow("Fault occurred");
      rowIsHomeCaptureActive = addRow("Home capturing");
      rowCurrentProfilerMode = addRow("Profiler mode");
      rowIsUserProgramRunning = addRow("User program running");
      rowIsCurrentLimited = addRow("Current limited");
      rowIsSafetyInput1Ok = addRow("STO1 OK");
      rowIsSafetyInput2Ok = addRow("STO2 OK");
      rowRecorderStatus = addRow("Recorder status");
      rowTargetReached = addRow("Target reached");
      rowHallAState = addRow("Hall A");
      rowHallBState = addRow("Hall B");
      rowHallCState = addRow("Hall C");
      rowStoppedDueToSwitch = addRow("Switch stop");
      rowLastEncoderCapture = addRow("Last enc cap");
    }

    /// <summary>
    /// Applies the shared up/down adjustment helper to the three numeric inputs used by Goto and
    /// Jog.
    /// </summary>
    private void EnableUpDownAdjustments()
    {
      var ctrls = new ucDoubleUpDown[]
      {
        numericGotoTargetDegs,
        numericJogAccelDegsPerSecSqr,
        numericJogVelocityDegsPerSec
      };

      foreach (var ctrl in ctrls)
        UpDownAdjust.EnableUpDownNumberAdjustment(ctrl);
    }

    /// <summary>
    /// Clears the green highlight from all three connect buttons; called before each serial connect
    /// and on every check that finds the session disconnected.
    /// </summary>
    private void ResetConnectButtons()
    {
      buttonConnectAxis0.BackColor = DefaultBackColor;
      buttonConnectAxis1.BackColor = DefaultBackColor;
      buttonConnectIpAddress.BackColor = DefaultBackColor;
    }

    /// <summary>
    /// Runs from the constructor and on every refresh tick, so the enabled state of the buttons and
    /// panel follows _elmo.IsConnected within one timer interval of a connect or a dropped link.
    /// </summary>
    private void EnableDisableControls()
    {
      bool isConnected = _elmo.IsConnected;
      bool isNotConnected = !isConnected;
      bool useAutoDetectPorts = checkBoxAutoDetectSerialPorts.Checked;

      // Enable the "connect" buttons based on the connection state
      buttonConnectAxis0.Enabled = isNotConnected;
      buttonConnectAxis1.Enabled = isNotConnected;
      buttonConnectIpAddress.Enabled = isNotConnected;

      // We can only manually set the serial port if we're not connected and auto-detect
      // is not enabled.
      comPortSelectorAxis0.Enabled = isNotConnected && !useAutoDetectPorts;
      comPortSelectorAxis1.Enabled = isNotConnected && !useAutoDetectPorts;

      // Disconnect is the only connection button enabled while connected; the three connect
      // buttons are its inverse.
      buttonDisconnect.Enabled = isConnected;

      // Disabling the panel disables every motion, mode, I/O and index-trigger control inside it
      // in one step.
      panelControls.Enabled = isConnected;

      // When the link drops, the green connect highlight is cleared here rather than in
      // Disconnect.
      if (isNotConnected)
        ResetConnectButtons();
    }


    #region COMMUNICATE EVENT HANDLERS
    /// <summary>
    /// Attempt to connect to the provided COM port.
    /// Then check register communication.
    /// Returns true on success.
    /// </summary>
    private bool Connect(string comPort)
    {
      // Any exception from opening, syncing or the first reads lands in the catch, which closes
      // the session again before showing the message.
      try
      {
        // The serial library choice is read from the Options menu at connect time only.
        bool useNewSerial = useNewSerialLibraryToolStripMenuItem.Checked;

        _elmo.ConnectSerial(comPort, useNewSerial);
        ConnectCommon();

        // Overwrites the menu check with what the drive reports on each serial connect, and the
        // bundling setting below is derived from that check, so the order of these two lines
        // matters.
        fixNativeUSBPortCommunicationToolStripMenuItem.Checked = _elmo.HasNativeUsb();

        SetRequestsToBundleFromMenu();

        return true;
      }
      catch (Exception e)
      {
        _elmo.Disconnect();
        MessageBox.Show(e.Message);
        return false;
      }
    }

    /// <summary>
    /// Only the serial Connect calls this; ticking or unticking the menu item afterwards has no
    /// handler, so bundling changes only on the next serial connect.
    /// </summary>
    private void SetRequestsToBundleFromMenu()
    {
      if (fixNativeUSBPortCommunicationToolStripMenuItem.Checked)
      {
        // With L-Mount and native USB port, we cannot bundle requests.
        _elmo.MaxRequestsToBundle = 1;
      }
      else
      {
        // Up to 99 requests may be bundled when the native-USB option is off.
        _elmo.MaxRequestsToBundle = 99;
      }
    }

    /// <summary>
    /// Attempt to connect to the provided IP address and port number.
    /// Then check register communication.
    /// Returns true on success.
    /// </summary>
    private bool Connect(string ipAddress, int tcpPort, bool useUdp)
    {
      // Both branches overwrite DefaultTimeoutMsec: 1500 ms for UDP and 500 ms for TCP. A value
      // chosen earlier with Set timeout is therefore replaced on every Ethernet connect.
      try
      {
        if (useUdp)
        {
          _elmo.DefaultTimeoutMsec = 1500;

          _elmo.ConnectUdp(ipAddress, tcpPort);
        }                  
        else
        {
          // The TCP socket options come straight from the dialog's checkboxes.
          bool disableDelayedAck = _connectEthernetForm.TcpDisableDelayedAck;
          bool noDelay = _connectEthernetForm.TcpNoDelay;

          _elmo.DefaultTimeoutMsec = 500;
    
          _elmo.ConnectTcp(ipAddress, tcpPort, disableDelayedAck, noDelay);
        }

        // Runs before MaxRequestsToBundle is set from the dialog, so its reads use whatever
        // bundling limit was in effect before.
        ConnectCommon();

        // The Ethernet path takes the bundle size from the dialog instead of from the native-USB
        // menu option.
        _elmo.MaxRequestsToBundle = _connectEthernetForm.NumRequestsToBundle;

        return true;
      }
      catch (Exception e)
      {
        _elmo.Disconnect();

        MessageBox.Show(e.Message);

        return false;
      }
    }

    /// <summary>
    /// Shared tail of both connect paths: SyncCommStream runs before any read, then the fixed grid
    /// rows and counts per revolution are filled. An exception from any read here reaches the
    /// caller's catch, which closes the session and reports the connect as failed.
    /// </summary>
    private void ConnectCommon()
    {
      _elmo.SyncCommStream();

      // Restarted only after the stream sync, so the connection-time row excludes it.
      _connectionDuration.Restart();

      string serial = _elmo.GetString("SN[4]");
      SetDataGrid(rowSerialNumber, 1, serial);

      string firmware = _elmo.GetString("VR");
      SetDataGrid(rowFirmwareVersion, 1, firmware);

      string programChecksum = _elmo.GetString("CC");
      SetDataGrid(rowProgramChecksum, 1, programChecksum);

      // This is the only place _axisCountsPerRev is set; a change to CA[18] on the drive is not
      // seen until the next connect.
      _axisCountsPerRev = _elmo.GetInt("CA[18]");
      SetDataGrid(rowCountsPerRev, 1, _axisCountsPerRev);

      double rmsVolts = _elmo.GetDouble("AN[6]");
      // The AN[6] reading is divided by 1.414 for the second figure: a reading of 48.0 shows as
      // "48.0 VDC (33.9 VAC)".
      double pkVolts = rmsVolts / 1.414;

      SetDataGrid(rowVoltage, 1, string.Format("{0:0.0} VDC ({1:0.0} VAC)", rmsVolts, pkVolts));
    }

    /// <summary>
    /// Only closes the session; the buttons and panel update on the next refresh tick through
    /// EnableDisableControls.
    /// </summary>
    private void Disconnect()
    {
      _elmo.Disconnect();
    }

    /// <summary>
    /// Hides the row rather than clearing it; any later SetDataGrid for that row makes it visible
    /// again with the new value.
    /// </summary>
    private void SetDataGridMissing(int row)
    {
      dataGrid.Rows[row].Visible = false;
    }

    /// <summary>
    /// C# picks the ElmoRequest overload below for request objects because it is more specific than
    /// object; strings, numbers and bools land here.
    /// </summary>
    private void SetDataGrid(int row, int column, object value)
    {
      dataGrid.Rows[row].Visible = true;
      dataGrid[column, row].Value = value;
    }

    private void SetDataGrid(int row, int column, ElmoRequest elmoRequest)
    {
      // Checks run from earliest failure to latest: no echo, then no response, then a drive error
      // code, and only then the reply text. A reply carrying error code 21 shows as "ERROR 21".
      string valueAsStr = "";
      if (!elmoRequest.HasReceivedEchoBytes)
        valueAsStr = "No Echo";
      else if (!elmoRequest.HasReceivedResponse)
        valueAsStr = "No Response";
      else if (elmoRequest.HasError)
        valueAsStr = string.Format("ERROR {0}", elmoRequest.ErrorCode);
      else
        valueAsStr = elmoRequest.ResponseAsString;

      dataGrid.Rows[row].Visible = true;
      dataGrid[column, row].Value = valueAsStr;
    }

    /// <summary>
    /// Any exception from the checks, including an unanswered read, disconnects and shows the full
    /// exception text, so a failed warnings pass ends the session.
    /// </summary>
    public void TryShowAnyWarnings()
    {
      try
      {
        ShowAnyWarnings();
      }
      catch(Exception e)
      {
        Disconnect();
        MessageBox.Show(e.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Issues a fixed series of individual reads, adds one message for each value outside its
    /// expected setting, then either shows the warnings form in red or sets a neutral text without
    /// showing it. It also changes drive state: a nonzero FF[1] is written back to 0.
    /// </summary>
    private void ShowAnyWarnings()
    {
      // update warningsBox
      List<string> warnings = new List<string>();

      // check version of firmware.
      string version = _elmo.GetString("VR");
      // Needs a space followed by three dot-separated two-digit groups; "X 01.01.14 Y" yields 1, 1
      // and 14, while a string lacking that pattern produces the unrecognised-version warning
      // instead of a parse.
      var match = System.Text.RegularExpressions.Regex.Match(version, ".* (\\d\\d)\\.(\\d\\d)\\.(\\d\\d).*");
      if (!match.Success)
      {
        warnings.Add("Unreconized firmware version: " + version);
      }
      else
      {
        int majorVersion = int.Parse(match.Groups[1].Value);
        int minorVersion = int.Parse(match.Groups[2].Value);
        int subVersion = int.Parse(match.Groups[3].Value);

        // Compares major, then minor, then sub-version: 01.01.14 is too old because 14 < 15, while
        // 01.02.00 passes because its minor 2 already exceeds 1.
        if (majorVersion < 1 || (majorVersion == 1 && minorVersion < 1) || (majorVersion == 1 && minorVersion == 1 && subVersion < 15))
        {
          warnings.Add("Firmware too old. Should be 01.01.15 or later. Currently running " + version);
        }
      }

      double erVelocity = _elmo.GetDouble("ER[2]");
      double erPosition = _elmo.GetDouble("ER[3]");
      // Both limits share the 3000000 threshold, so 2999999 warns and 3000000 does not.
      if (erVelocity < 3000000)
      {
        warnings.Add(string.Format("Speed error limit (ER[2]) is low ({0}). Consider increasing. This may be due to a previous frequency sweep getting interrupted.", erVelocity));
      }
      if (erPosition < 3000000)
      {
        warnings.Add(string.Format("Position error limit (ER[3]) is low ({0}). Consider increasing. This may be due to a previous frequency sweep getting interrupted.", erPosition));
      }
      double feedForward = _elmo.GetDouble("FF[1]");
      if (feedForward != 0)
      {
        warnings.Add(string.Format("Accel feed forward (FF[1]) should be set to 0. Was set to {0}. Resetting to 0 (need to save to flash to make permanent)", feedForward));
        // This write only changes the running value; the warning text itself tells the user that a
        // flash save is needed to keep it.
        _elmo.SendCommand("FF[1]=0");
      }

      // CC is read here as an int, while ConnectCommon shows it as a string. Any value outside the
      // two accepted ones adds a warning that lists both.
      int cc = _elmo.GetInt("CC");
      int[] validChecksums = { -926251, -922139 };
      if (!validChecksums.Contains(cc))
      {
        string checkSumStr = string.Join(", ", validChecksums.Select(x => x.ToString()).ToArray());
        warnings.Add(string.Format("Need to load on-board user program. Current checksum: {0}. Acceptable checksums: {1}", cc, checkSumStr));
      }

      // The homing check is delegated to ElmoController with the shared session.
      if (!ElmoController.IsEncoderInitialized(_elmo))
      {
        warnings.Add("Axis needs to be homed");
      }

      // The expected TS depends on _isAltAxis: 100 when true, 101 otherwise. After an Ethernet
      // connect the flag keeps its earlier value, false at start-up.
      int ts = _elmo.GetInt("TS");
      if (_isAltAxis)
      {
        if (ts != 100)
        {
          warnings.Add(string.Format("PWM sampling time (TS) should be 100 for the Altitude axis, but it is currently {0}. Go to Tools > Set TS Value to fix this.", ts));
        }
      }
      else
      {
        if (ts != 101)
        {
          warnings.Add(string.Format("PWM sampling time (TS) should be 101 for the Azimuth axis, but it is currently {0}. Go to Tools > Set TS Value to fix this.", ts));
        }
      }

      // 5 is also the value the Position button writes through ChangeUnitMode.
      int um = _elmo.GetInt("UM");
      if (um != 5)
      {
        warnings.Add(string.Format("Drive is not in Position Mode (UM=5). Instead, UM={0}. FIX THIS BEFORE SAVING TO FLASH AND SHIPPING!", um));
      }

      // Each listed KV index is read separately; any nonzero value warns, and its type name comes
      // from the truncated integer, so 2.7 is looked up as type 2.
      int[] postFilterKvIndices = { 25, 30, 45, 50, 55, 60 };
      foreach (int kvIndex in postFilterKvIndices)
      {
        double filterVal = _elmo.GetDouble(string.Format("KV[{0}]", kvIndex));
        if (filterVal != 0)
        {
          string slotName = ElmoFilterInfo.KVIndexToFilterSlotName(kvIndex);
          warnings.Add(string.Format("Filter KV[{0}] ({1}) set to {2} ({3}). This may not be reflected in the graphical tuning window.",
            kvIndex, slotName, filterVal, ElmoFilterInfo.FilterTypeName((int)filterVal)));
        }
      }

      // With no warnings the form only gets its text and colour and is not shown, so it stays
      // hidden unless it was already open.
      if (warnings.Count == 0)
      {
        _warningsForm.WarningText = "No issues detected";
        _warningsForm.WarningColor = DefaultForeColor;
      }
      else
      {
        // A header line comes first, then one line for each warning in the order the checks ran.
        var sb = new System.Text.StringBuilder();
        sb.AppendLine("WARNINGS:");
        foreach (string strWarning in warnings)
        {
          sb.AppendLine(strWarning);
        }

        _warningsForm.WarningText = sb.ToString();
        _warningsForm.WarningColor = Color.Red;
        _warningsForm.Show();
      }
    }
    #endregion


    #region GUI EVENT HANDLERS
    /// <summary>
    /// Runs on the UI thread at the designer's default interval; the whole poll, network exchange
    /// included, happens inside the tick, and nothing is polled when readout is off or the session
    /// is down.
    /// </summary>
    private void timerRefresh_Tick(object sender, EventArgs e)
    {
      EnableDisableControls();

      // The unwind form is told the connection state on every tick, even when data collection is
      // unticked.
      _unwindEncoderForm.IsConnected = _elmo.IsConnected;

      // Update readout?
      if (_elmo.IsConnected && checkBoxEnableReadout.Checked)
      {
        // The same request list is also filled by the jog, goto and index-trigger handlers, so it
        // is cleared before this tick's requests are queued.
        _elmo.ClearRequests();
        bool fullStatusMode = !checkBoxAutoRefreshMinimalStatus.Checked;

        // SR is always requested; the other requests stay null in Minimal mode, and each null
        // later hides its grid rows instead of showing stale values.
        var srReq = _elmo.AddRequest("SR");
        ElmoRequest pxReq = null;
        ElmoRequest peReq = null;
        ElmoRequest vxReq = null;
        ElmoRequest ipReq = null;
        ElmoRequest opReq = null;
        ElmoRequest iqReq = null;
        ElmoRequest hm7Req = null;

        if (fullStatusMode)
        {
          pxReq = _elmo.AddRequest("PX");
          peReq = _elmo.AddRequest("PE");
          vxReq = _elmo.AddRequest("VX");
          ipReq = _elmo.AddRequest("IP");
          opReq = _elmo.AddRequest("OP");
          iqReq = _elmo.AddRequest("IQ");
          hm7Req = _elmo.AddRequest("HM[7]");
        }

        try
        {
          // A communication failure disconnects and returns before any reply is parsed.
          _elmo.SendReceiveThrow();
        }
        catch (System.Exception ex)
        {
          Disconnect();
          MessageBox.Show("Communication error: " + ex.Message);
          return;
        }        

        // The status register drives most of the grid through UpdateGuiFromStatusReg, which may
        // issue extra reads of its own.
        int statusReg = int.Parse(srReq.ResponseAsString);
        var statReg = new ElmoStatusRegister(statusReg);
        UpdateGuiFromStatusReg(statReg);

        // Total seconds as a double, straight from the stopwatch restarted in ConnectCommon.
        SetDataGrid(rowConnectionTimeSeconds, 1, _connectionDuration.Elapsed.TotalSeconds);
        SetDataGrid(rowNumRequests, 1, _elmo.NumRequests);
        SetDataGrid(rowRoundTripTime, 1, _elmo.LastRoundTripTimeMsec);

        if (peReq != null)
        {
          double errCounts = peReq.ResponseAsDouble;
          // Counts become arcseconds by dividing by counts per revolution and multiplying by 360 ×
          // 3600: with 32000000 counts per revolution, a PE of 100 counts gives 4.05 arcsec.
          double errArcsec = errCounts / this._axisCountsPerRev * 360.0 * 3600.0;

          // The RMS row is computed from the rolling window, not from this tick's sample alone.
          _posErrorStats.Add(errArcsec);

          SetDataGrid(rowPositionErrorCounts, 1, peReq);
          SetDataGrid(rowPositionErrorArcsec, 1, string.Format("{0:0.00}", errArcsec));
          SetDataGrid(rowPositionErrorRmsArcsec, 1, string.Format("{0:0.00}", _posErrorStats.Rms));
        }
        else
        {
          SetDataGridMissing(rowPositionErrorCounts);
          SetDataGridMissing(rowPositionErrorArcsec);
          SetDataGridMissing(rowPositionErrorRmsArcsec);
        }

        if (pxReq != null)
        {
          // With 32000000 counts per revolution, a PX of 8000000 gives 90.00000 degrees.
          double posDegs = pxReq.ResponseAsDouble / this._axisCountsPerRev * 360;

          // The PointXP form receives raw counts, not degrees.
          if (_pxpForm != null)
            _pxpForm.PosTicks = pxReq.ResponseAsInt;

          _unwindEncoderForm.SetPos(posDegs);

          SetDataGrid(rowPositionCounts, 1, pxReq);
          SetDataGrid(rowPositionDegs, 1, string.Format("{0:0.00000}", posDegs));
        }
        else
        {
          _unwindEncoderForm.PosMissing();
          SetDataGridMissing(rowPositionCounts);
          SetDataGridMissing(rowPositionDegs);
        }

        if (vxReq != null)
        {
          double velCountsSec = vxReq.ResponseAsDouble;
          // With 32000000 counts per revolution, a VX of 320000 counts/s gives 3.6 degs/s, which
          // is 12960 arcsec/s.
          double velDegsSec = velCountsSec / this._axisCountsPerRev * 360;
          double velArcsecSec = velDegsSec * 3600;

          SetDataGrid(rowMeasuredVelocityCountsPerSec, 1, velCountsSec);
          // The oscillation detector receives raw counts per second, always with 0 as its second
          // argument.
          _oscillationDetectorForm.AddSample(velCountsSec, 0);
          SetDataGrid(rowMeasuredVelocityDegsPerSec, 1, string.Format("{0:0.00000}", velDegsSec));
          SetDataGrid(rowMeasuredVelocityArcsecPerSec, 1, string.Format("{0:0.000}", velArcsecSec));
        }
        else
        {
          SetDataGridMissing(rowMeasuredVelocityCountsPerSec);
          SetDataGridMissing(rowMeasuredVelocityDegsPerSec);
          SetDataGridMissing(rowMeasuredVelocityArcsecPerSec);
        }

        if (iqReq != null)
        {
          SetDataGrid(rowMotorCurrent, 1, iqReq);
        }
        else
        {
          SetDataGridMissing(rowMotorCurrent);
        }

        if (ipReq != null)
        {
          int ip = ipReq.ResponseAsInt;

          // Inputs 1 and 2 are bits 16 and 17 of IP: an IP of 65536 sets only bit 16, so Input 1
          // reads True and Input 2 False.
          bool input1 = BitfieldHelper.IsBitSet(16, ip);
          bool input2 = BitfieldHelper.IsBitSet(17, ip);

          SetDataGrid(rowInput1, 1, string.Format("{0} (CW/Below)", input1));
          SetDataGrid(rowInput2, 1, string.Format("{0} (CCW/N.A.)", input2));

          // Both forms receive the pair as (input2, input1), the reverse of the grid order above.
          _unwindEncoderForm.SetSensors(input2, input1);
          _findNoWrapForm.SetSensors(input2, input1);
        }
        else
        {
          _findNoWrapForm.SensorDataMissing();
          _unwindEncoderForm.SensorDataMissing();
          SetDataGridMissing(rowInput1);
          SetDataGridMissing(rowInput2);
        }

        if (opReq != null)
        {
          // OP is parsed from its reply text; bit 0 drives the OB[1] pair of buttons and bit 1 the
          // OB[2] pair.
          int op = int.Parse(opReq.ResponseAsString);
          string opStr = StringUtil.ToBinaryString(op, 8, 4);
          SetDataGrid(rowOutputs, 1, opStr);

          // Only the button matching the current level is highlighted: with OP = 2, OB[1] Low
          // shows salmon and OB[2] High shows lime.
          if (BitfieldHelper.IsBitSet(0, op))
          {
            buttonOb1High.BackColor = Color.Lime;
            buttonOb1Low.BackColor = DefaultBackColor;
          }
          else
          {
            buttonOb1High.BackColor = DefaultBackColor;
            buttonOb1Low.BackColor = Color.Salmon;
          }

          if (BitfieldHelper.IsBitSet(1, op))
          {
            buttonOb2High.BackColor = Color.Lime;
            buttonOb2Low.BackColor = DefaultBackColor;
          }
          else
          {
            buttonOb2High.BackColor = DefaultBackColor;
            buttonOb2Low.BackColor = Color.Salmon;
          }
        }
        else
        {
          // In Minimal mode OP is not polled, so all four output buttons drop to the default
          // colour.
          SetDataGridMissing(rowOutputs);
          buttonOb1High.BackColor = DefaultBackColor;
          buttonOb1Low.BackColor = DefaultBackColor;
          buttonOb2High.BackColor = DefaultBackColor;
          buttonOb2Low.BackColor = DefaultBackColor;
        }

        // The label is updated only when a reply arrived: with 67108864 counts per revolution, a
        // capture of 16777216 shows as "16777216 (90.0000 degs)".
        if (hm7Req != null)
        {
          SetDataGrid(rowLastEncoderCapture, 1, hm7Req);
          if (hm7Req.HasReceivedResponse)
          {
            int encCount = hm7Req.ResponseAsInt;

            double encDegs = 360.0 * (double)encCount / (double)_axisCountsPerRev;

            labelCapturedEncoderValue.Text = string.Format("{0} ({1:0.0000} degs)", encCount, encDegs);
          }
          // The index-mark checker gets the home-capture flag and the raw HM[7] value on every
          // full-status tick.
          _indexMarkCheckerForm.UpdateStatus(statReg.IsHomeCaptureActive, hm7Req.ResponseAsInt);
        }
        else
        {
          SetDataGridMissing(rowLastEncoderCapture);
        }        
      }
    }

    /// <summary>
    /// Pushes the decoded status fields into the grid and buttons, then decides which notifications
    /// to raise. MF and OV[62] are read only when a fault or low safety input is present, outside
    /// the tick's bundled request, so they cost separate round trips.
    /// </summary>
    private void UpdateGuiFromStatusReg(ElmoStatusRegister statusReg)
    {
      SetDataGrid(rowAmplifierStatus, 1, statusReg.AmplifierStatus);
      SetDataGrid(rowMotorEnabled, 1, statusReg.MotorEnabled);

      _currentNoiseStatsForm?.SetMotorEnabled(statusReg.MotorEnabled);

      SetDataGrid(rowFaultOccurred, 1, statusReg.FaultOccurred);

      // The fault row's background follows the flag on every tick, so it returns to white once the
      // fault clears.
      if (statusReg.FaultOccurred)
        dataGrid.Rows[rowFaultOccurred].DefaultCellStyle.BackColor = Color.Salmon;
      else
        dataGrid.Rows[rowFaultOccurred].DefaultCellStyle.BackColor = Color.White;

      SetDataGrid(rowIsHomeCaptureActive, 1, statusReg.IsHomeCaptureActive);
      SetDataGrid(rowCurrentProfilerMode, 1, statusReg.CurrentProfilerMode);
      SetDataGrid(rowIsUserProgramRunning, 1, statusReg.IsUserProgramRunning);
      SetDataGrid(rowIsCurrentLimited, 1, statusReg.IsCurrentLimited);
      SetDataGrid(rowIsSafetyInput1Ok, 1, statusReg.IsSafetyInput1OK);
      SetDataGrid(rowIsSafetyInput2Ok, 1, statusReg.IsSafetyInput2OK);
      SetDataGrid(rowRecorderStatus, 1, statusReg.RecorderStatus);
      SetDataGrid(rowTargetReached, 1, statusReg.TargetReached);
      SetDataGrid(rowHallAState, 1, statusReg.HallAState);
      SetDataGrid(rowHallBState, 1, statusReg.HallBState);
      SetDataGrid(rowHallCState, 1, statusReg.HallCState);
      SetDataGrid(rowStoppedDueToSwitch, 1, statusReg.StoppedDueToSwitch);

      // The Arm button stays yellow for as long as the drive reports home capture active.
      if (statusReg.IsHomeCaptureActive)
        buttonArmIndexTrigger.BackColor = Color.Yellow;
      else
        buttonArmIndexTrigger.BackColor = DefaultBackColor;

      // The two motor buttons always show opposite states, lime for on and salmon for off.
      if (statusReg.MotorEnabled == true)
      {
        buttonMotorOn.BackColor = Color.Lime;
        buttonMotorOff.BackColor = SystemColors.Control;
      }
      else
      {
        buttonMotorOn.BackColor = SystemColors.Control;
        buttonMotorOff.BackColor = Color.Salmon;
      }

      Color currentColor = SystemColors.Control;
      Color velocityColor = SystemColors.Control;
      Color positionColor = SystemColors.Control;
      // Only the matching mode button is lit; any profiler mode other than these three leaves all
      // three grey.
      if (statusReg.CurrentProfilerMode == ElmoProfilerMode.PositionMode)
      {
        positionColor = Color.Lime;
      }
      else if (statusReg.CurrentProfilerMode == ElmoProfilerMode.VelocityMode)
      {
        velocityColor = Color.Lime;
      }
      else if (statusReg.CurrentProfilerMode == ElmoProfilerMode.CurrentMode)
      {
        currentColor = Color.Lime;
      }

      buttonCurrentMode.BackColor = currentColor;
      buttonVelocityMode.BackColor = velocityColor;
      buttonPositionMode.BackColor = positionColor;


      // The M3 form is told each tick whether the user program is running.
      _m3ControlForm.IsUserProgramRunning = statusReg.IsUserProgramRunning;

      if (statusReg.FaultOccurred)
      {
        // Example sequence: a fault with MF = 4 notifies and stores 4; later ticks with 4 stay
        // silent; when the fault clears the baseline drops to 0, so the same fault reappearing
        // notifies again.
        int currentMotorFault = _elmo.GetInt("MF");
        
        if (currentMotorFault != _lastKnownMotorFault)
        {
          _lastKnownMotorFault = currentMotorFault;
          // MF is cast to uint before being turned into the list of fault descriptions.
          string faultMsg = string.Join(", ", ElmoDriveFault.GetDescriptions((uint)currentMotorFault));
          Notification.Error("MOTOR FAULT: " + faultMsg);
        }        
      }
      else
      {
        // Reset any motor fault which has been cleared
        _lastKnownMotorFault = 0;
      }

      // Reports only the transition to low: since the baselines start true, an input already low
      // on the first poll after a serial connect is reported once, and staying low stays silent.
      if (!statusReg.IsSafetyInput1OK)
      {
        // Notify if STO signal has changed. Do not notify every time SR refreshes.
        if (_lastKnownSto1State != statusReg.IsSafetyInput1OK)
        {
          Notification.Error("STO1 Input is low. Motor cannot be enabled. Check STO jumper on board, or check STO diagnostics.");
        }        
      }

      if (!statusReg.IsSafetyInput2OK)
      {
        // Notify if STO signal has changed. Do not notify every time SR refreshes.
        if (_lastKnownSto2State != statusReg.IsSafetyInput2OK)
        {
          Notification.Error("STO2 Input is low. Motor cannot be enabled. Check STO jumper on board, or check STO diagnostics.");
        }
      }

      // Both baselines are updated after both checks on every tick, whatever their state.
      _lastKnownSto1State = statusReg.IsSafetyInput1OK;
      _lastKnownSto2State = statusReg.IsSafetyInput2OK;

      // With both inputs OK the diagnostic baseline resets, so a later failure with the same raw
      // value is reported again.
      if (statusReg.IsSafetyInput1OK && statusReg.IsSafetyInput2OK)
      {
        _lastKnownStoDiagnosticValue = 0;
      }
      else
      {
        // Read on every tick while either input is low; a notice fires only when the raw value
        // changes and its ErrorState is above 1.
        int stoDiagnostics = _elmo.GetInt("OV[62]");
        var stoState = new ElmoStoDiagnostics(stoDiagnostics);
        if (_lastKnownStoDiagnosticValue != stoDiagnostics)
        {
          // New diagnostic value. consider whether to notify.
          // ErrorState:
          // 0 = no error
          // 1 = error starting -- this is normal on start-up and shouldn't cause an issue
          // 2 = failure detected -- this indicates a problem with the drive.
          if (stoState.ErrorState > 1)
          {
            Notification.Error("STO FAILURE. THIS MAY BE A BAD ELMO DRIVE! Diagnostics: " + stoState);
          }
        }
        // The baseline is updated even when no notice was raised, so a value with ErrorState 1
        // that stays the same never triggers later.
        _lastKnownStoDiagnosticValue = stoDiagnostics;
      }      
    }

    /// <summary>
    /// Any port change saves all persisted settings.
    /// </summary>
    private void comPortSelectorAxis0_SelectedPortChanged(object sender, EventArgs e)
    {
      WriteConfig();
    }

    private void comPortSelectorAxis1_SelectedPortChanged(object sender, EventArgs e)
    {
      WriteConfig();
    }

    /// <summary>
    /// Use the auto-detect code if the user has requested it.
    /// Returns true if all ports were found (or auto-detection isn't requested).
    /// </summary>
    private bool AutoDetectSerialPorts()
    {
      // When checked, FindSerialPorts fills both selectors before each serial connect, whichever
      // axis button was pressed; a failure shows its message and stops the connect. When
      // unchecked, the selectors' current values are used.
      if (checkBoxAutoDetectSerialPorts.Checked)
      {
        try
        {
          string port0, port1;

          ElmoUsb.FindSerialPorts(out port0, out port1);

          comPortSelectorAxis0.SelectedPort = port0;
          comPortSelectorAxis1.SelectedPort = port1;
        }
        catch (Exception e)
        {
          MessageBox.Show(e.Message);
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// An empty argument leaves the bare title; "Axis0" gives the bare title followed by " -
    /// Axis0".
    /// </summary>
    private void SetTitle(string extraText = "")
    {
      Text = "Elmo Tester";

      if (!string.IsNullOrEmpty(extraText))
        Text += " - " + extraText;
    }

    private void buttonConnectAxis0_Click(object sender, EventArgs e)
    {
      // Highlights, fault baselines and title are reset before trying, so a failed attempt leaves
      // a plain title and no green button.
      ResetConnectButtons();
      ResetMotorFaults();

      SetTitle();

      if (!AutoDetectSerialPorts())
        return;

      if (!Connect(comPortSelectorAxis0.SelectedPort))
        return;

      // Reached only after a successful connect, so ConnectCommon has already read counts per
      // revolution for the azimuth defaults below.
      SetTitle("Axis0");

      buttonConnectAxis0.BackColor = Color.Lime;

      // Check axis CountsPerRev and load settings accordingly
      UpdateSettingsForLMountAzimuth();

      // The warnings pass runs last, after _isAltAxis is set, so its TS check uses this axis's
      // expected value.
      TryShowAnyWarnings();
    }

    private void buttonConnectAxis1_Click(object sender, EventArgs e)
    {
      ResetConnectButtons();
      ResetMotorFaults();

      SetTitle();

      // Auto-detect fills both selectors even though only the second is used here.
      if (!AutoDetectSerialPorts())
        return;

      if (!Connect(comPortSelectorAxis1.SelectedPort))
        return;
      
      SetTitle("Axis1");

      buttonConnectAxis1.BackColor = Color.Lime;

      // Set axis-specific parameters/limits
      UpdateSettingsForLMountAltitude();

      // The warnings pass follows the altitude setup so its TS check expects 100.
      TryShowAnyWarnings();

      // Auto refresh of minimal status on DEC does not work correctly.
      checkBoxAutoRefreshMinimalStatus.Checked = false;
    }

    /// <summary>
    /// Should be called on Connect. Updates some parts of the app based on whether
    /// we're connected to the AZm or ALT axis.
    /// </summary>
    private void UpdateSettingsForLMountAzimuth()
    {
      // Update the Homing defaults
      switch (_axisCountsPerRev)
      {
        // Homing defaults depend on the CA[18] value read in ConnectCommon: 32000000 and 18880000
        // each load a different preset, 67108864 keeps the homing form as it is, and any other
        // value only raises a warning while the rest of the method still runs.
        case 32000000:
          _homingForm.SetAzmNewL600Defaults();
          break;

        case 18880000:
          _homingForm.SetAzmDefaults();
          break;

        case 67108864:
          // We don't reset the Homing form to defaults, in order to preserve any changed
          // settings we might have tested there for the harmonic drive.
          break;

        default:
          Notification.Warning(string.Format("Unrecognized counts per revolution: {0}", _axisCountsPerRev));
          break;
      }

      // Updated only if the PointXP form already exists; otherwise it copies _isAltAxis when first
      // created.
      if (_pxpForm != null)
        _pxpForm.IsAltAxis = false;      

      _isAltAxis = false;

      // Restricts the system tester to the azimuth axis.
      _systemTesterForm.SetAvailableAxes(new TestAxisId[] { TestAxisId.Azimuth });
    }

    /// <summary>
    /// Should be called on Connect. Updates some parts of the app based on whether
    /// we're connected to the AZm or ALT axis.
    /// </summary>
    private void UpdateSettingsForLMountAltitude()
    {
      // Update the Homing defaults
      _homingForm.SetAltDefaults();

      // Unlike the azimuth setup, this path applies the altitude homing defaults without checking
      // counts per revolution.
      if (_pxpForm != null)
        _pxpForm.IsAltAxis = true;      

      _isAltAxis = true;

      // Restricts the system tester to the altitude axis.
      _systemTesterForm.SetAvailableAxes(new TestAxisId[] { TestAxisId.Altitude });
    }
    #endregion

    #region NETWORKING EVENT HANDLERS
    private void buttonConnectIpAddress_Click(object sender, EventArgs e)
    {
      _connectEthernetForm.StartPosition = FormStartPosition.Manual;
      // Places the dialog just below the button's bottom-left corner in screen coordinates.
      var pt = buttonConnectIpAddress.PointToScreen(new Point(0, buttonConnectIpAddress.Height));
      _connectEthernetForm.Location = pt;

      // Shown modeless; the actual connect happens later when the dialog raises ConnectClicked.
      _connectEthernetForm.Show();
    }
    #endregion

    private void buttonDisconnect_Click(object sender, EventArgs e)
    {
      // Controls and button colours catch up on the next refresh tick.
      Disconnect();
    }

    private void buttonStop_Click(object sender, EventArgs e)
    {
      try
      {
        // An error here is only reported as a notification; the session stays connected.
        _elmo.SendCommand("ST");
      }
      catch (Exception ex)
      {
        Notification.Error(ex.Message, "", ex);
      }
    }

    private void buttonMotorOn_Click(object sender, EventArgs e)
    {
      try
      {
        // The MOTOR ON button's highlight changes only when the next status poll reports the motor
        // enabled, not on the click itself.
        _elmo.SendCommand("MO=1");
      }
      catch (Exception ex)
      {
        Notification.Error("Unable to enable motor: " + ex.Message, "", ex);
      }      
    }

    private void buttonMotorOff_Click(object sender, EventArgs e)
    {
      try
      {
        _elmo.SendCommand("MO=0");
      }
      catch (Exception ex)
      {
        Notification.Error("Unable to disable motor: " + ex.Message, "", ex);
      }
    }

    private void graphToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Each click opens a new graph window that this form does not keep track of.
      new ElmoGraphForm(_elmo).Show();
    }

    private void buttonOb1High_Click(object sender, EventArgs e)
    {
      try
      {
        // The output buttons' colours come from the OP poll, so they update on the next
        // full-status tick, and never in Minimal mode.
        _elmo.SendCommand("OB[1]=1");
      }
      catch (Exception ex)
      {
        Notification.Error(ex.Message, "", ex);
      }
    }

    private void buttonOb1Low_Click(object sender, EventArgs e)
    {
      try
      {
        _elmo.SendCommand("OB[1]=0");
      }
      catch (Exception ex)
      {
        Notification.Error(ex.Message, "", ex);
      }
    }

    private void buttonOb2High_Click(object sender, EventArgs e)
    {
      try
      {
        _elmo.SendCommand("OB[2]=1");
      }
      catch (Exception ex)
      {
        Notification.Error(ex.Message, "", ex);
      }
    }

    private void buttonOb2Low_Click(object sender, EventArgs e)
    {
      try
      {
        _elmo.SendCommand("OB[2]=0");
      }
      catch (Exception ex)
      {
        Notification.Error(ex.Message, "", ex);
      }
    }

    private void autoToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        // The brake menu writes UI[1]: Auto sends 0, Release 1, Engage 2 and Manual bits 3.
        _elmo.SendCommand("UI[1]=0");
      }
      catch (Exception ex)
      {
        Notification.Error(ex.Message, "", ex);
      }
    }

    private void releaseToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        _elmo.SendCommand("UI[1]=1");
      }
      catch (Exception ex)
      {
        Notification.Error(ex.Message, "", ex);
      }
    }

    private void engageToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        _elmo.SendCommand("UI[1]=2");
      }
      catch (Exception ex)
      {
        Notification.Error(ex.Message, "", ex);
      }
    }

    private void manualBitsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        _elmo.SendCommand("UI[1]=3");
      }
      catch (Exception ex)
      {
        Notification.Error(ex.Message, "", ex);
      }
    }

    private void startUserProgramToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Wired in the designer to the "Save settings to flash" item; asks first, then reports the
      // duration SaveToFlash returns, such as "Saved in 123.4 milliseconds".
      var saveResult = MessageBox.Show("Are you sure you want to save settings to flash?",
        "Save to flash", MessageBoxButtons.OKCancel);

      if (saveResult != DialogResult.OK)
        return;

      try
      {
        double millisecnods = ElmoController.SaveToFlash(_elmo);
        MessageBox.Show(string.Format("Saved in {0:0.0} milliseconds", millisecnods));
      }
      catch(Exception ex)
      {
        MessageBox.Show("Error saving: " + ex.ToString());
      }
    }

    private void positionVsHallsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Opens a preset graph at (700, 0) on screen; the inputs preset opens at (700, 500), so the
      // standard-tests item places the two one above the other.
      var form = new ElmoGraphForm(_elmo);
      form.SelectXItem("PX*1.0/CA");
      form.SelectY1Item("((SR>>24");
      form.SelectY2Item("((SR>>25");
      form.SelectY3Item("((SR>>26");
      form.ApplySelectedIndexes();
      form.StartPosition = FormStartPosition.Manual;
      form.Location = new Point(700, 0);
      form.Show();
    }

    private void positionVsInputsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var form = new ElmoGraphForm(_elmo);
      form.SelectXItem("PX*1.0/CA");
      form.SelectY1Item("IB[17]");
      form.SelectY2Item("IB[18]");
      form.SelectY3Item("HM[1]");
      form.ApplySelectedIndexes();
      form.StartPosition = FormStartPosition.Manual;
      form.Location = new Point(700, 500);
      form.Show();
    }

    private void positionVsCurrentToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Unlike the two presets above, this one keeps the graph form's default start position.
      var form = new ElmoGraphForm(_elmo);
      form.SelectXItem("PX*1.0/CA");
      form.SelectY1Item("IQ");
      form.ApplySelectedIndexes();
      form.Show();
    }

    private void followingErrorVsTimeToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var form = new ElmoGraphForm(_elmo);
      // An X item of "0" is used by the time-based presets, together with the ten-second window
      // and the Y1 RMS readout.
      form.SelectXItem("0");
      form.SelectY1Item("PE*1.0/CA");
      form.ShowY1Rms = true;
      form.Last10Sec = true;
      form.ApplySelectedIndexes();
      form.Show();
    }

    private void eddyBrakeOnToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Uses the raw ClearRequests, AddRequest, SendRequests and CheckResponses sequence with 200
      // passed to CheckResponses, rather than SendReceiveThrow.
      _elmo.ClearRequests();
      _elmo.AddRequest("VH[1]=99999999");
      _elmo.SendRequests();
      _elmo.CheckResponses(200);
    }

    private void eddyBrakeOffToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _elmo.ClearRequests();
      _elmo.AddRequest("VH[1]=0");
      _elmo.SendRequests();
      _elmo.CheckResponses(200);
    }

    private void buttonArmIndexTrigger_Click(object sender, EventArgs e)
    {
      // Sends the four HM writes in one batch with HM[1]=1 last; the Clear button writes only
      // HM[1]=0.
      _elmo.ClearRequests();
      _elmo.AddRequest("HM[3]=3");
      _elmo.AddRequest("HM[4]=2");
      _elmo.AddRequest("HM[5]=3");
      _elmo.AddRequest("HM[1]=1");
      _elmo.SendRequests();
      _elmo.CheckResponses(200);
    }

    private void buttonClearIndexTrigger_Click(object sender, EventArgs e)
    {
      _elmo.ClearRequests();
      _elmo.AddRequest("HM[1]=0");
      _elmo.SendRequests();
      _elmo.CheckResponses(200);
    }


    private void standardTestsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Calls the two preset handlers directly; they ignore their sender and event arguments, so
      // nulls are fine.
      positionVsHallsToolStripMenuItem_Click(null, null);
      positionVsInputsToolStripMenuItem_Click(null, null);
    }

    private void tuningToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Child forms kept in fields are reused on every click rather than recreated.
      _tuningForm.Show();
    }

    private void recorderToolStripMenuItem_Click(object sender, EventArgs e)
    {
      new ElmoRecorderForm(_elmo).Show();
    }

    private void signalGeneratorToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _waveGeneratorForm.Show();
    }

    private void motorPhasesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var form = new ElmoGraphForm(_elmo);
      form.SelectXItem("0");
      form.SelectY1Item("AN[3]");
      form.SelectY2Item("AN[4]");
      form.SelectY3Item("AN[5]");
      form.ShowY1Rms = false;
      form.ApplySelectedIndexes();
      form.Show();
    }

    private void commandWindowToolStripMenuItem_Click(object sender, EventArgs e)
    {
      new ElmoCommandForm(_elmo).Show();
    }

    private void homingToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _homingForm.Show();
    }

    private void systemCheckToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // For 67108864 counts per revolution the script directory switches to the root directory and
      // stays there for the rest of the session.
      if(_axisCountsPerRev == 67108864)
      {
        // Use the root script directory for this mount type
        _systemTesterForm.DefaultFileDialogDir = SystemTesterForm.DefaultRootScriptDir;
      }
      _systemTesterForm.Show();
    }

    private void positionVsFollowingErrorToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var form = new ElmoGraphForm(_elmo);
      form.SelectXItem("PX*1.0/CA");
      form.SelectY1Item("PE*1.0/CA");
      form.ApplySelectedIndexes();
      form.Show();
    }

    private void dataAnalysisToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Gets no session, unlike the other tool windows.
      new DataAnalysisForm().Show();
    }
    
    private void frequencySweepToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _freqSweepForm.Show();
    }

    private void graphicalTuningToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _graphicalTuningForm.Show();
    }

    private void buttonFindHome_Click(object sender, EventArgs e)
    {
      // Shows the homing form before starting the search so its progress is visible.
      _homingForm.Show();
      _homingForm.FindHome();
    }

    private void uploadDownloadDriveSettingsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _uploadDownloadForm.Show();
    }

    private void coggingCompensationToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _coggingCompensationForm.Show();
    }

    private void motorFaultInfoToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _motorFaultForm.Show();
    }

    private void indexMarkMonitorToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _indexMarkCheckerForm.Show();
    }

    private void ioControlToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _bitControlForm.Show();
    }

    private void unwindAbsoluteEncoderToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _unwindEncoderForm.Show();
    }

    private void m3ControlToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _m3ControlForm.Show();
    }

    private void oscillationDetectorToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _oscillationDetectorForm.Show();
    }
    
    private void EcamUtilityToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _ecamForm.Show();
    }

    private void AuxCommandsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _auxForm.Show();
    }

    private void BundleAllRequestsInSingleWriteToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
    {
      // Applied immediately to the session whenever the menu check changes, unlike the native-USB
      // option.
      _elmo.DoSingleWriteForRequests = bundleAllRequestsInSingleWriteToolStripMenuItem.Checked;
    }

    private void SetTSValueToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Proposes 100 for altitude and 101 otherwise, the same values ShowAnyWarnings expects.
      int defaultTs;
      if (_isAltAxis)
        defaultTs = 100;
      else
        defaultTs = 101;

      int curTs;
      try
      {
        // If TS cannot be read the dialog is never shown.
        curTs = _elmo.GetInt("TS");
      }
      catch (Exception ex)
      {
        Notification.Error("Unable to read TS: " + ex.Message, "", ex);
        return;
      }
      string axisName = _isAltAxis ? "altitude" : "azimuth";

      string prompt = string.Format("Currently TS={0}. For {1} it should be {2}. New value:", curTs, axisName, defaultTs);

      var form = new InputPromptDialog();
      form.PromptText = prompt;
      form.ValidateInt = true;
      form.InputInt = defaultTs;

      if (form.ShowDialog() != DialogResult.OK)
        return;

      try
      {
        // When SO reads nonzero the motor is switched off with MO=0 before writing TS and back on
        // in the finally block, so it is re-enabled even if the TS write throws.
        bool motorOnBool = _elmo.GetInt("SO") != 0;

        if (motorOnBool)
        {
          // Turn off motor to change TS
          _elmo.SetValue("MO", 0);
        }

        try
        {
          _elmo.SetValue("TS", form.InputInt);
        }
        finally
        {
          if (motorOnBool)
          {
            // Turn motor back on
            _elmo.SetValue("MO", 1);
          }
        }

        // The flash save is offered only after the new TS was written without an exception.
        if (MessageBox.Show("Save all settings to flash?", "Save to flash", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          ElmoController.SaveToFlash(_elmo);
      }
      catch (Exception ex)
      {
        Notification.Error("Unable to set TS: " + ex.Message, "", ex);
      }
    }

    private void checkDV3ErrorToolStripMenuItem_Click(object sender, EventArgs e)
    {
      new Dv3ErrorTestForm(_elmo).Show();
    }

    private void pointXPSlewingToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Created once; counts per revolution is copied only at creation, so a later reconnect to an
      // axis with a different CA[18] leaves AxisCountsPerRev unchanged, while IsAltAxis is updated
      // by the axis-setup methods.
      if (_pxpForm == null)
      {
        _pxpForm = new PointXPSlewForm(_elmo);
        _pxpForm.AxisCountsPerRev = _axisCountsPerRev;
        _pxpForm.IsAltAxis = _isAltAxis;
      }

      _pxpForm.Show();
    }

    private void setAbsoluteEncoderToolStripMenuItem_Click(object sender, EventArgs e)
    {
    }

    private void findNoWrapToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _findNoWrapForm.Show();
    }

    private void hallSensorOverrideToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _hallSensorOverrideForm.Show();
    }

    private void buttonNewMoveControlWindow_Click(object sender, EventArgs e)
    {
      var gotoForm = new ElmoGotoForm(_elmo);
      // A getter instead of a value, so each goto window reads the current counts per revolution
      // at every use.
      gotoForm.AxisCountsPerRevGetter = () => _axisCountsPerRev;
      gotoForm.Show();
    }

    private void userProgramControlToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _userProgramControlForm.Show();
    }

    private void ethernetIPSettingsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _ethernetSettingsForm.Show();
    }

    private void setNumberOfRetriesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The dialog is disposed by the using block whether or not the user confirms.
      using (var dlg = new InputPromptDialog())
      {
        dlg.PromptText = "Number of communication attempts before failing";
        dlg.InputInt = _elmo.NumAttempts;

        if (dlg.ShowDialog() != DialogResult.OK)
          return;

        _elmo.NumAttempts = dlg.InputInt;
      }
    }

    private void setOffsetEncoderToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _setOffsetEncoderForm.Show();
    }

    private void setTimeoutToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Any result below 1, including the 0 fallback passed here, leaves the timeout as it was; an
      // Ethernet connect later overwrites it anyway.
      int newTimeout = InputPromptDialog.GetSingleInput("Timeout (msec):", _elmo.DefaultTimeoutMsec, 0);

      if (newTimeout < 1)
        return;

      _elmo.DefaultTimeoutMsec = newTimeout;
    }

    private void limitsAndProtectionsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _limitsAndProtectionsForm.Show();
    }

    /// <summary>
    /// Converts the degree fields to counts with _axisCountsPerRev and queues AC, DC, SD, SP, PA
    /// and BG as one exchange. With 32000000 counts per revolution, 45°, 20°/s and 20°/s² give
    /// PA=4000000, SP=1777778 and AC=DC=SD=1777778; the speed menu items scale only SP, so 10%
    /// gives SP=177778.
    /// </summary>
    private void GotoGuiPosition(double velScaleFactor = 1)
    {
      int vel = MathUtil.RoundInt(velScaleFactor * numericJogVelocityDegsPerSec.DoubleValue / 360 * _axisCountsPerRev);
      int acc = MathUtil.RoundInt(numericJogAccelDegsPerSecSqr.DoubleValue / 360 * _axisCountsPerRev);
      int target = MathUtil.RoundInt(numericGotoTargetDegs.DoubleValue / 360 * _axisCountsPerRev);

      _elmo.ClearRequests();
      _elmo.AddSetValueRequest("AC", acc);
      _elmo.AddSetValueRequest("DC", acc);
      _elmo.AddSetValueRequest("SD", acc);
      _elmo.AddSetValueRequest("SP", vel);
      _elmo.AddSetValueRequest("PA", target);
      _elmo.AddCommandRequest("BG");

      try
      {
        _elmo.SendReceiveThrow();
      }
      catch (Exception ex)
      {
        Notification.Error(ex.Message, "", ex);
      }
    }

    private void buttonGoto_Click(object sender, EventArgs e)
    {
      GotoGuiPosition();
    }

    private void gotoAt10SpeedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      GotoGuiPosition(0.1);
    }

    private void gotoAt1SpeedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      GotoGuiPosition(0.01);
    }

    private void gotoAt01SpeedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      GotoGuiPosition(0.001);
    }

    private void Jog(double velScaleFactor)
    {
      // The sign of velScaleFactor sets the direction of JP; at 20°/s with 32000000 counts per
      // revolution, -0.01 gives JP=-17778, about 0.2°/s. Acceleration is never scaled.
      int velCountsPerSec = MathUtil.RoundInt(velScaleFactor * numericJogVelocityDegsPerSec.DoubleValue / 360 * _axisCountsPerRev);
      int accCountsPerSecSqr = MathUtil.RoundInt(numericJogAccelDegsPerSecSqr.DoubleValue / 360 * _axisCountsPerRev);

      _elmo.ClearRequests();
      _elmo.AddRequest(string.Format("AC={0}", accCountsPerSecSqr));
      _elmo.AddRequest(string.Format("DC={0}", accCountsPerSecSqr));
      _elmo.AddRequest(string.Format("SD={0}", accCountsPerSecSqr));
      _elmo.AddRequest(string.Format("JP={0}", velCountsPerSec));
      _elmo.AddRequest("BG");

      try
      {
        _elmo.SendReceiveThrow();
      }
      catch(Exception ex)
      {
        Notification.Error(ex.Message, "", ex);
      }            
    }

    /// <summary>
    /// JP=0 followed by BG ends the jog; with the checkbox unticked the axis keeps jogging after
    /// release until STOP or another motion command.
    /// </summary>
    private void JogButtonReleased()
    {
      if (!checkBoxStopWhenJogReleased.Checked)
        return;

      _elmo.ClearRequests();
      _elmo.AddRequest("JP=0");
      _elmo.AddRequest("BG");

      try
      {
        _elmo.SendReceiveThrow();
      }
      catch (Exception ex)
      {
        Notification.Error(ex.Message, "", ex);
      }
    }

    private void buttonJogPositiveFast_MouseDown(object sender, MouseEventArgs e)
    {
      // Jogging is tied to MouseDown and MouseUp, so a button pressed from the keyboard raises
      // neither and does not jog.
      Jog(1.0);
    }

    private void buttonJogPositiveFast_MouseUp(object sender, MouseEventArgs e)
    {
      JogButtonReleased();
    }

    private void buttonJogNegativeFast_MouseDown(object sender, MouseEventArgs e)
    {
      Jog(-1.0);
    }

    private void buttonJogNegativeFast_MouseUp(object sender, MouseEventArgs e)
    {
      JogButtonReleased();
    }

    private void buttonJogNegativeMedium_MouseDown(object sender, MouseEventArgs e)
    {
      Jog(-0.1);
    }

    private void buttonJogNegativeMedium_MouseUp(object sender, MouseEventArgs e)
    {
      JogButtonReleased();
    }

    private void buttonJogNegativeSlow_MouseDown(object sender, MouseEventArgs e)
    {
      Jog(-0.01);
    }

    private void buttonJogNegativeSlow_MouseUp(object sender, MouseEventArgs e)
    {
      JogButtonReleased();
    }

    private void buttonJogPositiveSlow_MouseDown(object sender, MouseEventArgs e)
    {
      Jog(0.01);
    }

    private void buttonJogPositiveSlow_MouseUp(object sender, MouseEventArgs e)
    {
      JogButtonReleased();
    }

    private void buttonJogPositiveMedium_MouseDown(object sender, MouseEventArgs e)
    {
      Jog(0.1);
    }

    private void buttonJogPositiveMedium_MouseUp(object sender, MouseEventArgs e)
    {
      JogButtonReleased();
    }

    private void pWMParametersToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _pwmForm.Show();
    }

    private void buttonCurrentMode_Click(object sender, EventArgs e)
    {
      // Modes 1, 2 and 5 go with the Current, Velocity and Position buttons; the buttons'
      // highlight comes from the status register on the next tick, not from this write.
      ChangeUnitMode(1);
    }

    private void buttonVelocityMode_Click(object sender, EventArgs e)
    {
      ChangeUnitMode(2);
    }

    private void buttonPositionMode_Click(object sender, EventArgs e)
    {
      ChangeUnitMode(5);
    }

    /// <summary>
    /// Uses the same pattern as the TS dialog: if SO is nonzero the motor is switched off, UM is
    /// written, and the finally block switches it back on even when the UM write throws.
    /// </summary>
    private void ChangeUnitMode(int mode)
    {
      try
      {
        bool motorOnBool = _elmo.GetInt("SO") != 0;
        if (motorOnBool)
        {
          // Turn off motor to change unit mode
          _elmo.SetValue("MO", 0);
        }

        try
        {
          _elmo.SetValue("UM", mode);
        }
        finally
        {
          if (motorOnBool)
          {
            // Turn motor back on
            _elmo.SetValue("MO", 1);
          }
        }
      }
      catch (Exception ex)
      {
        Notification.Error($"Unable to change unit mode to {mode}: {ex.Message}", "", ex);
      }
    }

    private void checkBoxAutoDetectSerialPorts_CheckedChanged(object sender, EventArgs e)
    {
      // Toggling auto-detect saves all settings, and the next refresh tick enables or disables the
      // port selectors to match.
      WriteConfig();
    }

    private void setSleepbeforereceiveToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // A sentinel is needed because 0 is a valid setting that disables the sleep.
      int NO_CHANGE_VALUE = -99999;
      int newValue = InputPromptDialog.GetSingleInput("Sleep before receive (msec, 0 to disable):", _elmo.SleepBeforeReceiveMsec, NO_CHANGE_VALUE);
      if (newValue != NO_CHANGE_VALUE)
        _elmo.SleepBeforeReceiveMsec = newValue;
    }

    private void commutationSettingsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _commutationSettingsForm.Show();
    }

    private void toolStripTextBoxSearch_TextChanged(object sender, EventArgs e)
    {
      // Filters every item on the strip that holds the search box, case-insensitively and with
      // ampersands stripped, so "sys" matches "&System tester". The box's own Text is the query,
      // so it always matches itself and stays visible, and an empty query shows everything.
      string searchStr = toolStripTextBoxSearch.Text.ToLower();
      foreach (ToolStripItem item in toolStripTextBoxSearch.GetCurrentParent().Items)
      {
        string itemText = item.Text.Replace("&", "").ToLower();
        if (itemText.Contains(searchStr))
        {
          item.Visible = true;
        }
        else
        {
          item.Visible = false;
        }
      }
    }

    private void toolsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
    {
      // Clearing the query on each opening makes every item visible again through TextChanged.
      toolStripTextBoxSearch.Text = "";
    }

    private void assignUniqueBackgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Running the item again stops the old timer; the new set and colour below mean every open
      // form is repainted with the new colour.
      if (_backgroundColorTimer != null)
      {
        _backgroundColorTimer.Stop();
        _backgroundColorTimer = null;
      }

      Color backgroundColor = DrawUtil.RandomLightColor();
      HashSet<int> modifiedFormHashes = new HashSet<int>();

      _backgroundColorTimer = new Timer();
      _backgroundColorTimer.Interval = 100;
      // Every 100 ms, paints each open form not yet seen, this one included, with the one colour
      // picked above, skipping ZenbeTroToolsMainForm; forms are remembered by hash code, so each
      // is painted once and forms opened later are caught on a following tick.
      _backgroundColorTimer.Tick += (object sender2, EventArgs e2) =>
      {
        foreach (Form openForm in Application.OpenForms)
        {
          if (openForm.GetType() == typeof(ZenbeTroToolsMainForm))
            continue;

          int formHash = openForm.GetHashCode();
          if (!modifiedFormHashes.Contains(formHash))
          {
            openForm.BackColor = backgroundColor;
            modifiedFormHashes.Add(formHash);
          }
        }
      };
      _backgroundColorTimer.Start();
    }

    private void maestroOperationalModeToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _elmoOperationalModeForm.Show();
    }

    private void impulseGeneratorToolStripMenuItem_Click(object sender, EventArgs e)
    {
      new ElmoImpulseForm(_elmo).Show();
    }

    private void t600TemperatureProtectionToolStripMenuItem_Click(object sender, EventArgs e)
    {
      _temperatureProtectionForm.Show();
    }

    private void directPhasecurrentControlToolStripMenuItem_Click(object sender, EventArgs e)
    {
      new ElmoDirectPhaseControlForm(_elmo).Show();
    }

    private void busVoltageToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var form = new ElmoGraphForm(_elmo);
      form.SelectXItem("0");
      form.SelectY1Item("AN[6]");
      form.ShowY1Rms = false;
      form.ApplySelectedIndexes();
      form.Show();
    }

    private void currentNoiseStatsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Created once and kept; from then on UpdateGuiFromStatusReg passes it the motor-enabled
      // state on every tick.
      if (_currentNoiseStatsForm == null)
      {
        _currentNoiseStatsForm = new ElmoCurrentNoiseStatsForm(_elmo);
      }
      _currentNoiseStatsForm.Show();
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Holds the refresh timer, tool tip and context menus created with this container, so Dispose
    /// releases them together.
    /// </summary>
    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      // Disposing the container also disposes timerRefresh, which ends polling.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-built layout; timerRefresh is enabled here with no Interval set, so polling starts
    /// at the WinForms default of 100 ms once the message loop runs.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
      DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
      this.buttonConnectAxis0 = new Button();
      this.buttonDisconnect = new Button();
      this.buttonConnectAxis1 = new Button();
      this.timerRefresh = new Timer(this.components);
      this.dataGrid = new DataGridView();
      this.ColName = new DataGridViewTextBoxColumn();
      this.ColAxis0 = new DataGridViewTextBoxColumn();
      this.checkBoxEnableReadout = new CheckBox();
      this.buttonStop = new Button();
      this.buttonJogNegativeFast = new Button();
      this.buttonJogPositiveFast = new Button();
      this.label3 = new Label();
      this.label4 = new Label();
      this.menuMain = new MenuStrip();
      this.toolsToolStripMenuItem = new ToolStripMenuItem();
      this.toolStripTextBoxSearch = new ToolStripTextBox();
      this.savetoFlashToolStripMenuItem = new ToolStripMenuItem();
      this.limitsAndProtectionsToolStripMenuItem = new ToolStripMenuItem();
      this.tuningToolStripMenuItem = new ToolStripMenuItem();
      this.recorderToolStripMenuItem = new ToolStripMenuItem();
      this.signalGeneratorToolStripMenuItem = new ToolStripMenuItem();
      this.impulseGeneratorToolStripMenuItem = new ToolStripMenuItem();
      this.commandWindowToolStripMenuItem = new ToolStripMenuItem();
      this.homingToolStripMenuItem = new ToolStripMenuItem();
      this.systemCheckToolStripMenuItem = new ToolStripMenuItem();
      this.dataAnalysisToolStripMenuItem = new ToolStripMenuItem();
      this.frequencySweepToolStripMenuItem = new ToolStripMenuItem();
      this.graphicalTuningToolStripMenuItem = new ToolStripMenuItem();
      this.uploadDownloadDriveSettingsToolStripMenuItem = new ToolStripMenuItem();
      this.coggingCompensationToolStripMenuItem = new ToolStripMenuItem();
      this.motorFaultInfoToolStripMenuItem = new ToolStripMenuItem();
      this.indexMarkMonitorToolStripMenuItem = new ToolStripMenuItem();
      this.ioControlToolStripMenuItem = new ToolStripMenuItem();
      this.m3ControlToolStripMenuItem = new ToolStripMenuItem();
      this.unwindAbsoluteEncoderToolStripMenuItem = new ToolStripMenuItem();
      this.setOffsetEncoderToolStripMenuItem = new ToolStripMenuItem();
      this.findNoWrapToolStripMenuItem = new ToolStripMenuItem();
      this.oscillationDetectorToolStripMenuItem = new ToolStripMenuItem();
      this.ecamUtilityToolStripMenuItem = new ToolStripMenuItem();
      this.auxCommandsToolStripMenuItem = new ToolStripMenuItem();
      this.setTSValueToolStripMenuItem = new ToolStripMenuItem();
      this.checkDV3ErrorToolStripMenuItem = new ToolStripMenuItem();
      this.pointXPSlewingToolStripMenuItem = new ToolStripMenuItem();
      this.commutationSettingsToolStripMenuItem = new ToolStripMenuItem();
      this.hallSensorOverrideToolStripMenuItem = new ToolStripMenuItem();
      this.userProgramControlToolStripMenuItem = new ToolStripMenuItem();
      this.ethernetIPSettingsToolStripMenuItem = new ToolStripMenuItem();
      this.pWMParametersToolStripMenuItem = new ToolStripMenuItem();
      this.maestroOperationalModeToolStripMenuItem = new ToolStripMenuItem();
      this.t600TemperatureProtectionToolStripMenuItem = new ToolStripMenuItem();
      this.directPhasecurrentControlToolStripMenuItem = new ToolStripMenuItem();
      this.currentNoiseStatsToolStripMenuItem = new ToolStripMenuItem();
      this.graphToolStripMenuItem1 = new ToolStripMenuItem();
      this.graphToolStripMenuItem = new ToolStripMenuItem();
      this.positionVsHallsToolStripMenuItem = new ToolStripMenuItem();
      this.positionVsInputsToolStripMenuItem = new ToolStripMenuItem();
      this.positionVsCurrentToolStripMenuItem = new ToolStripMenuItem();
      this.positionVsFollowingErrorToolStripMenuItem = new ToolStripMenuItem();
      this.standardTestsToolStripMenuItem = new ToolStripMenuItem();
      this.followingErrorVsTimeToolStripMenuItem = new ToolStripMenuItem();
      this.motorPhasesToolStripMenuItem = new ToolStripMenuItem();
      this.busVoltageToolStripMenuItem = new ToolStripMenuItem();
      this.optionsToolStripMenuItem = new ToolStripMenuItem();
      this.useNewSerialLibraryToolStripMenuItem = new ToolStripMenuItem();
      this.fixNativeUSBPortCommunicationToolStripMenuItem = new ToolStripMenuItem();
      this.bundleAllRequestsInSingleWriteToolStripMenuItem = new ToolStripMenuItem();
      this.setNumberOfRetriesToolStripMenuItem = new ToolStripMenuItem();
      this.setTimeoutToolStripMenuItem = new ToolStripMenuItem();
      this.setSleepbeforereceiveToolStripMenuItem = new ToolStripMenuItem();
      this.uniqueBackgroundColorsToolStripMenuItem = new ToolStripMenuItem();
      this.buttonMotorOn = new Button();
      this.buttonMotorOff = new Button();
      this.buttonOb1High = new Button();
      this.buttonOb1Low = new Button();
      this.buttonOb2High = new Button();
      this.buttonOb2Low = new Button();
      this.contextMenuBrake = new ContextMenuStrip(this.components);
      this.autoToolStripMenuItem = new ToolStripMenuItem();
      this.releaseToolStripMenuItem = new ToolStripMenuItem();
      this.engageToolStripMenuItem = new ToolStripMenuItem();
      this.manualBitsToolStripMenuItem = new ToolStripMenuItem();
      this.eddyBrakeOnToolStripMenuItem = new ToolStripMenuItem();
      this.eddyBrakeOffToolStripMenuItem = new ToolStripMenuItem();
      this.panelControls = new Panel();
      this.menuButtonGotoSpeed = new ucMenuButton();
      this.contextMenuStripGotoSpeed = new ContextMenuStrip(this.components);
      this.gotoAt10SpeedToolStripMenuItem = new ToolStripMenuItem();
      this.gotoAt1SpeedToolStripMenuItem = new ToolStripMenuItem();
      this.gotoAt01SpeedToolStripMenuItem = new ToolStripMenuItem();
      this.labelCapturedEncoderValue = new Label();
      this.label7 = new Label();
      this.label5 = new Label();
      this.ucMenuButton1 = new ucMenuButton();
      this.buttonFindHome = new Button();
      this.buttonPositionMode = new Button();
      this.buttonVelocityMode = new Button();
      this.buttonCurrentMode = new Button();
      this.label2 = new Label();
      this.label6 = new Label();
      this.label1 = new Label();
      this.checkBoxStopWhenJogReleased = new CheckBox();
      this.buttonClearIndexTrigger = new Button();
      this.buttonArmIndexTrigger = new Button();
      this.buttonNewMoveControlWindow = new Button();
      this.buttonGoto = new Button();
      this.buttonJogPositiveSlow = new Button();
      this.buttonJogNegativeSlow = new Button();
      this.buttonJogPositiveMedium = new Button();
      this.buttonJogNegativeMedium = new Button();
      this.numericGotoTargetDegs = new ucDoubleUpDown();
      this.numericJogAccelDegsPerSecSqr = new ucDoubleUpDown();
      this.numericJogVelocityDegsPerSec = new ucDoubleUpDown();
      this.buttonConnectIpAddress = new Button();
      this.checkBoxAutoDetectSerialPorts = new CheckBox();
      this.comPortSelectorAxis1 = new ucComPortSelector();
      this.comPortSelectorAxis0 = new ucComPortSelector();
      this.toolTip1 = new ToolTip(this.components);
      this.checkBoxAutoRefreshMinimalStatus = new CheckBox();
      ((ISupportInitialize)(this.dataGrid)).BeginInit();
      this.menuMain.SuspendLayout();
      this.contextMenuBrake.SuspendLayout();
      this.panelControls.SuspendLayout();
      this.contextMenuStripGotoSpeed.SuspendLayout();
      ((ISupportInitialize)(this.numericGotoTargetDegs)).BeginInit();
      ((ISupportInitialize)(this.numericJogAccelDegsPerSecSqr)).BeginInit();
      ((ISupportInitialize)(this.numericJogVelocityDegsPerSec)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonConnectAxis0
      // 
      this.buttonConnectAxis0.Location = new Point(168, 60);
      this.buttonConnectAxis0.Name = "buttonConnectAxis0";
      this.buttonConnectAxis0.Size = new Size(75, 23);
      this.buttonConnectAxis0.TabIndex = 1;
      this.buttonConnectAxis0.Text = "Connect";
      this.buttonConnectAxis0.UseVisualStyleBackColor = true;
      this.buttonConnectAxis0.Click += new EventHandler(this.buttonConnectAxis0_Click);
      // 
      // buttonDisconnect
      // 
      this.buttonDisconnect.Location = new Point(249, 60);
      this.buttonDisconnect.Name = "buttonDisconnect";
      this.buttonDisconnect.Size = new Size(75, 80);
      this.buttonDisconnect.TabIndex = 1;
      this.buttonDisconnect.Text = "Disconnect";
      this.buttonDisconnect.UseVisualStyleBackColor = true;
      this.buttonDisconnect.Click += new EventHandler(this.buttonDisconnect_Click);
      // 
      // buttonConnectAxis1
      // 
      this.buttonConnectAxis1.Location = new Point(168, 89);
      this.buttonConnectAxis1.Name = "buttonConnectAxis1";
      this.buttonConnectAxis1.Size = new Size(75, 23);
      this.buttonConnectAxis1.TabIndex = 1;
      this.buttonConnectAxis1.Text = "Connect";
      this.buttonConnectAxis1.UseVisualStyleBackColor = true;
      this.buttonConnectAxis1.Click += new EventHandler(this.buttonConnectAxis1_Click);
      // 
      // timerRefresh
      // 
      this.timerRefresh.Enabled = true;
      this.timerRefresh.Tick += new EventHandler(this.timerRefresh_Tick);
      // 
      // dataGrid
      // 
      this.dataGrid.AllowUserToResizeRows = false;
      this.dataGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      headerCellStyle.BackColor = SystemColors.Control;
      headerCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      headerCellStyle.ForeColor = SystemColors.WindowText;
      headerCellStyle.SelectionBackColor = SystemColors.Highlight;
      headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
      headerCellStyle.WrapMode = DataGridViewTriState.True;
      this.dataGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
      this.dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGrid.Columns.AddRange(new DataGridViewColumn[] {
        this.ColName,
        this.ColAxis0});
      defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      defaultCellStyle.BackColor = SystemColors.Window;
      defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      defaultCellStyle.ForeColor = SystemColors.ControlText;
      defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
      defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
      defaultCellStyle.WrapMode = DataGridViewTriState.False;
      this.dataGrid.DefaultCellStyle = defaultCellStyle;
      this.dataGrid.Location = new Point(350, 50);
      this.dataGrid.Name = "dataGrid";
      this.dataGrid.ReadOnly = true;
      this.dataGrid.RowHeadersVisible = false;
      this.dataGrid.Size = new Size(259, 487);
      this.dataGrid.TabIndex = 10;
      // 
      // ColName
      // 
      this.ColName.HeaderText = "Name";
      this.ColName.Name = "ColName";
      this.ColName.ReadOnly = true;
      // 
      // ColAxis0
      // 
      this.ColAxis0.HeaderText = "Value";
      this.ColAxis0.Name = "ColAxis0";
      this.ColAxis0.ReadOnly = true;
      this.ColAxis0.Width = 150;
      // 
      // checkBoxEnableReadout
      // 
      this.checkBoxEnableReadout.AutoSize = true;
      this.checkBoxEnableReadout.Checked = true;
      this.checkBoxEnableReadout.CheckState = CheckState.Checked;
      this.checkBoxEnableReadout.Location = new Point(350, 27);
      this.checkBoxEnableReadout.Name = "checkBoxEnableReadout";
      this.checkBoxEnableReadout.Size = new Size(131, 17);
      this.checkBoxEnableReadout.TabIndex = 11;
      this.checkBoxEnableReadout.Text = "Enable data collection";
      this.checkBoxEnableReadout.UseVisualStyleBackColor = true;
      // 
      // buttonStop
      // 
      this.buttonStop.Location = new Point(12, 40);
      this.buttonStop.Name = "buttonStop";
      this.buttonStop.Size = new Size(156, 23);
      this.buttonStop.TabIndex = 8;
      this.buttonStop.Text = "&STOP";
      this.buttonStop.UseVisualStyleBackColor = true;
      this.buttonStop.Click += new EventHandler(this.buttonStop_Click);
      // 
      // buttonJogNegativeFast
      // 
      this.buttonJogNegativeFast.Location = new Point(12, 65);
      this.buttonJogNegativeFast.Name = "buttonJogNegativeFast";
      this.buttonJogNegativeFast.Size = new Size(75, 23);
      this.buttonJogNegativeFast.TabIndex = 8;
      this.buttonJogNegativeFast.Text = "<<< Jog";
      this.toolTip1.SetToolTip(this.buttonJogNegativeFast, "Jog in the negative direction at the specified velocity");
      this.buttonJogNegativeFast.UseVisualStyleBackColor = true;
      this.buttonJogNegativeFast.MouseDown += new MouseEventHandler(this.buttonJogNegativeFast_MouseDown);
      this.buttonJogNegativeFast.MouseUp += new MouseEventHandler(this.buttonJogNegativeFast_MouseUp);
      // 
      // buttonJogPositiveFast
      // 
      this.buttonJogPositiveFast.Location = new Point(93, 65);
      this.buttonJogPositiveFast.Name = "buttonJogPositiveFast";
      this.buttonJogPositiveFast.Size = new Size(75, 23);
      this.buttonJogPositiveFast.TabIndex = 8;
      this.buttonJogPositiveFast.Text = "Jog >>>";
      this.toolTip1.SetToolTip(this.buttonJogPositiveFast, "Jog in the positive direction at the specified velocity");
      this.buttonJogPositiveFast.UseVisualStyleBackColor = true;
      this.buttonJogPositiveFast.MouseDown += new MouseEventHandler(this.buttonJogPositiveFast_MouseDown);
      this.buttonJogPositiveFast.MouseUp += new MouseEventHandler(this.buttonJogPositiveFast_MouseUp);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new Point(174, 45);
      this.label3.Name = "label3";
      this.label3.Size = new Size(25, 13);
      this.label3.TabIndex = 12;
      this.label3.Text = "Vel:";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new Point(174, 70);
      this.label4.Name = "label4";
      this.label4.Size = new Size(29, 13);
      this.label4.TabIndex = 12;
      this.label4.Text = "Acc:";
      // 
      // menuMain
      // 
      this.menuMain.Items.AddRange(new ToolStripItem[] {
        this.toolsToolStripMenuItem,
        this.graphToolStripMenuItem1,
        this.optionsToolStripMenuItem});
      this.menuMain.Location = new Point(0, 0);
      this.menuMain.Name = "menuMain";
      this.menuMain.Size = new Size(621, 24);
      this.menuMain.TabIndex = 13;
      this.menuMain.Text = "menuStrip1";
      // 
      // toolsToolStripMenuItem
      // 
      this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.toolStripTextBoxSearch,
        this.savetoFlashToolStripMenuItem,
        this.limitsAndProtectionsToolStripMenuItem,
        this.tuningToolStripMenuItem,
        this.recorderToolStripMenuItem,
        this.signalGeneratorToolStripMenuItem,
        this.impulseGeneratorToolStripMenuItem,
        this.commandWindowToolStripMenuItem,
        this.homingToolStripMenuItem,
        this.systemCheckToolStripMenuItem,
        this.dataAnalysisToolStripMenuItem,
        this.frequencySweepToolStripMenuItem,
        this.graphicalTuningToolStripMenuItem,
        this.uploadDownloadDriveSettingsToolStripMenuItem,
        this.coggingCompensationToolStripMenuItem,
        this.motorFaultInfoToolStripMenuItem,
        this.indexMarkMonitorToolStripMenuItem,
        this.ioControlToolStripMenuItem,
        this.m3ControlToolStripMenuItem,
        this.unwindAbsoluteEncoderToolStripMenuItem,
        this.setOffsetEncoderToolStripMenuItem,
        this.findNoWrapToolStripMenuItem,
        this.oscillationDetectorToolStripMenuItem,
        this.ecamUtilityToolStripMenuItem,
        this.auxCommandsToolStripMenuItem,
        this.setTSValueToolStripMenuItem,
        this.checkDV3ErrorToolStripMenuItem,
        this.pointXPSlewingToolStripMenuItem,
        this.commutationSettingsToolStripMenuItem,
        this.hallSensorOverrideToolStripMenuItem,
        this.userProgramControlToolStripMenuItem,
        this.ethernetIPSettingsToolStripMenuItem,
        this.pWMParametersToolStripMenuItem,
        this.maestroOperationalModeToolStripMenuItem,
        this.t600TemperatureProtectionToolStripMenuItem,
        this.directPhasecurrentControlToolStripMenuItem,
        this.currentNoiseStatsToolStripMenuItem});
      this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
      this.toolsToolStripMenuItem.Size = new Size(46, 20);
      this.toolsToolStripMenuItem.Text = "&Tools";
      this.toolsToolStripMenuItem.DropDownOpening += new EventHandler(this.toolsToolStripMenuItem_DropDownOpening);
      // 
      // toolStripTextBoxSearch
      // 
      this.toolStripTextBoxSearch.BackColor = Color.GhostWhite;
      this.toolStripTextBoxSearch.BorderStyle = BorderStyle.FixedSingle;
      this.toolStripTextBoxSearch.Font = new Font("Segoe UI", 9F);
      this.toolStripTextBoxSearch.Name = "toolStripTextBoxSearch";
      this.toolStripTextBoxSearch.Size = new Size(150, 23);
      this.toolStripTextBoxSearch.TextChanged += new EventHandler(this.toolStripTextBoxSearch_TextChanged);
      // 
      // savetoFlashToolStripMenuItem
      // 
      this.savetoFlashToolStripMenuItem.Name = "savetoFlashToolStripMenuItem";
      this.savetoFlashToolStripMenuItem.Size = new Size(244, 22);
      this.savetoFlashToolStripMenuItem.Text = "Save settings to flash";
      this.savetoFlashToolStripMenuItem.Click += new EventHandler(this.startUserProgramToolStripMenuItem_Click);
      // 
      // limitsAndProtectionsToolStripMenuItem
      // 
      this.limitsAndProtectionsToolStripMenuItem.Name = "limitsAndProtectionsToolStripMenuItem";
      this.limitsAndProtectionsToolStripMenuItem.Size = new Size(244, 22);
      this.limitsAndProtectionsToolStripMenuItem.Text = "Limits and protections";
      this.limitsAndProtectionsToolStripMenuItem.Click += new EventHandler(this.limitsAndProtectionsToolStripMenuItem_Click);
      // 
      // tuningToolStripMenuItem
      // 
      this.tuningToolStripMenuItem.Name = "tuningToolStripMenuItem";
      this.tuningToolStripMenuItem.Size = new Size(244, 22);
      this.tuningToolStripMenuItem.Text = "Tuning (old)";
      this.tuningToolStripMenuItem.Click += new EventHandler(this.tuningToolStripMenuItem_Click);
      // 
      // recorderToolStripMenuItem
      // 
      this.recorderToolStripMenuItem.Name = "recorderToolStripMenuItem";
      this.recorderToolStripMenuItem.Size = new Size(244, 22);
      this.recorderToolStripMenuItem.Text = "Recorder";
      this.recorderToolStripMenuItem.Click += new EventHandler(this.recorderToolStripMenuItem_Click);
      // 
      // signalGeneratorToolStripMenuItem
      // 
      this.signalGeneratorToolStripMenuItem.Name = "signalGeneratorToolStripMenuItem";
      this.signalGeneratorToolStripMenuItem.Size = new Size(244, 22);
      this.signalGeneratorToolStripMenuItem.Text = "Signal generator";
      this.signalGeneratorToolStripMenuItem.Click += new EventHandler(this.signalGeneratorToolStripMenuItem_Click);
      // 
      // impulseGeneratorToolStripMenuItem
      // 
      this.impulseGeneratorToolStripMenuItem.Name = "impulseGeneratorToolStripMenuItem";
      this.impulseGeneratorToolStripMenuItem.Size = new Size(244, 22);
      this.impulseGeneratorToolStripMenuItem.Text = "Impulse generator";
      this.impulseGeneratorToolStripMenuItem.Click += new EventHandler(this.impulseGeneratorToolStripMenuItem_Click);
      // 
      // commandWindowToolStripMenuItem
      // 
      this.commandWindowToolStripMenuItem.Name = "commandWindowToolStripMenuItem";
      this.commandWindowToolStripMenuItem.Size = new Size(244, 22);
      this.commandWindowToolStripMenuItem.Text = "New &command window";
      this.commandWindowToolStripMenuItem.Click += new EventHandler(this.commandWindowToolStripMenuItem_Click);
      // 
      // homingToolStripMenuItem
      // 
      this.homingToolStripMenuItem.Name = "homingToolStripMenuItem";
      this.homingToolStripMenuItem.Size = new Size(244, 22);
      this.homingToolStripMenuItem.Text = "Homing";
      this.homingToolStripMenuItem.Click += new EventHandler(this.homingToolStripMenuItem_Click);
      // 
      // systemCheckToolStripMenuItem
      // 
      this.systemCheckToolStripMenuItem.Name = "systemCheckToolStripMenuItem";
      this.systemCheckToolStripMenuItem.Size = new Size(244, 22);
      this.systemCheckToolStripMenuItem.Text = "&System tester";
      this.systemCheckToolStripMenuItem.Click += new EventHandler(this.systemCheckToolStripMenuItem_Click);
      // 
      // dataAnalysisToolStripMenuItem
      // 
      this.dataAnalysisToolStripMenuItem.Name = "dataAnalysisToolStripMenuItem";
      this.dataAnalysisToolStripMenuItem.Size = new Size(244, 22);
      this.dataAnalysisToolStripMenuItem.Text = "New &data analysis graph";
      this.dataAnalysisToolStripMenuItem.Click += new EventHandler(this.dataAnalysisToolStripMenuItem_Click);
      // 
      // frequencySweepToolStripMenuItem
      // 
      this.frequencySweepToolStripMenuItem.Name = "frequencySweepToolStripMenuItem";
      this.frequencySweepToolStripMenuItem.Size = new Size(244, 22);
      this.frequencySweepToolStripMenuItem.Text = "Frequency sweep";
      this.frequencySweepToolStripMenuItem.Click += new EventHandler(this.frequencySweepToolStripMenuItem_Click);
      // 
      // graphicalTuningToolStripMenuItem
      // 
      this.graphicalTuningToolStripMenuItem.Name = "graphicalTuningToolStripMenuItem";
      this.graphicalTuningToolStripMenuItem.Size = new Size(244, 22);
      this.graphicalTuningToolStripMenuItem.Text = "Graphical tuning";
      this.graphicalTuningToolStripMenuItem.Click += new EventHandler(this.graphicalTuningToolStripMenuItem_Click);
      // 
      // uploadDownloadDriveSettingsToolStripMenuItem
      // 
      this.uploadDownloadDriveSettingsToolStripMenuItem.Name = "uploadDownloadDriveSettingsToolStripMenuItem";
      this.uploadDownloadDriveSettingsToolStripMenuItem.Size = new Size(244, 22);
      this.uploadDownloadDriveSettingsToolStripMenuItem.Text = "Upload/Download drive settings";
      this.uploadDownloadDriveSettingsToolStripMenuItem.Click += new EventHandler(this.uploadDownloadDriveSettingsToolStripMenuItem_Click);
      // 
      // coggingCompensationToolStripMenuItem
      // 
      this.coggingCompensationToolStripMenuItem.Name = "coggingCompensationToolStripMenuItem";
      this.coggingCompensationToolStripMenuItem.Size = new Size(244, 22);
      this.coggingCompensationToolStripMenuItem.Text = "Cogging compensation";
      this.coggingCompensationToolStripMenuItem.Click += new EventHandler(this.coggingCompensationToolStripMenuItem_Click);
      // 
      // motorFaultInfoToolStripMenuItem
      // 
      this.motorFaultInfoToolStripMenuItem.Name = "motorFaultInfoToolStripMenuItem";
      this.motorFaultInfoToolStripMenuItem.Size = new Size(244, 22);
      this.motorFaultInfoToolStripMenuItem.Text = "Motor fault info";
      this.motorFaultInfoToolStripMenuItem.Click += new EventHandler(this.motorFaultInfoToolStripMenuItem_Click);
      // 
      // indexMarkMonitorToolStripMenuItem
      // 
      this.indexMarkMonitorToolStripMenuItem.Name = "indexMarkMonitorToolStripMenuItem";
      this.indexMarkMonitorToolStripMenuItem.Size = new Size(244, 22);
      this.indexMarkMonitorToolStripMenuItem.Text = "Index mark monitor";
      this.indexMarkMonitorToolStripMenuItem.Click += new EventHandler(this.indexMarkMonitorToolStripMenuItem_Click);
      // 
      // ioControlToolStripMenuItem
      // 
      this.ioControlToolStripMenuItem.Name = "ioControlToolStripMenuItem";
      this.ioControlToolStripMenuItem.Size = new Size(244, 22);
      this.ioControlToolStripMenuItem.Text = "I/O Control";
      this.ioControlToolStripMenuItem.Click += new EventHandler(this.ioControlToolStripMenuItem_Click);
      // 
      // m3ControlToolStripMenuItem
      // 
      this.m3ControlToolStripMenuItem.Name = "m3ControlToolStripMenuItem";
      this.m3ControlToolStripMenuItem.Size = new Size(244, 22);
      this.m3ControlToolStripMenuItem.Text = "M3 Control";
      this.m3ControlToolStripMenuItem.Click += new EventHandler(this.m3ControlToolStripMenuItem_Click);
      // 
      // unwindAbsoluteEncoderToolStripMenuItem
      // 
      this.unwindAbsoluteEncoderToolStripMenuItem.Name = "unwindAbsoluteEncoderToolStripMenuItem";
      this.unwindAbsoluteEncoderToolStripMenuItem.Size = new Size(244, 22);
      this.unwindAbsoluteEncoderToolStripMenuItem.Text = "Unwind absolute encoder";
      this.unwindAbsoluteEncoderToolStripMenuItem.Click += new EventHandler(this.unwindAbsoluteEncoderToolStripMenuItem_Click);
      // 
      // setOffsetEncoderToolStripMenuItem
      // 
      this.setOffsetEncoderToolStripMenuItem.Name = "setOffsetEncoderToolStripMenuItem";
      this.setOffsetEncoderToolStripMenuItem.Size = new Size(244, 22);
      this.setOffsetEncoderToolStripMenuItem.Text = "Offset or set encoder";
      this.setOffsetEncoderToolStripMenuItem.Click += new EventHandler(this.setOffsetEncoderToolStripMenuItem_Click);
      // 
      // findNoWrapToolStripMenuItem
      // 
      this.findNoWrapToolStripMenuItem.Name = "findNoWrapToolStripMenuItem";
      this.findNoWrapToolStripMenuItem.Size = new Size(244, 22);
      this.findNoWrapToolStripMenuItem.Text = "Find NoWrap";
      this.findNoWrapToolStripMenuItem.Click += new EventHandler(this.findNoWrapToolStripMenuItem_Click);
      // 
      // oscillationDetectorToolStripMenuItem
      // 
      this.oscillationDetectorToolStripMenuItem.Name = "oscillationDetectorToolStripMenuItem";
      this.oscillationDetectorToolStripMenuItem.Size = new Size(244, 22);
      this.oscillationDetectorToolStripMenuItem.Text = "Oscillation detector";
      this.oscillationDetectorToolStripMenuItem.Click += new EventHandler(this.oscillationDetectorToolStripMenuItem_Click);
      // 
      // ecamUtilityToolStripMenuItem
      // 
      this.ecamUtilityToolStripMenuItem.Name = "ecamUtilityToolStripMenuItem";
      this.ecamUtilityToolStripMenuItem.Size = new Size(244, 22);
      this.ecamUtilityToolStripMenuItem.Text = "ECAM";
      this.ecamUtilityToolStripMenuItem.Click += new EventHandler(this.EcamUtilityToolStripMenuItem_Click);
      // 
      // auxCommandsToolStripMenuItem
      // 
      this.auxCommandsToolStripMenuItem.Name = "auxCommandsToolStripMenuItem";
      this.auxCommandsToolStripMenuItem.Size = new Size(244, 22);
      this.auxCommandsToolStripMenuItem.Text = "Aux commands";
      this.auxCommandsToolStripMenuItem.Click += new EventHandler(this.AuxCommandsToolStripMenuItem_Click);
      // 
      // setTSValueToolStripMenuItem
      // 
      this.setTSValueToolStripMenuItem.Name = "setTSValueToolStripMenuItem";
      this.setTSValueToolStripMenuItem.Size = new Size(244, 22);
      this.setTSValueToolStripMenuItem.Text = "Set TS value...";
      this.setTSValueToolStripMenuItem.Click += new EventHandler(this.SetTSValueToolStripMenuItem_Click);
      // 
      // checkDV3ErrorToolStripMenuItem
      // 
      this.checkDV3ErrorToolStripMenuItem.Name = "checkDV3ErrorToolStripMenuItem";
      this.checkDV3ErrorToolStripMenuItem.Size = new Size(244, 22);
      this.checkDV3ErrorToolStripMenuItem.Text = "Check DV[3] error";
      this.checkDV3ErrorToolStripMenuItem.Click += new EventHandler(this.checkDV3ErrorToolStripMenuItem_Click);
      // 
      // pointXPSlewingToolStripMenuItem
      // 
      this.pointXPSlewingToolStripMenuItem.Name = "pointXPSlewingToolStripMenuItem";
      this.pointXPSlewingToolStripMenuItem.Size = new Size(244, 22);
      this.pointXPSlewingToolStripMenuItem.Text = "PointXP slewing";
      this.pointXPSlewingToolStripMenuItem.Click += new EventHandler(this.pointXPSlewingToolStripMenuItem_Click);
      // 
      // commutationSettingsToolStripMenuItem
      // 
      this.commutationSettingsToolStripMenuItem.Name = "commutationSettingsToolStripMenuItem";
      this.commutationSettingsToolStripMenuItem.Size = new Size(244, 22);
      this.commutationSettingsToolStripMenuItem.Text = "Commutation settings";
      this.commutationSettingsToolStripMenuItem.Click += new EventHandler(this.commutationSettingsToolStripMenuItem_Click);
      // 
      // hallSensorOverrideToolStripMenuItem
      // 
      this.hallSensorOverrideToolStripMenuItem.Name = "hallSensorOverrideToolStripMenuItem";
      this.hallSensorOverrideToolStripMenuItem.Size = new Size(244, 22);
      this.hallSensorOverrideToolStripMenuItem.Text = "Hall sensor override";
      this.hallSensorOverrideToolStripMenuItem.Click += new EventHandler(this.hallSensorOverrideToolStripMenuItem_Click);
      // 
      // userProgramControlToolStripMenuItem
      // 
      this.userProgramControlToolStripMenuItem.Name = "userProgramControlToolStripMenuItem";
      this.userProgramControlToolStripMenuItem.Size = new Size(244, 22);
      this.userProgramControlToolStripMenuItem.Text = "User program control";
      this.userProgramControlToolStripMenuItem.Click += new EventHandler(this.userProgramControlToolStripMenuItem_Click);
      // 
      // ethernetIPSettingsToolStripMenuItem
      // 
      this.ethernetIPSettingsToolStripMenuItem.Name = "ethernetIPSettingsToolStripMenuItem";
      this.ethernetIPSettingsToolStripMenuItem.Size = new Size(244, 22);
      this.ethernetIPSettingsToolStripMenuItem.Text = "Ethernet / IP settings";
      this.ethernetIPSettingsToolStripMenuItem.Click += new EventHandler(this.ethernetIPSettingsToolStripMenuItem_Click);
      // 
      // pWMParametersToolStripMenuItem
      // 
      this.pWMParametersToolStripMenuItem.Name = "pWMParametersToolStripMenuItem";
      this.pWMParametersToolStripMenuItem.Size = new Size(244, 22);
      this.pWMParametersToolStripMenuItem.Text = "PWM parameters";
      this.pWMParametersToolStripMenuItem.Click += new EventHandler(this.pWMParametersToolStripMenuItem_Click);
      // 
      // maestroOperationalModeToolStripMenuItem
      // 
      this.maestroOperationalModeToolStripMenuItem.Name = "maestroOperationalModeToolStripMenuItem";
      this.maestroOperationalModeToolStripMenuItem.Size = new Size(244, 22);
      this.maestroOperationalModeToolStripMenuItem.Text = "Maestro operational mode";
      this.maestroOperationalModeToolStripMenuItem.Click += new EventHandler(this.maestroOperationalModeToolStripMenuItem_Click);
      // 
      // t600TemperatureProtectionToolStripMenuItem
      // 
      this.t600TemperatureProtectionToolStripMenuItem.Name = "t600TemperatureProtectionToolStripMenuItem";
      this.t600TemperatureProtectionToolStripMenuItem.Size = new Size(244, 22);
      this.t600TemperatureProtectionToolStripMenuItem.Text = "T600 temperature protection";
      this.t600TemperatureProtectionToolStripMenuItem.Click += new EventHandler(this.t600TemperatureProtectionToolStripMenuItem_Click);
      // 
      // directPhasecurrentControlToolStripMenuItem
      // 
      this.directPhasecurrentControlToolStripMenuItem.Name = "directPhasecurrentControlToolStripMenuItem";
      this.directPhasecurrentControlToolStripMenuItem.Size = new Size(244, 22);
      this.directPhasecurrentControlToolStripMenuItem.Text = "Direct phase/current control";
      this.directPhasecurrentControlToolStripMenuItem.Click += new EventHandler(this.directPhasecurrentControlToolStripMenuItem_Click);
      // 
      // currentNoiseStatsToolStripMenuItem
      // 
      this.currentNoiseStatsToolStripMenuItem.Name = "currentNoiseStatsToolStripMenuItem";
      this.currentNoiseStatsToolStripMenuItem.Size = new Size(244, 22);
      this.currentNoiseStatsToolStripMenuItem.Text = "Current noise stats";
      this.currentNoiseStatsToolStripMenuItem.Click += new EventHandler(this.currentNoiseStatsToolStripMenuItem_Click);
      // 
      // graphToolStripMenuItem1
      // 
      this.graphToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
        this.graphToolStripMenuItem,
        this.positionVsHallsToolStripMenuItem,
        this.positionVsInputsToolStripMenuItem,
        this.positionVsCurrentToolStripMenuItem,
        this.positionVsFollowingErrorToolStripMenuItem,
        this.standardTestsToolStripMenuItem,
        this.followingErrorVsTimeToolStripMenuItem,
        this.motorPhasesToolStripMenuItem,
        this.busVoltageToolStripMenuItem});
      this.graphToolStripMenuItem1.Name = "graphToolStripMenuItem1";
      this.graphToolStripMenuItem1.Size = new Size(51, 20);
      this.graphToolStripMenuItem1.Text = "G&raph";
      // 
      // graphToolStripMenuItem
      // 
      this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
      this.graphToolStripMenuItem.Size = new Size(214, 22);
      this.graphToolStripMenuItem.Text = "New Graph";
      this.graphToolStripMenuItem.Click += new EventHandler(this.graphToolStripMenuItem_Click);
      // 
      // positionVsHallsToolStripMenuItem
      // 
      this.positionVsHallsToolStripMenuItem.Name = "positionVsHallsToolStripMenuItem";
      this.positionVsHallsToolStripMenuItem.Size = new Size(214, 22);
      this.positionVsHallsToolStripMenuItem.Text = "Position vs Halls";
      this.positionVsHallsToolStripMenuItem.Click += new EventHandler(this.positionVsHallsToolStripMenuItem_Click);
      // 
      // positionVsInputsToolStripMenuItem
      // 
      this.positionVsInputsToolStripMenuItem.Name = "positionVsInputsToolStripMenuItem";
      this.positionVsInputsToolStripMenuItem.Size = new Size(214, 22);
      this.positionVsInputsToolStripMenuItem.Text = "Position vs Inputs";
      this.positionVsInputsToolStripMenuItem.Click += new EventHandler(this.positionVsInputsToolStripMenuItem_Click);
      // 
      // positionVsCurrentToolStripMenuItem
      // 
      this.positionVsCurrentToolStripMenuItem.Name = "positionVsCurrentToolStripMenuItem";
      this.positionVsCurrentToolStripMenuItem.Size = new Size(214, 22);
      this.positionVsCurrentToolStripMenuItem.Text = "Position vs Current";
      this.positionVsCurrentToolStripMenuItem.Click += new EventHandler(this.positionVsCurrentToolStripMenuItem_Click);
      // 
      // positionVsFollowingErrorToolStripMenuItem
      // 
      this.positionVsFollowingErrorToolStripMenuItem.Name = "positionVsFollowingErrorToolStripMenuItem";
      this.positionVsFollowingErrorToolStripMenuItem.Size = new Size(214, 22);
      this.positionVsFollowingErrorToolStripMenuItem.Text = "Position vs Following error";
      this.positionVsFollowingErrorToolStripMenuItem.Click += new EventHandler(this.positionVsFollowingErrorToolStripMenuItem_Click);
      // 
      // standardTestsToolStripMenuItem
      // 
      this.standardTestsToolStripMenuItem.Name = "standardTestsToolStripMenuItem";
      this.standardTestsToolStripMenuItem.Size = new Size(214, 22);
      this.standardTestsToolStripMenuItem.Text = "Standard tests";
      this.standardTestsToolStripMenuItem.Click += new EventHandler(this.standardTestsToolStripMenuItem_Click);
      // 
      // followingErrorVsTimeToolStripMenuItem
      // 
      this.followingErrorVsTimeToolStripMenuItem.Name = "followingErrorVsTimeToolStripMenuItem";
      this.followingErrorVsTimeToolStripMenuItem.Size = new Size(214, 22);
      this.followingErrorVsTimeToolStripMenuItem.Text = "Following error vs Time";
      this.followingErrorVsTimeToolStripMenuItem.Click += new EventHandler(this.followingErrorVsTimeToolStripMenuItem_Click);
      // 
      // motorPhasesToolStripMenuItem
      // 
      this.motorPhasesToolStripMenuItem.Name = "motorPhasesToolStripMenuItem";
      this.motorPhasesToolStripMenuItem.Size = new Size(214, 22);
      this.motorPhasesToolStripMenuItem.Text = "Motor Phases";
      this.motorPhasesToolStripMenuItem.Click += new EventHandler(this.motorPhasesToolStripMenuItem_Click);
      // 
      // busVoltageToolStripMenuItem
      // 
      this.busVoltageToolStripMenuItem.Name = "busVoltageToolStripMenuItem";
      this.busVoltageToolStripMenuItem.Size = new Size(214, 22);
      this.busVoltageToolStripMenuItem.Text = "Bus voltage";
      this.busVoltageToolStripMenuItem.Click += new EventHandler(this.busVoltageToolStripMenuItem_Click);
      // 
      // optionsToolStripMenuItem
      // 
      this.optionsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.useNewSerialLibraryToolStripMenuItem,
        this.fixNativeUSBPortCommunicationToolStripMenuItem,
        this.bundleAllRequestsInSingleWriteToolStripMenuItem,
        this.setNumberOfRetriesToolStripMenuItem,
        this.setTimeoutToolStripMenuItem,
        this.setSleepbeforereceiveToolStripMenuItem,
        this.uniqueBackgroundColorsToolStripMenuItem});
      this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
      this.optionsToolStripMenuItem.Size = new Size(61, 20);
      this.optionsToolStripMenuItem.Text = "&Options";
      // 
      // useNewSerialLibraryToolStripMenuItem
      // 
      this.useNewSerialLibraryToolStripMenuItem.Checked = true;
      this.useNewSerialLibraryToolStripMenuItem.CheckOnClick = true;
      this.useNewSerialLibraryToolStripMenuItem.CheckState = CheckState.Checked;
      this.useNewSerialLibraryToolStripMenuItem.Name = "useNewSerialLibraryToolStripMenuItem";
      this.useNewSerialLibraryToolStripMenuItem.Size = new Size(261, 22);
      this.useNewSerialLibraryToolStripMenuItem.Text = "Use new serial library";
      // 
      // fixNativeUSBPortCommunicationToolStripMenuItem
      // 
      this.fixNativeUSBPortCommunicationToolStripMenuItem.CheckOnClick = true;
      this.fixNativeUSBPortCommunicationToolStripMenuItem.Name = "fixNativeUSBPortCommunicationToolStripMenuItem";
      this.fixNativeUSBPortCommunicationToolStripMenuItem.Size = new Size(261, 22);
      this.fixNativeUSBPortCommunicationToolStripMenuItem.Text = "Fix native USB port communication";
      // 
      // bundleAllRequestsInSingleWriteToolStripMenuItem
      // 
      this.bundleAllRequestsInSingleWriteToolStripMenuItem.CheckOnClick = true;
      this.bundleAllRequestsInSingleWriteToolStripMenuItem.Name = "bundleAllRequestsInSingleWriteToolStripMenuItem";
      this.bundleAllRequestsInSingleWriteToolStripMenuItem.Size = new Size(261, 22);
      this.bundleAllRequestsInSingleWriteToolStripMenuItem.Text = "Bundle all requests in single write";
      this.bundleAllRequestsInSingleWriteToolStripMenuItem.CheckedChanged += new EventHandler(this.BundleAllRequestsInSingleWriteToolStripMenuItem_CheckedChanged);
      // 
      // setNumberOfRetriesToolStripMenuItem
      // 
      this.setNumberOfRetriesToolStripMenuItem.Name = "setNumberOfRetriesToolStripMenuItem";
      this.setNumberOfRetriesToolStripMenuItem.Size = new Size(261, 22);
      this.setNumberOfRetriesToolStripMenuItem.Text = "Set number of retries";
      this.setNumberOfRetriesToolStripMenuItem.Click += new EventHandler(this.setNumberOfRetriesToolStripMenuItem_Click);
      // 
      // setTimeoutToolStripMenuItem
      // 
      this.setTimeoutToolStripMenuItem.Name = "setTimeoutToolStripMenuItem";
      this.setTimeoutToolStripMenuItem.Size = new Size(261, 22);
      this.setTimeoutToolStripMenuItem.Text = "Set timeout...";
      this.setTimeoutToolStripMenuItem.Click += new EventHandler(this.setTimeoutToolStripMenuItem_Click);
      // 
      // setSleepbeforereceiveToolStripMenuItem
      // 
      this.setSleepbeforereceiveToolStripMenuItem.Name = "setSleepbeforereceiveToolStripMenuItem";
      this.setSleepbeforereceiveToolStripMenuItem.Size = new Size(261, 22);
      this.setSleepbeforereceiveToolStripMenuItem.Text = "Set sleep-before-receive...";
      this.setSleepbeforereceiveToolStripMenuItem.Click += new EventHandler(this.setSleepbeforereceiveToolStripMenuItem_Click);
      // 
      // uniqueBackgroundColorsToolStripMenuItem
      // 
      this.uniqueBackgroundColorsToolStripMenuItem.Name = "uniqueBackgroundColorsToolStripMenuItem";
      this.uniqueBackgroundColorsToolStripMenuItem.Size = new Size(261, 22);
      this.uniqueBackgroundColorsToolStripMenuItem.Text = "Unique background colors";
      this.uniqueBackgroundColorsToolStripMenuItem.Click += new EventHandler(this.assignUniqueBackgroundColorToolStripMenuItem_Click);
      // 
      // buttonMotorOn
      // 
      this.buttonMotorOn.Location = new Point(12, 3);
      this.buttonMotorOn.Name = "buttonMotorOn";
      this.buttonMotorOn.Size = new Size(106, 23);
      this.buttonMotorOn.TabIndex = 14;
      this.buttonMotorOn.Text = "MOTOR ON";
      this.buttonMotorOn.UseVisualStyleBackColor = true;
      this.buttonMotorOn.Click += new EventHandler(this.buttonMotorOn_Click);
      // 
      // buttonMotorOff
      // 
      this.buttonMotorOff.Location = new Point(124, 3);
      this.buttonMotorOff.Name = "buttonMotorOff";
      this.buttonMotorOff.Size = new Size(106, 23);
      this.buttonMotorOff.TabIndex = 14;
      this.buttonMotorOff.Text = "MOTOR OFF";
      this.buttonMotorOff.UseVisualStyleBackColor = true;
      this.buttonMotorOff.Click += new EventHandler(this.buttonMotorOff_Click);
      // 
      // buttonOb1High
      // 
      this.buttonOb1High.Location = new Point(118, 306);
      this.buttonOb1High.Name = "buttonOb1High";
      this.buttonOb1High.Size = new Size(75, 23);
      this.buttonOb1High.TabIndex = 15;
      this.buttonOb1High.Text = "OB[1] High";
      this.buttonOb1High.UseVisualStyleBackColor = true;
      this.buttonOb1High.Click += new EventHandler(this.buttonOb1High_Click);
      // 
      // buttonOb1Low
      // 
      this.buttonOb1Low.Location = new Point(118, 335);
      this.buttonOb1Low.Name = "buttonOb1Low";
      this.buttonOb1Low.Size = new Size(75, 23);
      this.buttonOb1Low.TabIndex = 15;
      this.buttonOb1Low.Text = "OB[1] Low";
      this.buttonOb1Low.UseVisualStyleBackColor = true;
      this.buttonOb1Low.Click += new EventHandler(this.buttonOb1Low_Click);
      // 
      // buttonOb2High
      // 
      this.buttonOb2High.Location = new Point(199, 306);
      this.buttonOb2High.Name = "buttonOb2High";
      this.buttonOb2High.Size = new Size(75, 23);
      this.buttonOb2High.TabIndex = 15;
      this.buttonOb2High.Text = "OB[2] High";
      this.buttonOb2High.UseVisualStyleBackColor = true;
      this.buttonOb2High.Click += new EventHandler(this.buttonOb2High_Click);
      // 
      // buttonOb2Low
      // 
      this.buttonOb2Low.Location = new Point(199, 335);
      this.buttonOb2Low.Name = "buttonOb2Low";
      this.buttonOb2Low.Size = new Size(75, 23);
      this.buttonOb2Low.TabIndex = 15;
      this.buttonOb2Low.Text = "OB[2] Low";
      this.buttonOb2Low.UseVisualStyleBackColor = true;
      this.buttonOb2Low.Click += new EventHandler(this.buttonOb2Low_Click);
      // 
      // contextMenuBrake
      // 
      this.contextMenuBrake.Items.AddRange(new ToolStripItem[] {
        this.autoToolStripMenuItem,
        this.releaseToolStripMenuItem,
        this.engageToolStripMenuItem,
        this.manualBitsToolStripMenuItem,
        this.eddyBrakeOnToolStripMenuItem,
        this.eddyBrakeOffToolStripMenuItem});
      this.contextMenuBrake.Name = "contextMenuBrake";
      this.contextMenuBrake.Size = new Size(151, 136);
      // 
      // autoToolStripMenuItem
      // 
      this.autoToolStripMenuItem.Name = "autoToolStripMenuItem";
      this.autoToolStripMenuItem.Size = new Size(150, 22);
      this.autoToolStripMenuItem.Text = "Auto";
      this.autoToolStripMenuItem.Click += new EventHandler(this.autoToolStripMenuItem_Click);
      // 
      // releaseToolStripMenuItem
      // 
      this.releaseToolStripMenuItem.Name = "releaseToolStripMenuItem";
      this.releaseToolStripMenuItem.Size = new Size(150, 22);
      this.releaseToolStripMenuItem.Text = "Release";
      this.releaseToolStripMenuItem.Click += new EventHandler(this.releaseToolStripMenuItem_Click);
      // 
      // engageToolStripMenuItem
      // 
      this.engageToolStripMenuItem.Name = "engageToolStripMenuItem";
      this.engageToolStripMenuItem.Size = new Size(150, 22);
      this.engageToolStripMenuItem.Text = "Engage";
      this.engageToolStripMenuItem.Click += new EventHandler(this.engageToolStripMenuItem_Click);
      // 
      // manualBitsToolStripMenuItem
      // 
      this.manualBitsToolStripMenuItem.Name = "manualBitsToolStripMenuItem";
      this.manualBitsToolStripMenuItem.Size = new Size(150, 22);
      this.manualBitsToolStripMenuItem.Text = "Manual bits";
      this.manualBitsToolStripMenuItem.Click += new EventHandler(this.manualBitsToolStripMenuItem_Click);
      // 
      // eddyBrakeOnToolStripMenuItem
      // 
      this.eddyBrakeOnToolStripMenuItem.Name = "eddyBrakeOnToolStripMenuItem";
      this.eddyBrakeOnToolStripMenuItem.Size = new Size(150, 22);
      this.eddyBrakeOnToolStripMenuItem.Text = "Eddy brake on";
      this.eddyBrakeOnToolStripMenuItem.Click += new EventHandler(this.eddyBrakeOnToolStripMenuItem_Click);
      // 
      // eddyBrakeOffToolStripMenuItem
      // 
      this.eddyBrakeOffToolStripMenuItem.Name = "eddyBrakeOffToolStripMenuItem";
      this.eddyBrakeOffToolStripMenuItem.Size = new Size(150, 22);
      this.eddyBrakeOffToolStripMenuItem.Text = "Eddy brake off";
      this.eddyBrakeOffToolStripMenuItem.Click += new EventHandler(this.eddyBrakeOffToolStripMenuItem_Click);
      // 
      // panelControls
      // 
      this.panelControls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
      this.panelControls.Controls.Add(this.menuButtonGotoSpeed);
      this.panelControls.Controls.Add(this.labelCapturedEncoderValue);
      this.panelControls.Controls.Add(this.label7);
      this.panelControls.Controls.Add(this.label5);
      this.panelControls.Controls.Add(this.ucMenuButton1);
      this.panelControls.Controls.Add(this.buttonOb2Low);
      this.panelControls.Controls.Add(this.buttonFindHome);
      this.panelControls.Controls.Add(this.buttonMotorOff);
      this.panelControls.Controls.Add(this.buttonOb2High);
      this.panelControls.Controls.Add(this.buttonPositionMode);
      this.panelControls.Controls.Add(this.buttonVelocityMode);
      this.panelControls.Controls.Add(this.buttonCurrentMode);
      this.panelControls.Controls.Add(this.buttonMotorOn);
      this.panelControls.Controls.Add(this.buttonOb1Low);
      this.panelControls.Controls.Add(this.buttonOb1High);
      this.panelControls.Controls.Add(this.label4);
      this.panelControls.Controls.Add(this.label2);
      this.panelControls.Controls.Add(this.label6);
      this.panelControls.Controls.Add(this.label1);
      this.panelControls.Controls.Add(this.label3);
      this.panelControls.Controls.Add(this.checkBoxStopWhenJogReleased);
      this.panelControls.Controls.Add(this.buttonClearIndexTrigger);
      this.panelControls.Controls.Add(this.buttonArmIndexTrigger);
      this.panelControls.Controls.Add(this.buttonNewMoveControlWindow);
      this.panelControls.Controls.Add(this.buttonGoto);
      this.panelControls.Controls.Add(this.buttonJogPositiveFast);
      this.panelControls.Controls.Add(this.buttonJogPositiveSlow);
      this.panelControls.Controls.Add(this.buttonJogNegativeSlow);
      this.panelControls.Controls.Add(this.buttonJogPositiveMedium);
      this.panelControls.Controls.Add(this.buttonJogNegativeMedium);
      this.panelControls.Controls.Add(this.buttonJogNegativeFast);
      this.panelControls.Controls.Add(this.buttonStop);
      this.panelControls.Controls.Add(this.numericGotoTargetDegs);
      this.panelControls.Controls.Add(this.numericJogAccelDegsPerSecSqr);
      this.panelControls.Controls.Add(this.numericJogVelocityDegsPerSec);
      this.panelControls.Location = new Point(0, 147);
      this.panelControls.Name = "panelControls";
      this.panelControls.Size = new Size(344, 390);
      this.panelControls.TabIndex = 17;
      // 
      // menuButtonGotoSpeed
      // 
      this.menuButtonGotoSpeed.Location = new Point(140, 117);
      this.menuButtonGotoSpeed.Menu = this.contextMenuStripGotoSpeed;
      this.menuButtonGotoSpeed.Name = "menuButtonGotoSpeed";
      this.menuButtonGotoSpeed.Size = new Size(28, 23);
      this.menuButtonGotoSpeed.TabIndex = 18;
      this.menuButtonGotoSpeed.UseVisualStyleBackColor = true;
      // 
      // contextMenuStripGotoSpeed
      // 
      this.contextMenuStripGotoSpeed.Items.AddRange(new ToolStripItem[] {
        this.gotoAt10SpeedToolStripMenuItem,
        this.gotoAt1SpeedToolStripMenuItem,
        this.gotoAt01SpeedToolStripMenuItem});
      this.contextMenuStripGotoSpeed.Name = "contextMenuStripGotoSpeed";
      this.contextMenuStripGotoSpeed.Size = new Size(176, 70);
      // 
      // gotoAt10SpeedToolStripMenuItem
      // 
      this.gotoAt10SpeedToolStripMenuItem.Name = "gotoAt10SpeedToolStripMenuItem";
      this.gotoAt10SpeedToolStripMenuItem.Size = new Size(175, 22);
      this.gotoAt10SpeedToolStripMenuItem.Text = "Goto at 10% speed";
      this.gotoAt10SpeedToolStripMenuItem.Click += new EventHandler(this.gotoAt10SpeedToolStripMenuItem_Click);
      // 
      // gotoAt1SpeedToolStripMenuItem
      // 
      this.gotoAt1SpeedToolStripMenuItem.Name = "gotoAt1SpeedToolStripMenuItem";
      this.gotoAt1SpeedToolStripMenuItem.Size = new Size(175, 22);
      this.gotoAt1SpeedToolStripMenuItem.Text = "Goto at 1% speed";
      this.gotoAt1SpeedToolStripMenuItem.Click += new EventHandler(this.gotoAt1SpeedToolStripMenuItem_Click);
      // 
      // gotoAt01SpeedToolStripMenuItem
      // 
      this.gotoAt01SpeedToolStripMenuItem.Name = "gotoAt01SpeedToolStripMenuItem";
      this.gotoAt01SpeedToolStripMenuItem.Size = new Size(175, 22);
      this.gotoAt01SpeedToolStripMenuItem.Text = "Goto at 0.1% speed";
      this.gotoAt01SpeedToolStripMenuItem.Click += new EventHandler(this.gotoAt01SpeedToolStripMenuItem_Click);
      // 
      // labelCapturedEncoderValue
      // 
      this.labelCapturedEncoderValue.AutoSize = true;
      this.labelCapturedEncoderValue.Location = new Point(174, 214);
      this.labelCapturedEncoderValue.Name = "labelCapturedEncoderValue";
      this.labelCapturedEncoderValue.Size = new Size(85, 13);
      this.labelCapturedEncoderValue.TabIndex = 17;
      this.labelCapturedEncoderValue.Text = "(Captured value)";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new Point(12, 241);
      this.label7.Name = "label7";
      this.label7.Size = new Size(85, 13);
      this.label7.TabIndex = 17;
      this.label7.Text = "Operating mode:";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new Point(9, 193);
      this.label5.Name = "label5";
      this.label5.Size = new Size(94, 13);
      this.label5.TabIndex = 17;
      this.label5.Text = "Index mark trigger:";
      // 
      // ucMenuButton1
      // 
      this.ucMenuButton1.Location = new Point(12, 306);
      this.ucMenuButton1.Menu = this.contextMenuBrake;
      this.ucMenuButton1.Name = "ucMenuButton1";
      this.ucMenuButton1.Size = new Size(100, 23);
      this.ucMenuButton1.TabIndex = 16;
      this.ucMenuButton1.Text = "Brake mode";
      this.ucMenuButton1.UseVisualStyleBackColor = true;
      // 
      // buttonFindHome
      // 
      this.buttonFindHome.Location = new Point(249, 3);
      this.buttonFindHome.Name = "buttonFindHome";
      this.buttonFindHome.Size = new Size(75, 23);
      this.buttonFindHome.TabIndex = 14;
      this.buttonFindHome.Text = "Find home";
      this.buttonFindHome.UseVisualStyleBackColor = true;
      this.buttonFindHome.Click += new EventHandler(this.buttonFindHome_Click);
      // 
      // buttonPositionMode
      // 
      this.buttonPositionMode.Location = new Point(164, 257);
      this.buttonPositionMode.Name = "buttonPositionMode";
      this.buttonPositionMode.Size = new Size(70, 23);
      this.buttonPositionMode.TabIndex = 14;
      this.buttonPositionMode.Text = "Position";
      this.buttonPositionMode.UseVisualStyleBackColor = true;
      this.buttonPositionMode.Click += new EventHandler(this.buttonPositionMode_Click);
      // 
      // buttonVelocityMode
      // 
      this.buttonVelocityMode.Location = new Point(88, 257);
      this.buttonVelocityMode.Name = "buttonVelocityMode";
      this.buttonVelocityMode.Size = new Size(70, 23);
      this.buttonVelocityMode.TabIndex = 14;
      this.buttonVelocityMode.Text = "Velocity";
      this.buttonVelocityMode.UseVisualStyleBackColor = true;
      this.buttonVelocityMode.Click += new EventHandler(this.buttonVelocityMode_Click);
      // 
      // buttonCurrentMode
      // 
      this.buttonCurrentMode.Location = new Point(12, 257);
      this.buttonCurrentMode.Name = "buttonCurrentMode";
      this.buttonCurrentMode.Size = new Size(70, 23);
      this.buttonCurrentMode.TabIndex = 14;
      this.buttonCurrentMode.Text = "Current";
      this.buttonCurrentMode.UseVisualStyleBackColor = true;
      this.buttonCurrentMode.Click += new EventHandler(this.buttonCurrentMode_Click);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new Point(277, 70);
      this.label2.Name = "label2";
      this.label2.Size = new Size(55, 13);
      this.label2.TabIndex = 12;
      this.label2.Text = "degs/sec²";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new Point(277, 122);
      this.label6.Name = "label6";
      this.label6.Size = new Size(30, 13);
      this.label6.TabIndex = 12;
      this.label6.Text = "degs";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(277, 45);
      this.label1.Name = "label1";
      this.label1.Size = new Size(52, 13);
      this.label1.TabIndex = 12;
      this.label1.Text = "degs/sec";
      // 
      // checkBoxStopWhenJogReleased
      // 
      this.checkBoxStopWhenJogReleased.AutoSize = true;
      this.checkBoxStopWhenJogReleased.Checked = true;
      this.checkBoxStopWhenJogReleased.CheckState = CheckState.Checked;
      this.checkBoxStopWhenJogReleased.Location = new Point(177, 95);
      this.checkBoxStopWhenJogReleased.Name = "checkBoxStopWhenJogReleased";
      this.checkBoxStopWhenJogReleased.Size = new Size(170, 17);
      this.checkBoxStopWhenJogReleased.TabIndex = 11;
      this.checkBoxStopWhenJogReleased.Text = "Stop when jog button released";
      this.checkBoxStopWhenJogReleased.UseVisualStyleBackColor = true;
      // 
      // buttonClearIndexTrigger
      // 
      this.buttonClearIndexTrigger.Location = new Point(93, 209);
      this.buttonClearIndexTrigger.Name = "buttonClearIndexTrigger";
      this.buttonClearIndexTrigger.Size = new Size(75, 23);
      this.buttonClearIndexTrigger.TabIndex = 9;
      this.buttonClearIndexTrigger.Text = "Clear";
      this.buttonClearIndexTrigger.UseVisualStyleBackColor = true;
      this.buttonClearIndexTrigger.Click += new EventHandler(this.buttonClearIndexTrigger_Click);
      // 
      // buttonArmIndexTrigger
      // 
      this.buttonArmIndexTrigger.Location = new Point(12, 209);
      this.buttonArmIndexTrigger.Name = "buttonArmIndexTrigger";
      this.buttonArmIndexTrigger.Size = new Size(75, 23);
      this.buttonArmIndexTrigger.TabIndex = 9;
      this.buttonArmIndexTrigger.Text = "Arm";
      this.buttonArmIndexTrigger.UseVisualStyleBackColor = true;
      this.buttonArmIndexTrigger.Click += new EventHandler(this.buttonArmIndexTrigger_Click);
      // 
      // buttonNewMoveControlWindow
      // 
      this.buttonNewMoveControlWindow.Location = new Point(12, 146);
      this.buttonNewMoveControlWindow.Name = "buttonNewMoveControlWindow";
      this.buttonNewMoveControlWindow.Size = new Size(259, 23);
      this.buttonNewMoveControlWindow.TabIndex = 8;
      this.buttonNewMoveControlWindow.Text = "New movement control window...";
      this.buttonNewMoveControlWindow.UseVisualStyleBackColor = true;
      this.buttonNewMoveControlWindow.Click += new EventHandler(this.buttonNewMoveControlWindow_Click);
      // 
      // buttonGoto
      // 
      this.buttonGoto.Location = new Point(12, 117);
      this.buttonGoto.Name = "buttonGoto";
      this.buttonGoto.Size = new Size(129, 23);
      this.buttonGoto.TabIndex = 8;
      this.buttonGoto.Text = "&Goto";
      this.buttonGoto.UseVisualStyleBackColor = true;
      this.buttonGoto.Click += new EventHandler(this.buttonGoto_Click);
      // 
      // buttonJogPositiveSlow
      // 
      this.buttonJogPositiveSlow.Location = new Point(93, 91);
      this.buttonJogPositiveSlow.Name = "buttonJogPositiveSlow";
      this.buttonJogPositiveSlow.Size = new Size(29, 23);
      this.buttonJogPositiveSlow.TabIndex = 8;
      this.buttonJogPositiveSlow.Text = ">";
      this.toolTip1.SetToolTip(this.buttonJogPositiveSlow, "Jog in the positive direction at 1% of the specified velocity");
      this.buttonJogPositiveSlow.UseVisualStyleBackColor = true;
      this.buttonJogPositiveSlow.MouseDown += new MouseEventHandler(this.buttonJogPositiveSlow_MouseDown);
      this.buttonJogPositiveSlow.MouseUp += new MouseEventHandler(this.buttonJogPositiveSlow_MouseUp);
      // 
      // buttonJogNegativeSlow
      // 
      this.buttonJogNegativeSlow.Location = new Point(58, 91);
      this.buttonJogNegativeSlow.Name = "buttonJogNegativeSlow";
      this.buttonJogNegativeSlow.Size = new Size(29, 23);
      this.buttonJogNegativeSlow.TabIndex = 8;
      this.buttonJogNegativeSlow.Text = "<";
      this.toolTip1.SetToolTip(this.buttonJogNegativeSlow, "Jog in the negative direction at 1% of the specified velocity");
      this.buttonJogNegativeSlow.UseVisualStyleBackColor = true;
      this.buttonJogNegativeSlow.MouseDown += new MouseEventHandler(this.buttonJogNegativeSlow_MouseDown);
      this.buttonJogNegativeSlow.MouseUp += new MouseEventHandler(this.buttonJogNegativeSlow_MouseUp);
      // 
      // buttonJogPositiveMedium
      // 
      this.buttonJogPositiveMedium.Location = new Point(128, 91);
      this.buttonJogPositiveMedium.Name = "buttonJogPositiveMedium";
      this.buttonJogPositiveMedium.Size = new Size(40, 23);
      this.buttonJogPositiveMedium.TabIndex = 8;
      this.buttonJogPositiveMedium.Text = ">>";
      this.toolTip1.SetToolTip(this.buttonJogPositiveMedium, "Jog in the positive direction at 10% of the specified velocity");
      this.buttonJogPositiveMedium.UseVisualStyleBackColor = true;
      this.buttonJogPositiveMedium.MouseDown += new MouseEventHandler(this.buttonJogPositiveMedium_MouseDown);
      this.buttonJogPositiveMedium.MouseUp += new MouseEventHandler(this.buttonJogPositiveMedium_MouseUp);
      // 
      // buttonJogNegativeMedium
      // 
      this.buttonJogNegativeMedium.Location = new Point(12, 91);
      this.buttonJogNegativeMedium.Name = "buttonJogNegativeMedium";
      this.buttonJogNegativeMedium.Size = new Size(40, 23);
      this.buttonJogNegativeMedium.TabIndex = 8;
      this.buttonJogNegativeMedium.Text = "<<";
      this.toolTip1.SetToolTip(this.buttonJogNegativeMedium, "Jog in the negative direction at 10% of the specified velocity");
      this.buttonJogNegativeMedium.UseVisualStyleBackColor = true;
      this.buttonJogNegativeMedium.MouseDown += new MouseEventHandler(this.buttonJogNegativeMedium_MouseDown);
      this.buttonJogNegativeMedium.MouseUp += new MouseEventHandler(this.buttonJogNegativeMedium_MouseUp);
      // 
      // numericGotoTargetDegs
      // 
      this.numericGotoTargetDegs.DecimalPlaces = 3;
      this.numericGotoTargetDegs.DoubleValue = 45D;
      this.numericGotoTargetDegs.IntValue = 45;
      this.numericGotoTargetDegs.Location = new Point(174, 120);
      this.numericGotoTargetDegs.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
      this.numericGotoTargetDegs.Minimum = new decimal(new int[] { 9999999, 0, 0, -2147483648 });
      this.numericGotoTargetDegs.Name = "numericGotoTargetDegs";
      this.numericGotoTargetDegs.Size = new Size(97, 20);
      this.numericGotoTargetDegs.TabIndex = 4;
      this.numericGotoTargetDegs.Value = new decimal(new int[] { 45, 0, 0, 0 });
      // 
      // numericJogAccelDegsPerSecSqr
      // 
      this.numericJogAccelDegsPerSecSqr.DecimalPlaces = 3;
      this.numericJogAccelDegsPerSecSqr.DoubleValue = 20D;
      this.numericJogAccelDegsPerSecSqr.IntValue = 20;
      this.numericJogAccelDegsPerSecSqr.Location = new Point(209, 68);
      this.numericJogAccelDegsPerSecSqr.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
      this.numericJogAccelDegsPerSecSqr.Name = "numericJogAccelDegsPerSecSqr";
      this.numericJogAccelDegsPerSecSqr.Size = new Size(62, 20);
      this.numericJogAccelDegsPerSecSqr.TabIndex = 4;
      this.numericJogAccelDegsPerSecSqr.Value = new decimal(new int[] { 20, 0, 0, 0 });
      // 
      // numericJogVelocityDegsPerSec
      // 
      this.numericJogVelocityDegsPerSec.DecimalPlaces = 4;
      this.numericJogVelocityDegsPerSec.DoubleValue = 20D;
      this.numericJogVelocityDegsPerSec.IntValue = 20;
      this.numericJogVelocityDegsPerSec.Location = new Point(209, 43);
      this.numericJogVelocityDegsPerSec.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
      this.numericJogVelocityDegsPerSec.Name = "numericJogVelocityDegsPerSec";
      this.numericJogVelocityDegsPerSec.Size = new Size(62, 20);
      this.numericJogVelocityDegsPerSec.TabIndex = 4;
      this.numericJogVelocityDegsPerSec.Value = new decimal(new int[] { 20, 0, 0, 0 });
      // 
      // buttonConnectIpAddress
      // 
      this.buttonConnectIpAddress.Location = new Point(105, 118);
      this.buttonConnectIpAddress.Name = "buttonConnectIpAddress";
      this.buttonConnectIpAddress.Size = new Size(138, 23);
      this.buttonConnectIpAddress.TabIndex = 1;
      this.buttonConnectIpAddress.Text = "Connect via Ethernet";
      this.buttonConnectIpAddress.UseVisualStyleBackColor = true;
      this.buttonConnectIpAddress.Click += new EventHandler(this.buttonConnectIpAddress_Click);
      // 
      // checkBoxAutoDetectSerialPorts
      // 
      this.checkBoxAutoDetectSerialPorts.AutoSize = true;
      this.checkBoxAutoDetectSerialPorts.Checked = true;
      this.checkBoxAutoDetectSerialPorts.CheckState = CheckState.Checked;
      this.checkBoxAutoDetectSerialPorts.Location = new Point(12, 37);
      this.checkBoxAutoDetectSerialPorts.Name = "checkBoxAutoDetectSerialPorts";
      this.checkBoxAutoDetectSerialPorts.Size = new Size(134, 17);
      this.checkBoxAutoDetectSerialPorts.TabIndex = 11;
      this.checkBoxAutoDetectSerialPorts.Text = "Auto-detect COM ports";
      this.checkBoxAutoDetectSerialPorts.UseVisualStyleBackColor = true;
      this.checkBoxAutoDetectSerialPorts.CheckedChanged += new EventHandler(this.checkBoxAutoDetectSerialPorts_CheckedChanged);
      // 
      // comPortSelectorAxis1
      // 
      this.comPortSelectorAxis1.AutoSize = true;
      this.comPortSelectorAxis1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.comPortSelectorAxis1.BackColor = Color.Transparent;
      this.comPortSelectorAxis1.ButtonBackColor = Color.Transparent;
      this.comPortSelectorAxis1.ButtonFlatStyle = FlatStyle.Standard;
      this.comPortSelectorAxis1.LeftLabel = "Alt/Dec port:";
      this.comPortSelectorAxis1.Location = new Point(12, 89);
      this.comPortSelectorAxis1.Margin = new Padding(0);
      this.comPortSelectorAxis1.Name = "comPortSelectorAxis1";
      this.comPortSelectorAxis1.SelectedPort = "COM1";
      this.comPortSelectorAxis1.Size = new Size(153, 23);
      this.comPortSelectorAxis1.TabIndex = 0;
      this.comPortSelectorAxis1.SelectedPortChanged += new EventHandler(this.comPortSelectorAxis1_SelectedPortChanged);
      // 
      // comPortSelectorAxis0
      // 
      this.comPortSelectorAxis0.AutoSize = true;
      this.comPortSelectorAxis0.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.comPortSelectorAxis0.BackColor = Color.Transparent;
      this.comPortSelectorAxis0.ButtonBackColor = Color.Transparent;
      this.comPortSelectorAxis0.ButtonFlatStyle = FlatStyle.Standard;
      this.comPortSelectorAxis0.LeftLabel = "Azm/RA port:";
      this.comPortSelectorAxis0.Location = new Point(9, 60);
      this.comPortSelectorAxis0.Margin = new Padding(0);
      this.comPortSelectorAxis0.Name = "comPortSelectorAxis0";
      this.comPortSelectorAxis0.SelectedPort = "COM1";
      this.comPortSelectorAxis0.Size = new Size(156, 23);
      this.comPortSelectorAxis0.TabIndex = 0;
      this.comPortSelectorAxis0.SelectedPortChanged += new EventHandler(this.comPortSelectorAxis0_SelectedPortChanged);
      // 
      // checkBoxAutoRefreshMinimalStatus
      // 
      this.checkBoxAutoRefreshMinimalStatus.AutoSize = true;
      this.checkBoxAutoRefreshMinimalStatus.Checked = true;
      this.checkBoxAutoRefreshMinimalStatus.CheckState = CheckState.Checked;
      this.checkBoxAutoRefreshMinimalStatus.Location = new Point(487, 27);
      this.checkBoxAutoRefreshMinimalStatus.Name = "checkBoxAutoRefreshMinimalStatus";
      this.checkBoxAutoRefreshMinimalStatus.Size = new Size(61, 17);
      this.checkBoxAutoRefreshMinimalStatus.TabIndex = 11;
      this.checkBoxAutoRefreshMinimalStatus.Text = "Minimal";
      this.checkBoxAutoRefreshMinimalStatus.UseVisualStyleBackColor = true;
      // 
      // ElmoTesterForm
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(621, 549);
      this.Controls.Add(this.panelControls);
      this.Controls.Add(this.checkBoxAutoRefreshMinimalStatus);
      this.Controls.Add(this.checkBoxEnableReadout);
      this.Controls.Add(this.dataGrid);
      this.Controls.Add(this.checkBoxAutoDetectSerialPorts);
      this.Controls.Add(this.buttonDisconnect);
      this.Controls.Add(this.buttonConnectIpAddress);
      this.Controls.Add(this.buttonConnectAxis1);
      this.Controls.Add(this.buttonConnectAxis0);
      this.Controls.Add(this.comPortSelectorAxis1);
      this.Controls.Add(this.comPortSelectorAxis0);
      this.Controls.Add(this.menuMain);
      this.MainMenuStrip = this.menuMain;
      this.Name = "ElmoTesterForm";
      this.Text = "Elmo Tester";
      ((ISupportInitialize)(this.dataGrid)).EndInit();
      this.menuMain.ResumeLayout(false);
      this.menuMain.PerformLayout();
      this.contextMenuBrake.ResumeLayout(false);
      this.panelControls.ResumeLayout(false);
      this.panelControls.PerformLayout();
      this.contextMenuStripGotoSpeed.ResumeLayout(false);
      ((ISupportInitialize)(this.numericGotoTargetDegs)).EndInit();
      ((ISupportInitialize)(this.numericJogAccelDegsPerSecSqr)).EndInit();
      ((ISupportInitialize)(this.numericJogVelocityDegsPerSec)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private ucComPortSelector comPortSelectorAxis0;
    private Button buttonConnectAxis0;
    private Button buttonDisconnect;
    private ucComPortSelector comPortSelectorAxis1;
    private Button buttonConnectAxis1;
    /// <summary>
    /// The only source of periodic polling; everything the grid shows after connect is refreshed
    /// from its Tick handler.
    /// </summary>
    private Timer timerRefresh;
    /// <summary>
    /// Read-only two-column grid: row names in column 0, values written to column 1 by SetDataGrid.
    /// </summary>
    private DataGridView dataGrid;
    /// <summary>
    /// Ticked by default; unticking stops all polling but leaves the connection-state checks
    /// running each tick.
    /// </summary>
    private CheckBox checkBoxEnableReadout;
    private Button buttonStop;
    private Button buttonJogNegativeFast;
    private Button buttonJogPositiveFast;
    private ucDoubleUpDown numericJogVelocityDegsPerSec;
    private Label label3;
    private ucDoubleUpDown numericJogAccelDegsPerSecSqr;
    private Label label4;
    private MenuStrip menuMain;
    private Button buttonMotorOn;
    private Button buttonMotorOff;
    private Button buttonOb1High;
    private Button buttonOb1Low;
    private Button buttonOb2High;
    private Button buttonOb2Low;
    private ucMenuButton ucMenuButton1;
    private ContextMenuStrip contextMenuBrake;
    private ToolStripMenuItem autoToolStripMenuItem;
    private ToolStripMenuItem releaseToolStripMenuItem;
    private ToolStripMenuItem engageToolStripMenuItem;
    private ToolStripMenuItem manualBitsToolStripMenuItem;
    private ToolStripMenuItem toolsToolStripMenuItem;
    private ToolStripMenuItem savetoFlashToolStripMenuItem;
    private DataGridViewTextBoxColumn ColName;
    private DataGridViewTextBoxColumn ColAxis0;
    /// <summary>
    /// Disabled as a whole whenever the session is not connected.
    /// </summary>
    private Panel panelControls;
    private Button buttonConnectIpAddress;
    private ToolStripMenuItem graphToolStripMenuItem1;
    private ToolStripMenuItem graphToolStripMenuItem;
    private ToolStripMenuItem positionVsHallsToolStripMenuItem;
    private ToolStripMenuItem positionVsInputsToolStripMenuItem;
    private ToolStripMenuItem positionVsCurrentToolStripMenuItem;
    private CheckBox checkBoxAutoDetectSerialPorts;
    private ToolStripMenuItem eddyBrakeOnToolStripMenuItem;
    private ToolStripMenuItem eddyBrakeOffToolStripMenuItem;
    private Label label5;
    private Button buttonClearIndexTrigger;
    private Button buttonArmIndexTrigger;
    private Label labelCapturedEncoderValue;
    private ToolStripMenuItem standardTestsToolStripMenuItem;
    /// <summary>
    /// Ticked by default, so releasing a jog button sends JP=0 and BG.
    /// </summary>
    private CheckBox checkBoxStopWhenJogReleased;
    private ToolStripMenuItem followingErrorVsTimeToolStripMenuItem;
    private ToolStripMenuItem tuningToolStripMenuItem;
    private ToolStripMenuItem recorderToolStripMenuItem;
    private ToolStripMenuItem signalGeneratorToolStripMenuItem;
    private ToolStripMenuItem motorPhasesToolStripMenuItem;
    private ToolStripMenuItem commandWindowToolStripMenuItem;
    private ToolStripMenuItem homingToolStripMenuItem;
    private Label label2;
    private Label label6;
    private Label label1;
    private Button buttonGoto;
    private ucDoubleUpDown numericGotoTargetDegs;
    private ToolStripMenuItem systemCheckToolStripMenuItem;
    private ToolStripMenuItem positionVsFollowingErrorToolStripMenuItem;
    private ToolStripMenuItem dataAnalysisToolStripMenuItem;
    private ToolStripMenuItem frequencySweepToolStripMenuItem;
    private ToolStripMenuItem graphicalTuningToolStripMenuItem;
    private Button buttonFindHome;
    private ToolStripMenuItem uploadDownloadDriveSettingsToolStripMenuItem;
    private ToolStripMenuItem coggingCompensationToolStripMenuItem;
    private ToolStripMenuItem motorFaultInfoToolStripMenuItem;
    private ToolStripMenuItem optionsToolStripMenuItem;
    private ToolStripMenuItem useNewSerialLibraryToolStripMenuItem;
    /// <summary>
    /// Checked state is overwritten by HasNativeUsb on each serial connect and read only there to
    /// set the bundle size.
    /// </summary>
    private ToolStripMenuItem fixNativeUSBPortCommunicationToolStripMenuItem;
    private ToolStripMenuItem indexMarkMonitorToolStripMenuItem;
    private ToolStripMenuItem ioControlToolStripMenuItem;
    private ToolStripMenuItem unwindAbsoluteEncoderToolStripMenuItem;
    private ToolStripMenuItem m3ControlToolStripMenuItem;
    private ToolStripMenuItem oscillationDetectorToolStripMenuItem;
    private ToolStripMenuItem ecamUtilityToolStripMenuItem;
    private ToolStripMenuItem auxCommandsToolStripMenuItem;
    private ToolStripMenuItem bundleAllRequestsInSingleWriteToolStripMenuItem;
    private ToolStripMenuItem setTSValueToolStripMenuItem;
    private ToolStripMenuItem checkDV3ErrorToolStripMenuItem;
    private ToolStripMenuItem pointXPSlewingToolStripMenuItem;
    private ToolStripMenuItem findNoWrapToolStripMenuItem;
    private ToolStripMenuItem hallSensorOverrideToolStripMenuItem;
    private Button buttonNewMoveControlWindow;
    private ToolStripMenuItem userProgramControlToolStripMenuItem;
    private ToolStripMenuItem ethernetIPSettingsToolStripMenuItem;
    private ToolStripMenuItem setNumberOfRetriesToolStripMenuItem;
    private ToolStripMenuItem setOffsetEncoderToolStripMenuItem;
    private ToolStripMenuItem setTimeoutToolStripMenuItem;
    private ToolStripMenuItem limitsAndProtectionsToolStripMenuItem;
    private Button buttonJogPositiveSlow;
    private Button buttonJogNegativeSlow;
    private Button buttonJogPositiveMedium;
    private Button buttonJogNegativeMedium;
    private ToolTip toolTip1;
    private ucMenuButton menuButtonGotoSpeed;
    private ContextMenuStrip contextMenuStripGotoSpeed;
    private ToolStripMenuItem gotoAt10SpeedToolStripMenuItem;
    private ToolStripMenuItem gotoAt1SpeedToolStripMenuItem;
    private ToolStripMenuItem gotoAt01SpeedToolStripMenuItem;
    private ToolStripMenuItem pWMParametersToolStripMenuItem;
    private Button buttonPositionMode;
    private Button buttonVelocityMode;
    private Button buttonCurrentMode;
    private ToolStripMenuItem setSleepbeforereceiveToolStripMenuItem;
    private ToolStripMenuItem commutationSettingsToolStripMenuItem;
    /// <summary>
    /// Sits inside the Tools menu, so the filter in its TextChanged handler hides and shows that
    /// menu's items.
    /// </summary>
    private ToolStripTextBox toolStripTextBoxSearch;
    private ToolStripMenuItem uniqueBackgroundColorsToolStripMenuItem;
    private ToolStripMenuItem maestroOperationalModeToolStripMenuItem;
    private ToolStripMenuItem impulseGeneratorToolStripMenuItem;
    private ToolStripMenuItem t600TemperatureProtectionToolStripMenuItem;
    private ToolStripMenuItem directPhasecurrentControlToolStripMenuItem;
    private Label label7;
    private ToolStripMenuItem busVoltageToolStripMenuItem;
    /// <summary>
    /// Ticked by default; when ticked only SR is polled and the other readout rows are hidden.
    /// </summary>
    private CheckBox checkBoxAutoRefreshMinimalStatus;
    private ToolStripMenuItem currentNoiseStatsToolStripMenuItem;
    #endregion
  }
}
