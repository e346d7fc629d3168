/*
 * Builds a Windows Forms tester that drives one controller and eight axis clients over a single
 * shared AUX session. The constructor creates the axis clients, wires the two axis controls, the
 * heater/fan table and the script runner, and then restores the saved connection settings.
 * Connecting saves those settings, opens the link over serial or TCP, resets the axis controls,
 * and then probes the known controller addresses. Every controller client is rebuilt at whichever
 * address answers. Timers poll the axis controls and repeat the benchmark, and
 * EnableDisableControls must run after each connect or disconnect so the UI follows
 * _aux.IsConnected.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using TalviRen.Hardware.Efa;
using TalviRen.Scripting.AnnotationSupport;

namespace AlraDex.RenriVia
{
    /// <summary>
    /// The PWBus tester: one AUX link (serial or TCP per RenriVia.cfg) to a WelteRia controller,
    /// with its axes, heaters and fans, temperature sensors, mirror cover and M3.
    /// </summary>
    public partial class RenriViaForm
    {
        /// <summary>
        /// Loaded once in the constructor and saved on every connect attempt.
        /// </summary>
        private readonly RenriViaSettings _settings = new RenriViaSettings();
        /// <summary>
        /// The one session that every client here and every opened tool form shares; it is disposed
        /// with the form.
        /// </summary>
        private readonly AuxCommSession _aux = new AuxCommSession(false, 0, "PWBus");
        /// <summary>
        /// These five clients are always replaced together by SetControllerAddress, and handlers
        /// read the fields when they run, so they always use the latest address.
        /// </summary>
        private WelteRiaBaseControllerClient _baseControllerClient;
        private WelteRiaHeatersFansClient _heatersFansClient;
        private WelteRiaTemperatureClient _tempClient;
        private WelteRiaShutterClient _shutterClient;
        private WelteRiaM3Client _m3Client;
        /// <summary>
        /// Holds keys "f1".."f4" and "r1".."r4"; only "f1" and "r1" are bound to controls here.
        /// </summary>
        private readonly Dictionary<string, WelteRiaAxisClient> _stringToAxis = new Dictionary<string, WelteRiaAxisClient>();
        /// <summary>
        /// Polled by timerUpdateAxes and reset on each new connection, so only controls whose Axis
        /// has been set belong here.
        /// </summary>
        private readonly List<ucWelteRiaAxisControl> _axesToUpdate = new List<ucWelteRiaAxisControl>();
        private readonly HeaterFanGuiTable _heaterFanTable;
        private readonly YieldScriptGuiRunner _scriptRunner;

        public RenriViaForm()
        {
            InitializeComponent();

            // Focuser 1 and rotator 1 are the passthru devices; the others follow them on the bus.
            var addresses = new[] { AuxAddress.FM200, (AuxAddress)0x14, (AuxAddress)0x15, (AuxAddress)0x16,
                AuxAddress.FM100, (AuxAddress)0x17, (AuxAddress)0x18, (AuxAddress)0x19 };
            // The index picks both key and address: i=0 gives "f1" at FM200, i=3 gives "f4", i=4
            // gives "r1" at FM100, and i=7 gives "r4". The address array order must therefore
            // match this split.
            for (int i = 0; i < 8; i++)
                _stringToAxis[(i < 4 ? "f" : "r") + (i % 4 + 1)] = new WelteRiaAxisClient(_aux, addresses[i]);

            ucFocuserAxis.Axis = _stringToAxis["f1"];
            ucFocuserAxis.SetDefaultsSeries5Focuser();
            ucRotatorAxis.Axis = _stringToAxis["r1"];
            ucRotatorAxis.SetDefaultsSeries5Rotator();
            _axesToUpdate.Add(ucFocuserAxis);
            _axesToUpdate.Add(ucRotatorAxis);

            _heaterFanTable = new HeaterFanGuiTable(tableLayoutPanelHeatersFans);
            // The lambda reads _heatersFansClient each time it runs, so it follows a later
            // SetControllerAddress. A failed switch is logged rather than thrown into the table.
            _heaterFanTable.OnSetIOChannel += (index, isOn) => ReportRunningTimeOrError(() =>
            {
                if (isOn) _heatersFansClient.TurnOn(index);
                else _heatersFansClient.TurnOff(index);
            });
            // Setting SelectedIndex to 0 needs WelteRiaIOChannels.All to be non-empty, or WinForms
            // throws ArgumentOutOfRangeException.
            comboBoxTelescopeType.Items.AddRange(WelteRiaIOChannels.All);
            comboBoxTelescopeType.SelectedIndex = 0;

            ucWelteRiaBaseControllerInterface.ExceptionOccurred += ex => Log("Error: " + ex.Message);
            _scriptRunner = new YieldScriptGuiRunner(this, flowLayoutPanelScripts, Log);
            // The script runner is disposed before the session it may still be using.
            Disposed += (sender, e) =>
            {
                _scriptRunner.Dispose();
                _aux.Dispose();
            };

            // Gives every controller client a value before any connection, so handlers never meet
            // a null field; DetectControllerType replaces them later.
            SetControllerAddress(WelteRiaIOChannels.All[0].Address);

            _settings.Load();
            radioButtonEthernet.Checked = _settings.ConnectionMethod.Value == ConnectionMethodType.Ethernet;
            comPortSelector.SelectedPort = _settings.ComPort.Value;
            textBoxIpAddress.Text = _settings.IpAddress.Value;
            numericTcpPort.Value = _settings.TcpPort.Value;

            // Runs while disconnected, so the connection box starts enabled and the tabs start
            // disabled.
            EnableDisableControls();
        }

        /// <summary>
        /// Makes the controller clients talk to this address.
        /// </summary>
        private void SetControllerAddress(AuxAddress address)
        {
            _baseControllerClient = new WelteRiaBaseControllerClient(_aux, address);
            _heatersFansClient = new WelteRiaHeatersFansClient(_aux, address);
            _tempClient = new WelteRiaTemperatureClient(_aux, address);
            _shutterClient = new WelteRiaShutterClient(_aux, address);
            _m3Client = new WelteRiaM3Client(_aux, address);
            ucWelteRiaBaseControllerInterface.Controller = _baseControllerClient;
            // For example, an address whose value is 33 shows as "(0x21)" after its name.
            labelControllerAddress.Text = string.Format("Controller: {0} (0x{1:X2})", address, (int)address);
        }

        private void Log(string text)
        {
            // Produces lines such as "14:03:07.125  Connected via COM3".
            textBoxLog.AppendText(DateTime.Now.ToString("HH:mm:ss.fff") + "  " + text + Environment.NewLine);
        }

        /// <summary>
        /// Runs the action and logs how long it took, or its error.
        /// </summary>
        private void ReportRunningTimeOrError(Action action)
        {
            var sw = Stopwatch.StartNew();
            try
            {
                // Elapsed is read only after the action returns, so "Done" is logged only on
                // success. Any exception is swallowed into the log, so callers never see a
                // failure.
                action();
                Log($"Done ({sw.Elapsed.TotalMilliseconds:0.0} ms)");
            }
            catch (Exception ex)
            {
                Log("Error: " + ex.Message);
            }
        }

        private void EnableDisableControls()
        {
            bool connected = _aux.IsConnected;
            // labelControllerAddress stays enabled while connected so the current address stays
            // readable.
            foreach (Control c in groupBoxConnection.Controls)
                c.Enabled = !connected || c == labelControllerAddress;
            buttonDisconnect.Enabled = connected;
            connectToolStripMenuItem.Enabled = !connected;
            disconnectToolStripMenuItem.Enabled = connected;
            tabControl.Enabled = connected;

            bool heatersFans = checkBoxEnableHeaterFanInterface.Checked;
            // These depend only on the checkbox, not on the connection, and are re-evaluated only
            // when this method runs.
            foreach (var c in new Control[] { buttonAllFansOn, buttonAllFansOff, buttonAllHeatersOn, buttonAllHeatersOff, tableLayoutPanelHeatersFans })
                c.Enabled = heatersFans;
        }

        /// <summary>
        /// Connects as the connection box says (saved to RenriVia.cfg), then finds the controller
        /// and the passthru devices.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // Settings are saved before the connect is tried, so they persist even when the
            // connect fails.
            _settings.ConnectionMethod.Value = radioButtonEthernet.Checked ? ConnectionMethodType.Ethernet : ConnectionMethodType.Serial;
            _settings.ComPort.Value = comPortSelector.SelectedPort;
            _settings.IpAddress.Value = textBoxIpAddress.Text.Trim();
            _settings.TcpPort.Value = (int)numericTcpPort.Value;
            _settings.Save();
            try
            {
                if (_settings.ConnectionMethod.Value == ConnectionMethodType.Ethernet)
                    _aux.ConnectTcp(_settings.IpAddress.Value, _settings.TcpPort.Value);
                else
                    _aux.Connect(_settings.ComPort.Value);
                Log("Connected via " + (_settings.ConnectionMethod.Value == ConnectionMethodType.Ethernet
                    ? _settings.IpAddress.Value + ":" + _settings.TcpPort.Value : _settings.ComPort.Value));
                // Axis controls are reset before detection so their state belongs to the new link.
                foreach (var axisControl in _axesToUpdate)
                    axisControl.NewConnectionEstablished();
                // Detection may rebind every controller client before the passthru scan runs.
                DetectControllerType();
                DetectPassthruDevices(true);
            }
            catch (Exception ex)
            {
                Log("Connect failed: " + ex.Message);
            }
            // Runs on both success and failure so the controls match the real session state.
            EnableDisableControls();
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            _aux.Disconnect();
            // Unchecking Repeat also makes timerBenchmark stop itself on its next tick.
            checkBoxBenchmarkRepeat.Checked = false;
            Log("Disconnected");
            EnableDisableControls();
        }

        /// <summary>
        /// Uses the first known controller address that answers, and shows its IO channel layout.
        /// </summary>
        private void DetectControllerType()
        {
            foreach (var channels in WelteRiaIOChannels.All)
            {
                // The probe goes through the current base client, with the candidate address as an
                // argument. The first match in WelteRiaIOChannels.All wins, so the list order sets
                // the priority.
                if (_baseControllerClient.LookForPassthruDevice(channels.Address, out AuxVersion version))
                {
                    SetControllerAddress(channels.Address);
                    comboBoxTelescopeType.SelectedItem = channels;
                    Log($"Controller detected: {channels.Address}, version={version}");
                    return;
                }
            }
            // When nothing answers, the clients stay at their previous address.
            Log("No controller answered at a known address; set one with Tools > Use custom controller address");
        }

        private void detectPassthruDevicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DetectPassthruDevices(false);
        }

        private void terminalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new WelteRiaTerminalForm(_aux).Show();
        }

        private void temperatureRescanTesterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new WelteRiaTemperatureScanForm(_tempClient).Show();
        }

        private void timerUpdateAxes_Tick(object sender, EventArgs e)
        {
            // Polling is skipped while disconnected so the axis controls send nothing on a closed
            // session.
            if (!_aux.IsConnected) return;
            // ToArray takes a snapshot, so UpdateValues can change _axesToUpdate without breaking
            // the loop.
            foreach (var axisControl in _axesToUpdate.ToArray())
                axisControl.UpdateValues();
        }

        private void buttonBenchmarkStart_Click(object sender, EventArgs e)
        {
            RunBenchmark();
            // The first round runs at once and the timer runs the later rounds.
            if (checkBoxBenchmarkRepeat.Checked)
                timerBenchmark.Start();
        }

        /// <summary>
        /// Runs another round while "Repeat" stays checked.
        /// </summary>
        private void timerBenchmark_Tick(object sender, EventArgs e)
        {
            // The timer stops itself once Repeat is cleared or the link drops, so a disconnect
            // also ends repeating.
            if (!checkBoxBenchmarkRepeat.Checked || !_aux.IsConnected)
            {
                timerBenchmark.Stop();
                return;
            }
            RunBenchmark();
        }

        /// <summary>
        /// Times a round of version requests to the controller.
        /// </summary>
        private void RunBenchmark()
        {
            // The count is read once, before the rounds start.
            int count = numericBenchmarkCount.IntValue;
            ReportRunningTimeOrError(() =>
            {
                var sw = Stopwatch.StartNew();
                for (int i = 0; i < count; i++)
                    _baseControllerClient.GetVersion();
                // For example, 200 requests in 500 ms log "2.50 ms each". ReportRunningTimeOrError
                // then logs its own "Done" timing around the whole round.
                Log($"Benchmark: {count} requests in {sw.Elapsed.TotalMilliseconds:0} ms, {sw.Elapsed.TotalMilliseconds / count:0.00} ms each");
            });
        }
    }
}
