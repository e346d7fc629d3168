/*
 * Exercises the graphical tuning form and the frequency sweep form against a simulated Elmo drive
 * reached over TCP, setting designer fields and calling private handlers by reflection. xUnit
 * builds a new instance per test, so each test gets its own simulator process, session, shown form
 * and temp directory. Dispose tears these down in reverse order. Handlers that open message boxes
 * or file dialogs run inside Answering, whose timer closes those modal windows and records their
 * texts. Drive state is checked afterwards by reading registers through the same session.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlraDex.ElmoTester;
using TalviRen.ControlSystems;
using TalviRen.Hardware.Elmo;
using Xunit;
using ZedGraph;
using static AlraDex.Tests.TestUtil;

namespace AlraDex.Tests
{
    /// <summary>
    /// Graphical tuning and the frequency sweep, opened with a session to the simulated drive (DeviceSim elmo) as
    /// ElmoTesterForm opens them.
    /// </summary>
    public class TuningFormTests : IDisposable
    {
        /// <summary>
        /// Port 0 options let the simulator pick its own ports; StartSimulator reports the TCP one
        /// back for the session to connect to.
        /// </summary>
        readonly Process _sim;
        readonly ElmoCommSession _elmo = new ElmoCommSession(null);
        readonly ElmoGraphicalTuningForm _form;
        readonly string _dir = Path.Combine(Path.GetTempPath(), "alradex-tuning-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Connects and syncs the session before handing it to the form's constructor.
        /// </summary>
        public TuningFormTests()
        {
            Directory.CreateDirectory(_dir);
            _sim = StartSimulator("elmo --udp-port 0 --tcp-port 0 --tcp-port2 0", "tcp axis 0", out int port);
            _elmo.ConnectTcp("127.0.0.1", port, false, true);
            _elmo.SyncCommStream();
            _form = new ElmoGraphicalTuningForm(_elmo);
            // Shown, as the user sees it (the list view keeps no selection while it has no window).
            _form.Show();
        }

        /// <summary>
        /// Disposes the form before disconnecting the session it uses, then kills the simulator and
        /// deletes the temp files.
        /// </summary>
        public void Dispose()
        {
            _form.Dispose();
            _elmo.Disconnect();
            _sim.Kill();
            _sim.Dispose();
            Directory.Delete(_dir, true);
        }

        T F<T>(string name) => Field<T>(_form, name);

        /// <summary>Clicks a menu item or button; returns the texts of the message boxes it showed.</summary>
        string Click(string handler, string fileName = null) => Answering(() => Call(_form, handler, null, EventArgs.Empty), fileName);

        /// <summary>
        /// Curve 0 of the gain plot is what the tests read as the current view's result.
        /// </summary>
        CurveList GainCurves => F<ZedGraphControl>("graphGain").GraphPane.CurveList;

        /// <summary>
        /// Each loaded sweep is an item whose Text is its name and whose Tag is its PlantSweep.
        /// </summary>
        ListView Sweeps => F<ListView>("listViewCurves");

        /// <summary>
        /// Runs a handler, answering its message boxes with OK ("Continue without saving" for the sweep's) and its
        /// file dialogs with fileName; returns the message boxes' texts.
        /// </summary>
        static string Answering(Action handler, string fileName = null)
        {
            const System.Reflection.BindingFlags any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            string texts = "";
            // A WinForms timer, so Tick runs on this thread, but only while messages are pumped,
            // which a modal dialog opened inside the handler does.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (o, e) =>
                {
                    // ToList copies the matches first, because closing a box changes
                    // Application.OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts += box.GetType().GetField("msgbox_text", any).GetValue(box) + "\n";
                        box.DialogResult = DialogResult.OK;
                    }
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToList())
                    {
                        // For a file dialog, the name is typed into its file name box and the
                        // open/save button is pressed, as a user would.
                        object dialog = box.GetType().GetField("owner", any).GetValue(box);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", any).GetValue(dialog)).Text = fileName;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", any).GetValue(dialog)).PerformClick();
                    }
                    // Themed boxes get No, and their Message is recorded the same way.
                    foreach (var box in Application.OpenForms.OfType<AltaNix.Forms.ThemedMessageBox>().ToList())
                    {
                        texts += box.Message + "\n";
                        box.DialogResult = DialogResult.No;
                    }
                };
                timer.Start();
                // Runs on this thread; the timer is disposed as soon as the handler returns, so
                // only dialogs opened during it are answered.
                handler();
            }
            // Each text ends with a newline; an empty string means no box appeared.
            return texts;
        }

        /// <summary>
        /// Passes a FileDrop data object holding the given paths, as dropping them onto the form
        /// would.
        /// </summary>
        void Drop(params string[] files)
        {
            Call(_form, "ElmoGraphicalTuningForm_DragDrop", _form, new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>
        /// The gain curve shows 200 points for the resonant plant, and merging it with its
        /// converted copy gives 400. Dropping a .fswp and a .tprm together loads both the sweep and
        /// the parameters.
        /// </summary>
        [Fact]
        public void LoadsAndManagesSweeps()
        {
            string fswp = Path.Combine(_dir, "plant.fswp"), tprm = Path.Combine(_dir, "p.tprm");
            File.WriteAllText(fswp, TuningTests.ResonantPlant().ToCsvString());
            Click("openFreqSweepsToolStripMenuItem_Click", fswp);
            Assert.Equal(fswp, Sweeps.Items.Cast<ListViewItem>().Single().Text);
            Sweeps.Items[0].Selected = true;
            Click("SaveSelectedPlantAsToolStripMenuItem_Click", Path.Combine(_dir, "copy.fswp"));
            Assert.Equal(File.ReadAllText(fswp), File.ReadAllText(Path.Combine(_dir, "copy.fswp")));
            Click("removeSweepsToolStripMenuItem_Click");
            // Written with two plants, so opening it adds two.
            TuningTests.WriteMatWV(Path.Combine(_dir, "two.MatWV"));
            Click("openFreqSweepsToolStripMenuItem_Click", Path.Combine(_dir, "two.MatWV"));
            Assert.Equal(2, _form.NumPlants);
            Click("removeSweepsToolStripMenuItem_Click");
            new ElmoTuningParameters { VelocityGain = 3e-6, PositionGain = 7 }.Save(tprm);
            Drop(fswp, tprm);
            Assert.Equal(fswp, Sweeps.Items.Cast<ListViewItem>().Single().Text);
            Assert.Equal(200, GainCurves[0].Points.Count);
            Assert.Equal(7.0, _form.DataGridToTuningParameters().PositionGain);

            Sweeps.Items[0].Selected = true;
            Click("convertSelectedPlantFromVelClosedLoopToolStripMenuItem_Click");
            Assert.Equal("VelToRaw " + fswp, Sweeps.Items[1].Text);
            Sweeps.Items[1].Selected = true;
            Click("MergeSelectedSweepsToolStripMenuItem_Click");
            Assert.Equal(400, ((PlantSweep)Sweeps.Items[2].Tag).Samples.Count);
            // With item 0 deselected, only the VelToRaw item stays selected, so removing the
            // selection leaves the original and the merged sweep.
            Sweeps.Items[0].Selected = false;
            Click("RemoveSelectedSweepsToolStripMenuItem_Click");
            Assert.Equal(new[] { fswp, "MERGED " + fswp }, Sweeps.Items.Cast<ListViewItem>().Select(i => i.Text));
            Sweeps.Items[1].Selected = false;
            Sweeps.Items[0].Selected = true;
            // With only the original selected, the search adds an Undersampled points item and
            // reports it copied to the clipboard.
            Assert.Contains("copied to clipboard", Click("FindUndersampledRegionsToolStripMenuItem_Click"));
            Assert.Equal("Undersampled points", Sweeps.Items[2].Text);
            Click("removeSweepsToolStripMenuItem_Click");
            Assert.Empty(Sweeps.Items);
        }

        /// <summary>
        /// Each of the eleven views is checked and its handler run; exactly one view item may stay
        /// checked, and every view must give the gain plot its own title. One handler name does not
        /// follow its item name, hence the special case.
        /// </summary>
        [Fact]
        public void ElevenViewsAndTheirOptions()
        {
            _form.AddPlant(TuningTests.ResonantPlant());
            var titles = new[] { "plant", "velocityOpenLoop", "velocityClosedLoop", "velocitySensitivityFunction", "positionPlant",
                "positionOpenLoop", "positionClosedLoop", "velocityControllerAndFilters", "velocityLoadSensitivityGainAndPhase",
                "positionControllerAndFilters", "positionClosedLoopWithVelFeedForward" }.Select(view =>
            {
                var item = F<ToolStripMenuItem>(view + "ToolStripMenuItem");
                item.Checked = true;
                Call(_form, view == "velocityLoadSensitivityGainAndPhase" ? "velocitySensitivityGainAndPhaseToolStripMenuItem_Click" : view + "ToolStripMenuItem_Click", item, EventArgs.Empty);
                Assert.Equal(1, F<ToolStripMenuItem[]>("_mututallyExclusiveViewCheckboxes").Count(i => i.Checked));
                return F<ZedGraphControl>("graphGain").GraphPane.Title.Text;
            }).ToList();
            Assert.Equal(11, titles.Distinct().Count());
            Assert.Equal("Position Closed Loop + Velocity Feed Forward Gain", titles.Last());
            F<ToolStripMenuItem>("positionClosedLoopToolStripMenuItem").PerformClick();
            Assert.True(F<LineObj>("_minus3dbLine").IsVisible);

            // A 10 Hz minimum trims the curve, and extrapolation changes nothing while that
            // minimum is set; only with a minimum of 0 does the curve start below 1 Hz.
            F<TalviRen.UserControls.ucDoubleUpDown>("numericMinFreqHz").DoubleValue = 10;
            Assert.Equal(10, GainCurves[0].Points[0].X, 0);
            F<ToolStripMenuItem>("extrapolateLowFrequenciesToolStripMenuItem").PerformClick();
            Assert.Equal(10, GainCurves[0].Points[0].X, 0);
            F<TalviRen.UserControls.ucDoubleUpDown>("numericMinFreqHz").DoubleValue = 0;
            Assert.True(GainCurves[0].Points[0].X < 1);
            F<ToolStripMenuItem>("sensitivityRegionToolStripMenuItem").PerformClick();
            Assert.True(F<ZedGraphControl>("graphVelNichols").GraphPane.CurveList.Last().Points.Count > 1000);
            F<ToolStripMenuItem>("useOldPlottingCodeToolStripMenuItem").PerformClick();
            Assert.Contains("Velocity bandwidth", Click("showBandwidthToolStripMenuItem_Click"));
            F<ToolStripMenuItem>("nicholsOnlyToolStripMenuItem").PerformClick();
            Assert.False(F<ZedGraphControl>("graphGain").Visible);
        }

        double LastGain => GainCurves[0].Points[GainCurves[0].Points.Count - 1].Y;

        DataGridView Grid => F<DataGridView>("dataGridTuningParameters");

        /// <summary>
        /// Choosing a biquad low-pass in row 4 shows a Bandwidth (Hz) row with default 300, hides
        /// row 7, and cuts the gain at the highest frequency by more than 20 dB. With live updating
        /// on, the slider at its maximum sets row 2 to 1000 and writes it to the drive as KP[3].
        /// </summary>
        [Fact]
        public void EditsParametersInGridAndByLiveSlider()
        {
            _form.AddPlant(TuningTests.ResonantPlant());
            // Picking a filter type shows its parameter rows with their defaults, and the plot follows.
            double before = LastGain;
            Grid.Rows[4].Cells[1].Value = ElmoFilterType.Biquad2LowPass;
            Assert.Equal("Bandwidth (Hz)", Grid.Rows[5].Cells[0].Value);
            Assert.Equal(300.0, Grid.Rows[5].Cells[1].Value);
            Assert.False(Grid.Rows[7].Visible);
            Assert.True(LastGain < before - 20);

            F<ToolStripMenuItem>("liveParameterUpdatingToolStripMenuItem").Checked = true;
            Grid.ClearSelection();
            Grid.Rows[2].Selected = true;
            Call(_form, "dataGridTuningParameters_RowEnter", Grid, new DataGridViewCellEventArgs(1, 2));
            var slider = F<TrackBar>("trackBarParamAdjust");
            slider.Value = slider.Maximum;
            Click("trackBarParamAdjust_Scroll");
            Assert.Equal(1000.0, (double)Grid.Rows[2].Cells[1].Value, 3);
            Assert.Equal(1000.0, _elmo.GetDouble("KP[3]"), 3);
            Assert.Equal(1, _elmo.GetInt("KV[5]"));
        }

        /// <summary>
        /// Registers set on the drive before the read must come back in the grid: KI[2] as the
        /// velocity integral, and KV[10]=2 with KV[6]=150 as a notch in velocity filter 1. An empty
        /// Click result means no message box was shown.
        /// </summary>
        [Fact]
        public void ReadsSendsAndPresetsParameters()
        {
            _elmo.SendCommand("KI[2]=12.5");
            _elmo.SendCommand("KV[10]=2");
            _elmo.SendCommand("KV[6]=150");
            Assert.Equal("", Click("readFromControllerToolStripMenuItem_Click"));
            ElmoTuningParameters read = _form.DataGridToTuningParameters();
            Assert.Equal(12.5, read.VelocityIntegral);
            Assert.Equal(400, read.VelocityGain, 9);
            Assert.Equal(ElmoFilterType.Notch, read.VelFilter[1].FilterType);
            Assert.Equal(150, read.VelFilter[1].Param[0]);

            // The altitude preset, once sent, writes its values to KP[2], KV[1] and KV[10].
            Click("loadUniversalAltitudeParametersToolStripMenuItem_Click");
            Assert.Equal(ElmoFilterType.LowPass, GetFilter(0));
            Assert.Equal("", Click("sendToControllerToolStripMenuItem_Click"));
            Assert.Equal(3e-6, _elmo.GetDouble("KP[2]"), 12);
            Assert.Equal(200, _elmo.GetDouble("KV[1]"));
            Assert.Equal(0, _elmo.GetInt("KV[10]"));
            Click("loadUniversalAzimuthParametrsToolStripMenuItem_Click");
            Assert.Equal(10.0, _form.DataGridToTuningParameters().PositionGain);
            Click("loadUniversalL500L600ParametersToolStripMenuItem_Click");
            Assert.Equal(340.0, _form.DataGridToTuningParameters().VelFilter[0].Param[0]);
            Assert.Contains("Saved to flash in", Click("saveParametersToFlashToolStripMenuItem_Click"));
            string tprm = Path.Combine(_dir, "l500.tprm");
            // The file saved from the L500/L600 set is read back after another preset is loaded,
            // so a PositionGain of 0.54 can only come from the file.
            Click("saveParametersToFileToolStripMenuItem_Click", tprm);
            Click("loadUniversalAzimuthParametrsToolStripMenuItem_Click");
            Click("readFromGPRMFileToolStripMenuItem_Click", tprm);
            Assert.Equal(0.54, _form.DataGridToTuningParameters().PositionGain);
            Assert.Equal(12345, _elmo.GetInt("OV[52]"));
        }

        ElmoFilterType GetFilter(int i) => _form.DataGridToTuningParameters().VelFilter[i].FilterType;

        /// <summary>
        /// The autofit gain must match the optimizer's own calculation with the form's margins to
        /// 12 digits; the later steps are checked only for raising values relative to that fit.
        /// </summary>
        [Fact]
        public void AutofitAndOptimizersRaiseTheGain()
        {
            _form.AddPlant(TuningTests.ResonantPlant());
            Click("autofitVelocityGainToolStripMenuItem_Click");
            ElmoTuningParameters fitted = _form.DataGridToTuningParameters();
            Assert.Equal(TuningOptimizer.CalculateGainThatTouchesInstabilityRegion(false, _form.DataGridToTuningParameters(),
                TuningTests.ResonantPlant().Samples, _form.PhaseMarginDegs, _form.GainMarginDb, 0), fitted.VelocityGain, 12);
            Click("autofitPositionGainToolStripMenuItem_Click");
            Assert.True(_form.DataGridToTuningParameters().PositionGain > 1);
            Click("autoFitIntegralTermToolStripMenuItem_Click");
            Assert.True(_form.DataGridToTuningParameters().VelocityIntegral > 0);
            Click("optimizeWithOneLowpassToolStripMenuItem_Click");
            Assert.True(_form.DataGridToTuningParameters().VelocityGain > 1.5 * fitted.VelocityGain);

            // Progress already starts with DONE on the next line, so the run finishes inside
            // buttonStart_Click; 300 iterations with one notch must place a notch in filter 1.
            var auto = F<AutoTuningSettingsForm>("_autoTuningForm");
            auto.NumIterationsToRun = 300;
            auto.NumNotchFilters = 1;
            Call(auto, "buttonStart_Click", null, EventArgs.Empty);
            Assert.StartsWith("DONE", auto.Progress);
            Assert.Equal(ElmoFilterType.Notch, GetFilter(1));
            Assert.True(_form.DataGridToTuningParameters().VelocityGain > fitted.VelocityGain);
            // Optimizing position filters only must put a lead-lag in position filter 0.
            Field<CheckBox>(auto, "checkBoxOptimizePositionFiltersOnly").Checked = true;
            Call(auto, "buttonStart_Click", null, EventArgs.Empty);
            Assert.StartsWith("DONE", auto.Progress);
            Assert.Equal(ElmoFilterType.LeadLag, _form.DataGridToTuningParameters().PosFilter[0].FilterType);
        }

        /// <summary>
        /// Two sets are stored: the starting one, then the azimuth preset. Applying index 1 gives
        /// PositionGain 1.0, not the azimuth preset's 10.0, so index 1 holds the set stored first;
        /// Remove then leaves one.
        /// </summary>
        [Fact]
        public void ParameterHistoryAndArtificialSweep()
        {
            var history = F<TuningParameterHistoryForm>("_tuningParameterHistoryForm");
            Call(history, "buttonStore_Click", null, EventArgs.Empty);
            Click("loadUniversalAzimuthParametrsToolStripMenuItem_Click");
            Call(history, "buttonStore_Click", null, EventArgs.Empty);
            var list = Field<ListBox>(history, "listBoxSets");
            list.SelectedIndex = 1;
            Call(history, "buttonApply_Click", null, EventArgs.Empty);
            Assert.Equal(1.0, _form.DataGridToTuningParameters().PositionGain);
            Call(history, "buttonRemove_Click", null, EventArgs.Empty);
            Assert.Equal(1, list.Items.Count);

            // The artificial sweep compiles its transfer functions and plots each as a sweep.
            var artificial = F<ArtificialFreqSweepForm>("_artificalFreqSweepForm");
            // The update shows no message box and adds two sweeps; the first sample, at 1 Hz, must
            // match 1.8e6/(2π·1.56), a ratio of about 1.84e5, in dB to the nearest unit.
            Assert.Equal("", Answering(() => Call(artificial, "ButtonUpdate_Click", null, EventArgs.Empty)));
            Assert.Equal(2, _form.NumPlants);
            PlantSample first = ((PlantSweep)Sweeps.Items[0].Tag).Samples[0];
            Assert.Equal(1, first.FreqHz);
            Assert.Equal(TalviRen.ControlSystems.TransferFunction.RatioToDb(1.8e6 / (2 * Math.PI * 1.56)), first.GainDb, 0);
        }

        /// <summary>
        /// A run is over when the sweep script field returns to null. One stopwatch serves every
        /// stage, so the 30, 40, 50 and 60 s limits are cumulative.
        /// </summary>
        [Fact]
        public void FrequencySweepMeasuresThePlantAndStops()
        {
            using (var sweep = new FrequencySweepForm(_elmo, _form))
            {
                sweep.Show();
                Field<RadioButton>(sweep, "radioButtonUseCustomFreqList").Checked = true;
                File.WriteAllText(Path.Combine(_dir, "freqs.txt"), "5\n10\n50\n");
                Answering(() => Call(sweep, "ButtonLoadFreqList_Click", null, EventArgs.Empty), Path.Combine(_dir, "freqs.txt"));
                Assert.Contains("0.", Field<System.Windows.Forms.Label>(sweep, "labelEstimatedRunningTime").Text);
                Field<RadioButton>(sweep, "radioButtonFixedCurrent").Checked = true;
                Field<TalviRen.UserControls.ucDoubleUpDown>(sweep, "numericCurrentLevelAmps").DoubleValue = 0.5;
                Field<CheckBox>(sweep, "checkBoxAdaptiveSampling").Checked = false;
                Func<FrequencySweepScript> script = () => Field<FrequencySweepScript>(sweep, "_freqSweepScript");
                Call(sweep, "buttonStart_Click", null, EventArgs.Empty);
                var sw = Stopwatch.StartNew();
                while (script() != null && sw.ElapsedMilliseconds < 30000)
                    Application.DoEvents();
                Assert.Contains("Sweep done", Field<TextBox>(sweep, "textBoxLog").Text);
                var samples = Field<PlantSweep>(sweep, "_plantSweep").Samples;
                // The simulated plant: 6e6 counts/s^2 per amp on the whole inertia (1) well below its 40 Hz
                // resonance, which lifts 50 Hz far above that line (86 dB).
                Assert.Equal(new[] { 5.0, 10, 50 }, samples.Select(x => x.FreqHz));
                // At 5 Hz the line is 6e6/(2π·5) = 6e6/31.42 ≈ 1.91e5, about 105.6 dB, and the
                // measurement must fall within 1 dB of it.
                Assert.InRange(samples[0].GainDb - 20 * Math.Log10(6e6 / (2 * Math.PI * 5)), -1, 1);
                Assert.InRange(samples[0].PhaseDegs, -100, -80);
                Assert.InRange(samples[2].GainDb, 95, 106);
                Assert.All(samples, x => Assert.True(x.Quality > 0.85));
                // SG[13] reading 0 is the check used throughout for the generator being off after
                // a run.
                Assert.Equal(0, _elmo.GetInt("SG[13]"));

                // Analyze warns that the sweep is unsaved, is answered, and still hands the plant
                // to the tuning form.
                Assert.Contains("not yet been saved", Answering(() => Call(sweep, "buttonAnalyze_Click", null, EventArgs.Empty)));
                Assert.True(_form.HasPlant(Field<PlantSweep>(sweep, "_plantSweep")));
                string saved = Path.Combine(_dir, "sweep.fswp");
                // Saving writes all three samples and renames the sweep to its file path.
                Answering(() => Call(sweep, "buttonSave_Click", null, EventArgs.Empty), saved);
                Assert.Equal(3, PlantSweep.FromCsv(saved).Samples.Count);
                Assert.Equal(saved, Field<PlantSweep>(sweep, "_plantSweep").Name);

                // Verifying the velocity loop measures velocity per velocity command.
                Field<RadioButton>(sweep, "radioButtonVerifyVelocityClosedLoop").Checked = true;
                Field<CheckBox>(sweep, "checkBoxUseExistingTuning").Checked = false;
                Field<TalviRen.UserControls.ucDoubleUpDown>(sweep, "numericVelocityP").DoubleValue = 1e-5;
                Field<TextBox>(sweep, "textBoxCustomFreqList").Text = "2\n15\n";
                Call(sweep, "buttonStart_Click", null, EventArgs.Empty);
                while (script() != null && sw.ElapsedMilliseconds < 40000)
                    Application.DoEvents();
                samples = Field<PlantSweep>(sweep, "_plantSweep").Samples;
                // Within its bandwidth (about 10 Hz with this gain) the loop follows; above, it falls behind.
                Assert.InRange(samples[0].GainDb, -1, 1);
                Assert.True(samples[1].GainDb < -3 && samples[1].PhaseDegs < -30);

                // A bad frequency list starts nothing; a velocity over the limit stops the sweep.
                Field<TextBox>(sweep, "textBoxCustomFreqList").Text = "2\nabc\n";
                // The list is validated before a run starts, so the script stays null.
                Assert.Contains("Invalid number on line 2", Answering(() => Call(sweep, "buttonStart_Click", null, EventArgs.Empty)));
                Assert.Null(script());
                Field<TextBox>(sweep, "textBoxCustomFreqList").Text = "2\n";
                // The 0.5 deg/s limit is exceeded during the run; the warning box appears while
                // messages are pumped inside Answering.
                Field<TalviRen.UserControls.ucDoubleUpDown>(sweep, "numericMaxVelDegsPerSec").DoubleValue = 0.5;
                Call(sweep, "buttonStart_Click", null, EventArgs.Empty);
                Assert.Contains("over the limit", Answering(() =>
                {
                    while (script() != null && sw.ElapsedMilliseconds < 50000)
                        Application.DoEvents();
                }));
                Assert.Equal(0, _elmo.GetInt("SG[13]"));
                Field<TalviRen.UserControls.ucDoubleUpDown>(sweep, "numericMaxVelDegsPerSec").DoubleValue = 20;
                Field<TextBox>(sweep, "textBoxCustomFreqList").Text = "2\n15\n";

                // Stop ends a sweep at its next step, with the generator off.
                Call(sweep, "buttonStart_Click", null, EventArgs.Empty);
                // Waits for the first sample so Stop lands mid-run; the step handler is then
                // called by hand, so the stop takes effect at once rather than on the next timer
                // tick.
                while (script().NumSampledPoints == 0 && sw.ElapsedMilliseconds < 60000)
                    Application.DoEvents();
                Call(sweep, "buttonStop_Click", null, EventArgs.Empty);
                Call(sweep, "timerStep_Tick", null, EventArgs.Empty);
                Assert.Null(script());
                Assert.Equal(0, _elmo.GetInt("SG[13]"));
            }
        }
    }
}
