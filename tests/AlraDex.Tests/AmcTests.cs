/*
 * Exercises the AMC tester and its mount tools end to end: each test starts a socat pty pair, runs
 * DeviceSim as two drives on one end and connects the tester or an AmcDrive to the other. Windows
 * are then driven by calling their event handlers by name and reading their controls, with the
 * results checked against what the drives themselves report. Dispose tears down the tester and
 * both processes after every test. The last tests check the CRC and the astronomy maths without a
 * device.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AltaNix.Controls;
using AlraDex.AmcTester;
using TalviRen.Astro;
using TalviRen.Hardware.Amc;
using TalviRen.Maths;
using TalviRen.UserControls;
using Xunit;
using static AlraDex.Tests.TestUtil;

namespace AlraDex.Tests
{
    /// <summary>
    /// The AMC tester, its axis, low-level, graph, mount control and slew demo windows against two
    /// simulated drives (DeviceSim amc) on a socat pty; needs LD_PRELOAD=stubs/ptyshim/libptyshim.so.
    /// </summary>
    public class AmcTests : IDisposable
    {
        /// <summary>
        /// Set per test by MakePtyPair and ConnectedTester; each stays null in tests that skip
        /// those steps, so Dispose must check for null.
        /// </summary>
        string _dir;
        Process _socat, _sim;
        AmcTesterForm _tester;

        /// <summary>A socat pty pair in a folder of its own: the device takes A, the tester B.</summary>
        void MakePtyPair()
        {
            // Reading /proc/self/maps ties the tests to Linux; it stops early with a clear message
            // when the shim is not preloaded, instead of failing later inside the serial code.
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("libptyshim"),
                "Run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/libptyshim.so (the pty shim)");
            // A fresh GUID folder keeps the link names A and B of one test apart from those left
            // by another.
            _dir = Path.Combine(Path.GetTempPath(), "amc-pty-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_dir);
            // raw and echo=0 make the pty pass bytes unchanged and send nothing back on its own,
            // so every byte the tester reads came from the simulator.
            _socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={_dir}/A pty,raw,echo=0,link={_dir}/B") { UseShellExecute = false });
            // socat creates the links after it starts, so the test polls for both rather than
            // checking once.
            Assert.True(WaitFor(() => File.Exists(_dir + "/A") && File.Exists(_dir + "/B")), "socat made no ptys");
        }

        /// <summary>The tester connected, as the user connects it, to the simulated drives.</summary>
        AmcTesterForm ConnectedTester()
        {
            MakePtyPair();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceSim.exe");
            // Standard output is redirected only so the next line can read the simulator's
            // start-up message.
            _sim = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" amc --pty {_dir}/A") { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocking on that first line also means the simulator already holds end A before the
            // tester opens B.
            Assert.Contains("drives 1 and 2", _sim.StandardOutput.ReadLine());
            _tester = new AmcTesterForm();
            // The port is set on the selector so that buttonConnect_Click opens it exactly as a
            // user's choice would.
            Field<ucComPortSelector>(_tester, "ucComPortSelector1").SelectedPort = _dir + "/B";
            Click(_tester, "buttonConnect_Click");
            return _tester;
        }

        /// <summary>
        /// Drive status and position calls below pass an address, so this one object is also used
        /// to read drive 2.
        /// </summary>
        AmcDrive Drive => Field<AmcDrive>(_tester, "_axis0");

        /// <summary>A mount control window on the tester's drives, mount control enabled, both axes on.</summary>
        MountControlForm EnabledMount()
        {
            // C# evaluates arguments left to right, so ConnectedTester has set _tester before the
            // second argument reads _axis1 from it.
            var mount = new MountControlForm(Field<AmcDrive>(ConnectedTester(), "_axis0"), Field<AmcDrive>(_tester, "_axis1"));
            // Ticked before the enable buttons are clicked.
            Field<CheckBox>(mount, "checkBoxConnected").Checked = true;
            Click(mount, "buttonEnableAzm_Click");
            Click(mount, "buttonEnableAlt_Click");
            return mount;
        }

        /// <summary>
        /// Polls check every 20 ms for up to msec (10 s by default), running action on each round.
        /// </summary>
        static bool WaitFor(Func<bool> check, Action action = null, int msec = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (!check() && sw.ElapsedMilliseconds < msec)
            {
                action?.Invoke();
                Thread.Sleep(20);
            }
            // Checks once more after the loop, so a condition that turns true right at the
            // deadline still passes.
            return check();
        }

        static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);
        static string Text(object form, string field) => Field<Control>(form, field).Text;
        static void SetValue(object form, string field, decimal value) => Field<NumericUpDown>(form, field).Value = value;
        static string StatusValue(MountControlForm mount, string item) => Field<ListViewItem>(mount, item).SubItems[1].Text;
        /// <summary>
        /// Converts drive counts to degrees; for example, half of COUNTS_PER_REV gives 180.
        /// </summary>
        static double Degs(int counts) => counts * 360.0 / MountControlForm.COUNTS_PER_REV;

        public void Dispose()
        {
            // The tester goes first so its port is closed before the processes behind the pty are
            // killed.
            _tester?.Dispose();
            foreach (var p in new[] { _sim, _socat })
            {
                if (p != null && !p.HasExited)
                {
                    // WaitForExit after Kill makes sure the simulator and socat are gone before
                    // the next test starts its own pair.
                    p.Kill();
                    p.WaitForExit();
                }
            }
        }

        [Fact]
        public void ConnectsLogsOpensMountControlAndDisconnects()
        {
            Assert.Null(Program.CreateToolMessage("amctester"));
            var tester = ConnectedTester();
            Assert.True(Drive.IsConnected);
            Assert.False(Field<Button>(tester, "buttonConnect").Enabled);
            // Logging is switched on before the status request so that this exchange is the one
            // that shows up in the log.
            Field<CheckBox>(tester, "checkBoxLogComm").Checked = true;
            Drive.GetDriveStatus(2);
            // The flush handler is called directly instead of waiting for the timer to move
            // buffered log text into textBoxLog.
            Click(tester, "timerFlushLog_Tick");
            Assert.Contains("Connected to " + _dir + "/B", Text(tester, "textBoxLog"));
            // Expects a transmitted frame with a received frame on the next line; each ".."
            // matches a byte whose value is not checked.
            Assert.Matches(@"TX A5 02 .. 02 00 01 .. ..\r?\n.*RX A5 FF .. 01 00 01", Text(tester, "textBoxLog"));
            Field<ToolStripMenuItem>(tester, "mountControlToolStripMenuItem").PerformClick();
            // Single fails unless the menu item opened exactly one mount control window.
            Application.OpenForms.OfType<MountControlForm>().Single().Close();
            Click(tester, "buttonDisconnect_Click");
            Assert.False(Drive.IsConnected);
            Assert.True(Field<Button>(tester, "buttonConnect").Enabled);
        }

        [Fact]
        public void CountIncomingCountsNothingWhenNothingArrives()
        {
            var tester = ConnectedTester();
            // Nothing was requested, so the simulator sends nothing and the count over its half
            // second is zero.
            Click(tester, "buttonCountIncoming_Click");
            Click(tester, "timerFlushLog_Tick");
            Assert.Contains("0 bytes read in 0.5 sec (0 bytes per sec)", Text(tester, "textBoxLog"));
        }

        [Fact]
        public void AxisWindowGoesToTargetAndReadsBack()
        {
            var drive = Field<AmcDrive>(ConnectedTester(), "_axis1");
            // The window talks to address 2 through _axis1; the check of address 1 further down
            // shows the goto went nowhere else.
            var axis = new AmcAxisForm(drive) { Address = 2 };
            string logged = "";
            axis.TextLogged += text => logged += text + "\n";
            // Write access is switched on before enabling;
            // RefusedWriteIsAnErrorAndASilentDriveTimesOut shows a drive refusing commands without
            // it.
            Field<CheckBox>(axis, "checkBoxWriteAccess").Checked = true;
            Click(axis, "buttonEnable_Click");
            SetValue(axis, "numericGotoPosition", 400000);
            SetValue(axis, "numericGotoVelocity", 200000);
            SetValue(axis, "numericGotoAccel", 1000000);
            // 400000 counts at 200000 counts/s takes at least 2 s, so the refresh straight after
            // the goto still finds the axis moving.
            Click(axis, "buttonGoto_Click");
            Click(axis, "buttonRefresh_Click");
            Assert.Contains("in motion", Text(axis, "labelStatus"));
            // The test waits until GetMotionEngineStatus gives 1 on address 2 before reading the
            // end values.
            Assert.True(WaitFor(() => drive.GetMotionEngineStatus(2) == 1));
            Click(axis, "buttonRefresh_Click");
            Assert.Equal("400000", Text(axis, "labelPosition"));
            Assert.Equal("0", Text(axis, "labelFollowingError"));
            Assert.Equal("0.30 A", Text(axis, "labelCurrent"));
            Assert.Matches("bridge on, abs. position valid, engine on, reset$", Text(axis, "labelStatus"));
            // Drive 1 still reads 0, so the goto reached address 2 only.
            Assert.Equal(0, drive.GetMeasuredPositionCounts(1));
            Assert.Contains("Axis 2: goto 400000", logged);
            axis.Dispose();
        }

        [Fact]
        public void AxisWindowJogsAndStops()
        {
            var axis = new AmcAxisForm(Field<AmcDrive>(ConnectedTester(), "_axis0")) { Address = 1 };
            Field<CheckBox>(axis, "checkBoxWriteAccess").Checked = true;
            Click(axis, "buttonEnable_Click");
            // The jog runs while the button is held; the mouse-up handler below ends it.
            Call(axis, "buttonJogNegative_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(WaitFor(() => Drive.GetMeasuredPositionCounts() < -1000));
            // Current while jogging is checked to be above the 0.30 A the other axis test reads at
            // rest.
            Assert.True(Drive.GetMeasuredDcCurrentAmps() > 0.3);
            Assert.True(Drive.GetFollowingErrorCounts() < 0);
            Call(axis, "buttonJog_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(WaitFor(() => !Drive.GetDriveStatus().IsInMotion));

            // A target of 10000000 counts is far enough away that Stop lands partway, which the
            // range check on position and the aborted status then confirm.
            SetValue(axis, "numericGotoPosition", 10000000);
            Click(axis, "buttonGoto_Click");
            Assert.True(WaitFor(() => Drive.GetMeasuredPositionCounts() > 0));
            Click(axis, "buttonStop_Click");
            Assert.True(WaitFor(() => Drive.GetMotionEngineStatus() == 1));
            Assert.InRange(Drive.GetMeasuredPositionCounts(), 1, 1000000);
            Assert.Contains("aborted", Drive.GetDriveStatus().ToString());
            axis.Dispose();
        }

        [Fact]
        public void AxisWindowSetsPositionClearsEventsAndDisables()
        {
            var axis = new AmcAxisForm(Field<AmcDrive>(ConnectedTester(), "_axis0")) { Address = 1 };
            Field<CheckBox>(axis, "checkBoxWriteAccess").Checked = true;
            Click(axis, "buttonEnable_Click");
            // After a set position the drive reads exactly this value, with no move, and reports
            // events until they are cleared.
            SetValue(axis, "numericSetPosition", -4720000);
            Click(axis, "buttonSetPosition_Click");
            Assert.Equal(-4720000, Drive.GetMeasuredPositionCounts());
            Assert.True(Drive.GetDriveStatus().HasEvents);
            Click(axis, "buttonClearEvents_Click");
            Assert.False(Drive.GetDriveStatus().HasEvents);
            Click(axis, "buttonDisable_Click");
            Assert.False(Drive.GetDriveStatus().IsBridgeEnabled);
            axis.Dispose();
        }

        [Fact]
        public void LowLevelRowsWriteAndReadRegisters()
        {
            var tester = ConnectedTester();
            var row = Field<ucLowLevelAmcCommand>(Field<LowLevelCommandsForm>(tester, "_lowLevelCommandsForm"), "ucLowLevelAmcCommand1");
            SetValue(row, "numericAddress", 2);
            // Each register is written with the row's own hex bytes; the read below uses the index
            // left at 0x10.
            SetValue(row, "numericIndex", 0x07);
            row.HexData = "0F 00";
            Click(row, "buttonWrite_Click");
            SetValue(row, "numericIndex", 0x10);
            row.HexData = "39 30 00 00";
            Click(row, "buttonWrite_Click");
            // HexData is emptied first, so the bytes seen after the read can only have come from
            // the drive.
            row.HexData = "";
            SetValue(row, "numericNumWords", 2);
            Click(row, "buttonRead_Click");
            // Two words are four bytes; read little-endian, 39 30 00 00 is 0x3039, which is the
            // 12345 the drive reports on the next line.
            Assert.Equal("39 30 00 00", row.HexData);
            Assert.Equal(12345, Drive.GetMeasuredPositionCounts(2));
            Click(tester, "timerFlushLog_Tick");
            Assert.Contains(" 1 1", Text(tester, "textBoxLog"));
        }

        [Fact]
        public void GraphClearEmptiesEveryLine()
        {
            var graph = new GraphForm();
            // Four lines with one sample each give the clear something to remove from every line.
            for (int i = 0; i < 4; i++)
            {
                graph.AddLine(i, "line " + i, System.Drawing.Color.Red);
                graph.AddSample(i, i);
            }
            Click(graph, "buttonClear_Click");
            Assert.All(Field<ZedGraph.LineItem[]>(graph, "_lines"), line => Assert.Equal(0, line.Points.Count));
            Click(new GraphForm(), "buttonClear_Click");    // the tester's own graph has no lines yet
            graph.Dispose();
        }

        [Fact]
        public void MountGoesToAltAzAndJogsWithTheDirectionButtons()
        {
            var mount = EnabledMount();
            // The first two arguments are the azimuth and altitude read back below.
            mount.GotoAltAz(10, 5, 20, 40);
            // Checked right away, before the axes can finish, to prove the goto started them.
            Assert.False(mount.AxesAreIdle());
            Assert.True(WaitFor(mount.AxesAreIdle));
            Click(mount, "timerRefresh_Tick");
            Assert.Equal("10.000", StatusValue(mount, "_lviAzmDegs"));
            Assert.Equal("5.000", StatusValue(mount, "_lviAltDegs"));
            Assert.Equal(10.0, Field<ucSkyViewer>(mount, "skyViewer").TelescopeAltAz.Az.Degs, 3);

            SetValue(mount, "numericJogDegsPerSec", 20);
            Call(mount, "ucDirectionButtons_DirectionMouseDown", null, DirectionButton.Up);
            // Up moves address 2; starting from altitude 5, passing 6 degrees shows the jog ran at
            // least one degree.
            Assert.True(WaitFor(() => Degs(Drive.GetMeasuredPositionCounts(2)) > 6));
            Call(mount, "ucDirectionButtons_DirectionMouseUp", null, DirectionButton.Up);
            Assert.True(WaitFor(() => !Drive.GetDriveStatus(2).IsInMotion));
            // Address 1 stays at azimuth 10, so the jog moved only the altitude axis.
            Assert.Equal(10.0, Degs(Drive.GetMeasuredPositionCounts(1)), 3);
            mount.Dispose();
        }

        [Fact]
        public void SkyClickFillsTheGotoTarget()
        {
            var mount = EnabledMount();
            var sky = Field<ucSkyViewer>(mount, "skyViewer");
            // Halfway from the zenith to the left edge: altitude 45, azimuth 90 (east is on the left).
            Call(sky, "UcSkyViewer_MouseClick", sky, new MouseEventArgs(MouseButtons.Left, 1, sky.SkyCenter.X - sky.SkyRadius / 2, sky.SkyCenter.Y, 0));
            // Ranges of half a degree allow for the whole-pixel click position.
            Assert.InRange((double)Field<NumericUpDown>(mount, "numericAzimuthDegs").Value, 89.5, 90.5);
            Assert.InRange((double)Field<NumericUpDown>(mount, "numericAltitudeDegs").Value, 44.5, 45.5);
            // Velocity and acceleration are set so the goto that follows uses known values.
            SetValue(mount, "numericGotoVelocityDegsPerSec", 90);
            SetValue(mount, "numericGotoAccelDegsPerSecSqr", 100);
            Click(mount, "buttonGotoAltAz_Click");
            Assert.True(WaitFor(mount.AxesAreIdle));
            Assert.Equal((double)Field<NumericUpDown>(mount, "numericAzimuthDegs").Value, Degs(Drive.GetMeasuredPositionCounts()), 3);
            mount.Dispose();
        }

        [Fact]
        public void SlewDemoToursThePositions()
        {
            var mount = EnabledMount();
            var demo = Field<SlewDemoForm>(mount, "_slewDemoForm");
            // One target per line, azimuth then altitude, as the status text below confirms.
            Field<TextBox>(demo, "textBoxTargets").Text = "1 2\r\n3 4";
            SetValue(demo, "numericVelocity", 30);
            SetValue(demo, "numericAccel", 30);
            // No dwell, so the demo goes on to the next target as soon as the axes arrive.
            SetValue(demo, "numericDwellSec", 0);
            Click(demo, "buttonStart_Click");
            Assert.Equal("Slewing to 1 of 2: azm 1.0, alt 2.0", Text(demo, "labelStatus"));
            // The action ticks the demo timer by hand on each poll so the tour advances while the
            // test thread waits.
            Assert.True(WaitFor(() => Text(demo, "labelStatus") == "At 2 of 2", () => Click(demo, "timerDemo_Tick")));
            Assert.Equal(3.0, Degs(Drive.GetMeasuredPositionCounts(1)), 3);
            Assert.Equal(4.0, Degs(Drive.GetMeasuredPositionCounts(2)), 3);
            Click(demo, "buttonStop_Click");
            // Stop must also disable the demo timer, not just halt the axes.
            Assert.False(Field<System.Windows.Forms.Timer>(demo, "timerDemo").Enabled);
            mount.Dispose();
        }

        [Fact]
        public void RefusedWriteIsAnErrorAndASilentDriveTimesOut()
        {
            ConnectedTester();
            // No window has granted write access here, so enabling is refused and surfaces as an
            // exception with the drive's reason.
            var ex = Assert.Throws<Exception>(() => Drive.SetDriveEnabled(true));
            Assert.Contains("AMC drive 1 refused the command: invalid command, no write access", ex.Message);
            // ReadValues instead hands the refusal back as a response code, without throwing.
            Assert.Equal(AmcResponse.InvalidCommand, Drive.ReadValues(1, 0x55, 0, 1).ResponseCode);
            var sw = Stopwatch.StartNew();
            // The simulator answers only addresses 1 and 2, so address 3 gets no reply and the
            // call gives up after 500 ms.
            var timeout = Assert.Throws<TimeoutException>(() => Drive.GetDriveStatus(3));
            Assert.Equal("AMC drive 3 did not answer within 500 ms", timeout.Message);
            // 450 to 2000 ms allows for timer slack while proving the wait was neither skipped nor
            // unbounded.
            Assert.InRange(sw.ElapsedMilliseconds, 450, 2000);
            Assert.False(Drive.GetDriveStatus(2).IsBridgeEnabled);    // the line still works
        }

        [Fact]
        public void CrcIsCcittAndADamagedReplyIsRefused()
        {
            // The ASCII string 123456789 is the usual check input for CRC variants, and 0x31C3 is
            // the CCITT result this test expects.
            Assert.Equal(0x31C3, AmcDrive.Crc16(Encoding.ASCII.GetBytes("123456789"), 0, 9));
            MakePtyPair();
            var drive = new AmcDrive();
            // A bare AmcDrive is used here without the tester or the simulator, so the test thread
            // itself plays the device on end A.
            drive.Connect(_dir + "/B", 115200);
            using (var device = new TalviRen.Serial.Mono.SerialPort(_dir + "/A", 115200) { ReadTimeout = 3000 })
            {
                device.Open();
                var answer = new Thread(() =>
                {
                    var request = new byte[8];
                    // Read can return fewer bytes than asked, so the loop keeps reading until the
                    // whole 8-byte request has arrived.
                    for (int n = 0; n < 8;)
                        n += device.Read(request, n, 8 - n);
                    // The reply copies byte 2 of the request and leaves the last two bytes for the
                    // CRC.
                    var reply = new byte[] { 0xA5, 0xFF, request[2], 1, 0, 1, 0, 0 };
                    ushort crc = AmcDrive.Crc16(reply, 0, 6);
                    reply[6] = (byte)(crc >> 8);
                    // The low CRC byte has its lowest bit flipped, so a CRC of 0x1234 is sent as
                    // 12 35, which the drive must reject.
                    reply[7] = (byte)(crc ^ 0x01);
                    device.Write(reply, 0, reply.Length);
                });
                answer.Start();
                // The request is sent from this thread while the answer thread waits for it; Join
                // keeps that thread from outliving the device port.
                var ex = Assert.Throws<Exception>(() => drive.GetDriveStatus());
                answer.Join();
                Assert.Contains("AMC drive 1: reply header has a bad CRC", ex.Message);
            }
            drive.Disconnect();
        }

        [Fact]
        public void SkyPositionsMatchPublishedValues()
        {
            // Greenwich mean sidereal time at J2000.0 is 18h 41m 50.5s.
            Assert.Equal(18.6973, AstroTime.LocalSiderealTime(2451545.0, Angle.Zero).Hours, 3);
            // The Sun on 2024-01-01 0h UT: RA 18h 44m, Dec -23.0 degrees.
            var planets = new Planets(0, 0, 0, "EMBEDDED_RESOURCE");
            // JulianDay gives the date that Planets computes every position for.
            planets.CalculateAllPositions(AstroTime.JulianDay(new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc)));
            var sun = planets.All.Plan[(int)PlanetNames.Sun];
            // 18h 44m is about 18.733 hours, inside the range, and RA comes in radians, so it is
            // converted through Angle first.
            Assert.InRange(Angle.FromRads(sun.RA).Hours, 18.70, 18.76);
            Assert.InRange(Angle.FromRads(sun.Dec).Degs, -23.2, -22.9);
            // A star on the meridian at the observer's latitude passes the zenith.
            var site = LatLon.FromDegs(45, 0);
            double jd = 2460000.5;
            // Setting RA to the local sidereal time makes the hour angle zero, and a declination
            // equal to the latitude then puts the star straight overhead.
            var zenith = new RaDec(AstroTime.LocalSiderealTime(jd, site.Longitude), Angle.FromDegs(45)).ToAltAz(site, jd);
            Assert.Equal(90.0, zenith.Alt.Degs, 4);
            // The galactic centre is at RA 17h 42.4m, Dec -28 55' (B1950).
            var centre = new GalacticLatLon(Angle.Zero, Angle.Zero).ToRaDec1950();
            // 17h 42.4m is 17.707 hours and -28 degrees 55 minutes is -28.917 degrees, each
            // checked to two decimals.
            Assert.Equal(17.707, centre.Ra.Hours, 2);
            Assert.Equal(-28.917, centre.Dec.Degs, 2);
        }
    }
}
