using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlraDex.RenriVia;
using AltaNix.Forms;
using TalviRen.Hardware.Efa;
using TalviRen.MotionControl;
using TalviRen.Scripting.AnnotationSupport;
using Xunit;
using static AlraDex.Tests.TestUtil;

namespace AlraDex.Tests
{
    /// <summary>
    /// The PWBus tester against the simulated controller (DeviceSim pwbus) on 127.0.0.1 and on a
    /// socat pty (the pty test needs LD_PRELOAD=stubs/ptyshim/libptyshim.so).
    /// </summary>
    [CollectionDefinition("PWBus", DisableParallelization = true)]
    [Collection("PWBus")]
    public class PWBusTests : IDisposable
    {
        readonly List<Process> _processes = new List<Process>();
        RenriViaForm _form;

        /// <summary>Starts the controller with these options (TCP on a free port) and returns the port.</summary>
        int StartSim(string options = "")
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceSim.exe");
            var sim = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" pwbus --tcp-port 0 {options}") {
                UseShellExecute = false, RedirectStandardOutput = true });
            _processes.Add(sim);
            string line;
            while (!(line = sim.StandardOutput.ReadLine()).Contains("listening on"))
            {
            }
            return int.Parse(line.Substring(line.LastIndexOf(':') + 1));
        }

        /// <summary>A tester connected over TCP as the user connects it: Ethernet, 127.0.0.1, the port, Connect.</summary>
        RenriViaForm ConnectedTester(string options = "")
        {
            int port = StartSim(options);
            _form = new RenriViaForm();
            Field<RadioButton>(_form, "radioButtonEthernet").Checked = true;
            Field<TextBox>(_form, "textBoxIpAddress").Text = "127.0.0.1";
            Field<NumericUpDown>(_form, "numericTcpPort").Value = port;
            Click(_form, "buttonConnect_Click");
            return _form;
        }

        static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);
        static string Log(RenriViaForm form) => Field<TextBox>(form, "textBoxLog").Text;

        /// <summary>Runs the action while a timer answers each modal dialog it opens.</summary>
        static void AnsweringDialogs(Action<Form> answer, Action action)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                        answer(dialog);
                };
                timer.Start();
                action();
            }
        }

        static void Answer(Form dialog, DialogResult result, string input = null)
        {
            if (input != null && dialog is AltaNix.InputPromptDialog prompt)
                prompt.InputString = input;
            dialog.DialogResult = result;
        }

        public void Dispose()
        {
            _form?.Dispose();
            foreach (var p in _processes)
            {
                p.Kill();
                p.Dispose();
            }
        }

        [Fact]
        public void ConnectsOverTcpFindsControllerAndPassthruFocuserThenDisconnects()
        {
            Assert.Null(Program.CreateToolMessage("renrivia"));
            var form = ConnectedTester("--passthru f");
            Assert.Contains("Controller detected: OtaController, version=3.2.26348", Log(form));
            Assert.Contains("FM200: Detected, version=1.4.26348", Log(form));
            Assert.Contains("FM100: Not Detected", Log(form));
            Assert.True(Field<ucWelteRiaAxisControl>(form, "ucFocuserAxis").AutoGetValues);
            Assert.False(Field<ucWelteRiaAxisControl>(form, "ucRotatorAxis").AutoGetValues);
            Assert.Contains("ConnectionMethod=ethernet", File.ReadAllText(Path.Combine(TalviRen.Paths.ZenbeTroHomeDir, "RenriVia.cfg")));
            Click(form, "buttonDisconnect_Click");
            Assert.False(Field<AuxCommSession>(form, "_aux").IsConnected);
            using (var again = new RenriViaForm())
                Assert.True(Field<RadioButton>(again, "radioButtonEthernet").Checked);
        }

        [Fact]
        public void ConnectsOverPtyToTheBaseController()
        {
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("libptyshim"),
                "Run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/libptyshim.so (the pty shim)");
            var dir = Path.Combine(Path.GetTempPath(), "pwbus-pty-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            _processes.Add(Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={dir}/A pty,raw,echo=0,link={dir}/B") { UseShellExecute = false }));
            var sw = Stopwatch.StartNew();
            while (!File.Exists(dir + "/B") && sw.ElapsedMilliseconds < 3000)
                Thread.Sleep(20);
            StartSim($"--pty {dir}/A --address 61");
            _form = new RenriViaForm();
            Field<RadioButton>(_form, "radioButtonSerial").Checked = true;
            Field<TalviRen.UserControls.ucComPortSelector>(_form, "comPortSelector").SelectedPort = dir + "/B";
            Click(_form, "buttonConnect_Click");
            Assert.Contains("Controller detected: BaseController", Log(_form));
            Assert.Equal(WelteRiaIOChannels.BaseController, Field<ComboBox>(_form, "comboBoxTelescopeType").SelectedItem);
        }

        [Fact]
        public void AppliesDefaultsForTheControllerTypeAndRunsTheBenchmark()
        {
            var form = ConnectedTester();
            var controller = Field<WelteRiaBaseControllerClient>(form, "_baseControllerClient");
            AnsweringDialogs(d => Answer(d, DialogResult.Cancel), () => Click(form, "buttonSetDefaultsForDetectedControllerType_Click"));
            Assert.Equal(WelteRiaBaseControllerClient.EthernetAddressAsignmentMethod.Dhcp, controller.GetAddressAssignmentMethod());
            AnsweringDialogs(d => Answer(d, DialogResult.OK), () => Click(form, "buttonSetDefaultsForDetectedControllerType_Click"));
            Assert.Equal(WelteRiaBaseControllerClient.EthernetAddressAsignmentMethod.Static, controller.GetAddressAssignmentMethod());
            controller.GetStaticIpConfig(out string ip, out _, out _);
            Assert.Equal("192.168.10.60", ip);

            int sent = Field<AuxCommSession>(form, "_aux").NumPacketsSent;
            Field<CheckBox>(form, "checkBoxBenchmarkRepeat").Checked = true;
            Click(form, "buttonBenchmarkStart_Click");
            Assert.Contains("Benchmark: 100 requests in", Log(form));
            Assert.Equal(sent + 100, Field<AuxCommSession>(form, "_aux").NumPacketsSent);
            Assert.True(Field<System.Windows.Forms.Timer>(form, "timerBenchmark").Enabled);
            Click(form, "buttonBenchmarkStop_Click");
            Click(form, "timerBenchmark_Tick");
            Assert.False(Field<System.Windows.Forms.Timer>(form, "timerBenchmark").Enabled);
        }

        [Fact]
        public void HeatersAndFansSwitchAndTheTableFollows()
        {
            var form = ConnectedTester();
            Field<CheckBox>(form, "checkBoxEnableHeaterFanInterface").Checked = true;
            Click(form, "buttonAllFansOn_Click");
            Click(form, "timerRefreshHeatersFans_Tick");
            var table = Field<TableLayoutPanel>(form, "tableLayoutPanelHeatersFans");
            string Status(int row) => table.GetControlFromPosition(1, row).Text;
            Assert.Equal(new[] { "ON", "ON", "ON", "OFF", "OFF" }, Enumerable.Range(0, 5).Select(Status));
            Assert.Equal("M1 Heater", table.GetControlFromPosition(0, 3).Text);
            Call(table.GetControlFromPosition(1, 4), "OnClick", EventArgs.Empty);    // the user clicks M2 Heater's OFF
            Click(form, "buttonAllFansOff_Click");
            Click(form, "timerRefreshHeatersFans_Tick");
            Assert.Equal(new[] { "OFF", "OFF", "OFF", "OFF", "ON" }, Enumerable.Range(0, 5).Select(Status));

            // A controller that does not answer turns the interface off.
            Field<AuxCommSession>(form, "_aux").PacketReadTimeoutMsec = 100;
            Call(form, "SetControllerAddress", (AuxAddress)0x70);
            Click(form, "timerRefreshHeatersFans_Tick");
            Assert.False(Field<CheckBox>(form, "checkBoxEnableHeaterFanInterface").Checked);
            Assert.Contains("Disabling heater/fan interface", Log(form));
        }

        [Fact]
        public void AxisWindowMovesToTargetStopsAtLimitAndFindsHome()
        {
            var form = ConnectedTester();
            AnsweringDialogs(d => Answer(d, DialogResult.OK, "r3"), () => Click(form, "newAxisControlWindowToolStripMenuItem_Click"));
            var popout = Application.OpenForms.OfType<WelteRiaAxisPopoutForm>().Single();
            var axis = popout.Axis;
            Assert.Equal((AuxAddress)0x18, axis.Address);
            Assert.Contains(popout.UCAxisControl, Field<List<ucWelteRiaAxisControl>>(form, "_axesToUpdate"));

            Field<NumericUpDown>(popout.UCAxisControl, "numericGotoPosition").Value = 5000;
            Field<NumericUpDown>(popout.UCAxisControl, "numericGotoVelocity").Value = 50000;
            Click(popout.UCAxisControl, "buttonGoto_Click");
            Thread.Sleep(300);
            popout.UCAxisControl.AutoGetValues = true;
            Click(form, "timerUpdateAxes_Tick");
            Assert.Contains("Position: 5000 counts", Field<TextBox>(popout.UCAxisControl, "textBoxValues").Text);
            Assert.Contains("Status: Ready, motor enabled", Field<TextBox>(popout.UCAxisControl, "textBoxValues").Text);

            axis.SetAutoValue(WelteRiaAxisValue.PositiveLimitCounts, 6000);
            axis.SetAutoValue(WelteRiaAxisValue.PositiveLimitEnabled, 1);
            axis.Goto(9000, 50000, -1);
            Thread.Sleep(300);
            var status = WelteRiaAxisClient.ParseStatusWord((int)axis.GetValues(WelteRiaAxisValue.AxisStatusWord)[0]);
            Assert.Equal(MotorError.PositiveLimit, status.ErrorCode);
            Assert.Equal(6000, (int)axis.GetValues(WelteRiaAxisValue.ActualPos)[0]);

            axis.SetFloatValue(WelteRiaAxisValue.VelPidP, 2.5);
            Assert.Equal(new object[] { 2.5f, 1000 }, axis.GetValues(WelteRiaAxisValue.VelocityProportionalGain, WelteRiaAxisValue.DefaultVel));
            axis.SetAutoValue(WelteRiaAxisValue.DefaultVel, 60000);
            popout.UCAxisControl.FindHome();
            Thread.Sleep(300);
            status = WelteRiaAxisClient.ParseStatusWord((int)axis.GetValues(WelteRiaAxisValue.AxisStatusWord)[0]);
            Assert.Equal(MotionState.Ready, status.MotionState);
            Assert.True(status.Input1);

            AnsweringDialogs(d => Answer(d, DialogResult.OK, "x9"), () => Click(form, "newAxisControlWindowToolStripMenuItem_Click"));
            Assert.Single(Application.OpenForms.OfType<WelteRiaAxisPopoutForm>());
            popout.Close();
            Assert.Equal(2, Field<List<ucWelteRiaAxisControl>>(form, "_axesToUpdate").Count);
        }

        [Fact]
        public void CustomAddressEepromAndLocatorFromTheToolsMenu()
        {
            var form = ConnectedTester();
            AnsweringDialogs(d => Answer(d, DialogResult.OK, "61"), () => Click(form, "useCustomControllerAddressToolStripMenuItem_Click"));
            Assert.Equal(AuxAddress.BaseController, Field<WelteRiaBaseControllerClient>(form, "_baseControllerClient").Address);
            Assert.Equal(AuxAddress.BaseController, Field<WelteRiaM3Client>(form, "_m3Client").Address);
            AnsweringDialogs(d => Answer(d, DialogResult.OK, "60"), () => Click(form, "useCustomControllerAddressToolStripMenuItem_Click"));

            Click(form, "controllerEEPROMToolStripMenuItem_Click");
            var eeprom = Application.OpenForms.OfType<WelteRiaEepromForm>().Single();
            Field<NumericUpDown>(eeprom, "numericAddress").Value = 4094;
            Field<TextBox>(eeprom, "textBoxData").Text = "12 34";
            Click(eeprom, "buttonWrite_Click");
            Field<NumericUpDown>(eeprom, "numericCount").Value = 3;
            Field<NumericUpDown>(eeprom, "numericAddress").Value = 4093;
            Click(eeprom, "buttonRead_Click");
            Assert.Equal("FF 12 34", Field<TextBox>(eeprom, "textBoxData").Text);
            eeprom.Close();

            Click(form, "iPAddressLocatorToolStripMenuItem_Click");
            Application.OpenForms.OfType<BoardIPLocatorForm>().Single().Close();
        }

        [Fact]
        public void TemperatureSensorsResetToUnassignedAtTheNextRescan()
        {
            var form = ConnectedTester();
            var temp = Field<WelteRiaTemperatureClient>(form, "_tempClient");
            AnsweringDialogs(d => Answer(d, DialogResult.Cancel), () => Click(form, "buttonSetAllTempsToUnknown_Click"));
            Assert.Equal(4, temp.RescanForTempSensors());
            Assert.Equal(3, temp.GetTempSensorId(3));
            AnsweringDialogs(d => Answer(d, DialogResult.OK), () => Click(form, "buttonSetAllTempsToUnknown_Click"));
            Assert.Equal(3, temp.GetTempSensorId(3));
            temp.RescanForTempSensors();
            Assert.Equal(new[] { 224, 225, 226, 227 }, Enumerable.Range(0, 4).Select(i => temp.GetTempSensorId((byte)i)));
            Assert.Equal(226, temp.GetTempSensorScratchpad(2).SensorId);
        }

        [Fact]
        public void MirrorCoverOpensAndStops()
        {
            var form = ConnectedTester();
            Click(form, "buttonMirrorCoverGetVersion_Click");
            Assert.Contains("Mirror cover version: 1.3.26348", Log(form));
            Click(form, "buttonMirrorCoverGetStatus_Click");
            Assert.Contains("Shutter 3:\r\n  Limits: Closed\r\n  Operation: Idle".Replace("\r\n", Environment.NewLine), Field<TextBox>(form, "textBoxMirrorCoverStatus").Text);
            Click(form, "buttonMirrorCoverOpen_Click");
            Thread.Sleep(200);
            Click(form, "buttonMirrorCoverGetStatus_Click");
            Assert.Contains("Limits: None" + Environment.NewLine + "  Operation: Opening", Field<TextBox>(form, "textBoxMirrorCoverStatus").Text);
            Click(form, "buttonMirrorCoverStop_Click");
            Click(form, "buttonMirrorCoverGetStatusActuator1_Click");
            Assert.Matches("^00 00 0[1-9] 00$", Field<TextBox>(form, "textBoxMirrorCoverStatus").Text);
        }

        [Fact]
        public void SlamTestM3RunsFromItsButtonAndCancels()
        {
            var form = ConnectedTester();
            Field<TalviRen.UserControls.ucDoubleUpDown>(form, "numericSlamRepeatCount").Value = 1;
            Field<TalviRen.UserControls.ucDoubleUpDown>(form, "numericSlamPort").Value = 2;
            Field<TalviRen.UserControls.ucDoubleUpDown>(form, "numericSlamDelayAtEndMsec").Value = 0;
            var runner = Field<YieldScriptGuiRunner>(form, "_scriptRunner");
            var buttons = Field<FlowLayoutPanel>(form, "flowLayoutPanelScripts").Controls.Cast<Button>().ToList();
            Assert.Equal(new[] { "Slam Test M3", "Cancel Slam Test M3" }, buttons.Select(b => b.Text));
            Call(buttons[0], "OnClick", EventArgs.Empty);
            var sw = Stopwatch.StartNew();
            while (runner.IsRunning && sw.ElapsedMilliseconds < 5000)
            {
                runner.Step();
                Thread.Sleep(10);
            }
            Assert.Equal("1/1: Finished", Field<Label>(form, "labelSlamTestStatus").Text);
            Assert.InRange(sw.ElapsedMilliseconds, 1000, 4500);    // 1 s to port 2, 300 ms away
            Assert.Contains("M3 Slam Test: Moving away from port 2", Log(form));

            Call(buttons[0], "OnClick", EventArgs.Empty);
            runner.Step();
            Call(buttons[1], "OnClick", EventArgs.Empty);
            runner.Step();
            Assert.False(runner.IsRunning);
            Assert.Equal("0/1: Test Stopped", Field<Label>(form, "labelSlamTestStatus").Text);
            Assert.True(buttons[0].Enabled);
        }
    }
}
