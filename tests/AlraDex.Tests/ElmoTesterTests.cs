/*
 * Exercises the Elmo tester's forms against a simulated drive that each test starts as a separate
 * process on free ports. Tests hold their own ElmoCommSession, _elmo, to set up drive state before
 * a form connects and to read registers afterwards. The forms under test either share that session
 * or, through ConnectedTester, open their own session over the Ethernet dialog. Private handlers
 * are called through reflection, modal message boxes are answered by AnsweringDialogs, and
 * timer-driven work is advanced by calling timer handlers until a deadline. Dispose closes the
 * tester, disconnects the session and kills the simulator whatever the outcome.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlraDex.ElmoTester;
using TalviRen.Hardware.Elmo;
using TalviRen.UserControls;
using Xunit;
using static AlraDex.Tests.TestUtil;

namespace AlraDex.Tests
{
    /// <summary>
    /// The Elmo tester's own forms and its system tester against the simulated drive (DeviceSim elmo) on 127.0.0.1,
    /// each form opened with a connected session as ElmoTesterForm opens it.
    /// </summary>
    public class ElmoTesterTests : IDisposable
    {
        Process _sim;
        ElmoTesterForm _tester;
        /// <summary>
        /// One session per test instance, reused by every helper; it is created unconnected with a
        /// null argument and disconnected in Dispose.
        /// </summary>
        readonly ElmoCommSession _elmo = new ElmoCommSession(null);

        /// <summary>Starts the drive on free ports; returns axis 0's TCP port.</summary>
        int StartSim(string options = "")
        {
            // All three ports are 0, leaving the choice to the simulator; startup is awaited on
            // the "tcp axis 0" output.
            _sim = StartSimulator("elmo --udp-port 0 --tcp-port 0 --tcp-port2 0 " + options, "tcp axis 0", out int port);
            return port;
        }

        /// <summary>Starts the drive and connects to axis 0 over TCP.</summary>
        ElmoCommSession Connected()
        {
            _elmo.ConnectTcp("127.0.0.1", StartSim(), false, true);
            _elmo.SyncCommStream();
            return _elmo;
        }

        /// <summary>The tester connected over TCP through its Ethernet dialog, as the user connects it, after command.</summary>
        ElmoTesterForm ConnectedTester(string command = "SR")
        {
            int port = StartSim();
            // The test's own session connects first and sends the command, so any drive state it
            // changes is already in place when the tester reads the drive.
            _elmo.ConnectTcp("127.0.0.1", port, false, true);
            _elmo.SendCommand(command);
            _tester = new ElmoTesterForm();
            // The form is shown before connecting; its Ethernet dialog is a private field that
            // gets filled in rather than opened.
            _tester.Show();
            var dialog = Field<ElmoEthernetConnectionForm>(_tester, "_connectEthernetForm");
            dialog.IpAddress = "127.0.0.1";
            dialog.UseTcp = true;
            dialog.Port = port;
            // EthernetConnectClicked returns true when the connect succeeds.
            Assert.True((bool)Call(_tester, "EthernetConnectClicked"));
            return _tester;
        }

        static string Cell(ElmoTesterForm form, string row)
        {
            var grid = Field<DataGridView>(form, "dataGrid");
            // Only visible rows count, so a row hidden by the minimal-status view gives null;
            // SingleOrDefault also throws if two visible rows share a name.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && (string)r.Cells[0].Value == row).Select(r => r.Cells[1].Value?.ToString()).SingleOrDefault();
        }

        static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);

        /// <summary>Runs the action while a timer closes each message box it opens, and returns their texts.</summary>
        static string AnsweringDialogs(Action action, string input = null, DialogResult answer = DialogResult.OK)
        {
            string texts = "";
            // A WinForms timer ticks on the UI thread, and a modal dialog's message loop keeps
            // pumping it, so ticks fire while action() is blocked inside ShowDialog.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Every modal form open at a 50 ms tick is handled; ToArray copies the list
                    // because closing a dialog changes OpenForms.
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        // Only an InputPromptDialog gets the input text, and only when input was
                        // passed.
                        if (input != null && dialog is AltaNix.InputPromptDialog prompt)
                            prompt.InputString = input;
                        // Message boxes keep their text in a private msgbox_text field, read here
                        // by reflection; other dialogs contribute their title, and each text ends
                        // with a newline.
                        texts += (dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(dialog) ?? dialog.Text) + "\n";
                        // Setting DialogResult on a modal form closes it and makes its ShowDialog
                        // call return that result.
                        dialog.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            // The timer is disposed before returning, so dialogs opened later are not answered.
            return texts;
        }

        /// <summary>Calls the form's timer handler until done() holds.</summary>
        static void Tick(object form, Func<bool> done, int msec = 15000)
        {
            // Returns after msec even when done() is still false; the caller's assertions then
            // report the failure.
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < msec)
            {
                Click(form, "timerRefresh_Tick");
                // DoEvents lets the shown form handle its queued messages between ticks.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            _tester?.Dispose();
            _elmo.Disconnect();
            if (_sim != null)
            {
                _sim.Kill();
                _sim.Dispose();
            }
        }

        [Fact]
        public void HomingCapturesTheIndexAndInitializesTheEncoder()
        {
            var elmo = Connected();
            using (var form = new ElmoHomingForm(elmo))
            {
                // Each defaults call rewrites the fields: the L600 azimuth defaults set 32000000
                // counts per rev, and the altitude defaults then set the negative direction.
                form.SetAzmNewL600Defaults();
                Assert.Equal(32000000, Field<ucDoubleUpDown>(form, "numericCountsPerRev").IntValue);
                form.SetAltDefaults();
                Assert.True(Field<CheckBox>(form, "checkBoxNegativeDirection").Checked);
                Field<ucDoubleUpDown>(form, "numericVelocityDegsPerSec").DoubleValue = 40;
                Assert.False(ElmoController.IsEncoderInitialized(elmo));
                form.Show();
                // FindHome starts a homing script that advances only on timer ticks; Tick runs
                // them until the script field is cleared, for at most 15 s.
                form.FindHome();
                Tick(form, () => Field<object>(form, "_homingScript") == null);
                string log = Field<TextBox>(form, "textBoxLog").Text;
                Assert.Contains("Index mark captured", log);
                Assert.True(ElmoController.IsEncoderInitialized(elmo));
                // stopped past the index mark (0 degrees), on the search's side
                int px = elmo.GetInt("PX");
                // -18880000/10 is -1888000, a tenth of the 18880000 counts per rev the status grid
                // shows, so the drive stopped less than 36 degrees below zero.
                Assert.InRange(px, -18880000 / 10, -1);
            }
        }

        [Fact]
        public void TuningAndCommutationValuesAreReadSentAndSaved()
        {
            var elmo = Connected();
            using (var tuning = new ElmoTuningForm(elmo))
            using (var commutation = new ElmoCommutationSettingsForm(elmo))
            {
                // Reading fills the fields from the drive, whose velocity Kp is 400.
                Click(tuning, "buttonRead_Click");
                Assert.Equal(400, Field<ucDoubleUpDown>(tuning, "numericVelocityKp").DoubleValue);
                Field<ucDoubleUpDown>(tuning, "numericPositionKp").DoubleValue = 62.5;
                // Sending writes the position Kp field to KP[3].
                Click(tuning, "buttonSend_Click");
                Assert.Equal(62.5, elmo.GetDouble("KP[3]"));

                elmo.SendCommand("MO=1");
                Click(commutation, "buttonRead_Click");
                Assert.Equal(1, Field<ucDoubleUpDown>(commutation, "numericCommutationMethod").IntValue);
                Field<ucDoubleUpDown>(commutation, "numericCommutationMethod").IntValue = 3;
                Field<ucDoubleUpDown>(commutation, "numericHallOrder2").IntValue = 3;
                // Method 3 lands in CA[17] and hall order 2 in CA[5]; SO still reads 1 afterwards,
                // as after the MO=1 sent before the read.
                Click(commutation, "buttonSend_Click");
                Assert.Equal(3, elmo.GetInt("CA[17]"));
                Assert.Equal(3, elmo.GetInt("CA[5]"));
                Assert.Equal(1, elmo.GetInt("SO"));

                // OV[52] raises ElmoException before the save; after the answered save dialog, it
                // reads 12345.
                Assert.Throws<ElmoException>(() => elmo.GetInt("OV[52]"));
                Assert.Contains("Saved in", AnsweringDialogs(() => Click(commutation, "buttonSaveToFlash_Click")));
                Assert.Equal(12345, elmo.GetInt("OV[52]"));
            }
        }

        [Fact]
        public void TemperatureProtectionIsSetUpInTheUserProgram()
        {
            var elmo = Connected();
            using (var form = new ElmoTemperatureProtectionForm(elmo))
            {
                form.Show();
                Field<ucDoubleUpDown>(form, "numericMaxTempVolts").DoubleValue = 2.5;
                Field<ucDoubleUpDown>(form, "numericThresholdMaxCount").IntValue = 5;
                Click(form, "buttonSend_Click");
                Assert.Equal(2.5, elmo.GetDouble("UF[1]"));
                // Setting up the program needs the drive's user program running: the first call
                // reports that it is not, XQ##main starts it, and the second call succeeds.
                Assert.Contains("not running", AnsweringDialogs(() => Click(form, "buttonSetUpProgram_Click")));
                elmo.SendCommand("XQ##main");
                Assert.Contains("is set up", AnsweringDialogs(() => Click(form, "buttonSetUpProgram_Click")));
                Click(form, "timerRefresh_Tick");
                // One refresh reads the thermistor voltage and shows it along with a temperature.
                Assert.Equal("Thermistor: 1.147 V (21.3 C)", Field<Label>(form, "labelTemperature").Text);
                Assert.Contains("running", Field<Label>(form, "labelProgramStatus").Text);
            }
        }

        [Fact]
        public void CurrentNoiseStatsStartOverWhenTheMotorStateChanges()
        {
            var elmo = Connected();
            using (var form = new ElmoCurrentNoiseStatsForm(elmo))
            {
                form.Show();
                // With the form told that the motor is off, five ticks collect five samples.
                form.SetMotorEnabled(false);
                for (int i = 0; i < 5; i++)
                    Click(form, "timerRefresh_Tick");
                Assert.Contains("Samples:  5", Field<TextBox>(form, "textBoxStats").Text);
                elmo.SendCommand("MO=1");
                // A change of motor state restarts the statistics, so one tick afterwards gives a
                // single sample with a mean of 0.2 A.
                form.SetMotorEnabled(true);
                Click(form, "timerRefresh_Tick");
                string stats = Field<TextBox>(form, "textBoxStats").Text;
                Assert.Contains("Samples:  1", stats);
                Assert.Contains("Mean:     0.2000 A", stats);
                Assert.Equal("Motor: enabled", Field<Label>(form, "labelMotorState").Text);
            }
        }

        [Fact]
        public void SystemTesterRunsAScriptAndWritesAReportTheDataAnalyzerOpens()
        {
            var elmo = Connected();
            string script = Path.Combine(Path.GetTempPath(), "systest-" + Guid.NewGuid().ToString("N") + ".txt");
            // Script lines are joined with newlines; countsperunit 52444.4444 is 18880000/360, so
            // positions and moves are in degrees.
            File.WriteAllText(script, string.Join("\n",
                "description Bench check", "azmonly", "# 18880000 counts per rev", "countsperunit 52444.4444",
                "test Move out", "motorchecking on", "accel 20", "goto 5 10", "showtemp", "raw OB[1]=1", "posrange -30 30",
                "inputrange 1 high 1 30", "test Slow move", "timed_goto 20 0.5 0.5", "stop", "motormustbe on", "wait 0.1"));
            using (var form = new AltaNix.SystemTester.SystemTesterForm(elmo))
            {
                form.SetAvailableAxes(new[] { AltaNix.SystemTester.TestAxisId.Azimuth });
                Field<ComboBox>(form, "comboBoxProductCode").SelectedIndex = 1;    // L500
                Field<TextBox>(form, "textBoxScriptFile").Text = script;
                Field<TextBox>(form, "textBoxMountName").Text = "Bench";
                form.Show();
                // An altitude-only script is tried first while only azimuth is available: its
                // dialog is answered and no report is written, so ReportPath stays null.
                File.WriteAllText(script + ".alt", "altonly\ngoto 1 1");
                Field<TextBox>(form, "textBoxScriptFile").Text = script + ".alt";
                Assert.Contains("intended for the altitude axis only", AnsweringDialogs(() => Click(form, "buttonStart_Click")));
                Assert.Null(form.ReportPath);
                Field<TextBox>(form, "textBoxScriptFile").Text = script;
                // Start runs the steps on timerStep; the loop pumps messages until that timer
                // stops or 30 s pass.
                Click(form, "buttonStart_Click");
                var timer = Field<System.Windows.Forms.Timer>(form, "timerStep");
                var sw = Stopwatch.StartNew();
                while (timer.Enabled && sw.ElapsedMilliseconds < 30000)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                string log = Field<TextBox>(form, "textBoxLog").Text;
                Assert.StartsWith("Finished", Field<Label>(form, "labelStatus").Text);
                Assert.Contains("Heatsink temperature: 95 F", log);
                Assert.Contains("ERROR", log);                                  // CL[1] is 5 A, an L500 has 3
                Assert.Equal(1, elmo.GetInt("OB[1]"));
                // PX divided by the counts per unit gives degrees.
                Assert.InRange(elmo.GetDouble("PX") / 52444.4444, 5.05, 5.5);  // 5 degrees, then 0.25 more

                string html = File.ReadAllText(Path.Combine(form.ReportPath, "report.html"));
                Assert.Contains("Test #3: Slow move", html);          // 1 is "Initial test": countsperunit comes first
                Assert.Contains("Continuous current limit", html);
                // Files are sorted by full path, so the test folder orders them before the file
                // name does: the 003 file in Test002's folder comes before the 001 file in the
                // later test's folder.
                var csvs = Directory.GetFiles(form.ReportPath, "*.csv", SearchOption.AllDirectories).OrderBy(f => f).ToArray();
                Assert.Equal(new[] { "003 goto 5 10.csv", "001 timed_goto 20 0.5 0.5.csv" }, csvs.Where(f => f.Contains("goto")).Select(Path.GetFileName));
                Assert.True(File.Exists(Path.Combine(form.ReportPath, "Test002 Move out", "tracking.png")));
                // The report folder holds a DataAnalyzer script that opens every CSV; the analyzer
                // must list them all and offer PosDegs as a Y column.
                using (var analyzer = new AltaNix.DataAnalyzer.DataAnalysisForm(Path.Combine(form.ReportPath, "DataAnalyzer open all csv.dascript")))
                {
                    Assert.Equal(csvs.Length, ((ListBox)analyzer.Controls.Find("listBoxFiles", true)[0]).Items.Count);
                    Assert.Contains("PosDegs", ((ListBox)analyzer.Controls.Find("listBoxY", true)[0]).Items.Cast<string>());
                }
            }
        }
        [Fact]
        public void SystemTesterStoppedAtAConfigPromptLeavesTheMotorOff()
        {
            var elmo = Connected();
            string script = Path.Combine(Path.GetTempPath(), "systest-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(script, "goto 5 10");
            using (var form = new AltaNix.SystemTester.SystemTesterForm(elmo))
            {
                form.SetAvailableAxes(new[] { AltaNix.SystemTester.TestAxisId.Azimuth });
                Field<ComboBox>(form, "comboBoxProductCode").SelectedIndex = 3;    // T600: its temperature program is not running
                Field<TextBox>(form, "textBoxScriptFile").Text = script;
                form.Show();
                var timer = Field<System.Windows.Forms.Timer>(form, "timerStep");
                // The WARNING box raised during the run is answered with Cancel, which ends the
                // run before the goto step.
                Assert.Contains("WARNING", AnsweringDialogs(() =>
                {
                    Click(form, "buttonStart_Click");
                    var sw = Stopwatch.StartNew();
                    while (timer.Enabled && sw.ElapsedMilliseconds < 30000)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                }, answer: DialogResult.Cancel));                                  // "Stop running"
                Assert.StartsWith("Failed", Field<Label>(form, "labelStatus").Text);
                // After the stop the motor reads off (MO 0), and no goto step was logged as
                // running.
                Assert.Equal(0, elmo.GetInt("MO"));
                Assert.DoesNotContain("Running: goto", Field<TextBox>(form, "textBoxLog").Text);
            }
        }

        [Fact]
        public void EthernetConnectFillsTheStatusGridAndKeepsItsSettings()
        {
            var form = ConnectedTester();
            // After connecting, the title shows the address and the drive ID.
            Assert.Equal("Elmo Tester - 127.0.0.1 (ID 0)", form.Text);
            Assert.False(Field<Form>(form, "_elmoOperationalModeForm").Visible);    // pre-operational
            Assert.Equal("SIM4711", Cell(form, "Serial number"));
            Assert.Equal("18880000", Cell(form, "Counts per rev"));
            // With minimal status off, one tick fills the full grid, including position 1234567 as
            // read from the drive.
            Field<CheckBox>(form, "checkBoxAutoRefreshMinimalStatus").Checked = false;
            Click(form, "timerRefresh_Tick");
            Assert.Equal("1234567", Cell(form, "Position (counts)"));
            Assert.Equal("False", Cell(form, "Enabled"));
            Assert.Equal("PositionMode", Cell(form, "Profiler mode"));
            // Minimal status hides the position row, so Cell returns null for it while Enabled
            // stays visible.
            Field<CheckBox>(form, "checkBoxAutoRefreshMinimalStatus").Checked = true;
            Click(form, "timerRefresh_Tick");
            Assert.Null(Cell(form, "Position (counts)"));
            Assert.Equal("False", Cell(form, "Enabled"));

            // the settings file keeps the address, and the UDP port survives the next start
            var dialog = Field<ElmoEthernetConnectionForm>(form, "_connectEthernetForm");
            // These changes must be stored right away: a second form built afterwards reads back
            // the address, port 5006, UDP and the cleared auto-detect flag.
            dialog.UseUdp = true;
            dialog.Port = 5006;
            Field<CheckBox>(form, "checkBoxAutoDetectSerialPorts").Checked = false;
            using (var again = new ElmoTesterForm())
            {
                var dialog2 = Field<ElmoEthernetConnectionForm>(again, "_connectEthernetForm");
                Assert.Equal(("127.0.0.1", 5006, true), (dialog2.IpAddress, dialog2.Port, dialog2.UseUdp));
                Assert.False(Field<CheckBox>(again, "checkBoxAutoDetectSerialPorts").Checked);
            }
        }

        [Fact]
        public void EthernetConnectShowsTheOperationalModeWindowInOperational()
        {
            // WS[10]=8 is sent through the test's session before the tester connects, and the
            // tester then shows the operational-mode window.
            var mode = Field<Form>(ConnectedTester("WS[10]=8"), "_elmoOperationalModeForm");
            Assert.True(mode.Visible);
            Assert.Contains("In OPERATIONAL mode", Field<TextBox>(mode, "textBoxLog").Text);
        }

        [Fact]
        public void RecorderArtificialDataIsSampledAtTheSamplingTime()
        {
            using (var recorder = new ElmoRecorderForm(Connected()))
            {
                // 2 ms sampling puts the second sample at X = 2 (checked to 6 digits); 256 samples
                // 2 ms apart cover 0.512 s.
                Field<ucDoubleUpDown>(recorder, "numericSamplingTimeMsec").DoubleValue = 2;
                Field<ComboBox>(recorder, "comboBoxNumSamples").Text = "256";
                // No input is passed, so the generator's prompt keeps its own value and is
                // answered OK.
                AnsweringDialogs(() => Click(recorder, "generateArtificialDataToolStripMenuItem_Click"));    // 100 Hz
                Assert.Equal(2, Field<ZedGraph.LineItem>(recorder, "_line1").Points[1].X, 6);
                var peak = System.Text.RegularExpressions.Regex.Match(Field<TextBox>(recorder, "textBoxData").Text, @"Peak frequency: ([\d.]+) Hz");
                // The reported peak must fall within 2 Hz of 100.
                Assert.InRange(double.Parse(peak.Groups[1].Value), 98, 102);
            }
        }

        [Fact]
        public void AutoDetectWithoutTheDrivesPortsSaysWhichAndKeepsThePort()
        {
            _tester = new ElmoTesterForm();
            _tester.Show();
            // With auto-detect on and no drive ports present, connecting names the missing port
            // and leaves the chosen port unchanged.
            Field<CheckBox>(_tester, "checkBoxAutoDetectSerialPorts").Checked = true;
            Field<ucComPortSelector>(_tester, "comPortSelectorAxis0").SelectedPort = "/dev/ttyS9";
            Assert.Contains("The azimuth drive's USB serial port (the first Elmo port) was not found",
                AnsweringDialogs(() => Click(_tester, "buttonConnectAxis0_Click")));
            Assert.Equal("/dev/ttyS9", Field<ucComPortSelector>(_tester, "comPortSelectorAxis0").SelectedPort);
        }

        [Fact]
        public void SerialConnectWarnsAboutTheDriveAndSetsTheAxisDefaults()
        {
            var dir = Path.Combine(Path.GetTempPath(), "elmotester-pty-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // socat is a local here, not a field, so the finally block kills it even when an
            // assertion fails.
            var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={dir}/A pty,raw,echo=0,link={dir}/B") { UseShellExecute = false });
            try
            {
                var sw = Stopwatch.StartNew();
                while (!File.Exists(dir + "/B") && sw.ElapsedMilliseconds < 3000)
                    Thread.Sleep(20);
                // The simulator serves the pty and TCP at once: the test's session uses TCP to set
                // FF[1]=3 before the tester connects through pty B.
                int port = StartSim($"--pty {dir}/A");
                _elmo.ConnectTcp("127.0.0.1", port, false, true);
                _elmo.SendCommand("FF[1]=3");
                _tester = new ElmoTesterForm();
                _tester.Show();
                Field<CheckBox>(_tester, "checkBoxAutoDetectSerialPorts").Checked = false;
                Field<ucComPortSelector>(_tester, "comPortSelectorAxis0").SelectedPort = dir + "/B";
                // Connecting fills the warnings window, resets FF[1] to 0, sets the homing form's
                // defaults and limits the system tester to azimuth.
                Click(_tester, "buttonConnectAxis0_Click");
                Assert.Equal("Elmo Tester - Axis0", _tester.Text);
                var warnings = Field<ElmoWarningsForm>(_tester, "_warningsForm");
                Assert.True(warnings.Visible);
                Assert.Contains("Axis needs to be homed", warnings.WarningText);
                Assert.Contains("PWM sampling time (TS) should be 101", warnings.WarningText);
                Assert.Contains("Accel feed forward (FF[1])", warnings.WarningText);
                Assert.Equal(0, _elmo.GetInt("FF[1]"));
                Assert.Contains("L-mount azimuth", Field<Label>(Field<ElmoHomingForm>(_tester, "_homingForm"), "labelDefaults").Text);
                var systemTester = Field<AltaNix.SystemTester.SystemTesterForm>(_tester, "_systemTesterForm");
                Assert.Equal(new object[] { AltaNix.SystemTester.TestAxisId.Azimuth }, Field<ComboBox>(systemTester, "comboBoxAxis").Items.Cast<object>());
                Click(_tester, "buttonDisconnect_Click");
                Assert.False(Field<ElmoCommSession>(_tester, "_elmo").IsConnected);
            }
            finally
            {
                socat.Kill();
            }
        }

        [Fact]
        public void MotionModeOutputAndIndexButtonsCommandTheDrive()
        {
            var form = ConnectedTester();
            // Motor on shows as SO 1.
            Click(form, "buttonMotorOn_Click");
            Assert.Equal(1, _elmo.GetInt("SO"));
            Field<ucDoubleUpDown>(form, "numericGotoTargetDegs").DoubleValue = 30;
            // A 30 degree goto at 18880000 counts per rev gives PA = 30/360 × 18880000 ≈ 1573333;
            // SP 1048889 is 20 degrees per second in the same counts.
            Click(form, "buttonGoto_Click");
            Assert.Equal(1573333, _elmo.GetInt("PA"));
            Assert.Equal(1048889, _elmo.GetInt("SP"));
            // The jog handlers run on MouseDown and MouseUp and are called here with a null sender
            // and null args.
            Call(form, "buttonJogNegativeFast_MouseDown", null, null);
            Thread.Sleep(300);
            Assert.True(_elmo.GetInt("VX") < 0);
            Call(form, "buttonJogNegativeFast_MouseUp", null, null);    // "Stop when jog button released"
            var sw = Stopwatch.StartNew();
            // MS is polled until it leaves 2, or 5 s pass, before VX is checked for 0.
            while (_elmo.GetInt("MS") == 2 && sw.ElapsedMilliseconds < 5000)
                Thread.Sleep(50);
            Assert.Equal(0, _elmo.GetInt("VX"));
            Call(form, "buttonJogPositiveSlow_MouseDown", null, null);
            Thread.Sleep(200);
            Assert.True(_elmo.GetInt("VX") > 0);
            Click(form, "buttonStop_Click");
            sw.Restart();
            while (_elmo.GetInt("MS") == 2 && sw.ElapsedMilliseconds < 5000)
                Thread.Sleep(50);
            Assert.Equal(0, _elmo.GetInt("VX"));

            // Velocity mode sets UM to 2 with the motor on; position mode then sets UM to 5.
            Click(form, "buttonVelocityMode_Click");
            Assert.Equal((2, 1), (_elmo.GetInt("UM"), _elmo.GetInt("SO")));
            Click(form, "buttonPositionMode_Click");
            Assert.Equal(5, _elmo.GetInt("UM"));
            Click(form, "buttonMotorOff_Click");
            Assert.Equal(0, _elmo.GetInt("SO"));

            // Output 1 set high and output 2 set high then low leave OP at 1, only the first
            // output's bit.
            Click(form, "buttonOb1High_Click");
            Click(form, "buttonOb2High_Click");
            Click(form, "buttonOb2Low_Click");
            Assert.Equal(1, _elmo.GetInt("OP"));
            Click(form, "engageToolStripMenuItem_Click");
            Assert.Equal(2, _elmo.GetInt("UI[1]"));
            Click(form, "eddyBrakeOnToolStripMenuItem_Click");
            Assert.Equal(99999999, _elmo.GetInt("VH[1]"));
            Click(form, "buttonArmIndexTrigger_Click");
            Assert.Equal((1, 3), (_elmo.GetInt("HM[1]"), _elmo.GetInt("HM[3]")));
            Click(form, "buttonClearIndexTrigger_Click");
            Assert.Equal(0, _elmo.GetInt("HM[1]"));
        }

        [Fact]
        public void SaveToFlashAndTheCommunicationOptions()
        {
            var form = ConnectedTester();
            // The tester's own session, separate from _elmo: communication options are checked on
            // it, while drive values are read through _elmo.
            var elmo = Field<ElmoCommSession>(form, "_elmo");
            // This menu item's dialog says "Saved in" and leaves OV[52] at 12345, as the flash
            // save does in the commutation test.
            Assert.Contains("Saved in", AnsweringDialogs(() => Click(form, "startUserProgramToolStripMenuItem_Click")));
            Assert.Equal(12345, _elmo.GetInt("OV[52]"));

            // Each option is set through an input prompt that AnsweringDialogs fills with the
            // given text.
            AnsweringDialogs(() => Click(form, "setNumberOfRetriesToolStripMenuItem_Click"), "5");
            Assert.Equal(5, elmo.NumAttempts);
            AnsweringDialogs(() => Click(form, "setTimeoutToolStripMenuItem_Click"), "750");
            Assert.Equal(750, elmo.DefaultTimeoutMsec);
            AnsweringDialogs(() => Click(form, "setSleepbeforereceiveToolStripMenuItem_Click"), "5");
            Assert.Equal(5, elmo.SleepBeforeReceiveMsec);
            AnsweringDialogs(() => Click(form, "SetTSValueToolStripMenuItem_Click"), "101");
            Assert.Equal(101, _elmo.GetInt("TS"));
            // Setting Checked alone is enough to switch the session to single writes for requests.
            Field<ToolStripMenuItem>(form, "bundleAllRequestsInSingleWriteToolStripMenuItem").Checked = true;
            Assert.True(elmo.DoSingleWriteForRequests);
            Click(form, "assignUniqueBackgroundColorToolStripMenuItem_Click");
            var sw = Stopwatch.StartNew();
            // The colour is applied later, so messages are pumped until BackColor leaves the
            // default, for at most 3 s.
            while (form.BackColor == SystemColors.Control && sw.ElapsedMilliseconds < 3000)
                Application.DoEvents();
            Assert.NotEqual(SystemColors.Control, form.BackColor);
        }

        [Fact]
        public void ToolsSearchAndEveryMenuItemOpensItsWindow()
        {
            var form = ConnectedTester();
            var search = Field<ToolStripTextBox>(form, "toolStripTextBoxSearch");
            // Typing SYS leaves only the System tester item available in the tools menu, and
            // opening the menu clears the search.
            search.Text = "SYS";
            var visible = search.GetCurrentParent().Items.Cast<ToolStripItem>().Where(i => i.Available && i != search).Select(i => i.Text.Replace("&", ""));
            Assert.Equal(new[] { "System tester" }, visible);
            Click(form, "toolsToolStripMenuItem_DropDownOpening");
            Assert.Equal("", search.Text);

            foreach (var (handler, field) in new[] {
                ("tuningToolStripMenuItem_Click", "_tuningForm"), ("homingToolStripMenuItem_Click", "_homingForm"),
                ("systemCheckToolStripMenuItem_Click", "_systemTesterForm"), ("signalGeneratorToolStripMenuItem_Click", "_waveGeneratorForm"),
                ("frequencySweepToolStripMenuItem_Click", "_freqSweepForm"), ("graphicalTuningToolStripMenuItem_Click", "_graphicalTuningForm"),
                ("uploadDownloadDriveSettingsToolStripMenuItem_Click", "_uploadDownloadForm"), ("coggingCompensationToolStripMenuItem_Click", "_coggingCompensationForm"),
                ("motorFaultInfoToolStripMenuItem_Click", "_motorFaultForm"), ("indexMarkMonitorToolStripMenuItem_Click", "_indexMarkCheckerForm"),
                ("ioControlToolStripMenuItem_Click", "_bitControlForm"), ("unwindAbsoluteEncoderToolStripMenuItem_Click", "_unwindEncoderForm"),
                ("m3ControlToolStripMenuItem_Click", "_m3ControlForm"), ("oscillationDetectorToolStripMenuItem_Click", "_oscillationDetectorForm"),
                ("EcamUtilityToolStripMenuItem_Click", "_ecamForm"), ("AuxCommandsToolStripMenuItem_Click", "_auxForm"),
                ("findNoWrapToolStripMenuItem_Click", "_findNoWrapForm"), ("hallSensorOverrideToolStripMenuItem_Click", "_hallSensorOverrideForm"),
                ("userProgramControlToolStripMenuItem_Click", "_userProgramControlForm"), ("ethernetIPSettingsToolStripMenuItem_Click", "_ethernetSettingsForm"),
                ("setOffsetEncoderToolStripMenuItem_Click", "_setOffsetEncoderForm"), ("limitsAndProtectionsToolStripMenuItem_Click", "_limitsAndProtectionsForm"),
                ("pWMParametersToolStripMenuItem_Click", "_pwmForm"), ("commutationSettingsToolStripMenuItem_Click", "_commutationSettingsForm"),
                ("maestroOperationalModeToolStripMenuItem_Click", "_elmoOperationalModeForm"), ("t600TemperatureProtectionToolStripMenuItem_Click", "_temperatureProtectionForm"),
                ("currentNoiseStatsToolStripMenuItem_Click", "_currentNoiseStatsForm"), ("pointXPSlewingToolStripMenuItem_Click", "_pxpForm"),
                ("buttonConnectIpAddress_Click", "_connectEthernetForm") })
            {
                // Each handler must make its window visible; the handler name serves as the
                // assertion's message.
                Click(form, handler);
                Assert.True(Field<Form>(form, field).Visible, handler);
            }

            // These handlers open new windows on every call: 16 calls add 17 open forms, 10 of
            // them graph windows.
            int before = Application.OpenForms.Count;
            foreach (var handler in new[] { "graphToolStripMenuItem_Click", "positionVsHallsToolStripMenuItem_Click", "positionVsInputsToolStripMenuItem_Click",
                "positionVsCurrentToolStripMenuItem_Click", "positionVsFollowingErrorToolStripMenuItem_Click", "followingErrorVsTimeToolStripMenuItem_Click",
                "motorPhasesToolStripMenuItem_Click", "busVoltageToolStripMenuItem_Click", "standardTestsToolStripMenuItem_Click",
                "recorderToolStripMenuItem_Click", "impulseGeneratorToolStripMenuItem_Click", "commandWindowToolStripMenuItem_Click",
                "dataAnalysisToolStripMenuItem_Click", "checkDV3ErrorToolStripMenuItem_Click", "directPhasecurrentControlToolStripMenuItem_Click",
                "buttonNewMoveControlWindow_Click" })
                Click(form, handler);
            Assert.Equal(before + 17, Application.OpenForms.Count);
            var graphs = Application.OpenForms.OfType<ElmoGraphForm>().ToArray();
            Assert.Equal(10, graphs.Length);
            // Windows that are neither the tester nor owned by it are disposed here; the tester
            // itself is disposed in Dispose.
            foreach (Form opened in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Owner != form).ToArray())
                opened.Dispose();
        }
    }
}
