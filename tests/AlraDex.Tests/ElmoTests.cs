using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using TalviRen.Hardware.Elmo;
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
        public void DriveErrorThrowsAfterAllRepliesCame()
        {
            var elmo = Connected();
            elmo.ClearRequests();
            var bad = elmo.AddRequest("MC=5");
            var px = elmo.AddRequest("PX");
            var ex = Assert.Throws<ElmoException>(() => elmo.SendReceiveThrow());
            Assert.Equal(24, ex.ElmoErrorCode);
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
    }
}
