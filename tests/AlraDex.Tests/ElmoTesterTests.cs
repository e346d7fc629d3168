using System;
using System.Diagnostics;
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
        readonly ElmoCommSession _elmo = new ElmoCommSession(null);

        /// <summary>Starts the drive on free ports and connects to axis 0 over TCP.</summary>
        ElmoCommSession Connected()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceSim.exe");
            _sim = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" elmo --udp-port 0 --tcp-port 0 --tcp-port2 0") {
                UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            while (!(line = _sim.StandardOutput.ReadLine()).Contains("tcp axis 0"))
                ;
            _elmo.ConnectTcp("127.0.0.1", int.Parse(line.Substring(line.LastIndexOf(':') + 1)), false, true);
            _elmo.SyncCommStream();
            return _elmo;
        }

        static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);

        /// <summary>Runs the action while a timer closes each message box it opens, and returns their texts.</summary>
        static string AnsweringDialogs(Action action)
        {
            string texts = "";
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        texts += (dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(dialog) ?? dialog.Text) + "\n";
                        dialog.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>Calls the form's timer handler until done() holds.</summary>
        static void Tick(object form, Func<bool> done, int msec = 15000)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < msec)
            {
                Click(form, "timerRefresh_Tick");
                Application.DoEvents();
                Thread.Sleep(20);
            }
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
        public void HomingCapturesTheIndexAndInitializesTheEncoder()
        {
            var elmo = Connected();
            using (var form = new ElmoHomingForm(elmo))
            {
                form.SetAzmNewL600Defaults();
                Assert.Equal(32000000, Field<ucDoubleUpDown>(form, "numericCountsPerRev").IntValue);
                form.SetAltDefaults();
                Assert.True(Field<CheckBox>(form, "checkBoxNegativeDirection").Checked);
                Field<ucDoubleUpDown>(form, "numericVelocityDegsPerSec").DoubleValue = 40;
                Assert.False(ElmoController.IsEncoderInitialized(elmo));
                form.Show();
                form.FindHome();
                Tick(form, () => Field<object>(form, "_homingScript") == null);
                string log = Field<TextBox>(form, "textBoxLog").Text;
                Assert.Contains("Index mark captured", log);
                Assert.True(ElmoController.IsEncoderInitialized(elmo));
                // stopped past the index mark (0 degrees), on the search's side
                int px = elmo.GetInt("PX");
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
                Click(tuning, "buttonRead_Click");
                Assert.Equal(400, Field<ucDoubleUpDown>(tuning, "numericVelocityKp").DoubleValue);
                Field<ucDoubleUpDown>(tuning, "numericPositionKp").DoubleValue = 62.5;
                Click(tuning, "buttonSend_Click");
                Assert.Equal(62.5, elmo.GetDouble("KP[3]"));

                elmo.SendCommand("MO=1");
                Click(commutation, "buttonRead_Click");
                Assert.Equal(1, Field<ucDoubleUpDown>(commutation, "numericCommutationMethod").IntValue);
                Field<ucDoubleUpDown>(commutation, "numericCommutationMethod").IntValue = 3;
                Field<ucDoubleUpDown>(commutation, "numericHallOrder2").IntValue = 3;
                Click(commutation, "buttonSend_Click");
                Assert.Equal(3, elmo.GetInt("CA[17]"));
                Assert.Equal(3, elmo.GetInt("CA[5]"));
                Assert.Equal(1, elmo.GetInt("SO"));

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
                Assert.Contains("not running", AnsweringDialogs(() => Click(form, "buttonSetUpProgram_Click")));
                elmo.SendCommand("XQ##main");
                Assert.Contains("is set up", AnsweringDialogs(() => Click(form, "buttonSetUpProgram_Click")));
                Click(form, "timerRefresh_Tick");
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
                form.SetMotorEnabled(false);
                for (int i = 0; i < 5; i++)
                    Click(form, "timerRefresh_Tick");
                Assert.Contains("Samples:  5", Field<TextBox>(form, "textBoxStats").Text);
                elmo.SendCommand("MO=1");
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
                File.WriteAllText(script + ".alt", "altonly\ngoto 1 1");
                Field<TextBox>(form, "textBoxScriptFile").Text = script + ".alt";
                Assert.Contains("intended for the altitude axis only", AnsweringDialogs(() => Click(form, "buttonStart_Click")));
                Assert.Null(form.ReportPath);
                Field<TextBox>(form, "textBoxScriptFile").Text = script;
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
                Assert.InRange(elmo.GetDouble("PX") / 52444.4444, 5.05, 5.5);  // 5 degrees, then 0.25 more

                string html = File.ReadAllText(Path.Combine(form.ReportPath, "report.html"));
                Assert.Contains("Test #3: Slow move", html);          // 1 is "Initial test": countsperunit comes first
                Assert.Contains("Continuous current limit", html);
                var csvs = Directory.GetFiles(form.ReportPath, "*.csv", SearchOption.AllDirectories).OrderBy(f => f).ToArray();
                Assert.Equal(new[] { "003 goto 5 10.csv", "001 timed_goto 20 0.5 0.5.csv" }, csvs.Where(f => f.Contains("goto")).Select(Path.GetFileName));
                Assert.True(File.Exists(Path.Combine(form.ReportPath, "Test002 Move out", "tracking.png")));
                using (var analyzer = new AltaNix.DataAnalyzer.DataAnalysisForm(csvs))
                {
                    var y = (ListBox)analyzer.Controls.Find("listBoxY", true)[0];
                    Assert.Contains("PosDegs", y.Items.Cast<string>());
                }
            }
        }
    }
}
