/*
 * Integration tests that start DeviceSim.exe under mono as a simulated drive and connect the
 * shared ElmoCommSession to it over TCP, UDP or a socat pseudo-terminal. Each tester form is then
 * driven by writing its private controls and calling its private event handlers by name through
 * the TestUtil reflection helpers. Modal dialogs block the calling thread, so AnsweringFileDialog
 * and ClosingMessageBoxes run WinForms timers that find and answer open dialog windows while the
 * action waits. WaitFor polls for drive motions that finish on their own. xUnit creates a new
 * instance per test, so each test gets its own simulator, and Dispose tears it down.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
    /// The Elmo drive client and the Elmo tester's sub-forms against the simulated drive (DeviceSim elmo) on
    /// 127.0.0.1 and on a socat pty (the pty test needs LD_PRELOAD=stubs/ptyshim/libptyshim.so), each form opened
    /// with a connected session as ElmoTesterForm opens it.
    /// </summary>
    public class ElmoTests : IDisposable
    {
        /// <summary>
        /// Set by StartSim and StartSimOnPty; either stays null when a test never starts it, which
        /// is why Dispose checks both before killing.
        /// </summary>
        Process _sim, _socat;
        /// <summary>
        /// Filled by StartSim from the first, second and third "listening on" lines, in that order;
        /// a change in the simulator's print order would swap them.
        /// </summary>
        int _udpPort, _tcpPort, _tcpPort2;
        /// <summary>
        /// One session per test instance, built with a null argument; tests and forms share it, and
        /// Dispose disconnects it even when it was never connected.
        /// </summary>
        readonly ElmoCommSession _elmo = new ElmoCommSession(null);

        /// <summary>Starts the drive on free ports and reads them from its "listening on" lines.</summary>
        void StartSim(string options = "")
        {
            // The simulator executable is looked up beside the test assembly. Port 0 is passed for
            // each transport, so the real ports are only known from its output.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceSim.exe");
            // Standard output must be redirected, which needs UseShellExecute off, so the port
            // lines can be read. The options text is appended as given, such as "--drop-every 2"
            // or "--pty <link>".
            _sim = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" elmo --udp-port 0 --tcp-port 0 --tcp-port2 0 {options}") {
                UseShellExecute = false, RedirectStandardOutput = true });
            var ports = new int[3];
            // The index advances only on matching lines, so other output is skipped and the loop
            // blocks until three ports are seen. If the process exits first, ReadLine returns null
            // and Contains throws a NullReferenceException instead of looping forever.
            for (int i = 0; i < 3; )
            {
                string line = _sim.StandardOutput.ReadLine();
                // The port is whatever follows the last colon, e.g. a line ending in ":40123"
                // gives 40123; any trailing text after the number would make int.Parse throw.
                if (line.Contains("listening on"))
                    ports[i++] = int.Parse(line.Substring(line.LastIndexOf(':') + 1));
            }
            _udpPort = ports[0];
            _tcpPort = ports[1];
            _tcpPort2 = ports[2];
        }

        /// <summary>A session to drive 0 over TCP, connected as the Ethernet dialog connects it.</summary>
        ElmoCommSession Connected(string options = "")
        {
            StartSim(options);
            // Only the first TCP port is used here. The two flags sit where the Ethernet dialog
            // test passes TcpDisableDelayedAck and TcpNoDelay.
            _elmo.ConnectTcp("127.0.0.1", _tcpPort, false, true);
            // Called once after connecting and before the first request, the same order the pty
            // test uses for a serial connection.
            _elmo.SyncCommStream();
            return _elmo;
        }

        /// <summary>
        /// Handlers are invoked by name with a null sender and EventArgs.Empty, so every handler
        /// string must match a method on the form exactly.
        /// </summary>
        static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);
        static string Text(object form, string field) => Field<Control>(form, field).Text;
        static void SetText(object form, string field, string text) => Field<Control>(form, field).Text = text;
        static void SetNumber(object form, string field, double value) => Field<ucDoubleUpDown>(form, field).DoubleValue = value;
        /// <summary>
        /// Setting Checked raises CheckedChanged, so the form reacts as it would to a user click;
        /// the bit control test relies on this to switch an output.
        /// </summary>
        static void Check(object form, string field, bool value) => Field<CheckBox>(form, field).Checked = value;

        /// <summary>Runs action while a file dialog it shows gets path and Open or Save.</summary>
        static void AnsweringFileDialog(string path, Action action)
        {
            // A WinForms timer ticks through the message loop, and a modal dialog runs its own
            // loop on the same thread, so ticks still fire while action is blocked inside
            // ShowDialog.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The file dialog window is recognized only by a type name containing
                // "DialogForm". ToList copies the open forms first, because clicking the button
                // closes a form and changes OpenForms.
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("DialogForm")).ToList())
                {
                    var controls = AltaNix.GuiUtil.AllControlsOfType<Control>(dialog).ToList();
                    // The ampersand is removed because a mnemonic label such as "&Open" must still
                    // match; forms with neither button are left alone.
                    var button = controls.OfType<Button>().FirstOrDefault(b => new[] { "Open", "Save" }.Contains(b.Text.Replace("&", "")));
                    if (button == null)
                        continue;
                    // The editable (DropDown style) combo box takes the file name; First throws if
                    // the dialog has none, and the exception surfaces from the tick.
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;    // the file name
                    button.PerformClick();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing the timer in finally stops it even when action throws, so no later
                // dialog in the same test is answered by accident.
                timer.Dispose();
            }
        }

        /// <summary>Runs action while answering OK to each message box it shows; returns their texts.</summary>
        static string ClosingMessageBoxes(Action action)
        {
            // Texts gather across ticks, one line per box, so a test can check any box shown
            // during the action.
            string texts = "";
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // Every private string field of the box is read by reflection and joined with
                    // spaces; null fields become empty text. Callers only check with Contains, so
                    // the order and extra fields do not matter.
                    texts += string.Join(" ", box.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))) + "\n";
                    // Boxes without an OK button are closed directly rather than left open, so the
                    // action can return.
                    var ok = AltaNix.GuiUtil.AllControlsOfType<Button>(box).FirstOrDefault(b => b.Text.Replace("&", "") == "OK");
                    if (ok != null)
                        ok.PerformClick();
                    else
                        box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            // Empty when no box appeared, so a caller's Contains assertion fails in that case.
            return texts;
        }

        /// <summary>
        /// Polls every 20 ms for up to msec (5000 by default) and returns quietly on timeout, so
        /// the assertion after it reports the failure. The condition may run many times, and tests
        /// use that to tick form timers inside it.
        /// </summary>
        static void WaitFor(Func<bool> done, int msec = 5000)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < msec)
                Thread.Sleep(20);
        }

        /// <summary>
        /// The session is disconnected before the processes are killed, so its transport closes
        /// while the other end still exists.
        /// </summary>
        public void Dispose()
        {
            _elmo.Disconnect();
            _socat?.Kill();
            if (_sim != null)
            {
                _sim.Kill();
                _sim.Dispose();
            }
        }

        [Fact]
        public void BundledRepliesAreParsedInOrderOverTcpAndUdp()
        {
            // The bundle limit of two is below the five requests queued, so the assertions check
            // that every reply still lands on its own request in order.
            var elmo = Connected();
            elmo.MaxRequestsToBundle = 2;
            elmo.DoSingleWriteForRequests = true;
            elmo.ClearRequests();
            var px = elmo.AddRequest("PX");
            var sn = elmo.AddRequest("SN[4]", ElmoRequest.ResponseType.AsciiString);
            var set = elmo.AddRequest("PA = PX+100");
            var pa = elmo.AddRequest("PA");
            // With CA[18] at 18880000 the second term is 360.0/18880000*18880000 = 360, so the
            // asserted 360.0 also requires the status bit term to be 0. It is asked for as Int but
            // read as a double.
            var expr = elmo.AddRequest("((SR>>4)&1)+360.0/CA[18]*18880000", ElmoRequest.ResponseType.Int);
            Assert.Equal(5, elmo.NumRequests);
            elmo.SendReceiveThrow();
            // The echo carries the command text with its ";" terminator.
            Assert.Equal("PX;", System.Text.Encoding.ASCII.GetString(px.EchoBytes));
            Assert.Equal("SIM4711", sn.ResponseAsString);
            Assert.Equal("", set.ResponseAsString);
            // PA is read after the assignment in the same batch, so this holds only if the drive
            // runs the bundled commands in the order they were added.
            Assert.Equal(px.ResponseAsInt + 100, pa.ResponseAsInt);
            Assert.Equal(360.0, expr.ResponseAsDouble);
            Assert.True(elmo.LastRoundTripTimeMsec > 0);
            elmo.ClearRequests();
            // Sending and collecting are split here: SendRequests returns without waiting and
            // CheckResponses gathers the reply afterward.
            var brake = elmo.AddRequest("VH[1]=99999999");    // sent now, answered later
            elmo.SendRequests();
            elmo.CheckResponses(200);
            Assert.True(brake.HasReceivedResponse);
            Assert.Equal(99999999, elmo.GetInt("VH[1]"));

            // The same session is reconnected over UDP and then the second TCP port; the PA set
            // over TCP is still read back, so all transports reach one drive state.
            elmo.ConnectUdp("127.0.0.1", _udpPort);
            Assert.Equal(pa.ResponseAsInt, elmo.GetInt("PA"));
            elmo.ConnectTcp("127.0.0.1", _tcpPort2, false, true);
            Assert.Equal(1, elmo.GetInt("AA[27]"));
        }

        [Fact]
        public void DriveErrorMarksItsRequestAndSingleCallsThrowIt()
        {
            var elmo = Connected();
            elmo.ClearRequests();
            // MC=5 draws drive error 24 while the PX bundled after it is still answered, so an
            // error marks only its own request.
            var bad = elmo.AddRequest("MC=5");
            var px = elmo.AddRequest("PX");
            elmo.SendReceiveThrow();
            Assert.Equal(24, bad.ErrorCode);
            Assert.True(bad.HasError);
            Assert.Equal("Command cannot be assigned", bad.ErrorDescription);
            Assert.False(px.HasError);
            Assert.Equal(1234567, px.ResponseAsInt);
            // Single reads raise ElmoException carrying the drive's code instead of returning a
            // marked request.
            Assert.Equal(142, Assert.Throws<ElmoException>(() => elmo.GetInt("OV[52]")).ElmoErrorCode);
            Assert.Equal(3, Assert.Throws<ElmoException>(() => elmo.GetInt("NT[2000]")).ElmoErrorCode);
        }

        [Fact]
        public void LostReplyIsSentAgainUntilAttemptsRunOut()
        {
            // The simulator's drop counter runs over every reply of the test, so adding or
            // removing a call here shifts which reply is lost.
            StartSim("--drop-every 2");
            _elmo.ConnectUdp("127.0.0.1", _udpPort);
            // A 300 ms timeout keeps the expected TimeoutException quick.
            _elmo.DefaultTimeoutMsec = 300;
            _elmo.NumAttempts = 1;
            Assert.Equal(5, _elmo.GetInt("UM"));                          // reply 1
            Assert.Throws<TimeoutException>(() => _elmo.GetInt("UM"));     // reply 2 dropped
            _elmo.NumAttempts = 2;
            Assert.Equal(5, _elmo.GetInt("UM"));                          // reply 3
            Assert.Equal(5, _elmo.GetInt("UM"));                          // reply 4 dropped, 5 answers the resend
        }

        /// <summary>Starts the drive on one end of a socat pty pair; returns the other end.</summary>
        string StartSimOnPty()
        {
            // The process memory map is searched for the shim, so a missing LD_PRELOAD fails at
            // once with a clear message instead of a hang on the pty.
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("libptyshim"),
                "Run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/libptyshim.so (the pty shim)");
            // A unique directory per call keeps the link names of concurrent test runs apart.
            var dir = Path.Combine(Path.GetTempPath(), "elmo-pty-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // socat creates two raw, non-echoing ptys joined back to back and exposes them as
            // links A and B; bytes written to one end come out of the other.
            _socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={dir}/A pty,raw,echo=0,link={dir}/B") { UseShellExecute = false });
            // Waits up to 3 seconds for link B and does not fail by itself; a missing link shows
            // up as a failed connect later.
            WaitFor(() => File.Exists(dir + "/B"), 3000);
            // The simulator takes end A and the client gets end B; the simulator still opens its
            // network ports, so StartSim's port parsing still applies.
            StartSim($"--pty {dir}/A");
            return dir + "/B";
        }

        [Fact]
        public void ConnectsOverPtyAndSyncsTheStream()
        {
            _elmo.ConnectSerial(StartSimOnPty(), true);
            _elmo.SyncCommStream();
            // Over a serial pty the session reports no native USB.
            Assert.False(_elmo.HasNativeUsb());
            Assert.Equal("SIM4711", _elmo.GetString("SN[4]"));
            Assert.Equal(18880000, _elmo.GetInt("CA[18]"));
        }

        [Fact]
        public void EncoderMonitorFollowsTheEncoderAndSetsItOnItsThread()
        {
            var monitor = new ElmoEncoderMonitorThread();
            // The monitor opens the pty with its own connection rather than through _elmo.
            monitor.Connect(StartSimOnPty());
            Assert.Equal(1234567, monitor.LastEncoderValue);
            // The encoder is written through the monitor's own session on its thread; WaitFor then
            // waits for the monitor's next reading to show 8000000.
            monitor.RunOnThread(elmo => ElmoController.SetEncoderCounts(elmo, 8000000));
            WaitFor(() => monitor.LastEncoderValue == 8000000);
            Assert.Equal(8000000, monitor.LastEncoderValue);
            monitor.Disconnect();
            Assert.False(monitor.IsConnected);
            // A null LastException shows the monitor thread ended without an error.
            Assert.Null(monitor.LastException);
        }

        [Fact]
        public void AuxCommandsReachTheLMountBoardOnTheDrivePort()
        {
            string port = StartSimOnPty();
            var form = new AuxCommandForm();
            // Auto-detect is turned off so the port chosen next is the one used.
            Check(form, "checkBoxAutoDetectPort", false);
            Field<ucComPortSelector>(form, "comPortSelectorAxis0").SelectedPort = port;
            Click(form, "ButtonConnect_Click");
            Click(form, "ButtonEnterAux_Click");
            var board = Field<AltaNix.Controls.ucWelteRiaBaseControllerInterface>(form, "ucWelteRiaBaseControllerInterface");
            Click(board, "buttonGetVersion_Click");
            Assert.StartsWith("1.4", Text(board, "textBoxVersion"));
            Click(board, "buttonGetStaticIp_Click");
            Assert.Equal("192.168.30.40", Text(board, "textBoxStaticIp"));
            // Leaving aux mode and disconnecting must free the pty, since the session reopens the
            // same port just after and must still reach the drive.
            Click(form, "ButtonExitAux_Click");
            Click(form, "ButtonDisconnect_Click");
            _elmo.ConnectSerial(port, false);
            Assert.Equal("SIM4711", _elmo.GetString("SN[4]"));
        }

        [Fact]
        public void ClosingTheElmoTesterReleasesTheAuxWindowsPort()
        {
            string port = StartSimOnPty();
            var tester = new ElmoTesterForm();
            // The tester builds its own aux form; disposing the tester must disconnect that form's
            // aux session, which the IsConnected checks confirm.
            var form = Field<AuxCommandForm>(tester, "_auxForm");
            Check(form, "checkBoxAutoDetectPort", false);
            Field<ucComPortSelector>(form, "comPortSelectorAxis0").SelectedPort = port;
            Click(form, "ButtonConnect_Click");
            var session = Field<TalviRen.Hardware.Efa.AuxCommSession>(form, "_auxComm");
            Assert.True(session.IsConnected);
            tester.Dispose();
            Assert.False(session.IsConnected);
        }

        [Fact]
        public void AuxCommandErrorsAreShown()
        {
            using (var form = new AuxCommandForm())
            {
                var board = Field<AltaNix.Controls.ucWelteRiaBaseControllerInterface>(form, "ucWelteRiaBaseControllerInterface");
                // "12 34" is only two bytes, so validation fails before any port is used and the
                // form needs no connection.
                Field<TextBox>(board, "textBoxSerialNumber").Text = "12 34";
                Assert.Contains("Error: Serial number must be 4 hex bytes", ClosingMessageBoxes(() => Click(board, "buttonSetSerialNumber_Click")));
            }
        }

        [Fact]
        public void CommandWindowSendsEachLineAndShowsRepliesAndErrors()
        {
            var form = new ElmoCommandForm(Connected());
            // The list mixes a command with a "#" comment, a blank line, an assignment the drive
            // rejects and a "!" command; the expected reply text shows no output for the blank
            // line.
            Field<TextBox>(form, "textBoxCommands").Lines = new[] { "PX # position", "", "SN[4]", "MC=1", "!UM" };
            Check(form, "checkBoxRepeatSend", true);
            // With repeat on, the list is sent three times; the assertion only requires the reply
            // sequence to appear at least once, plus the timing line.
            SetNumber(form, "numericRepeatCount", 3);
            Click(form, "buttonSend_Click");
            string replies = Text(form, "textBoxResponses");
            Assert.Contains("ms per round trip", replies);
            // Replies are normalized to CRLF so the comparison holds whatever Environment.NewLine
            // the platform uses.
            Assert.Contains("1234567\r\nSIM4711\r\nERROR CODE: 24\r\nError description: Command cannot be assigned\r\n5", replies.Replace(Environment.NewLine, "\r\n"));
        }

        [Fact]
        public void GraphPlotsDriveExpressionsAndEcamLinkPlotsTheEcamIndex()
        {
            var elmo = Connected();
            var graph = new ElmoGraphForm(elmo);
            graph.SelectY1Item("PX*1.0/CA[18]*360");
            graph.SelectY2Item("((SR>>24)&1)+0");
            // Selections take effect only after ApplySelectedIndexes; the plot starts once
            // checkBoxEnabled is set.
            graph.ApplySelectedIndexes();
            Check(graph, "checkBoxEnabled", true);
            Call(graph, "timerRefresh_Tick", null, EventArgs.Empty);
            // Each tick adds one point, so two ticks give two points. The second Y is
            // 1234567*360/18880000, about 23.54 degrees, checked to 6 decimals.
            Call(graph, "timerRefresh_Tick", null, EventArgs.Empty);
            var y1 = Field<ZedGraph.LineItem>(graph, "_y1Line");
            Assert.Equal(2, y1.Points.Count);
            Assert.Equal(1234567 * 360.0 / 18880000, y1.Points[1].Y, 6);
            // Y2 plots a single status bit, so its value can only be 0 or 1.
            Assert.InRange(Field<ZedGraph.LineItem>(graph, "_y2Line").Points[1].Y, 0, 1);

            var ecam = new EcamForm(elmo);
            Call(ecam, "LinkLabelPlotEcamIndex_LinkClicked", null, null);
            // The link opens a new graph form; the last open ElmoGraphForm is taken as that one.
            // It is closed and the first graph disposed so neither lingers into later tests.
            var ecamGraph = Application.OpenForms.OfType<ElmoGraphForm>().Last();
            Assert.Equal("EM[8]", Field<string>(ecamGraph, "_y1Command"));
            ecamGraph.Close();
            graph.Dispose();
        }

        [Fact]
        public void GotoFormMovesToTargetOffsetsJogsAndReadsHere()
        {
            var elmo = Connected();
            elmo.SetValue("MO", 1);
            // Counts per revolution are fixed at 18880000, so 25 degrees is 25*18880000/360 =
            // 1311111 counts after integer division, which the form's rounding must match.
            var form = new ElmoGotoForm(elmo) { AxisCountsPerRevGetter = () => 18880000 };
            SetNumber(form, "numericJogVelocityDegsPerSec", 20);
            SetNumber(form, "numericJogAccelDegsPerSecSqr", 400);
            SetNumber(form, "numericGotoTargetDegs", 25);
            Click(form, "buttonGoto_Click");
            WaitFor(() => elmo.GetInt("MS") == 0);
            Assert.Equal(25 * 18880000 / 360, elmo.GetInt("PX"));
            SetNumber(form, "numericOffset", 3600);    // arcsec
            // 3600 arcsec is 1 degree, so the negative offset moves from 25 to 24 degrees, which
            // Here then copies into the target box.
            Click(form, "buttonOffsetNegative_Click");
            WaitFor(() => elmo.GetInt("MS") == 0);
            Click(form, "buttonHere_Click");
            Assert.Equal(24, Field<ucDoubleUpDown>(form, "numericGotoTargetDegs").DoubleValue, 3);
            Call(form, "buttonMovePositive_MouseDown", null, null);
            WaitFor(() => elmo.GetInt("VX") > 0);
            // The stop option is enabled only after the jog has started, so the release is the
            // event that stops the motion.
            Check(form, "checkBoxStopWhenJogReleased", true);
            Call(form, "buttonMovePositive_MouseUp", null, null);
            WaitFor(() => elmo.GetInt("MS") == 0);
            Assert.True(elmo.GetDouble("360.0/CA[18]*PX") > 24);
        }

        [Fact]
        public void DirectPhaseControlStepsToElectricalAngle()
        {
            var elmo = Connected();
            var form = new ElmoDirectPhaseControlForm(elmo);
            Click(form, "buttonStepperMode_Click");
            SetNumber(form, "numericTargetElecAngleDegs", 90);
            SetNumber(form, "numericElecAngleDegsPerSec", 720);
            SetNumber(form, "numericCurrentAmps", 1.5);
            Click(form, "buttonGoto_Click");
            WaitFor(() => elmo.GetInt("MS") == 0);
            Call(form, "timerRefresh_Tick", null, EventArgs.Empty);
            Assert.Equal("90 deg [90 mod], 128 steps", Text(form, "labelElecAngle"));
            // The drive's TC must hold the 1.5 A set in the form.
            Assert.Equal(1.5, elmo.GetDouble("TC"));
            Assert.DoesNotContain("Error", Text(form, "textBoxLog"));
        }

        [Fact]
        public void Dv3TestMovesToDv3AndFindsNoError()
        {
            var elmo = Connected();
            elmo.SetValue("MO", 1);
            var form = new Dv3ErrorTestForm(elmo);
            // The measurement runs a script; each poll ticks the form timer so the log and result
            // label are refreshed.
            Click(form, "buttonMeasure_Click");
            WaitFor(() =>
            {
                Call(form, "timerRefresh_Tick", null, EventArgs.Empty);
                return Text(form, "textBoxLog").Contains("Script finished");
            });
            Assert.Equal("0", Text(form, "labelLastResult"));
            Assert.Contains("Move finished", Text(form, "textBoxLog"));
        }

        [Fact]
        public void FindNoWrapMovesUntilTheRegionSensorChanges()
        {
            var elmo = Connected();
            elmo.SetValue("MO", 1);
            var form = new ElmoFindNoWrapForm(elmo);
            // IP bit 17 and bit 16 are passed as the first and second sensor flags, the same way
            // the tester's status poll passes them.
            Action feedSensors = () =>
            {
                int ip = elmo.GetInt("IP");    // as the tester's status poll feeds them
                form.SetSensors((ip >> 17 & 1) == 1, (ip >> 16 & 1) == 1);
            };
            feedSensors();
            SetNumber(form, "numericVelocityDegsPerSec", 20);
            Click(form, "buttonFindCwRegionSensor_Click");
            WaitFor(() =>
            {
                feedSensors();
                Call(form, "timerRefresh_Tick", null, EventArgs.Empty);
                return Text(form, "textBoxStatus").Contains("Region sensor found");
            }, 8000);
            Assert.Contains("Moving negative towards region sensor transition", Text(form, "textBoxStatus"));
            // The motion must stop within 3 degrees on the negative side of zero.
            Assert.InRange(elmo.GetDouble("360.0/CA[18]*PX"), -3.0, 0);
        }

        [Fact]
        public void RecorderRecordsPositionAndVelocityAndPlotsTheirSpectrum()
        {
            var elmo = Connected();
            elmo.SetValue("MO", 1);
            // The jog starts before recording so position climbs steadily while samples are taken.
            elmo.SendCommand("JP=100000");
            elmo.SendCommand("BG");
            var form = new ElmoRecorderForm(elmo);
            Field<ComboBox>(form, "comboBoxParameter1").SelectedIndex = 6;    // 1: Main position
            Field<ComboBox>(form, "comboBoxParameter2").SelectedIndex = 2;    // 112: Current command
            SetNumber(form, "numericSamplingTimeMsec", 2);
            SetText(form, "comboBoxNumSamples", "128");
            Click(form, "buttonRecord_Click");
            WaitFor(() =>
            {
                Call(form, "timerRefresh_Tick", null, EventArgs.Empty);
                return Text(form, "labelRecorderStatus").StartsWith("DataReady");
            });
            Assert.Contains("128 samples read", Text(form, "labelRecorderStatus"));
            var position = Field<ZedGraph.LineItem>(form, "_line1");
            Assert.Equal(128, position.Points.Count);
            // X is in milliseconds: 127 intervals of 2 ms give 254 for the last of 128 samples.
            Assert.Equal(254, position.Points[127].X, 6);
            // The position change over 0.254 s gives counts per second, which must be near the jog
            // rate of 100000.
            double speed = (position.Points[127].Y - position.Points[0].Y) / 0.254;
            Assert.InRange(speed, 95000, 105000);
            Assert.Equal(128, Field<ZedGraph.LineItem>(form, "_line2").Points.Count);
            Assert.Contains("Peak frequency:", Text(form, "textBoxData"));
            // A 128-sample spectrum has 128/2 + 1 = 65 frequency points.
            Assert.Equal(65, Field<ZedGraph.LineItem>(form, "_spectrumLine").Points.Count);
            var analyzer = Field<AltaNix.Controls.ucSpectrumAnalyzer>(Field<AltaNix.Forms.SpectrumAnalyzerForm>(form, "_spectrumForm"), "ucSpectrumAnalyzer");
            Assert.Equal(128, analyzer.Samples.Count);
            form.Dispose();
        }

        [Fact]
        public void SpectrumSamplesFileSkipsItsHeaderLine()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // The file starts with a header line followed by 200 "time value" pairs, with values
            // cycling 0 to 6; expecting 200 samples proves the header is skipped.
            File.WriteAllLines(path, new[] { "time value" }.Concat(Enumerable.Range(0, 200).Select(i => i / 1000.0 + " " + i % 7)));
            using (var form = new AltaNix.Forms.SpectrumAnalyzerForm())
            {
                AnsweringFileDialog(path, () => Click(form, "openSamplesToolStripMenuItem_Click"));
                Assert.Equal("200 samples", Text(form, "labelNumSamples"));
            }
            File.Delete(path);
        }

        [Fact]
        public void ImpulseKicksTheMotorAndRestoresTheSettings()
        {
            var elmo = Connected();
            var form = new ElmoImpulseForm(elmo);
            SetNumber(form, "numericDurationMsec", 50);
            SetNumber(form, "numericAmps", 2);
            // After Go, the assertions expect the encoder moved, KP[2] at 400, AC at 20000000 and
            // the motor off.
            Click(form, "buttonGo_Click");
            Assert.Contains("Done in", Text(form, "textBoxLog"));
            Assert.NotEqual(1234567, elmo.GetInt("PX"));
            Assert.Equal(400, elmo.GetDouble("KP[2]"));
            Assert.Equal(20000000, elmo.GetInt("AC"));
            Assert.Equal(0, elmo.GetInt("MO"));
        }

        [Fact]
        public void BitControlSetsOutputsAndMovesM3ToAPort()
        {
            var elmo = Connected();
            var form = new ElmoBitControlForm(elmo);
            // The form is shown before use, as the tester shows it.
            form.Show();
            Check(form, "checkBoxOut4", true);
            // Output n maps to bit n-1, so Out4 alone gives 1 << 3 = 8.
            Assert.Equal(8, elmo.GetInt("OP"));
            Click(form, "buttonPort2_Click");
            // The port move finishes asynchronously; each poll ticks the form timer until Out1 is
            // shown cleared.
            WaitFor(() =>
            {
                Call(form, "timerRefresh_Tick", null, EventArgs.Empty);
                return !Field<CheckBox>(form, "checkBoxOut1").Checked;
            });
            Assert.Equal(1, elmo.GetInt("IB[20]"));
            // 0b1110 is 14: outputs 2, 3 and 4 set and output 1 clear.
            Assert.Equal(0b1110, elmo.GetInt("OP"));
            form.Dispose();
        }

        [Fact]
        public void M3ControlRunsTheUserProgramToPort2AndSetsTheTimeout()
        {
            var elmo = Connected();
            var form = new ElmoM3ControlForm(elmo);
            Click(form, "buttonStartUserProgram_Click");
            Click(form, "buttonGotoPort2_Click");
            WaitFor(() =>
            {
                Call(form, "UpdateStatus");
                return Text(form, "textBoxStatus").Contains("Complete");
            });
            Assert.Contains("At Port 2: yes", Text(form, "textBoxStatus"));
            SetNumber(form, "numericTimeoutMsec", 1234);
            Click(form, "buttonSetTimeout_Click");
            // The box is zeroed before reading back, so 1234 can only come from the drive.
            SetNumber(form, "numericTimeoutMsec", 0);
            Click(form, "buttonGetTimeout_Click");
            Assert.Equal(1234, Field<ucDoubleUpDown>(form, "numericTimeoutMsec").IntValue);
            Click(form, "buttonStopUserProgram_Click");
            Call(form, "UpdateStatus");
            Assert.Contains("Status: Stopped", Text(form, "textBoxStatus"));
        }

        [Fact]
        public void IndexMarkCheckerLogsEachCaptureAndRearms()
        {
            var elmo = Connected();
            elmo.SetValue("MO", 1);
            var form = new IndexMarkCheckerForm(elmo);
            Check(form, "checkBoxMonitor", true);
            // Moving one revolution of CA[18] counts crosses one index mark.
            elmo.SendCommand("PA=PX+CA[18]");    // crosses one index mark
            elmo.SendCommand("SP=10000000");
            elmo.SendCommand("BG");
            WaitFor(() =>
            {
                var sr = new ElmoStatusRegister(elmo.GetInt("SR"));    // as the tester's status poll feeds it
                // Each poll passes the home capture flag and HM[7] to the form the way the status
                // poll does, until the form logs a capture.
                form.UpdateStatus(sr.IsHomeCaptureActive, elmo.GetInt("HM[7]"));
                return Text(form, "textBoxLog").Contains("Capture");
            });
            Assert.Contains("Capture 18880000", Text(form, "textBoxLog"));
            // HM[1] back at 1 means the capture was armed again after the log.
            Assert.Equal(1, elmo.GetInt("HM[1]"));
        }

        [Fact]
        public void HallOverrideSwitchesCommutationAndHallReading()
        {
            var elmo = Connected();
            var form = new HallSensorOverrideForm(elmo);
            Click(form, "buttonSetBinarySearch_Click");
            Click(form, "buttonGetCommutationMethod_Click");
            Assert.Equal("3 - Binary search", Text(form, "textBoxCommutationMethod"));
            Click(form, "buttonReadHalls_Click");
            Click(form, "buttonGetReadHallSetting_Click");
            Assert.Equal("1 - Read hall sensors", Text(form, "textBoxReadHalls"));
        }

        [Fact]
        public void SetOffsetEncoderSetsOffsetsAndAbsoluteEncoderAndLogsOnlySuccess()
        {
            var elmo = Connected();
            var form = new ElmoSetOffsetEncoderForm(elmo);
            SetNumber(form, "numericSetPosDegs", 10);
            Click(form, "buttonSetEncoder_Click");
            // 10 degrees is 10*18880000/360 = 524444 counts after integer division.
            Assert.Equal(10 * 18880000 / 360, elmo.GetInt("PX"));
            SetText(form, "comboBoxOffsetValue", "180");
            Click(form, "buttonOffsetPositive_Click");
            Assert.Equal(190, elmo.GetDouble("360.0*PX/CA[18]"), 4);
            Click(form, "buttonResetEncoderOffsets_Click");
            // Resetting the offsets returns the raw encoder value.
            Assert.Equal(1234567, elmo.GetInt("PX"));
            SetNumber(form, "numericAbsoluteEncoderDegs", 45);
            Click(form, "buttonSetAbsoluteEncoderDegs_Click");
            Click(form, "buttonResetEncoderOffsets_Click");
            // 45 degrees is exactly 2360000 counts and stays after the offsets are reset, so the
            // absolute setting is held apart from the offsets.
            Assert.Equal(45 * 18880000 / 360, elmo.GetInt("PX"));
            Click(form, "buttonGetCa91_Click");
            // CA91 is read as the difference from the raw encoder: 2360000 - 1234567 = 1125433.
            Assert.Equal(45 * 18880000 / 360 - 1234567, Field<ucDoubleUpDown>(form, "numericCA91").DoubleValue);
            elmo.Disconnect();
            // With the session disconnected, the same click must show "Not connected"; only the
            // earlier successful set may appear in the log, exactly once.
            string boxes = ClosingMessageBoxes(() => Click(form, "buttonSetAbsoluteEncoderDegs_Click"));
            Assert.Contains("Not connected", boxes);
            Assert.Single(Text(form, "textBoxLog").Split('\n').Where(l => l.StartsWith("Set absolute encoder to read 45")));
        }

        [Fact]
        public void LimitsPwmAndCoggingFormsReadAndWriteTheirParameters()
        {
            var elmo = Connected();
            var limits = new ElmoLimitsProtectionsForm(elmo);
            Click(limits, "buttonGetValues_Click");
            Assert.Equal(10000000, Field<NumericUpDown>(limits, "numericMaxPositionError").Value);
            // 10000000 counts shown in degrees: 10000000/18880000*360 = 190.678.
            Assert.Equal("190.678 degs", Text(limits, "labelMaxPosErrorDegs"));
            Field<NumericUpDown>(limits, "numericMaxPositionError").Value = 2000000;
            Click(limits, "buttonSetValues_Click");
            Assert.Equal(2000000, elmo.GetInt("ER[3]"));

            var pwm = new ElmoPwmParametersForm(elmo);
            Click(pwm, "buttonCurrentLoopParamsRead_Click");
            Assert.Contains("Read KP[1]=1.25  KI[1]=1500", Text(pwm, "textBoxMotorLoopHistory"));
            SetNumber(pwm, "numericKp1", 2.5);
            Click(pwm, "buttonCurrentLoopParamsSend_Click");
            Assert.Equal(2.5, elmo.GetDouble("KP[1]"));
            Click(pwm, "buttonReadPwm_Click");
            Assert.Equal("20000.0 hz", Text(pwm, "labelPwmFreq"));
            SetNumber(pwm, "numericXp2", 2);
            Click(pwm, "buttonSendPwm_Click");
            Assert.Equal(2, elmo.GetInt("XP[2]"));

            var cogging = new CoggingCompensationForm(elmo);
            Click(cogging, "buttonReadTable_Click");
            var table = Field<ZedGraph.ZedGraphControl>(cogging, "graphCoggingTable").GraphPane.CurveList[0];
            Assert.Equal(256, table.Points.Count);
            Assert.Equal(0.057, table.Points[7].Y, 6);
            Click(cogging, "buttonEnableTable_Click");
            Click(cogging, "buttonReadStatus_Click");
            Assert.Equal("Cogging compensation status: Enabled via cogging table", Text(cogging, "labelStatus"));
        }

        [Fact]
        public void EcamTableIsNormalizedSentReadBackAndPlayed()
        {
            var elmo = Connected();
            elmo.SetValue("MO", 1);
            var form = new EcamForm(elmo);
            typeof(EcamForm).GetField("_loadedTableRaw", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(form, new System.Collections.Generic.List<double> { 10, 20, 30, 20 });    // as read from a .ecam file
            SetNumber(form, "numericNormalizeMax", 1000);
            // With a max of 1000 the range 10..30 maps onto -1000..1000: 10 becomes -1000, 20
            // becomes 0 and 30 becomes 1000, which the read-back checks.
            Click(form, "ButtonNormalize_Click");
            Click(form, "ButtonSendTable_Click");
            SetNumber(form, "numericStartIndex", 1);
            SetNumber(form, "numericEndIndex", 4);
            Click(form, "ButtonRead_Click");
            var table = Field<ZedGraph.LineItem>(form, "_ecamLine").Points;
            Assert.Equal(new double[] { -1000, 0, 1000, 0 }, Enumerable.Range(0, table.Count).Select(i => table[i].Y));
            SetNumber(form, "numericPlaybackStartIndex", 1);
            SetNumber(form, "numericPlaybackEndIndex", 4);
            Click(form, "ButtonStartPlayback_Click");
            Thread.Sleep(100);
            // After 100 ms of playback the ECAM index must be within the played range 1 to 4.
            Assert.InRange(elmo.GetInt("EM[8]"), 1, 4);
            Click(form, "ButtonStopPlayback_Click");
            Assert.Equal(0, elmo.GetInt("RM"));
        }

        [Fact]
        public void EcamFlatTableNormalizesToZeros()
        {
            // No drive is started; normalization runs only on the loaded table, so an unconnected
            // session is enough.
            var form = new EcamForm(_elmo);
            typeof(EcamForm).GetField("_loadedTableRaw", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(form, new System.Collections.Generic.List<double> { 5, 5, 5 });
            SetNumber(form, "numericNormalizeMax", 1000);
            // With min equal to max, every point comes out 0 instead of an error.
            Click(form, "ButtonNormalize_Click");
            Assert.Equal("3 points, min 0.00 max 0.00", Text(form, "labelLoadedTableStatus"));
        }

        [Fact]
        public void ProgramControlRunsKillsAndUploadsTheProgramWithChecksums()
        {
            var elmo = Connected();
            var form = new ElmoProgramControlForm(elmo);
            SetText(form, "textBoxFuncName", "main");
            Click(form, "buttonRunFunc_Click");
            Assert.StartsWith("Program running", Text(form, "textBoxProgramStatus"));
            Click(form, "buttonKill_Click");
            Assert.StartsWith("Program not running", Text(form, "textBoxProgramStatus"));
            Click(form, "buttonReadTOC_Click");
            Assert.Contains("startUserProgPart=0x20000", Text(form, "textBoxLog"));
            Click(form, "buttonReadProgram_Click");
            Click(form, "buttonReadProgFast_Click");
            string log = Text(form, "textBoxLog");
            // Splitting on the program start text yields one more piece than matches, so minus one
            // counts them: both the normal and the fast read must log the program once each.
            Assert.Equal(2, log.Split(new[] { "##main\r\nUI[3]=0\r\nwhile(1)" }, StringSplitOptions.None).Length - 1);
            Assert.DoesNotContain("Error", log);
            // The expected value is the 16-bit negation of the little-endian word sum: 0x0102 +
            // 0x0304 = 0x0406, and 0x10000 - 0x0406 = 0xFBFA.
            Assert.Equal(0xFBFA, ElmoUploadDownload.CalcChecksum(new byte[] { 0x02, 0x01, 0x04, 0x03 }, 0));
        }

        [Fact]
        public void EthernetDialogsConnectByPresetAndReadAndWriteTheDriveAddress()
        {
            // Only the simulator is started; the dialog's handler makes the connection.
            StartSim();
            var dialog = new ElmoEthernetConnectionForm();
            // The handler copies the dialog's choices into the session but connects to the
            // simulator's port, and its result is true only when the preset chose port 2142.
            dialog.ConnectClicked += () =>
            {
                _elmo.DoSingleSendReceiveForRequests = dialog.DoSingleSendReceive;
                _elmo.ConnectTcp("127.0.0.1", _tcpPort, dialog.TcpDisableDelayedAck, dialog.TcpNoDelay);    // the preset's own address is not called
                return dialog.Port == 2142;
            };
            Click(dialog, "buttonConnectAltitudeTcp_Click");
            Assert.Equal("192.168.30.42", dialog.IpAddress);
            Assert.True(dialog.DoSingleSendReceive);
            Assert.True(_elmo.IsConnected);
            // Switching to UDP changes the port to 5001 and turns off single send-receive.
            dialog.UseUdp = true;
            Assert.Equal(5001, dialog.Port);
            Assert.False(dialog.DoSingleSendReceive);

            var settings = new ElmoEthernetSettingsForm(_elmo);
            Click(settings, "buttonGetSettings_Click");
            Assert.Equal("Ethernet and EtherCAT", Text(settings, "textBoxEthernetStatus"));
            Assert.Equal("192.168.30.42", Text(settings, "textBoxIpAddress"));
            SetText(settings, "textBoxIpAddress", "192.168.30.77");
            Field<RadioButton>(settings, "radioDhcpEnabled").Checked = true;
            // Applying shows a power-cycle notice, closed by the helper, while the new address and
            // DHCP setting are written to AA[10] and AA[14].
            Assert.Contains("Power cycle", ClosingMessageBoxes(() => Click(settings, "buttonApply_Click")));
            Assert.Equal("192.168.30.77", _elmo.GetString("AA[10]"));
            Assert.Equal(1, _elmo.GetInt("AA[14]"));
        }

        [Fact]
        public void OperationalModeMotorFaultAndOscillationForms()
        {
            var elmo = Connected();
            var mode = new ElmoOperationalModeForm(elmo);
            Click(mode, "buttonMaestroCheckOpMode_Click");
            Assert.Contains("In pre-operational mode", Text(mode, "textBoxLog"));

            var fault = new ElmoMotorFaultForm(elmo);
            Click(fault, "buttonReadFaultStatus_Click");
            Assert.Equal("No faults detected", Text(fault, "textBoxInfo"));
            // After VH[2]=1000, the 5000 jog turns the motor off, and the fault read then reports
            // a speed limit.
            elmo.SendCommand("VH[2]=1000");
            elmo.SendCommand("MO=1");
            elmo.SendCommand("JP=5000");
            elmo.SendCommand("BG");
            WaitFor(() => elmo.GetInt("MO") == 0);
            Click(fault, "buttonReadFaultStatus_Click");
            Assert.Contains("Speed limit exceeded", Text(fault, "textBoxInfo"));
            Click(fault, "buttonReadStoDiagnostics_Click");
            Assert.Contains("Error state: 0 (No error), STO1: high, STO2: high", Text(fault, "textBoxSTODiagnostics"));

            var oscillation = new ElmoOscillationDetectorForm();
            foreach (int vx in new[] { 10, 7, 12 })
                oscillation.AddSample(vx, 0);
            var line = Field<ZedGraph.LineItem>(oscillation, "_valueLine");
            Assert.Equal(4, line.Points[1].Y);
            // Clear must empty the plotted line.
            Click(oscillation, "buttonClear_Click");
            Assert.Equal(0, line.Points.Count);
        }

        [Fact]
        public void SignalGeneratorSineIsRecordedAndFitted()
        {
            var elmo = Connected();
            var generator = new ElmoWaveGeneratorForm(elmo);
            Field<ComboBox>(generator, "comboBoxInjectionPoint").SelectedIndex = 2;    // position (counts)
            SetNumber(generator, "numericAmplitudeA", 1000);
            // Sampling 512 points at 1 ms covers 0.512 s, exactly 16 periods of 31.25 Hz; the
            // spectrum step is 1/0.512 = 1.953125 Hz, so 31.25 falls on bin 16 and the peak reads
            // exactly 31.25.
            SetNumber(generator, "numericFrequencyA", 31.25);
            Click(generator, "buttonStart_Click");
            Assert.Equal(1, elmo.GetInt("MO"));

            var recorder = new ElmoRecorderForm(elmo);
            Field<ComboBox>(recorder, "comboBoxParameter1").SelectedIndex = 4;    // 6: Position command
            Field<ComboBox>(recorder, "comboBoxParameter2").SelectedIndex = 6;    // 1: Main position
            // The sine fit is switched on through its menu item so the data text gains the
            // amplitude, phase and quality line.
            Field<ToolStripMenuItem>(recorder, "analyzeSineWaveToolStripMenuItem").Checked = true;
            SetNumber(recorder, "numericSamplingTimeMsec", 1);
            SetText(recorder, "comboBoxNumSamples", "512");
            Click(recorder, "buttonRecord_Click");
            WaitFor(() =>
            {
                Call(recorder, "timerRefresh_Tick", null, EventArgs.Empty);
                return Text(recorder, "labelRecorderStatus").StartsWith("DataReady");
            });
            var fit = System.Text.RegularExpressions.Regex.Match(Text(recorder, "textBoxData"), @"Amp1: ([\d.]+), phase1: [-\d.]+ degs, quality1: ([\d.]+)");
            Assert.InRange(double.Parse(fit.Groups[1].Value), 990, 1010);
            Assert.InRange(double.Parse(fit.Groups[2].Value), 0.99, 1);
            Assert.Contains("Gain: -", Text(recorder, "textBoxData"));    // at 31.25 Hz the position loop (KP[3]) falls behind
            Assert.Contains("Peak frequency: 31.25", Text(recorder, "textBoxData"));
            recorder.Dispose();

            // With auto-send on, changing the amplitude writes SG[3] at once without pressing
            // Start.
            Check(generator, "checkBoxAutoSendAmpFreq", true);
            SetNumber(generator, "numericAmplitudeA", 500);
            Assert.Equal(500, elmo.GetDouble("SG[3]"));
            Click(generator, "buttonStop_Click");
            Assert.Equal(0, elmo.GetInt("SG[13]"));
        }

        [Fact]
        public void UnwindEncoderFindsTheRevolutionAndOffsetsTheEncoder()
        {
            var elmo = Connected();
            // IsConnected is set directly because no tester drives this form here.
            var form = new ElmoUnwindEncoderForm(elmo) { IsConnected = true };
            form.Show();
            Action feed = () =>
            {
                int ip = elmo.GetInt("IP");    // as the tester's status poll feeds it
                form.SetPos(elmo.GetDouble("PX*1.0/CA[18]*360"));
                form.SetSensors((ip >> 17 & 1) == 1, (ip >> 16 & 1) == 1);
            };
            Field<ComboBox>(form, "comboBoxAxisProfile").SelectedIndex = 2;    // PW1000 Azimuth
            // The +360 move is followed by one feed and one tick so the status reflects the new
            // position.
            Click(form, "buttonPlus360_Click");
            feed();
            Call(form, "timerRefresh_Tick", null, EventArgs.Empty);
            Assert.Contains("Offset encoder by -1 revs", Text(form, "textBoxStatus"));
            // Unwinding shows a message box; the encoder and HF[1] must then read 1234567 again.
            Assert.Contains("Unwinding encoder by -1 revs", ClosingMessageBoxes(() => Click(form, "buttonUnwind_Click")));
            Assert.Equal(1234567, elmo.GetInt("PX"));
            Assert.Equal(1234567, elmo.GetInt("HF[1]"));
            Click(form, "buttonGetInitialized_Click");
            // After reading the initialized flag, a fresh feed and tick must show no revolution
            // left to offset.
            feed();
            Call(form, "timerRefresh_Tick", null, EventArgs.Empty);
            Assert.Contains("HF[2] (IsInitialized) = 1", Text(form, "textBoxStatus"));
            Assert.Contains("Offset encoder by 0 revs", Text(form, "textBoxStatus"));
            form.Dispose();
        }

        [Fact]
        public void SettingsAreReadToAGprmFileAndSentBack()
        {
            var elmo = Connected();
            var form = new ElmoUploadDownloadSettingsForm(elmo);
            Click(form, "buttonReadParamsFromController_Click");
            Assert.Contains("WARNING: CRC data is not yet valid", Text(form, "textBoxLog"));
            // The reported count must equal the length of the parameter list the form uploads.
            Assert.Contains(ElmoParameterList.Twitter_01_01_15_Params.Length + " parameters uploaded", Text(form, "textBoxLog"));
            string path = Path.Combine(Path.GetTempPath(), "elmo-" + Guid.NewGuid().ToString("N") + ".gprm");
            AnsweringFileDialog(path, () => Click(form, "buttonSaveAs_Click"));
            // The saved file must hold NT[8] as 57, checked through GprmFile.
            Assert.Equal("57", GprmFile.Read(path).GetString("NT", 8));

            // AC and NT[8] are changed and the user program is started so the send must restore
            // the values and face a running program.
            elmo.SendCommand("AC=5");
            elmo.SendCommand("NT[8]=0");
            elmo.SendCommand("XQ##main");
            // Both helpers run at once: the message box timer answers the running-program warning
            // while the file dialog timer picks the saved file.
            Assert.Contains("user program is running", ClosingMessageBoxes(() => AnsweringFileDialog(path, () => Click(form, "buttonSendParamsToController_Click"))));
            Assert.Contains("Finished", Text(form, "textBoxLog"));
            // A rejected parameter is logged as a warning, and the send still finishes and
            // restores AC and NT[8].
            Assert.Contains("WARNING: Drive error 24 (Command cannot be assigned) for BV=48", Text(form, "textBoxLog"));
            Assert.Equal(20000000, elmo.GetInt("AC"));
            Assert.Equal(57, elmo.GetInt("NT[8]"));
            Assert.Equal(1, elmo.GetInt("PS"));
            File.Delete(path);
        }
    }
}
