/*
 * Drives the tester's main form and its tool windows the way a user would, against controller
 * simulator processes reached over local TCP or a socat pty pair. Each test starts its simulator,
 * connects a fresh form through its own connect handler, then clicks handlers, sets controls and
 * reads the log or the device back. Every process and the form a test creates are recorded in
 * instance fields, and Dispose ends them once the test is done. Modal prompts and file dialogs are
 * answered by a timer while the clicking call blocks, so nothing needs a person at the screen.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlraDex.RenriVia;
using AltaNix.Controls;
using AltaNix.Forms;
using NortaDor;
using TalviRen.Hardware.Efa;
using TalviRen.MotionControl;
using TalviRen.Scripting.AnnotationSupport;
using TalviRen.UserControls;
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
        /// <summary>
        /// Every process a test starts (simulators and socat) is added here so Dispose can kill it,
        /// even when an assertion fails partway through.
        /// </summary>
        readonly List<Process> _processes = new List<Process>();
        /// <summary>
        /// The one main form a test opens through ConnectedTester or directly; Dispose releases it,
        /// and tests that build a second form wrap it in using instead.
        /// </summary>
        RenriViaForm _form;

        /// <summary>Starts the controller with these options (TCP on a free port) and returns the port.</summary>
        int StartSim(string options = "")
        {
            // Port 0 leaves the choice of port to the operating system, and the chosen port comes
            // back through the out argument, so tests never clash on a fixed port.
            _processes.Add(StartSimulator("pwbus --tcp-port 0 " + options, "listening on", out int port));
            return port;
        }

        /// <summary>A tester connected over TCP as the user connects it: Ethernet, 127.0.0.1, the port, Connect.</summary>
        RenriViaForm ConnectedTester(string options = "")
        {
            // The simulator must already be listening before Connect is clicked, which is why it
            // is started first.
            int port = StartSim(options);
            _form = new RenriViaForm();
            // Setting the controls and then invoking the handler follows the same order a user
            // would, so the connect code reads its settings from the controls.
            Field<RadioButton>(_form, "radioButtonEthernet").Checked = true;
            Field<TextBox>(_form, "textBoxIpAddress").Text = "127.0.0.1";
            Field<NumericUpDown>(_form, "numericTcpPort").Value = port;
            Click(_form, "buttonConnect_Click");
            return _form;
        }

        /// <summary>A socat pty pair, its ends dir/A and dir/B; returns dir.</summary>
        string PtyPair()
        {
            // A fresh directory per call keeps the pty link names A and B unique between tests.
            var dir = Path.Combine(Path.GetTempPath(), "pwbus-pty-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // socat joins two raw ptys with echo off and links them as A and B: the simulator
            // opens A and the tester opens B.
            _processes.Add(Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={dir}/A pty,raw,echo=0,link={dir}/B") { UseShellExecute = false }));
            var sw = Stopwatch.StartNew();
            // Waits up to 3 seconds, polling every 20 ms, for socat to create the B link; it
            // returns after the timeout even if B never appears.
            while (!File.Exists(dir + "/B") && sw.ElapsedMilliseconds < 3000)
                Thread.Sleep(20);
            return dir;
        }

        /// <summary>
        /// Calls the named event handler with a null sender and empty event args, as a button click
        /// would.
        /// </summary>
        static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);
        /// <summary>
        /// Everything the form reports goes into this text box, so most tests assert on its
        /// contents.
        /// </summary>
        static string Log(RenriViaForm form) => Field<TextBox>(form, "textBoxLog").Text;

        /// <summary>Runs the action while a timer answers each modal dialog it opens.</summary>
        static void AnsweringDialogs(Action<Form> answer, Action action)
        {
            // A WinForms timer ticks through the message loop, and a modal dialog runs its own
            // loop while ShowDialog blocks, so the timer keeps firing while action() waits on the
            // dialog.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The modal forms are copied to an array first because answering one closes it
                    // and changes Application.OpenForms during the loop; a dialog still open on
                    // the next tick, 50 ms later, is answered again.
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                        answer(dialog);
                };
                // The timer is started before the action because the action itself blocks until
                // its dialog closes; the using block stops and disposes it afterwards.
                timer.Start();
                action();
            }
        }

        static void Answer(Form dialog, DialogResult result, string input = null)
        {
            // Text is typed only into an input prompt; for any other dialog the input is ignored
            // and only the result is set.
            if (input != null && dialog is AltaNix.InputPromptDialog prompt)
                prompt.InputString = input;
            // Setting DialogResult on a modal form closes it and lets the blocked ShowDialog call
            // return that result.
            dialog.DialogResult = result;
        }

        public void Dispose()
        {
            // The form is disposed before the processes are killed, so it is not left talking to a
            // link that has already gone.
            _form?.Dispose();
            foreach (var p in _processes)
            {
                p.Kill();
                p.Dispose();
            }
        }

        /// <summary>
        /// Connects over TCP with the focuser passthru option, checks what detection logs, then
        /// checks that the Ethernet choice was written to the config file and is read back by a new
        /// form.
        /// </summary>
        [Fact]
        public void ConnectsOverTcpFindsControllerAndPassthruFocuserThenDisconnects()
        {
            Assert.Null(Program.CreateToolMessage("renrivia"));
            // With "--passthru f" only the FM200 answers, so the log reports it detected and the
            // FM100 not detected.
            var form = ConnectedTester("--passthru f");
            Assert.Contains("Controller detected: OtaController, version=3.2.26348", Log(form));
            Assert.Contains("FM200: Detected, version=1.4.26348", Log(form));
            Assert.Contains("FM100: Not Detected", Log(form));
            // Only the axis whose device was found polls itself automatically; the rotator axis
            // stays off.
            Assert.True(Field<ucWelteRiaAxisControl>(form, "ucFocuserAxis").AutoGetValues);
            Assert.False(Field<ucWelteRiaAxisControl>(form, "ucRotatorAxis").AutoGetValues);
            Assert.Contains("ConnectionMethod=ethernet", File.ReadAllText(Path.Combine(TalviRen.Paths.ZenbeTroHomeDir, "RenriVia.cfg")));
            Click(form, "buttonDisconnect_Click");
            Assert.False(Field<AuxCommSession>(form, "_aux").IsConnected);
            // A brand-new form restores the radio choice from RenriVia.cfg, which proves the
            // setting outlived the first form.
            using (var again = new RenriViaForm())
                Assert.True(Field<RadioButton>(again, "radioButtonEthernet").Checked);
        }

        [Fact]
        public void ConnectsOverPtyToTheBaseController()
        {
            // /proc/self/maps lists the libraries mapped into this process, so the test fails
            // early with a clear message when the pty shim was not preloaded.
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("libptyshim"),
                "Run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/libptyshim.so (the pty shim)");
            string dir = PtyPair();
            // The simulator takes pty end A and answers at address 61; the tester below opens end
            // B of the same pair.
            StartSim($"--pty {dir}/A --address 61");
            _form = new RenriViaForm();
            Field<RadioButton>(_form, "radioButtonSerial").Checked = true;
            Field<TalviRen.UserControls.ucComPortSelector>(_form, "comPortSelector").SelectedPort = dir + "/B";
            Click(_form, "buttonConnect_Click");
            Assert.Contains("Controller detected: BaseController", Log(_form));
            // Detection on the serial path also picks the matching telescope type in the combo
            // box.
            Assert.Equal(WelteRiaIOChannels.BaseController, Field<ComboBox>(_form, "comboBoxTelescopeType").SelectedItem);
        }

        /// <summary>
        /// Checks that the defaults for the detected controller type apply only when the
        /// confirmation is accepted, then runs one benchmark batch and stops the repeat timer.
        /// </summary>
        [Fact]
        public void AppliesDefaultsForTheControllerTypeAndRunsTheBenchmark()
        {
            var form = ConnectedTester();
            var controller = Field<WelteRiaBaseControllerClient>(form, "_baseControllerClient");
            // Cancelling the confirmation leaves the controller alone, so the address method is
            // still Dhcp afterwards.
            AnsweringDialogs(d => Answer(d, DialogResult.Cancel), () => Click(form, "buttonSetDefaultsForDetectedControllerType_Click"));
            Assert.Equal(WelteRiaBaseControllerClient.EthernetAddressAsignmentMethod.Dhcp, controller.GetAddressAssignmentMethod());
            // Accepting it applies the defaults, switching the method to Static with the static
            // address asserted below.
            AnsweringDialogs(d => Answer(d, DialogResult.OK), () => Click(form, "buttonSetDefaultsForDetectedControllerType_Click"));
            Assert.Equal(WelteRiaBaseControllerClient.EthernetAddressAsignmentMethod.Static, controller.GetAddressAssignmentMethod());
            controller.GetStaticIpConfig(out string ip, out _, out _);
            Assert.Equal("192.168.10.60", ip);

            // The packet count is read before the benchmark so the batch can be measured exactly:
            // if 40 packets were already sent, 140 are expected afterwards.
            int sent = Field<AuxCommSession>(form, "_aux").NumPacketsSent;
            // With repeat on, a finished batch leaves the benchmark timer running to start the
            // next one.
            Field<CheckBox>(form, "checkBoxBenchmarkRepeat").Checked = true;
            Click(form, "buttonBenchmarkStart_Click");
            Assert.Contains("Benchmark: 100 requests in", Log(form));
            Assert.Equal(sent + 100, Field<AuxCommSession>(form, "_aux").NumPacketsSent);
            Assert.True(Field<System.Windows.Forms.Timer>(form, "timerBenchmark").Enabled);
            Click(form, "buttonBenchmarkStop_Click");
            // The timer is checked only after one more tick, which is where the stop request takes
            // effect.
            Click(form, "timerBenchmark_Tick");
            Assert.False(Field<System.Windows.Forms.Timer>(form, "timerBenchmark").Enabled);
        }

        /// <summary>
        /// Switches fans and a heater, refreshes the five-row status table, then shows that a
        /// controller that stops answering turns the heater/fan interface off.
        /// </summary>
        [Fact]
        public void HeatersAndFansSwitchAndTheTableFollows()
        {
            var form = ConnectedTester();
            // The interface must be enabled for the buttons and the refresh tick to reach the
            // controller.
            Field<CheckBox>(form, "checkBoxEnableHeaterFanInterface").Checked = true;
            Click(form, "buttonAllFansOn_Click");
            Click(form, "timerRefreshHeatersFans_Tick");
            var table = Field<TableLayoutPanel>(form, "tableLayoutPanelHeatersFans");
            // Column 1 holds each row's ON/OFF label and column 0 its name; after "all fans on",
            // rows 0 to 2 read ON and the heater rows 3 and 4 stay OFF.
            string Status(int row) => table.GetControlFromPosition(1, row).Text;
            Assert.Equal(new[] { "ON", "ON", "ON", "OFF", "OFF" }, Enumerable.Range(0, 5).Select(Status));
            Assert.Equal("M1 Heater", table.GetControlFromPosition(0, 3).Text);
            // Clicking a status label toggles that one output, so M2 Heater in row 4 becomes ON
            // and stays ON through "all fans off".
            Call(table.GetControlFromPosition(1, 4), "OnClick", EventArgs.Empty);    // the user clicks M2 Heater's OFF
            Click(form, "buttonAllFansOff_Click");
            Click(form, "timerRefreshHeatersFans_Tick");
            Assert.Equal(new[] { "OFF", "OFF", "OFF", "OFF", "ON" }, Enumerable.Range(0, 5).Select(Status));

            // A controller that does not answer turns the interface off.
            Field<AuxCommSession>(form, "_aux").PacketReadTimeoutMsec = 100;
            // The short 100 ms read timeout set above means that, once requests go to address
            // 0x70, the next refresh fails quickly instead of stalling the test.
            Call(form, "SetControllerAddress", (AuxAddress)0x70);
            Click(form, "timerRefreshHeatersFans_Tick");
            Assert.False(Field<CheckBox>(form, "checkBoxEnableHeaterFanInterface").Checked);
            Assert.Contains("Disabling heater/fan interface", Log(form));
        }

        /// <summary>
        /// Opens a popout axis window from a prompt, drives the axis to a target, into an enabled
        /// positive limit and through a homing run, and checks that a bad prompt opens no window.
        /// </summary>
        [Fact]
        public void AxisWindowMovesToTargetStopsAtLimitAndFindsHome()
        {
            var form = ConnectedTester();
            // Answering the prompt with "r3" opens a popout for the axis at address 0x18, as the
            // assertion below checks.
            AnsweringDialogs(d => Answer(d, DialogResult.OK, "r3"), () => Click(form, "newAxisControlWindowToolStripMenuItem_Click"));
            var popout = Application.OpenForms.OfType<WelteRiaAxisPopoutForm>().Single();
            var axis = popout.Axis;
            Assert.Equal((AuxAddress)0x18, axis.Address);
            // The popout's control joins the list the main form's axis timer refreshes.
            Assert.Contains(popout.UCAxisControl, Field<List<ucWelteRiaAxisControl>>(form, "_axesToUpdate"));

            Field<NumericUpDown>(popout.UCAxisControl, "numericGotoPosition").Value = 5000;
            Field<NumericUpDown>(popout.UCAxisControl, "numericGotoVelocity").Value = 50000;
            Click(popout.UCAxisControl, "buttonGoto_Click");
            // The 300 ms pause gives the simulated move time to finish before the position is
            // read.
            Thread.Sleep(300);
            popout.UCAxisControl.AutoGetValues = true;
            Click(form, "timerUpdateAxes_Tick");
            Assert.Contains("Position: 5000 counts", Field<TextBox>(popout.UCAxisControl, "textBoxValues").Text);
            Assert.Contains("Status: Ready, motor enabled", Field<TextBox>(popout.UCAxisControl, "textBoxValues").Text);

            // With the limit at 6000 and enabled, a goto to 9000 stops at 6000 and reports
            // PositiveLimit in the status word.
            axis.SetAutoValue(WelteRiaAxisValue.PositiveLimitCounts, 6000);
            axis.SetAutoValue(WelteRiaAxisValue.PositiveLimitEnabled, 1);
            axis.Goto(9000, 50000, -1);
            Thread.Sleep(300);
            var status = WelteRiaAxisClient.ParseStatusWord((int)axis.GetValues(WelteRiaAxisValue.AxisStatusWord)[0]);
            Assert.Equal(MotorError.PositiveLimit, status.ErrorCode);
            Assert.Equal(6000, (int)axis.GetValues(WelteRiaAxisValue.ActualPos)[0]);

            axis.SetFloatValue(WelteRiaAxisValue.VelPidP, 2.5);
            // After VelPidP is set to 2.5 the VelocityProportionalGain value reads 2.5 as a float,
            // and DefaultVel still reads 1000 before it is raised to 60000 for homing.
            Assert.Equal(new object[] { 2.5f, 1000 }, axis.GetValues(WelteRiaAxisValue.VelocityProportionalGain, WelteRiaAxisValue.DefaultVel));
            axis.SetAutoValue(WelteRiaAxisValue.DefaultVel, 60000);
            popout.UCAxisControl.FindHome();
            Thread.Sleep(300);
            status = WelteRiaAxisClient.ParseStatusWord((int)axis.GetValues(WelteRiaAxisValue.AxisStatusWord)[0]);
            Assert.Equal(MotionState.Ready, status.MotionState);
            Assert.True(status.Input1);

            // The "x9" answer opens no second popout, so exactly one is still open.
            AnsweringDialogs(d => Answer(d, DialogResult.OK, "x9"), () => Click(form, "newAxisControlWindowToolStripMenuItem_Click"));
            Assert.Single(Application.OpenForms.OfType<WelteRiaAxisPopoutForm>());
            popout.Close();
            // Closing the popout removes its control from the refresh list, leaving the two
            // built-in axis controls.
            Assert.Equal(2, Field<List<ucWelteRiaAxisControl>>(form, "_axesToUpdate").Count);
        }

        /// <summary>
        /// Sets a custom controller address from the Tools menu, writes and reads controller
        /// EEPROM, and opens the IP locator.
        /// </summary>
        [Fact]
        public void CustomAddressEepromAndLocatorFromTheToolsMenu()
        {
            var form = ConnectedTester();
            // The answer "61" moves both the base-controller client and the M3 client to
            // AuxAddress.BaseController.
            AnsweringDialogs(d => Answer(d, DialogResult.OK, "61"), () => Click(form, "useCustomControllerAddressToolStripMenuItem_Click"));
            Assert.Equal(AuxAddress.BaseController, Field<WelteRiaBaseControllerClient>(form, "_baseControllerClient").Address);
            Assert.Equal(AuxAddress.BaseController, Field<WelteRiaM3Client>(form, "_m3Client").Address);
            // A second answer, "60", changes the address again before the EEPROM steps run.
            AnsweringDialogs(d => Answer(d, DialogResult.OK, "60"), () => Click(form, "useCustomControllerAddressToolStripMenuItem_Click"));

            Click(form, "controllerEEPROMToolStripMenuItem_Click");
            var eeprom = Application.OpenForms.OfType<WelteRiaEepromForm>().Single();
            Field<NumericUpDown>(eeprom, "numericAddress").Value = 4094;
            Field<TextBox>(eeprom, "textBoxData").Text = "12 34";
            // Writing "12 34" at 4094 stores 0x12 at 4094 and 0x34 at 4095.
            Click(eeprom, "buttonWrite_Click");
            Field<NumericUpDown>(eeprom, "numericCount").Value = 3;
            Field<NumericUpDown>(eeprom, "numericAddress").Value = 4093;
            // Reading 3 bytes from 4093 covers one untouched byte and the two written ones, which
            // gives "FF 12 34".
            Click(eeprom, "buttonRead_Click");
            Assert.Equal("FF 12 34", Field<TextBox>(eeprom, "textBoxData").Text);
            eeprom.Close();

            Click(form, "iPAddressLocatorToolStripMenuItem_Click");
            // The locator is only opened and closed; there is exactly one such window.
            Application.OpenForms.OfType<BoardIPLocatorForm>().Single().Close();
        }

        /// <summary>
        /// Shows that resetting the temperature sensors does nothing when cancelled, and when
        /// accepted changes the IDs only at the next rescan.
        /// </summary>
        [Fact]
        public void TemperatureSensorsResetToUnassignedAtTheNextRescan()
        {
            var form = ConnectedTester();
            var temp = Field<WelteRiaTemperatureClient>(form, "_tempClient");
            AnsweringDialogs(d => Answer(d, DialogResult.Cancel), () => Click(form, "buttonSetAllTempsToUnknown_Click"));
            // A rescan finds 4 sensors, and sensor 3 keeps ID 3.
            Assert.Equal(4, temp.RescanForTempSensors());
            Assert.Equal(3, temp.GetTempSensorId(3));
            AnsweringDialogs(d => Answer(d, DialogResult.OK), () => Click(form, "buttonSetAllTempsToUnknown_Click"));
            // Even after the reset is accepted, the ID stays 3 until a rescan is run.
            Assert.Equal(3, temp.GetTempSensorId(3));
            temp.RescanForTempSensors();
            // After the rescan each of the four sensors at index i gets ID 224 + i, so index 2
            // reads 226, matching its scratchpad below.
            Assert.Equal(new[] { 224, 225, 226, 227 }, Enumerable.Range(0, 4).Select(i => temp.GetTempSensorId((byte)i)));
            Assert.Equal(226, temp.GetTempSensorScratchpad(2).SensorId);
        }

        /// <summary>
        /// Reads the mirror cover version and shutter status, starts an open, stops it, and reads
        /// the raw status of actuator 1.
        /// </summary>
        [Fact]
        public void MirrorCoverOpensAndStops()
        {
            var form = ConnectedTester();
            Click(form, "buttonMirrorCoverGetVersion_Click");
            Assert.Contains("Mirror cover version: 1.3.26348", Log(form));
            Click(form, "buttonMirrorCoverGetStatus_Click");
            // The expected text is written with CRLF and turned into Environment.NewLine so the
            // check works on whatever line ending the platform uses.
            Assert.Contains("Shutter 3:\r\n  Limits: Closed\r\n  Operation: Idle".Replace("\r\n", Environment.NewLine), Field<TextBox>(form, "textBoxMirrorCoverStatus").Text);
            Click(form, "buttonMirrorCoverOpen_Click");
            // 200 ms after Open the cover is between limits and still opening.
            Thread.Sleep(200);
            Click(form, "buttonMirrorCoverGetStatus_Click");
            Assert.Contains("Limits: None" + Environment.NewLine + "  Operation: Opening", Field<TextBox>(form, "textBoxMirrorCoverStatus").Text);
            Click(form, "buttonMirrorCoverStop_Click");
            Click(form, "buttonMirrorCoverGetStatusActuator1_Click");
            // The raw actuator status is four hex bytes, and only the third one may vary, from 01
            // to 09.
            Assert.Matches("^00 00 0[1-9] 00$", Field<TextBox>(form, "textBoxMirrorCoverStatus").Text);
        }

        /// <summary>
        /// Runs the M3 slam test script to completion by stepping its runner, then starts it again
        /// and cancels it after one step.
        /// </summary>
        [Fact]
        public void SlamTestM3RunsFromItsButtonAndCancels()
        {
            var form = ConnectedTester();
            Field<TalviRen.UserControls.ucDoubleUpDown>(form, "numericSlamRepeatCount").Value = 1;
            Field<TalviRen.UserControls.ucDoubleUpDown>(form, "numericSlamPort").Value = 2;
            Field<TalviRen.UserControls.ucDoubleUpDown>(form, "numericSlamDelayAtEndMsec").Value = 0;
            // The script runner advances only when Step is called, so the test calls it in a loop
            // instead of waiting on a timer.
            var runner = Field<YieldScriptGuiRunner>(form, "_scriptRunner");
            var buttons = Field<FlowLayoutPanel>(form, "flowLayoutPanelScripts").Controls.Cast<Button>().ToList();
            // The scripts panel holds exactly the start and cancel buttons for the slam test, in
            // that order.
            Assert.Equal(new[] { "Slam Test M3", "Cancel Slam Test M3" }, buttons.Select(b => b.Text));
            Call(buttons[0], "OnClick", EventArgs.Empty);
            var sw = Stopwatch.StartNew();
            // Steps every 10 ms until the script ends or 5 seconds pass, so a hung script fails
            // the assertions instead of the test hanging.
            while (runner.IsRunning && sw.ElapsedMilliseconds < 5000)
            {
                runner.Step();
                Thread.Sleep(10);
            }
            Assert.Equal("1/1: Finished", Field<Label>(form, "labelSlamTestStatus").Text);
            Assert.InRange(sw.ElapsedMilliseconds, 1000, 4500);    // 1 s to port 2, 300 ms away
            Assert.Contains("M3 Slam Test: Moving away from port 2", Log(form));

            // One Step starts the new run, the cancel click asks it to stop, and the next Step
            // ends it with 0 of 1 repeats done and the start button enabled again.
            Call(buttons[0], "OnClick", EventArgs.Empty);
            runner.Step();
            Call(buttons[1], "OnClick", EventArgs.Empty);
            runner.Step();
            Assert.False(runner.IsRunning);
            Assert.Equal("0/1: Test Stopped", Field<Label>(form, "labelSlamTestStatus").Text);
            Assert.True(buttons[0].Enabled);
        }

        /// <summary>Changes the adjuster's value as the user does, in its up/down box.</summary>
        static void Adjust(ucAdjustableValue adjuster, double value)
        {
            // The up/down box is set rather than the adjuster's Value, so the change takes the
            // same route as typing, which is what auto-apply reacts to.
            Field<ucDoubleUpDown>(adjuster, "upDown").Value = (decimal)value;
        }

        /// <summary>Types the path into a file dialog's name box and presses its Save/Open button.</summary>
        static void AnswerFileDialog(Form dialog, string path)
        {
            // All controls are collected recursively because the name box and the buttons sit
            // inside nested containers of the dialog.
            var controls = new List<Control>();
            void Collect(Control c)
            {
                controls.Add(c);
                foreach (Control child in c.Controls)
                    Collect(child);
            }
            Collect(dialog);
            // The file name box is the first combo box whose text can be edited, and the confirm
            // button is whichever is labelled Save or Open.
            var name = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            var button = controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "Open");
            // If either control is not found, nothing is done and the dialog stays open for the
            // next timer tick to try again.
            if (name != null && button != null)
            {
                name.Text = path;
                button.PerformClick();
            }
        }

        /// <summary>
        /// Checks the axis settings window: reading values, sending single values, auto-apply,
        /// stashing and restoring tuning, output-signal steps, and a save, reload and send-all
        /// round trip through a .pwaxp file.
        /// </summary>
        [Fact]
        public void AxisSettingsGetSetAutoApplyGainsStashFileAndOutputSteps()
        {
            var form = ConnectedTester();
            var axisControl = Field<ucWelteRiaAxisControl>(form, "ucFocuserAxis");
            var axis = axisControl.Axis;
            Click(axisControl, "buttonSettings_Click");
            using (var settings = Application.OpenForms.OfType<AxisSettingsForm>().Single())
            {
                ucDoubleUpDown Numeric(string name) => Field<ucDoubleUpDown>(settings, name);
                double Value(WelteRiaAxisValue id) => Convert.ToDouble(axis.GetValues(id)[0]);
                axis.SetFloatValue(WelteRiaAxisValue.VelPidI, 0.5);
                // The VelPidI set directly on the axis shows up in the adjuster only after Get
                // Values.
                Click(settings, "buttonGetValues_Click");
                Assert.Equal(1000, Numeric("numericDefaultVel").DoubleValue);
                Assert.Equal(0.5, Field<ucAdjustableValue>(settings, "adjusterVelI").Value);
                Click(form, "buttonDisconnect_Click");
                Click(form, "buttonConnect_Click");
                // Reconnecting turns the Get Values button yellow.
                Assert.Equal(System.Drawing.Color.Yellow, Field<Button>(settings, "buttonGetValues").BackColor);

                Numeric("numericDefaultVel").DoubleValue = 2500;
                // Typing a value sends nothing; the axis keeps 1000 until its Set button is
                // clicked, after which it reads 2500.
                Assert.Equal(1000, Value(WelteRiaAxisValue.DefaultVel));
                Call(Field<Button>(settings, "buttonSetDefaultVel"), "OnClick", EventArgs.Empty);
                Assert.Equal(2500, Value(WelteRiaAxisValue.DefaultVel));
                Call(Field<Button>(settings, "buttonControllerOutputSignalOff"), "OnClick", EventArgs.Empty);
                Assert.Equal(0, Value(WelteRiaAxisValue.ControllerOutputEnabled));

                Adjust(Field<ucAdjustableValue>(settings, "adjusterVelP"), 3);
                // With auto-apply off, adjusting VelP does not reach the axis, which still reads
                // 0.
                Assert.Equal(0, Value(WelteRiaAxisValue.VelocityProportionalGain));
                Field<CheckBox>(settings, "checkBoxAutoApplyChanges").Checked = true;
                Numeric("numericPosLoopDeadband").DoubleValue = 7;
                Adjust(Field<ucAdjustableValue>(settings, "adjusterVelP"), 4);
                // Once auto-apply is on, each change is sent at once: the deadband of 7 and the
                // VelP of 4 both arrive.
                Assert.Equal(7, Value(WelteRiaAxisValue.PosLoopDeadbandCounts));
                Assert.Equal(4, Value(WelteRiaAxisValue.VelocityProportionalGain));

                // The stash prompt names the saved set "A"; restoring list item 0 puts VelP back
                // from 9 to 4.
                AnsweringDialogs(d => Answer(d, DialogResult.OK, "A"), () => Click(settings, "buttonStashTuningParams_Click"));
                Field<ucAdjustableValue>(settings, "adjusterVelP").Value = 9;
                Field<ListView>(settings, "listViewSavedValues").Items[0].Selected = true;
                Click(settings, "buttonRestoreTuningParams_Click");
                Assert.Equal(4, Field<ucAdjustableValue>(settings, "adjusterVelP").Value);

                Click(settings, "buttonOutputSignalPlus1000_Click");
                Click(settings, "buttonOutputSignalMinus10_Click");
                Click(settings, "buttonOutputSignalNegate_Click");
                // Starting from 0: +1000 gives 1000, -10 gives 990, and negating gives -990.
                Assert.Equal(-990, Numeric("numericManualOutputSignal").DoubleValue);

                string file = Path.Combine(TalviRen.Paths.ZenbeTroHomeDir, "axis.pwaxp");
                Numeric("numericOutputSignalLimit").DoubleValue = 20000;
                // Saving writes the current form values, so the file holds
                // OutputSignalLimit=20000.
                AnsweringDialogs(d => AnswerFileDialog(d, file), () => Click(settings, "saveToFileToolStripMenuItem_Click"));
                Assert.Contains("OutputSignalLimit=20000", File.ReadAllText(file));
                Numeric("numericOutputSignalLimit").DoubleValue = 0;
                Numeric("numericDefaultAccel").DoubleValue = 0;
                // Loading restores the limit of 20000 but leaves the manual output signal at 0 and
                // auto-apply off, so nothing reaches the axis until Send All.
                AnsweringDialogs(d => AnswerFileDialog(d, file), () => Click(settings, "loadFromFileToolStripMenuItem_Click"));
                Assert.Equal(20000, Numeric("numericOutputSignalLimit").DoubleValue);
                Assert.Equal(0, Numeric("numericManualOutputSignal").DoubleValue);
                Assert.False(Field<CheckBox>(settings, "checkBoxAutoApplyChanges").Checked);
                Click(settings, "buttonSendAllValues_Click");
                // Send All then sends the loaded values: the DefaultAccel of 5000 from the file
                // replaces the 0 typed before loading.
                Assert.Equal(5000, Value(WelteRiaAxisValue.DefaultAccel));
                Assert.Equal(20000, Value(WelteRiaAxisValue.OutputSignalLimit));
                Assert.Equal(4, Value(WelteRiaAxisValue.VelocityProportionalGain));
            }
        }

        /// <summary>
        /// Loads a settings file whose DefaultVel does not parse and checks that the error message
        /// names the bad line.
        /// </summary>
        [Fact]
        public void AxisSettingsFileWithAValueThatDoesNotParseIsAnError()
        {
            var axisControl = Field<ucWelteRiaAxisControl>(ConnectedTester(), "ucFocuserAxis");
            Click(axisControl, "buttonSettings_Click");
            using (var settings = Application.OpenForms.OfType<AxisSettingsForm>().Single())
            {
                string file = Path.Combine(TalviRen.Paths.ZenbeTroHomeDir, "bad.pwaxp"), shown = "";
                File.WriteAllText(file, "DefaultVel=fast\n");
                AnsweringDialogs(d =>
                {
                    // Message boxes keep their text in a private msgbox_text field; a dialog
                    // without one is taken to be the file dialog and given the path.
                    var text = d.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(d);
                    // Texts are appended as they appear, so the check below sees the first message
                    // box shown.
                    shown += text;
                    if (text == null)
                        AnswerFileDialog(d, file);
                    else
                        Answer(d, DialogResult.OK);
                }, () => Click(settings, "loadFromFileToolStripMenuItem_Click"));
                Assert.StartsWith("Error loading parameters: DefaultVel=fast", shown);
            }
        }

        /// <summary>
        /// Exercises an axis's tuning window (read, send, auto-send, stash and load) and then its
        /// graph window.
        /// </summary>
        [Fact]
        public void TuningAndGraphWindowsOfAnAxis()
        {
            var form = ConnectedTester();
            var axisControl = Field<ucWelteRiaAxisControl>(form, "ucFocuserAxis");
            var axis = axisControl.Axis;
            Click(axisControl, "buttonTuning_Click");
            using (var tuning = Application.OpenForms.OfType<WelteRiaTuningForm>().Single())
            {
                axis.SetFloatValue(WelteRiaAxisValue.VelPidD, 0.25);
                Click(tuning, "buttonReadValues_Click");
                Assert.Equal(0.25, Field<ucAdjustableValue>(tuning, "adjusterVelD").Value);
                Field<ucAdjustableValue>(tuning, "adjusterPosP").Value = 3;
                Click(tuning, "buttonSendValues_Click");
                // Values are read back as floats, so the expected value is written 3f for
                // Assert.Equal to match the boxed type.
                Assert.Equal(3f, axis.GetValues(WelteRiaAxisValue.PosProportional)[0]);
                Field<CheckBox>(tuning, "checkBoxAutoSend").Checked = true;
                Adjust(Field<ucAdjustableValue>(tuning, "adjusterVelP"), 2);
                Assert.Equal(2f, axis.GetValues(WelteRiaAxisValue.VelPidP)[0]);
                // The stash is named "S"; loading list item 0 brings VelP back from 9 to 2.
                AnsweringDialogs(d => Answer(d, DialogResult.OK, "S"), () => Click(tuning, "buttonStash_Click"));
                Field<ucAdjustableValue>(tuning, "adjusterVelP").Value = 9;
                Field<ListView>(tuning, "listViewSavedValues").Items[0].Selected = true;
                Click(tuning, "buttonLoad_Click");
                Assert.Equal(2, Field<ucAdjustableValue>(tuning, "adjusterVelP").Value);
            }

            Click(axisControl, "buttonGraph_Click");
            using (var graph = Application.OpenForms.OfType<WelteRiaGraphForm>().Single())
            {
                var line = Field<LineItemWithCursor>(graph, "_y1Line");
                axis.Goto(2000, 50000, -1);
                Thread.Sleep(200);
                // Each Get Values on the axis control adds a point to the graph, so after the goto
                // to 2000 the last point's Y is 2000.
                Click(axisControl, "buttonGetValues_Click");
                Assert.Equal(2000, line.Points[line.Points.Count - 1].Y);
                Field<ComboBox>(graph, "comboBoxY1Value").SelectedIndex = 0;
                // After Apply with Y1 index 0 the line is cleared, and later reads add no points
                // to it.
                Click(graph, "buttonApply_Click");
                Assert.Equal(0, line.Points.Count);
                Click(axisControl, "buttonGetValues_Click");
                Assert.Equal(0, line.Points.Count);
            }
        }

        /// <summary>
        /// Sends commands through the terminal window, then runs the temperature rescan tester with
        /// a stop on an unrecognized ID, and its scratchpad reads.
        /// </summary>
        [Fact]
        public void TerminalAndTemperatureRescanTesterFromTheToolsMenu()
        {
            var form = ConnectedTester();
            Click(form, "terminalToolStripMenuItem_Click");
            using (var terminal = Application.OpenForms.OfType<WelteRiaTerminalForm>().Single())
            {
                var ucTerminal = Field<ucTextTerminal>(terminal, "ucTerminal");
                string Send(string command)
                {
                    ucTerminal.CommandText = command;
                    ucTerminal.SendCurrentCommand();
                    // Returns the whole output box, so each check looks for the lines a command
                    // added.
                    return Field<TextBox>(ucTerminal, "textBoxOutput").Text;
                }
                Assert.Contains("Read time set to 300 msec", Send("!readtime 300"));
                // A command starting with "!" is handled by the terminal itself; "!sendto 60 FE"
                // builds a packet, and both the sent and the received bytes are echoed.
                Assert.Contains("SEND: 3B 03 22 60 FE 7D" + Environment.NewLine + "READ: 3B 07 60 22 FE 03 02 66 EC 22", Send("!sendto 60 FE"));
                // A line of hex bytes is sent as given, and the reply is echoed in the same
                // SEND/READ format.
                Assert.Contains("SEND: 3B 03 22 12 FE CB" + Environment.NewLine + "READ: 3B 07 12 22 FE 01 04 66 EC 70", Send("3B 03 22 12 FE CB"));
            }

            var temp = Field<WelteRiaTemperatureClient>(form, "_tempClient");
            Click(form, "temperatureRescanTesterToolStripMenuItem_Click");
            using (var scan = Application.OpenForms.OfType<WelteRiaTemperatureScanForm>().Single())
            {
                string Log() => Field<TextBox>(scan, "textBoxLog").Text;
                Field<ucDoubleUpDown>(scan, "numericRescanInterval").Value = 2;
                Field<CheckBox>(scan, "checkBoxStopIfUnecognizedId").Checked = true;
                Click(scan, "buttonStart_Click");
                // Each timer tick is one rescan iteration; iteration 1 lists the four sensors by
                // name.
                Click(scan, "timerGetSensorIdScript_Tick");
                Assert.Contains("Iter 1: 4 sensors: Primary Ambient Secondary Backplate", Log());
                // Giving sensor 0 ID 224 makes iteration 2 list it by number and report it as
                // unrecognized.
                temp.SetTempSensorId(0, 224);
                Click(scan, "timerGetSensorIdScript_Tick");
                Assert.Contains("Iter 2: 4 sensors: 224 Ambient Secondary Backplate", Log());
                Assert.Contains("rescanned  UNRECOGNIZED SENSOR NEW SENSOR LIST" + Environment.NewLine + "Unrecognized sensor ID. Stopping test.", Log());
                // Because stopping on an unrecognized ID is checked, the rescan timer is off after
                // that iteration.
                Assert.False(Field<System.Windows.Forms.Timer>(scan, "timerGetSensorIdScript").Enabled);

                Click(scan, "buttonStartScratchpad_Click");
                Click(scan, "timerGetScratchpadScript_Tick");
                // One scratchpad tick logs index 1 as Ambient with a temperature of 14 or 15 point
                // something, ID 1 and a valid CRC.
                Assert.Matches("Iter 1, index 1, Ambient, Temp=1[45]\\..*, ID=1, .*\\(valid\\)", Log());
                Click(scan, "buttonStopScratchpad_Click");

                Field<NumericUpDown>(scan, "numericScratchpadCount").Value = 5;
                Click(scan, "buttonGetAllScratchpads_Click");
                // With a count of 5, index 4 reads all FF bytes, and the log marks it INVALID.
                Assert.Contains("Index 4: Scratch=FF FF FF FF FF FF FF FF FF" + Environment.NewLine + " Temp=", Log());
                Assert.Contains("(INVALID)", Log());
                Field<CheckBox>(scan, "checkBoxScratchpadValidCrcOnly").Checked = true;
                Click(scan, "buttonGetAllScratchpads_Click");
                // With only valid-CRC results kept, index 4 is left out while index 0 is still
                // logged.
                Assert.DoesNotContain("Index 4", Log());
                Assert.Contains("Index 0: Scratch=", Log());
            }
        }

        /// <summary>
        /// Connects the encoder-compare window to a second simulator on a pty, syncs and sets its
        /// encoder, loads, fits and saves a CSV, and runs the forward PE and backlash scripts.
        /// </summary>
        [Fact]
        public void ElmoEncoderCompareSyncsSetsEncoderFitsCsvAndRunsScripts()
        {
            var form = ConnectedTester();
            string dir = PtyPair();
            // The second simulator gets all-zero ports so nothing clashes, and takes pty end A
            // while the window opens B.
            _processes.Add(StartSimulator($"elmo --pty {dir}/A --udp-port 0 --tcp-port 0 --tcp-port2 0", "on pty", out _));
            var axisControl = Field<ucWelteRiaAxisControl>(form, "ucRotatorAxis");
            var axis = axisControl.Axis;
            axisControl.AutoGetValues = false;    // the test takes each sample
            Click(axisControl, "buttonEncoderCompare_Click");
            using (var compare = Application.OpenForms.OfType<ElmoEncoderCompareForm>().Single())
            {
                var elmo = Field<TalviRen.Hardware.Elmo.ElmoEncoderMonitorThread>(compare, "_elmoThread");
                string Log() => Field<TextBox>(compare, "textBoxLog").Text;
                void WaitForElmo(int counts)
                {
                    var sw = Stopwatch.StartNew();
                    while (elmo.LastEncoderValue != counts && sw.ElapsedMilliseconds < 3000)
                        Thread.Sleep(20);
                    // Polls the reported encoder value every 20 ms for up to 3 seconds, then
                    // asserts it, so a value that never arrives fails with both numbers.
                    Assert.Equal(counts, elmo.LastEncoderValue);
                }
                Field<CheckBox>(compare, "checkBoxAutoDetectPort").Checked = false;
                Field<ucComPortSelector>(compare, "comPortSelectorElmo").SelectedPort = dir + "/B";
                Click(compare, "buttonConnect_Click");
                Assert.True(elmo.IsConnected);

                axis.Goto(909312, 5000000, -1);    // a quarter turn: 8000000 Elmo counts
                Thread.Sleep(400);
                // Auto-sync sets the second encoder from the axis position, after which the two
                // agree to 0.0 arcsec.
                Click(compare, "buttonAutoSyncElmoEncoder_Click");
                Click(axisControl, "buttonGetValues_Click");
                WaitForElmo(8000000);
                Click(axisControl, "buttonGetValues_Click");
                Assert.Contains("Difference: 0.0 arcsec", Field<TextBox>(compare, "textBoxStatus").Text);
                // The prompt answer 1234 becomes the new encoder value, which WaitForElmo then
                // waits for.
                AnsweringDialogs(d => Answer(d, DialogResult.OK, "1234"), () => Click(compare, "buttonSetElmoEncoder_Click"));
                WaitForElmo(1234);

                // A 5 arcsec sine over the 0.4052 deg worm cycle, loaded, fitted and saved again.
                Field<CheckBox>(compare, "checkBoxRecordData").Checked = false;
                string csv = Path.Combine(TalviRen.Paths.ZenbeTroHomeDir, "compare.csv");
                // 201 rows at 0.004052 deg steps run from 10 to 10.8104 deg, which is exactly two
                // 0.4052 deg worm cycles.
                File.WriteAllLines(csv, Enumerable.Range(0, 201).Select(i =>
                {
                    double elmoDegs = 10 + i * 0.004052;
                    // The second angle gets a sine of 5 arcsec (5/3600 deg) amplitude, so a fit
                    // should report 10.00 peak to peak.
                    double welteriaDegs = elmoDegs + 5 / 3600.0 * Math.Sin(2 * Math.PI * elmoDegs / 0.4052);
                    // Invariant formatting keeps the decimal point a period, and "R" writes the
                    // doubles so they read back to the same value; each row holds a time, then
                    // counts and degrees for each of the two angles.
                    return FormattableString.Invariant($"2026-12-14 12:00:{i % 60:00}.000,{(int)(welteriaDegs * 10103.466)},{welteriaDegs:R},{(int)(elmoDegs * 88888.9)},{elmoDegs:R}");
                }));
                AnsweringDialogs(d => AnswerFileDialog(d, csv), () => Click(compare, "buttonLoadCsv_Click"));
                Assert.Equal(201, Field<LineItemWithCursor>(compare, "_line").Points.Count);
                Field<CheckBox>(compare, "checkBoxFitSine").Checked = true;
                Assert.Contains("Peak-Peak amplitude: 10.00", Log());
                Field<CheckBox>(compare, "checkBoxShowWormCycle").Checked = true;
                var cycle = Field<LineItemWithCursor>(compare, "_line").Points;
                // With the worm-cycle view on, every X must fall within one cycle, 0 to 0.4052;
                // points whose X is double.MaxValue are left out of the check.
                Assert.All(Enumerable.Range(0, cycle.Count).Select(i => cycle[i].X).Where(x => x != double.MaxValue), x => Assert.InRange(x, 0, 0.4052));
                string saved = Path.Combine(TalviRen.Paths.ZenbeTroHomeDir, "saved.csv");
                AnsweringDialogs(d => AnswerFileDialog(d, saved), () => Click(compare, "buttonSaveCsv_Click"));
                // Only the first two fields of the last row are compared.
                Assert.Equal(File.ReadAllLines(csv)[200].Split(',').Take(2), File.ReadAllLines(saved).Last().Split(',').Take(2));

                Field<ucDoubleUpDown>(compare, "numericForwardPEStartPos").Value = 1;
                Field<ucDoubleUpDown>(compare, "numericPEAproachDist").Value = 0.5m;
                Field<ucDoubleUpDown>(compare, "numericPEMeasureDist").Value = 0.5m;
                Field<ucDoubleUpDown>(compare, "numericPEApproachVel").Value = 50;
                Field<ucDoubleUpDown>(compare, "numericPEMeasureVel").Value = 1;
                // With start 1, approach 0.5 and measure 0.5, the script goes to 0.5, then 1, then
                // measures up to 1.5, as the log check below expects.
                Click(compare, "buttonForwardPE_Click");
                var timer = Stopwatch.StartNew();
                // Each pass runs the window's refresh tick and reads the axis, which feeds the
                // script and records samples; it gives up after 8 seconds.
                while (!Log().Contains("Test finished") && timer.ElapsedMilliseconds < 8000)
                {
                    Click(compare, "timerRefresh_Tick");
                    Click(axisControl, "buttonGetValues_Click");
                    Thread.Sleep(20);
                }
                Assert.Contains("Moving to pre-backlash position (goto 0.5)" + Environment.NewLine + "Taking out backlash (goto 1)"
                    + Environment.NewLine + "Measuring PE (goto 1.5)", Log());
                // The slow 1 deg/s measure of 0.5 must record between 5 and 100 samples, and
                // recording is off again when the test ends.
                Assert.InRange(Field<EncoderCompareDataset>(compare, "_dataset").Samples.Count, 5, 100);
                Assert.False(Field<CheckBox>(compare, "checkBoxRecordData").Checked);

                Click(compare, "buttonTestBacklash_Click");
                Click(compare, "timerRefresh_Tick");
                // One refresh tick is enough for the backlash test to log its first move; Stop
                // then ends it and clears the current script.
                Assert.Contains("Moving to pre-start position (goto 40)", Log());
                Click(compare, "buttonStop_Click");
                Assert.Null(Field<TalviRen.Scripting.YieldScript>(compare, "_currentScript"));
                Click(compare, "buttonDisconnect_Click");
            }
        }
    }
}
