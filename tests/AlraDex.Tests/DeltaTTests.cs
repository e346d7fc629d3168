using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AltaNix.Controls;
using AltaNix.Forms;
using AlraDex.DeltaTTester;
using TalviRen.Hardware.DeltaT;
using TalviRen.Hardware.Efa;
using Xunit;
using static AlraDex.Tests.TestUtil;

namespace AlraDex.Tests
{
    /// <summary>
    /// The Delta-T tester and the AUX layer against the simulated board (DeviceSim deltat) on
    /// 127.0.0.1 and on a socat pty (the pty test needs LD_PRELOAD=stubs/ptyshim/libptyshim.so).
    /// Runs after the other classes, alone: a simulator per test and a large form would slow their timed tests.
    /// </summary>
    [CollectionDefinition("DeltaT", DisableParallelization = true)]
    [Collection("DeltaT")]
    public class DeltaTTests : IDisposable
    {
        /// <summary>
        /// Set by StartSim; each test runs at most one simulator, which Dispose kills.
        /// </summary>
        Process _sim;
        int _port;
        DeltaTTesterForm _form;

        /// <summary>Starts the board with these options (TCP on a free port) and returns "127.0.0.1:port".</summary>
        string StartSim(string options = "--udp-port 0")
        {
            // The TCP port is always free-chosen and returned through _port. A test that needs a
            // fixed UDP port passes it in options.
            _sim = StartSimulator("deltat --tcp-port 0 " + options, "listening on", out _port);
            return "127.0.0.1:" + _port;
        }

        /// <summary>A tester connected over TCP, as the Ethernet menu connects it.</summary>
        DeltaTTesterForm ConnectedTester(string options = "--udp-port 0")
        {
            _form = new DeltaTTesterForm();
            // Connecting the form's own DeltaT directly bypasses the connect dialog.
            Field<DeltaT>(_form, "_deltat").ConnectTcp(StartSim(options));
            return _form;
        }

        static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);
        static string Text(object form, string field) => Field<Control>(form, field).Text;
        static void SetText(object form, string field, string text) => Field<Control>(form, field).Text = text;
        static string Log(DeltaTTesterForm form) => Text(form, "textBoxCommandResults");

        public void Dispose()
        {
            // Forms a test creates outside _form are disposed by that test.
            _form?.Dispose();
            if (_sim != null)
            {
                _sim.Kill();
                _sim.Dispose();
            }
        }

        [Fact]
        public void ReadsAllTemperaturesOverTcpAndDisconnects()
        {
            Assert.Null(Program.CreateToolMessage("deltat"));
            var form = ConnectedTester("--udp-port 0 --sensors 3");
            Click(form, "ButtonReadAllTempSensors_Click");
            // With --sensors 3, sensor 1 must show a temperature with two decimals and sensor 3
            // must report Not found.
            Assert.Matches(@"Sensor 1 \(Ambient\): \d+\.\d\d", Log(form));
            Assert.Contains("Sensor 3 (Backplate): Not found", Log(form));
            Click(form, "ButtonDisconnect_Click");
            Assert.False(Field<DeltaT>(form, "_deltat").IsConnected);
        }

        [Fact]
        public void ConnectsOverPtyAndReadsTemperature()
        {
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("libptyshim"),
                "Run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/libptyshim.so (the pty shim)");
            var dir = Path.Combine(Path.GetTempPath(), "deltat-pty-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={dir}/A pty,raw,echo=0,link={dir}/B") { UseShellExecute = false });
            try
            {
                var sw = Stopwatch.StartNew();
                // Waits up to 3 s for the B link. The simulator serves A and the form connects to
                // B.
                while (!File.Exists(dir + "/B") && sw.ElapsedMilliseconds < 3000)
                    System.Threading.Thread.Sleep(20);
                StartSim($"--udp-port 0 --pty {dir}/A");
                _form = new DeltaTTesterForm();
                Field<TalviRen.UserControls.ucComPortSelector>(_form, "comPortSelector").SelectedPort = dir + "/B";
                Click(_form, "ButtonConnect_Click");
                SetText(_form, "textBoxSensorIdForGetTemp", "2");
                Click(_form, "ButtonGetTemp_Click");
                // A reading is logged with three decimals, followed by two raw bytes in hex.
                Assert.Matches(@"\d+\.\d{3} C \([0-9A-F]{2} [0-9A-F]{2}\)", Log(_form));
            }
            finally
            {
                socat.Kill();
            }
        }

        [Fact]
        public void HeaterStaysAsSetAndReports()
        {
            var form = ConnectedTester();
            SetText(form, "textBoxHeaterOnId", "1");
            SetText(form, "textBoxHeaterOnPeriodSec", "2.5");
            SetText(form, "textBoxHeaterOnPwmPercent", "30");
            Click(form, "ButtonHeaterOn_Click");
            SetText(form, "textBoxReportHeaterId", "1");
            Click(form, "ButtonGetReport_Click");
            Assert.Contains("Heater 1: on, period = 2.500 seconds, PWM = 30%", Log(form));
            SetText(form, "textBoxHeaterOffId", "1");
            Click(form, "ButtonHeaterOff_Click");
            Click(form, "ButtonGetReport_Click");
            Assert.Contains("Heater 1: off", Log(form));
        }

        [Fact]
        public void NewSensorIdTakesEffectAtRescan()
        {
            var form = ConnectedTester();
            var deltat = Field<DeltaT>(form, "_deltat");
            // Picks the first of slots 0–3 whose sensor ID is still 0, so the new ID 4 goes there.
            int index = Enumerable.Range(0, 4).First(i => deltat.GetTempSensorId((byte)i) == 0);
            SetText(form, "textBoxSetSensorIndex", index.ToString());
            SetText(form, "textBoxSetSensorNewId", "4");
            Click(form, "buttonSetTempSensorId_Click");
            // The new ID only takes effect at rescan, so until then ID 4 gives the -999 not-found
            // value.
            Assert.Equal(-999.0, deltat.GetTemperatureCelsius(4));
            Click(form, "ButtonRescanSensors_Click");
            Assert.Contains("4 sensors detected after re-scanning", Log(form));
            // After the rescan, ID 0 is gone and ID 4 reads a plausible 5–40 °C.
            Assert.Equal(-999.0, deltat.GetTemperatureCelsius(0));
            Assert.InRange(deltat.GetTemperatureCelsius(4), 5, 40);
        }

        [Fact]
        public void TempLoggerFeedsGraphByScratchpad()
        {
            var form = ConnectedTester();
            Field<ComboBox>(form, "comboBoxTemperaturePollingMethod").SelectedIndex = 1;    // Scratchpad
            Field<CheckBox>(form, "checkBoxMonitorSensor1").Checked = true;
            Call(form, "StepTempLoggerScript");
            Assert.Matches(@"^\d+\.\d{3}$", Text(form, "labelSensorValue1"));
            var curves = Field<ZedGraph.LineItem[]>(Field<TemperatureGraphForm>(form, "_tempGraphForm"), "_tempLineItem");
            // One logger step adds exactly one point, and sensor 1's curve is expected at index 1.
            Assert.Equal(1, curves[1].Points.Count);
        }

        [Fact]
        public void RescanScriptCountsAndGraphsSensors()
        {
            var form = ConnectedTester();
            Field<CheckBox>(form, "checkBoxAfterRescanReadTemp").Checked = true;
            Call(form, "StepRescanScript");
            Call(form, "StepRescanScript");
            Assert.Contains("2 rescans performed", Text(form, "textBoxRescanStats"));
            Assert.Contains("4: 2 (100.00%)", Text(form, "textBoxRescanStats"));
            var curves = Field<ZedGraph.LineItem[]>(Field<RescanGraphForm>(form, "_rescanGraphForm"), "sensorData");
            // Two rescan steps give curves[3] one point each, while curves[4] stays empty.
            Assert.Equal(2, curves[3].Points.Count);
            Assert.Equal(0, curves[4].Points.Count);
        }

        [Fact]
        public void ReportsVersionBoardAndPower()
        {
            var form = ConnectedTester();
            Click(form, "ButtonGetVersion_Click");
            Click(form, "buttonGetBoardVersion_Click");
            Click(form, "buttonDetectPower_Click");
            Assert.Contains("Version: 2.1.26348", Log(form));
            Assert.Contains("Compiled: " + new DateTime(2026, 12, 14).ToShortDateString(), Log(form));
            Assert.Contains("Model: 0x02", Log(form));
            Assert.Contains("Power status: 1", Log(form));
        }

        [Fact]
        public void BaseControllerPanelReadsBackWhatWasWritten()
        {
            var panel = Field<ucWelteRiaBaseControllerInterface>(ConnectedTester(), "ucWelteRiaBaseControllerInterface");
            // Values are written through the controller client directly; the panel's Get buttons
            // must then show them.
            panel.Controller.SetAddressAssignmentMethod(WelteRiaBaseControllerClient.EthernetAddressAsignmentMethod.Static);
            panel.Controller.SetStaticIp("10.1.2.3");
            SetText(panel, "textBoxSerialNumber", "01 02 03 04");
            foreach (var handler in new[] { "buttonSetSerialNumber_Click", "buttonGetNetMode_Click", "buttonGetStaticIp_Click", "buttonGetActualIp_Click",
                "buttonGetPort0_Click", "buttonGetMacAddress_Click", "buttonGetSerialNumber_Click", "buttonGetVersion_Click" })
                Click(panel, handler);
            Assert.True(Field<RadioButton>(panel, "radioButtonStatic").Checked);
            Assert.Equal("10.1.2.3", Text(panel, "textBoxStaticIp"));
            Assert.Equal("127.0.0.1", Text(panel, "textBoxActualIp"));
            // Port 0 reads back as the simulator's TCP port.
            Assert.Equal(_port.ToString(), Text(panel, "textBoxPort0"));
            Assert.Equal("00 1A B6 03 2D 41", Text(panel, "textBoxMacAddress"));
            Assert.Equal("01 02 03 04", Text(panel, "textBoxSerialNumber"));
            Assert.Equal("2.1.26348", Text(panel, "textBoxVersion"));
        }

        [Fact]
        public void ProgrammedMacChangesOnlyWhileUnlocked()
        {
            var client = Field<ucWelteRiaBaseControllerInterface>(ConnectedTester(), "ucWelteRiaBaseControllerInterface").Controller;
            var macForm = new WelteRiaBaseControllerSetMacAddressForm(client);
            var mac = new byte[] { 2, 0x11, 0x22, 0x33, 0x44, 0x55 };
            client.SetProgrammedMacAddress(mac);
            Click(macForm, "buttonGetMac_Click");
            // While the hardware is locked, setting a programmed MAC leaves the reported address
            // at the simulator's default.
            Assert.Equal("00 1A B6 03 2D 41", Text(macForm, "textBoxMacAddress"));
            Click(macForm, "buttonUnlock_Click");
            Assert.Equal(0, client.GetHardwareLockStatus());
            client.SetProgrammedMacAddress(mac);
            Click(macForm, "buttonLock_Click");
            Click(macForm, "buttonGetMac_Click");
            // A MAC set while unlocked is reported after locking again, and it still holds after
            // Reboot.
            Assert.Equal("02 11 22 33 44 55", Text(macForm, "textBoxMacAddress"));
            client.Reboot();
            Assert.Equal(mac, client.GetMacAddress());
            macForm.Dispose();
        }

        [Fact]
        public void BoardLocatorFindsTheBoardOnLoopback()
        {
            StartSim("--udp-port " + DkiEthernetFinder.LocatorPort);
            var form = new BoardIPLocatorForm();
            SetText(form, "textBoxBroadcastIP", "127.0.0.1");
            SetText(form, "textBoxAdapterIP", "127.0.0.1");
            Click(form, "buttonSearch_Click");
            Assert.Contains("LastResults:", Text(form, "textBoxResults"));
            Assert.Contains("IP address: 127.0.0.1", Text(form, "textBoxResults"));
            Assert.Contains("MAC address: 00 1A B6 03 2D 41", Text(form, "textBoxResults"));
            form.Dispose();
        }

        [Fact]
        public void OneWireCrcFindsDamagedRomAndScratchpad()
        {
            var deltat = Field<DeltaT>(ConnectedTester(), "_deltat");
            var rom = deltat.GetTempSensorRom(0);
            var scratchpad = deltat.GetTempSensorScratchpad(0);
            Assert.True(new TempSensorRom(rom).HasValidCrc);
            Assert.True(new TempSensorScratchpad(scratchpad).HasValidCrc);
            // Flipping one bit in ROM byte 3 and in scratchpad byte 0 must break each CRC.
            rom[3] ^= 0x10;
            scratchpad[0] ^= 0x01;
            Assert.False(new TempSensorRom(rom).HasValidCrc);
            Assert.False(new TempSensorScratchpad(scratchpad).HasValidCrc);
            // A ROM-sized array is rejected as a scratchpad.
            Assert.Throws<ArgumentException>(() => new TempSensorScratchpad(rom));
        }

        [Fact]
        public void LostRepliesAreRetried()
        {
            var deltat = Field<DeltaT>(ConnectedTester("--udp-port 0 --fault drop --fault-every 2"), "_deltat");
            deltat.Aux.PacketReadTimeoutMsec = 200;
            for (int i = 0; i < 3; i++)
                Assert.Equal(4, deltat.GetNumTempSensors());
            Assert.Equal(2, deltat.TotalRetries);
            Assert.Equal(5, deltat.NumPacketsSent);
            var histogram = deltat.Aux.RoundTripTimeMsecHistogram.ToString();
            // Only answered requests enter the round-trip histogram, so the counts after ": " sum
            // to 3.
            Assert.Equal(3, histogram.Split('\n').Where(l => l.Contains(": ")).Sum(l => int.Parse(l.Substring(l.IndexOf(": ") + 2))));
        }

        [Fact]
        public void NoReplyTimesOutAfterRetries()
        {
            var deltat = Field<DeltaT>(ConnectedTester("--udp-port 0 --fault drop --fault-every 1"), "_deltat");
            deltat.Aux.PacketReadTimeoutMsec = 150;
            deltat.Aux.NumRetries = 2;
            var sw = Stopwatch.StartNew();
            Assert.Throws<TimeoutException>(() => deltat.GetVersion());
            // One send plus two retries makes three 150 ms timeouts, at least 450 ms, hence the
            // 400 ms lower bound.
            Assert.InRange(sw.ElapsedMilliseconds, 400, 2000);
            Assert.Equal(3, deltat.NumPacketsSent);
            Assert.Equal(2, deltat.TotalRetries);
        }

        [Fact]
        public void ReplyWithBadChecksumIsRejected()
        {
            var deltat = Field<DeltaT>(ConnectedTester("--udp-port 0 --fault badsum --fault-every 1"), "_deltat");
            deltat.Aux.NumRetries = 1;
            // Every reply has a bad checksum, so after its single retry the call fails with
            // InvalidDataException.
            var ex = Assert.Throws<InvalidDataException>(() => deltat.GetNumTempSensors());
            Assert.Contains("bad checksum", ex.Message);
            Assert.Equal(1, deltat.TotalRetries);
        }
    }
}
