/*
 * Drives the EFA tester form through its private event handlers, reached by reflection through
 * Field and Call, against a simulator process started for each test, and checks the form's labels
 * and the kit's own state. Each test builds one form through Connected (TCP) or
 * ConnectedThroughHandController (a socat pty pair). These helpers store the form and the
 * processes in fields, so Dispose can close the form and kill the simulator and socat whatever the
 * test's outcome. Handlers are called in the order a user would click them, because most of them
 * read values put into numeric fields beforehand. Motion is awaited by polling GotoStatus or by
 * fixed sleeps, so the range checks leave room for timing slack.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlraDex.EfaTester;
using TalviRen.Hardware.Efa;
using TalviRen.UserControls;
using Xunit;
using static AlraDex.Tests.TestUtil;

namespace AlraDex.Tests
{
    /// <summary>
    /// The EFA tester against the simulated kit (DeviceSim efa) on 127.0.0.1 and on a socat pty
    /// (the pty test needs LD_PRELOAD=stubs/ptyshim/libptyshim.so).
    /// </summary>
    public class EfaTests : IDisposable
    {
        /// <summary>
        /// Started by the helpers and killed in Dispose; _socat stays null in the TCP-only tests,
        /// which the null-conditional calls in Dispose allow for.
        /// </summary>
        Process _sim, _socat;
        EfaTesterForm _form;

        /// <summary>Starts the kit with these options (TCP on a free port) and returns the port.</summary>
        int StartSim(string options = "")
        {
            // Port 0 leaves the choice of TCP port to the simulator, and the chosen port comes
            // back through the out parameter once the "listening on" output is seen.
            _sim = StartSimulator("efa --tcp-port 0 " + options, "listening on", out int port);
            return port;
        }

        /// <summary>A tester connected over TCP as the user connects it, with this axis chosen.</summary>
        EfaTesterForm Connected(string options = "", EfaAxisName axis = EfaAxisName.Focuser)
        {
            int port = StartSim(options);
            // The form is kept in _form so that Dispose closes it even when a later assertion
            // fails.
            _form = new EfaTesterForm();
            // The TCP checkbox, the address and the port are all set before the connect handler is
            // called, so they are in place when it runs.
            Field<CheckBox>(_form, "checkBoxConnectViaTcp").Checked = true;
            SetText(_form, "textBoxIpAddress", "127.0.0.1");
            Field<NumericUpDown>(_form, "numericAuxTcpPort").Value = port;
            Click(_form, "ButtonConnect_Click");
            // Selecting the axis after connecting sends later handler calls to that device; the
            // default is the focuser.
            SelectAxis(_form, axis);
            return _form;
        }

        static void SelectAxis(EfaTesterForm form, EfaAxisName axis)
        {
            // Setting SelectedItem in code does not raise SelectionChangeCommitted, which WinForms
            // raises only for user changes, so the handler is called by hand.
            Field<ComboBox>(form, "comboBoxSelectedDevice").SelectedItem = axis;
            Click(form, "comboBoxSelectedDevice_SelectionChangeCommitted");
        }

        /// <summary>
        /// Invokes a private handler with a null sender and EventArgs.Empty, the way a click would
        /// reach it, but without the control.
        /// </summary>
        static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);
        static string Text(object form, string field) => Field<Control>(form, field).Text;
        static void SetText(object form, string field, string text) => Field<Control>(form, field).Text = text;
        static void SetNumber(object form, string field, int value) => Field<NumericUpDown>(form, field).Value = value;
        /// <summary>
        /// The form's private kit, used to check state that the labels don't show and to call axes
        /// directly.
        /// </summary>
        static EfaKit Kit(EfaTesterForm form) => Field<EfaKit>(form, "_efa");

        /// <summary>Waits until the axis's goto or slew is over.</summary>
        static void WaitForStop(EfaAxis axis)
        {
            // Polls every 50 ms and returns without an error after 10 s, so a goto that never ends
            // shows up afterwards as a failing position or status check.
            var sw = Stopwatch.StartNew();
            while (axis.GetGotoStatus() == GotoStatus.Status_InProgress && sw.ElapsedMilliseconds < 10000)
                Thread.Sleep(50);
        }

        public void Dispose()
        {
            // Fields are still null when a test fails before creating them, hence the
            // null-conditional calls.
            _form?.Dispose();
            foreach (var p in new[] { _sim, _socat })
            {
                p?.Kill();
                p?.Dispose();
            }
        }

        [Fact]
        public void ConnectsOverTcpReadsVersionModelPositionAndDisconnects()
        {
            // No tool message is expected for the efatester tool.
            Assert.Null(Program.CreateToolMessage("efatester"));
            var form = Connected();
            Click(form, "ButtonGetVersion_Click");
            Click(form, "buttonGetModel_Click");
            Click(form, "ButtonGetPosition_Click");
            // These are the version and position the simulator reports right after connecting.
            Assert.Equal("1.3.3100", Text(form, "labelVersion"));
            Assert.Equal("0", Text(form, "labelPosition"));
            // Switching to the AltDec axis sends the next model query to that device, and its
            // answer differs from the focuser's.
            SelectAxis(form, EfaAxisName.CelestronAltDec);
            Click(form, "buttonGetModel_Click");
            Assert.Equal("CGEM (14)", Text(form, "labelGetModelResult"));
            Click(form, "ButtonDisconnect_Click");
            Assert.False(Kit(form).IsConnected);
        }

        /// <summary>A tester connected as the user connects it through a hand control on a socat pty, with RTS/CTS.</summary>
        EfaTesterForm ConnectedThroughHandController(out string port)
        {
            // The shim appears in the process's own memory map only when it has been preloaded, so
            // the test stops here with the needed environment variable in its message.
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("libptyshim"),
                "Run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/libptyshim.so (the pty shim)");
            // A unique folder per run means pty links left by an earlier run are never reused.
            var dir = Path.Combine(Path.GetTempPath(), "efa-pty-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // socat joins two raw ptys with echo off and links them as A and B; bytes written to
            // one come out of the other, so the simulator on A and the tester on B talk as if over
            // a serial cable.
            _socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={dir}/A pty,raw,echo=0,link={dir}/B") { UseShellExecute = false });
            var sw = Stopwatch.StartNew();
            // socat creates the links after Process.Start returns, so this waits up to 3 s for B
            // before the simulator opens A.
            while (!File.Exists(dir + "/B") && sw.ElapsedMilliseconds < 3000)
                Thread.Sleep(20);
            // The returned TCP port is not used; the tester reaches the simulator only through the
            // pty pair.
            StartSim($"--pty {dir}/A");
            _form = new EfaTesterForm();
            port = dir + "/B";
            // The tester opens this path, and the test later compares it with the saved config.
            Field<ucComPortSelector>(_form, "comPortSelector").SelectedPort = port;
            Field<CheckBox>(_form, "checkBoxConnectThruHandController").Checked = true;
            // Hand-controller mode and RTS/CTS are both set before connecting; the kit then runs
            // in FocuserInProxy mode, as the test below asserts.
            Field<CheckBox>(_form, "checkBoxUseRtsCts").Checked = true;
            Click(_form, "ButtonConnect_Click");
            return _form;
        }

        [Fact]
        public void ConnectsOverPtyThroughHandControllerWithRtsCts()
        {
            var form = ConnectedThroughHandController(out string port);
            Assert.Equal(EfaProtocolMode.FocuserInProxy, Kit(form).Mode);
            Click(form, "ButtonGetVersion_Click");
            Assert.Equal("1.3.3100", Text(form, "labelVersion"));
            // Only the minimum is written, so the maximum of 60000 in the label comes from the
            // device.
            SetNumber(form, "numericSetMinSlewLimit", -100);
            Click(form, "ButtonSetMinLimit_Click");
            Click(form, "ButtonGetLimits_Click");
            Assert.Equal("Min: -100, Max: 60000", Text(form, "labelSlewLimits"));
            Click(form, "ButtonGetAllTempInfo_Click");
            // The ambient reading varies, so only its format with two decimals is checked.
            Assert.Matches(@"Sensor ID 1 \(Ambient\): \d+\.\d\d", Text(form, "textBoxTempSensorInfo"));
            // A fresh config loaded from storage shows that connecting saved the chosen port path.
            var config = new EfaTesterConfig();
            config.Load();
            Assert.Equal(port, config.ComPort);
        }

        [Fact]
        public void GotoRateThroughHandControllerEndsInTracking()
        {
            var form = ConnectedThroughHandController(out _);
            SelectAxis(form, EfaAxisName.CelestronAzmRa);
            // Goto-rate moves axis 0 toward position 20000 and then keeps it moving at velocity
            // 1000.
            SetNumber(form, "numericGotoRatePos", 20000);
            SetNumber(form, "numericGotoRateVel", 1000);
            Click(form, "ButtonGotoRate_Click");
            WaitForStop(Kit(form).MountAxis0);
            int first = Kit(form).MountAxis0.GetPosition();
            // After the goto ends, 300 ms of tracking at 1000 ticks/s adds about 300 ticks; the
            // range 200–600 allows for sleep and call delays.
            Thread.Sleep(300);
            Assert.InRange(Kit(form).MountAxis0.GetPosition() - first, 200, 600);    // tracking on at 1000 ticks/s
        }

        [Fact]
        public void GotosCoarseFineAndOffsetEndWhereSent()
        {
            var form = Connected();
            var focuser = Kit(form).Focuser;
            // With the approach flag set, the coarse goto also sets the approach direction, which
            // shows as "Set Positive" for this move up from 0 to 4000.
            Field<CheckBox>(form, "checkBoxSetApproachBeforeCoarseGoto").Checked = true;
            SetNumber(form, "numericGotoTargetTicks", 4000);
            Click(form, "ButtonGotoCoarse_Click");
            WaitForStop(focuser);
            Assert.Equal("Set Positive", Text(form, "labelApproachDirection"));
            // Offsetting by −500 from 4000 ends at 3500 and flips the approach direction to
            // negative.
            SetNumber(form, "numericOffsetTicks", 500);
            Click(form, "buttonOffsetNegative_Click");
            WaitForStop(focuser);
            Assert.Equal("Set Negative", Text(form, "labelApproachDirection"));
            Assert.Equal(3500, focuser.GetPosition());
            // A fine goto from 3500 to 3600 must land exactly on target and report
            // Status_Complete.
            SetNumber(form, "numericGotoTargetTicks", 3600);
            Click(form, "ButtonGotoFine_Click");
            WaitForStop(focuser);
            Click(form, "ButtonGetGotoOver_Click");
            Assert.Equal("Status_Complete", Text(form, "labelGotoOverStatus"));
            Assert.Equal(3600, focuser.GetPosition());
        }

        [Fact]
        public void SlewsJogsAndStopsAndShowsNegativePositions()
        {
            var form = Connected("", EfaAxisName.CelestronAzmRa);
            var axis = Kit(form).MountAxis0;
            // Positions come back as 24-bit counts, so ToSigned24 turns a reading just below 2^24
            // into the negative value used in the range check.
            SetNumber(form, "numericSlewRate", 9);
            Click(form, "ButtonSlewNegative_Click");
            Thread.Sleep(200);
            Click(form, "buttonStopSlew_Click");
            Assert.InRange(EfaKit.ToSigned24(axis.GetPosition()), -100000, -20000);
            // 5000 ticks/s for 200 ms is about 1000 ticks; the range 500–2000 allows for timing.
            SetNumber(form, "numericRateTicksPerSecond", 5000);
            Click(form, "ButtonSlewRatePositive_Click");
            int start = axis.GetPosition();
            Thread.Sleep(200);
            Click(form, "ButtonStop_Click");
            Assert.InRange(axis.GetPosition() - start, 500, 2000);
            // -0x800000 is -8388608, the lowest 24-bit signed value; the label shows the raw count
            // 8388608 followed by its signed reading.
            SetNumber(form, "numericSetEncoderValue", -0x800000);
            Click(form, "ButtonSetEncoder_Click");
            Click(form, "ButtonGetPosition_Click");
            Assert.Equal("8388608 (-8388608)", Text(form, "labelPosition"));
            // The Up button moves mount axis 1, not the selected axis 0, for as long as it is held
            // between the down call and the up call.
            Call(form, "dirButtons_DirectionMouseDown", null, DirectionButton.Up);
            Thread.Sleep(100);
            Call(form, "dirButtons_DirectionMouseUp", null, DirectionButton.Up);
            Assert.InRange(Kit(form).MountAxis1.GetPosition(), 5000, 100000);
        }

        [Fact]
        public void AxisSettingsReadBackAsWritten()
        {
            var form = Connected("", EfaAxisName.CelestronAltDec);
            SetNumber(form, "numericSetMinSlewLimit", -100);
            SetNumber(form, "numericSetMaxSlewLimit", 5000);
            SetNumber(form, "numericStopThreshold", 25);
            SetNumber(form, "numericPosBacklash", 3);
            SetNumber(form, "numericNegBacklash", 4);
            SetNumber(form, "numericSetCordwrap", 1234);
            // All values are set first, and each set handler runs before its get, so the labels
            // show the device's values after the writes.
            foreach (var handler in new[] { "ButtonSetMinLimit_Click", "ButtonSetMaxSlewLimit_Click", "ButtonGetLimits_Click", "ButtonEnableStopDetect_Click",
                "ButtonGetStopDetect_Click", "buttonSetStopThreshold_Click", "ButtonEnableCalibrationState_Click", "ButtonGetCalibrationState_Click",
                "buttonSetPosBacklash_Click", "buttonSetNegBacklash_Click", "buttonGetBacklash_Click", "buttonApproachDirNegative_Click",
                "buttonApproachDirGet_Click", "buttonEnableCordwrap_Click", "buttonSetCordwrap_Click", "buttonGetCordwrap_Click" })
                Click(form, handler);
            // Zeroing the field before the read proves that the 25 shown afterwards came from the
            // device and not from the field's earlier value.
            SetNumber(form, "numericStopThreshold", 0);
            Click(form, "buttonGetStopThreshold_Click");
            Assert.Equal("Min: -100, Max: 5000", Text(form, "labelSlewLimits"));
            Assert.Equal("True", Text(form, "labelStopDetectStatus"));
            Assert.Equal(25, Field<ucDoubleUpDown>(form, "numericStopThreshold").IntValue);
            Assert.Equal("True", Text(form, "labelCalibrationState"));
            Assert.Equal("Pos: 3, Neg: 4", Text(form, "labelBacklash"));
            Assert.Equal("Negative", Text(form, "labelApproachDirection"));
            Assert.Equal("Enabled: True, Pos: 1234", Text(form, "labelCordwrap"));
        }

        [Fact]
        public void StopDetectAbortsAnUnpluggedMotor()
        {
            // The simulator option makes the motor unplugged; with stop detection enabled, the
            // slew is aborted and the focuser stays at 0.
            var form = Connected("--unplugged 12");
            Click(form, "ButtonEnableStopDetect_Click");
            Click(form, "ButtonSlewPositive_Click");
            // 300 ms gives stop detection time to trip before the goto status is read.
            Thread.Sleep(300);
            Click(form, "ButtonGetGotoOver_Click");
            Assert.Equal("Status_Aborted", Text(form, "labelGotoOverStatus"));
            Assert.Equal(0, Kit(form).Focuser.GetPosition());
        }

        [Fact]
        public void EepromReadsBackWritesDumpsAndKeepsSavedPosition()
        {
            var form = Connected();
            // The read and dump addresses match the write; the dump covers 0x20 and 0x21, and 0x21
            // was never written, so it reads back as 0xFF.
            SetNumber(form, "numericWriteEepromAddress", 0x20);
            SetNumber(form, "numericWriteEepromValue", 0xAB);
            SetNumber(form, "numericEepromReadAddress", 0x20);
            SetNumber(form, "numericEepromStartAddress", 0x20);
            SetNumber(form, "numericEepromEndAddress", 0x21);
            Click(form, "buttonWriteEeprom_Click");
            Click(form, "buttonReadEEProm_Click");
            Click(form, "buttonEepromDump_Click");
            Assert.Equal("0xAB (171)", Text(form, "labelEepromReadValue"));
            Assert.Contains("Wrote byte 0xAB to address 0x20 on device 0x12", Text(form, "textBoxEepromContents"));
            // Newlines are turned into \r\n, so the two-line match holds whatever
            // Environment.NewLine is on the platform.
            Assert.Contains("0x20: 0xAB (171)\r\n0x21: 0xFF (255)", Text(form, "textBoxEepromContents").Replace(Environment.NewLine, "\r\n"));
            // A direct coarse goto to 300 gives the focuser the position that the saved-position
            // read is then expected to report.
            Kit(form).Focuser.GotoCoarse(300);
            WaitForStop(Kit(form).Focuser);
            Field<CheckBox>(form, "checkBoxReadSavedPosUseVersion3094").Checked = true;
            Click(form, "buttonReadFocuserSavedPos_Click");
            Assert.Contains("Saved focus position: 300", Text(form, "textBoxEepromContents"));
        }

        [Fact]
        public void PecTableIndexRecordingAndPlayback()
        {
            var form = Connected();
            // A sine table is sent and read back as a curve of 176 points.
            Click(form, "buttonPecSendSineWave_Click");
            Click(form, "buttonGetPecCurve_Click");
            var curve = Field<ZedGraph.LineItem>(form, "_pecLine");
            Assert.Equal(176, curve.Points.Count);
            Assert.Equal(100, curve.Points[45].Y);    // bin 22, the sine's top
            // Index finding and recording are started, and one timer tick shows that recording is
            // under way.
            Click(form, "buttonPecFindIndex_Click");
            Click(form, "buttonPecStartRecord_Click");
            Click(form, "TimerRefresh_Tick");
            Assert.True(Field<bool>(form, "_isRecordingPec"));
            Click(form, "buttonPecStopRecord_Click");
            // The 1.6 s wait gives the index search and the recording time to end, so the next
            // tick finds both flags cleared.
            Thread.Sleep(1600);
            // With the PEC position shown, the tick fills labelPecStatus.
            Field<CheckBox>(form, "checkBoxShowPecPosition").Checked = true;
            Click(form, "TimerRefresh_Tick");
            Assert.False(Field<bool>(form, "_isFindingPecWormIndex"));
            Assert.False(Field<bool>(form, "_isRecordingPec"));
            Assert.Equal("Bin 0, AtIndex 1", Text(form, "labelPecStatus"));
            // After playback starts, a zero table is sent and read back, giving a flat curve.
            Click(form, "buttonPecStartPlayback_Click");
            Click(form, "buttonPecSendZeroTable_Click");
            Click(form, "buttonGetPecCurve_Click");
            Assert.All(Enumerable.Range(0, curve.Points.Count), i => Assert.Equal(0, curve.Points[i].Y));
        }

        [Fact]
        public void FansAndTemperatureSensors()
        {
            var form = Connected();
            Click(form, "ButtonFansOn_Click");
            Click(form, "ButtonGetFans_Click");
            Assert.Equal("Fans on", Text(form, "labelFanState"));
            Click(form, "ButtonGetNumSensors_Click");
            Assert.Equal("3 sensors found", Text(form, "labelNumSensors"));
            SetText(form, "textBoxTempSensorIndex", "0");
            Click(form, "ButtonGetSensorRom_Click");
            Click(form, "ButtonGetSensorScratch_Click");
            Assert.EndsWith("(valid)", Text(form, "textBoxGetRomValue"));
            Assert.EndsWith("(valid)", Text(form, "textBoxGetScratchValue"));
            // Changing sensor 0's ID to 4 directly on the kit and then rescanning makes the
            // address at index 0 read 4.
            Kit(form).SetTempSensorId(0, 4);
            Click(form, "ButtonRescanSensors_Click");
            Click(form, "ButtonGetSensorAddr_Click");
            Assert.Equal("4", Text(form, "textBoxGetSetSensorId"));
            Click(form, "ButtonGetAllSensorInfo_Click");
            Assert.Contains("Index 0: ID=4 (M3)", Text(form, "textBoxTempSensorInfo"));
            Click(form, "buttonGetAllScratchpads_Click");
            Assert.Contains("Index 4: Scratch=FF FF FF", Text(form, "textBoxTempSensorInfo"));
            SetText(form, "textBoxSensorIdForGetTemp", "4");
            Click(form, "ButtonGetTemp_Click");
            // The temperature shows three decimals and a " C" suffix; only the format is checked.
            Assert.Matches(@"^\d+\.\d{3} C$", Text(form, "labelGetTempValue"));
        }

        [Fact]
        public void TemperatureAndPositionGraphsGetPoints()
        {
            var form = Connected();
            // The graph form already exists as a private field; it is shown and enabled so that
            // its timer handler records.
            var graph = Field<EfaTesterTemperatureGraphForm>(form, "_tempGraphForm");
            graph.Show();
            Field<CheckBox>(graph, "checkBoxEnable").Checked = true;
            // One tick adds one point to sensor 0's line and replaces the "..." placeholder text.
            Click(graph, "timerRefresh_Tick");
            Assert.Equal(1, Field<ZedGraph.LineItem[]>(graph, "_tempSensorData")[0].Points.Count);
            Assert.NotEqual("...", Text(graph, "labelTemp0"));
            // Each position read also feeds the position graph; after two reads the velocity line
            // has one point fewer than the position line.
            Click(form, "ButtonGetPosition_Click");
            Click(form, "ButtonGetPosition_Click");
            var position = Field<EfaTesterPositionGraphForm>(form, "_positionGraphForm");
            Assert.Equal(2, Field<ZedGraph.LineItem>(position, "_positionLine").Points.Count);
            Assert.Equal(1, Field<ZedGraph.LineItem>(position, "_velocityLine").Points.Count);
        }

        [Fact]
        public void CustomCommandRowsSendAndBenchmark()
        {
            var form = Connected();
            // The first custom-command row; its command box takes bytes written in hex.
            var row = Field<ucAuxCustomCommand>(form, "ucAuxCustomCommand1");
            SetText(row, "textBoxCommand", "01");
            Click(row, "buttonSend_Click");
            Assert.Equal("00 00 00", row.ResponsePayloadText);
            // 20 benchmark repeats of row 1 plus the single send before them make 21 packets.
            SetNumber(form, "numericBenchmarkRepeatCount", 20);
            Click(form, "buttonBenchmarkRow1_Click");
            Assert.Matches("exchanges per second", Text(form, "labelBenchmarkResults"));
            Assert.Equal(21, Kit(form).NumPacketsSent);
            SetText(row, "textBoxCommand", "3B");    // a mount axis's command, refused by the focuser
            // On an auto-refresh tick, a refused command shows "(no payload)" and leaves auto
            // refresh on; the error further down turns it off.
            row.AutoRefresh = true;
            Click(row, "timerAutoRefresh_Tick");
            Assert.Equal("(no payload)", row.ResponsePayloadText);
            // No retries and a 100 ms timeout make the unanswered request fail once and quickly,
            // with that timeout in its message.
            Kit(form).NumRetries = 0;
            Kit(form).PacketReadTimeoutMsec = 100;
            Field<ComboBox>(row, "comboBoxAddress").SelectedItem = AuxAddress.Delta;    // nobody answers there
            Click(row, "timerAutoRefresh_Tick");
            Assert.StartsWith("Error: EFA: no reply within 100 ms", row.ResponsePayloadText);
            Assert.False(row.AutoRefresh);
        }

        [Fact]
        public void RefusedCommandIsAnErrorAndNotRetried()
        {
            var kit = Kit(Connected());
            // The focuser refuses the cordwrap poll; the kit raises InvalidDataException after one
            // packet and does not retry, unlike a lost reply.
            var ex = Assert.Throws<InvalidDataException>(() => kit.Focuser.GetCordwrapEnabled());
            Assert.Contains("FM200 refused PollCordwrap", ex.Message);
            Assert.Equal(1, kit.NumPacketsSent);
            Assert.Equal(0, kit.TotalRetries);
        }

        [Fact]
        public void LostRepliesAreRetriedAndCounted()
        {
            // The simulator drops every second reply, and the 200 ms timeout keeps each wait
            // before a resend short.
            var form = Connected("--fault drop --fault-every 2");
            SetNumber(form, "numericTimeoutMsec", 200);
            Click(form, "buttonSetTimeoutMsec_Click");
            // Three reads: the second and fourth packets get no answer and are resent, giving 5
            // packets and 2 retries, and 2/5 is 40.00%.
            for (int i = 0; i < 3; i++)
                Click(form, "ButtonGetPosition_Click");
            // The refresh tick writes the counters into labelCommStats.
            Click(form, "TimerRefresh_Tick");
            Assert.Equal("Comm stats: 5 packets sent, 2 retries (40.00%)", Text(form, "labelCommStats"));
            Click(form, "buttonGetCommStats_Click");
            Assert.NotEqual("", Text(form, "textBoxCommStats"));
        }

        [Fact]
        public void NoReplyTimesOutAfterRetries()
        {
            // Every reply is dropped; with 2 retries and a 150 ms timeout, GetVersion sends 3
            // packets and gives up after about 450 ms, inside 400–2000.
            var form = Connected("--fault drop --fault-every 1");
            SetNumber(form, "numericNumRetries", 2);
            SetNumber(form, "numericTimeoutMsec", 150);
            Click(form, "buttonSetNumRetries_Click");
            Click(form, "buttonSetTimeoutMsec_Click");
            var sw = Stopwatch.StartNew();
            Assert.Throws<TimeoutException>(() => Kit(form).Rotator.GetVersion());
            Assert.InRange(sw.ElapsedMilliseconds, 400, 2000);
            Assert.Equal(3, Kit(form).NumPacketsSent);
            Assert.Equal(2, Kit(form).TotalRetries);
        }

        [Fact]
        public void SubTestersOscillateCheckLimitsAndFollowGotoTrack()
        {
            var form = Connected();
            var kit = Kit(form);
            // The oscillation form runs on its own poll timer, which is called here every 100 ms
            // until its log says Done or 5 s pass.
            var osc = Field<EfaTesterOscillationForm>(form, "_oscillationForm");
            SetNumber(osc, "numericPositionA", 100);
            SetNumber(osc, "numericPositionB", 600);
            SetNumber(osc, "numericCycles", 1);
            Click(osc, "buttonStart_Click");
            var sw = Stopwatch.StartNew();
            while (!Text(osc, "textBoxLog").Contains("Done") && sw.ElapsedMilliseconds < 5000)
            {
                Thread.Sleep(100);
                Click(osc, "timerPoll_Tick");
            }
            // The move to position B (600) is logged with its final position and an error of 0.
            Assert.Contains("Status_Complete at 600: position 600 (error 0)", Text(osc, "textBoxLog"));
            Assert.Contains("Done: 1 cycles", Text(osc, "textBoxLog"));

            // The limits tester takes the kit through its Efa property and reports in
            // textBoxResults.
            var limits = new LimitSettingTesterForm { Efa = kit };
            SetNumber(limits, "numericMinLimit", 200);
            SetNumber(limits, "numericMaxLimit", 1200);
            Click(limits, "buttonRun_Click");
            Assert.Contains("All passed", Text(limits, "textBoxResults"));
            limits.Dispose();

            // The goto-track tester takes the kit in its constructor; after 600 ms one poll must
            // log a completed goto with a difference of at most two digits.
            var track = new GotoTrackTesterForm(kit);
            SetNumber(track, "numericTarget", 50000);
            SetNumber(track, "numericRate", 2000);
            Click(track, "buttonStart_Click");
            Thread.Sleep(600);
            Click(track, "timerPoll_Tick");
            Assert.Matches(@"s: position \d+, target \d+, difference -?\d{1,2}, Status_Complete", Text(track, "textBoxLog"));
            track.Dispose();
        }
    }
}
