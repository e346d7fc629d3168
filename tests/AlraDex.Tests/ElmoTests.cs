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
        Process _sim;
        int _udpPort, _tcpPort, _tcpPort2;
        readonly ElmoCommSession _elmo = new ElmoCommSession(null);

        /// <summary>Starts the drive on free ports and reads them from its "listening on" lines.</summary>
        void StartSim(string options = "")
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceSim.exe");
            _sim = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" elmo --udp-port 0 --tcp-port 0 --tcp-port2 0 {options}") {
                UseShellExecute = false, RedirectStandardOutput = true });
            var ports = new int[3];
            for (int i = 0; i < 3; )
            {
                string line = _sim.StandardOutput.ReadLine();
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
            _elmo.ConnectTcp("127.0.0.1", _tcpPort, false, true);
            _elmo.SyncCommStream();
            return _elmo;
        }

        static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);
        static string Text(object form, string field) => Field<Control>(form, field).Text;
        static void SetText(object form, string field, string text) => Field<Control>(form, field).Text = text;
        static void SetNumber(object form, string field, double value) => Field<ucDoubleUpDown>(form, field).DoubleValue = value;
        static void Check(object form, string field, bool value) => Field<CheckBox>(form, field).Checked = value;

        /// <summary>Runs action while closing each message box it shows; returns their texts.</summary>
        static string ClosingMessageBoxes(Action action)
        {
            string texts = "";
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    texts += string.Join(" ", GuiUtilControls(box)) + "\n";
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
            return texts;
        }

        static string[] GuiUtilControls(Form box) => AltaNix.GuiUtil.AllControlsOfType<Control>(box).Select(c => c.Text).Append(box.Text).ToArray();

        static void WaitFor(Func<bool> done, int msec = 5000)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < msec)
                Thread.Sleep(20);
        }

        public void Dispose()
        {
            _elmo.Disconnect();
            if (_sim != null)
            {
                _sim.Kill();
                _sim.Dispose();
            }
        }

        [Fact]
        public void BundledRepliesAreParsedInOrderOverTcpAndUdp()
        {
            var elmo = Connected();
            elmo.MaxRequestsToBundle = 2;
            elmo.DoSingleWriteForRequests = true;
            elmo.ClearRequests();
            var px = elmo.AddRequest("PX");
            var sn = elmo.AddRequest("SN[4]", ElmoRequest.ResponseType.AsciiString);
            var set = elmo.AddRequest("PA = PX+100");
            var pa = elmo.AddRequest("PA");
            var expr = elmo.AddRequest("((SR>>4)&1)+360.0/CA[18]*18880000", ElmoRequest.ResponseType.Int);
            Assert.Equal(5, elmo.NumRequests);
            elmo.SendReceiveThrow();
            Assert.Equal("PX;", System.Text.Encoding.ASCII.GetString(px.EchoBytes));
            Assert.Equal("SIM4711", sn.ResponseAsString);
            Assert.Equal("", set.ResponseAsString);
            Assert.Equal(px.ResponseAsInt + 100, pa.ResponseAsInt);
            Assert.Equal(360.0, expr.ResponseAsDouble);
            Assert.True(elmo.LastRoundTripTimeMsec > 0);

            elmo.ConnectUdp("127.0.0.1", _udpPort);
            Assert.Equal(pa.ResponseAsInt, elmo.GetInt("PA"));
            elmo.ConnectTcp("127.0.0.1", _tcpPort2, false, true);
            Assert.Equal("Sim axis 1", elmo.GetString("AA[27]"));
        }

        [Fact]
        public void DriveErrorMarksItsRequestAndSingleCallsThrowIt()
        {
            var elmo = Connected();
            elmo.ClearRequests();
            var bad = elmo.AddRequest("MC=5");
            var px = elmo.AddRequest("PX");
            elmo.SendReceiveThrow();
            Assert.Equal(24, bad.ErrorCode);
            Assert.True(bad.HasError);
            Assert.Equal("Command cannot be assigned", bad.ErrorDescription);
            Assert.False(px.HasError);
            Assert.Equal(1234567, px.ResponseAsInt);
            Assert.Equal(142, Assert.Throws<ElmoException>(() => elmo.GetInt("OV[52]")).ElmoErrorCode);
            Assert.Equal(3, Assert.Throws<ElmoException>(() => elmo.GetInt("NT[2000]")).ElmoErrorCode);
        }

        [Fact]
        public void LostReplyIsSentAgainUntilAttemptsRunOut()
        {
            StartSim("--drop-every 2");
            _elmo.ConnectUdp("127.0.0.1", _udpPort);
            _elmo.DefaultTimeoutMsec = 300;
            _elmo.NumAttempts = 1;
            Assert.Equal(5, _elmo.GetInt("UM"));                          // reply 1
            Assert.Throws<TimeoutException>(() => _elmo.GetInt("UM"));     // reply 2 dropped
            _elmo.NumAttempts = 2;
            Assert.Equal(5, _elmo.GetInt("UM"));                          // reply 3
            Assert.Equal(5, _elmo.GetInt("UM"));                          // reply 4 dropped, 5 answers the resend
        }

        [Fact]
        public void ConnectsOverPtyAndSyncsTheStream()
        {
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("libptyshim"),
                "Run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/libptyshim.so (the pty shim)");
            var dir = Path.Combine(Path.GetTempPath(), "elmo-pty-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={dir}/A pty,raw,echo=0,link={dir}/B") { UseShellExecute = false });
            try
            {
                WaitFor(() => File.Exists(dir + "/B"), 3000);
                StartSim($"--pty {dir}/A");
                _elmo.ConnectSerial(dir + "/B", true);
                _elmo.SyncCommStream();
                Assert.False(_elmo.HasNativeUsb());
                Assert.Equal("SIM4711", _elmo.GetString("SN[4]"));
                Assert.Equal(18880000, _elmo.GetInt("CA[18]"));
            }
            finally
            {
                socat.Kill();
            }
        }

        [Fact]
        public void CommandWindowSendsEachLineAndShowsRepliesAndErrors()
        {
            var form = new ElmoCommandForm(Connected());
            Field<TextBox>(form, "textBoxCommands").Lines = new[] { "PX # position", "", "SN[4]", "MC=1", "!UM" };
            Check(form, "checkBoxRepeatSend", true);
            SetNumber(form, "numericRepeatCount", 3);
            Click(form, "buttonSend_Click");
            string replies = Text(form, "textBoxResponses");
            Assert.Contains("ms per round trip", replies);
            Assert.Contains("1234567\r\nSIM4711\r\nERROR CODE: 24\r\nError description: Command cannot be assigned\r\n5", replies.Replace(Environment.NewLine, "\r\n"));
        }

        [Fact]
        public void GraphPlotsDriveExpressionsAndEcamLinkPlotsTheEcamIndex()
        {
            var elmo = Connected();
            var graph = new ElmoGraphForm(elmo);
            graph.SelectY1Item("PX*1.0/CA[18]*360");
            graph.SelectY2Item("((SR>>24)&1)+0");
            graph.ApplySelectedIndexes();
            Check(graph, "checkBoxEnabled", true);
            Call(graph, "timerRefresh_Tick", null, EventArgs.Empty);
            Call(graph, "timerRefresh_Tick", null, EventArgs.Empty);
            var y1 = Field<ZedGraph.LineItem>(graph, "_y1Line");
            Assert.Equal(2, y1.Points.Count);
            Assert.Equal(1234567 * 360.0 / 18880000, y1.Points[1].Y, 6);
            Assert.InRange(Field<ZedGraph.LineItem>(graph, "_y2Line").Points[1].Y, 0, 1);

            var ecam = new EcamForm(elmo);
            Call(ecam, "LinkLabelPlotEcamIndex_LinkClicked", null, null);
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
            var form = new ElmoGotoForm(elmo) { AxisCountsPerRevGetter = () => 18880000 };
            SetNumber(form, "numericJogVelocityDegsPerSec", 20);
            SetNumber(form, "numericJogAccelDegsPerSecSqr", 400);
            SetNumber(form, "numericGotoTargetDegs", 25);
            Click(form, "buttonGoto_Click");
            WaitFor(() => elmo.GetInt("MS") == 0);
            Assert.Equal(25 * 18880000 / 360, elmo.GetInt("PX"));
            SetNumber(form, "numericOffset", 3600);    // arcsec
            Click(form, "buttonOffsetNegative_Click");
            WaitFor(() => elmo.GetInt("MS") == 0);
            Click(form, "buttonHere_Click");
            Assert.Equal(24, Field<ucDoubleUpDown>(form, "numericGotoTargetDegs").DoubleValue, 3);
            Call(form, "buttonMovePositive_MouseDown", null, null);
            WaitFor(() => elmo.GetInt("VX") > 0);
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
            Assert.Equal(1.5, elmo.GetDouble("TC"));
            Assert.DoesNotContain("Error", Text(form, "textBoxLog"));
        }

        [Fact]
        public void Dv3TestMovesToDv3AndFindsNoError()
        {
            var elmo = Connected();
            elmo.SetValue("MO", 1);
            var form = new Dv3ErrorTestForm(elmo);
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
            Assert.InRange(elmo.GetDouble("360.0/CA[18]*PX"), -3.0, 0);
        }
    }
}
