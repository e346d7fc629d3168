/*
 * Runs a recording front end for an Elmo drive: the user picks up to two recorder variables, an
 * optional trigger, a sample period and a sample count, and BeginRecordingWithCurrentSettings
 * hands these to the ElmoRecorder. The refresh timer then polls the recorder; once data is ready,
 * RetrieveAndPlotRecordedData fetches it and PlotRecordedData draws both curves, feeds the
 * spectrum form, computes an FFT for the lower graph and can auto-save a CSV. Auto mode restarts a
 * recording from the same timer after each interval. Value1 can be scaled by _param1Converter and
 * shifted at display time by the transformation on _line1Points, which reads the min, first and
 * last values saved by the last plot.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;
using TalviRen.Maths;
using TalviRen.Drawing;
using NortaDor;
using AltaNix;
using AltaNix;
using System.Drawing;
using TalviRen;
using TalviRen.Hardware.Elmo;

namespace AlraDex.ElmoTester
{
    public partial class ElmoRecorderForm : Form
    {
        ElmoCommSession _elmo;
        ElmoRecorder _recorder;
        LineItem _line1;
        /// <summary>
        /// Clones of the Value1 curve frozen by "Hold Value1 curve"; kept here so "Clear holds" can
        /// remove exactly these from the pane.
        /// </summary>
        List<LineItem> _heldLines = new List<LineItem>();
        LineItem _line2;
        LineItem _sin1Line;
        LineItem _spectrumLine;
        GraphColors _graphColors = new GraphColors();
        /// <summary>
        /// Set by PlotRecordedData and read by the subtract transformations each time the graph is
        /// drawn, so a chosen offset follows every new recording.
        /// </summary>
        double _y1MinValue = 0;
        double _y1FirstValue = 0;
        double _y1LastValue = 0;
        /// <summary>
        /// Backing list of _line1; setting its Transformation changes how Value1 is displayed
        /// without touching the stored samples.
        /// </summary>
        TransformablePointList _line1Points = new TransformablePointList(null);
        AltaNix.Forms.SpectrumAnalyzerForm _spectrumForm;
        /// <summary>
        /// Null means no auto recording has started yet, so the next timer tick in auto mode begins
        /// one at once.
        /// </summary>
        Stopwatch _timeSinceLastAutoRecord = null;
        string _autoSaveFilenameTemplate = null;   // () gets replaced by count of recording in this file
        /// <summary>
        /// Starts at 1 and grows after every auto-saved file; choosing a new template does not
        /// reset it.
        /// </summary>
        int _autoSaveFileCount = 1;
        Func<double, double> _param1Converter = new Func<double, double>(x => x);  // Usually just convert from int count to double, but can reinterpret into user units for PE
        double _arcsecPerCount = 0;  // Encoder resolution, must read from axis

        public ElmoRecorderForm(ElmoCommSession elmoComm)
        {
            // The recorder wraps the same session used for other reads, such as the CA[18] query
            // made when position error is selected.
            InitializeComponent();
            _elmo = elmoComm;
            _recorder = new ElmoRecorder(_elmo);

            _spectrumForm = new AltaNix.Forms.SpectrumAnalyzerForm();
            // Hides rather than disposes the spectrum form on close, so the single instance can be
            // shown again and keeps receiving samples.
            _spectrumForm.FormClosing += (sender2, e2) => GuiUtil.HideUnlessShuttingDown(sender2, e2);

            UpDownAdjust.EnableForAllNumericUpDowns(this);
            // Selects "128"; this also fires TextChanged, so the recording info label is computed
            // before the explicit call below.
            comboBoxNumSamples.SelectedIndex = 0;
            AutoTabOrder.Apply(this, 7);
            // Advances the palette once; clearHolds repeats this after Reset so held curves get
            // the same colour order every time.
            _graphColors.NextColor();

            PopulateRecorderVariables();
            SetupGraph();
            UpdateRecordingStats();
        }

        /// <summary>
        /// Fills all three combo boxes with "number: description" entries, the numbers in
        /// commonItems first in that order and every other recorder variable after them. Parameter2
        /// and Trigger start with "None", and Parameter1 alone starts with the "A" entry, so the
        /// same variable sits one index later in Parameter1 than in the others.
        /// </summary>
        void PopulateRecorderVariables()
        {
            int[] commonItems = new[] { 111, 112, 113, 6, 10, 1, 2, 3, 5 };
            Action<ElmoRecorderVariable> addVariable = var =>
            {
                foreach (ComboBox cb in new[] { comboBoxParameter1, comboBoxParameter2, comboBoxTrigger })
                    cb.Items.Add($"{var.Number}: {var.Description}");
            };

            comboBoxParameter2.Items.Add("None");
            comboBoxTrigger.Items.Add("None");

            comboBoxParameter1.Items.Add("A: Position error (arcsec)");
            foreach (int i in commonItems)
                addVariable(ElmoRecorderVariable.GetByNumber(i));

            // Skips variables already added from commonItems so none appears twice.
            foreach (ElmoRecorderVariable var in ElmoRecorderVariable.Variables)
                if (Array.IndexOf(commonItems, (int)var.Number) < 0)
                    addVariable(var);

            // Index 0 is the "A" entry and indexes 1 to 9 follow commonItems, so index 7 selects
            // variable 2. The trigger box gets no selection, its text stays empty, and parsing it
            // later yields no trigger.
            comboBoxParameter1.SelectedIndex = 7;
            comboBoxParameter2.SelectedIndex = 0;
        }


        /// <summary>
        /// Adds the shared context menu and curve selection to both graphs, then creates the hidden
        /// Sin1 curve, Value1 bound to _line1Points, and Value2 on the Y2 axis in the upper pane,
        /// and one unlabelled red curve in the spectrum pane.
        /// </summary>
        void SetupGraph()
        {
            ContextMenuAdditions.AddToGraph(graphSamples);
            ContextMenuAdditions.AddToGraph(graphSpectrum);
            CurveSelector.EnableCurveSelection(graphSamples);
            CurveSelector.EnableCurveSelection(graphSpectrum);

            GraphPane pane1 = graphSamples.GraphPane;
            graphSamples.IsShowPointValues = true;
            pane1.Title.IsVisible = false;
            pane1.XAxis.MajorGrid.IsVisible = true;
            pane1.YAxis.MajorGrid.IsVisible = true;
            pane1.XAxis.Title.Text = "Time (msec)";
            pane1.YAxis.Title.Text = "Value1";
            pane1.YAxis.Scale.Mag = 0;   // Don't do engineering units
            pane1.YAxis.Scale.Format = "G12";  // Allow large or small values with scientific notation
            pane1.Y2Axis.IsVisible = true;
            pane1.Y2Axis.Title.Text = "Value2";

            _sin1Line = pane1.AddCurve("Sin1", null, Color.Green);
            _sin1Line.Line.IsVisible = true;
            _sin1Line.Line.Width = 2;
            _sin1Line.Symbol.IsVisible = false;
            _sin1Line.IsVisible = false;
            _sin1Line.Label.IsVisible = false;

            _line1 = pane1.AddCurve("Value1", _line1Points, Color.Red);
            _line1.Line.IsVisible = true;
            _line1.Symbol.IsVisible = false;

            _line2 = pane1.AddCurve("Value2", null, Color.Blue);
            _line2.Line.IsVisible = true;
            _line2.Symbol.IsVisible = false;
            _line2.IsY2Axis = true;

            pane1 = graphSpectrum.GraphPane;
            graphSpectrum.IsShowPointValues = true;
            pane1.Title.IsVisible = true;
            pane1.Title.Text = "Spectrum";
            pane1.XAxis.Title.Text = "Frequency (Hz)";
            pane1.YAxis.Title.Text = "Power (dB)";
            pane1.XAxis.MajorGrid.IsVisible = true;
            pane1.YAxis.MajorGrid.IsVisible = true;
            _spectrumLine = pane1.AddCurve(null, null, Color.Red, SymbolType.None);
            _spectrumLine.Line.IsVisible = true;
        }


        /// <summary>
        /// Called from the timer only while the recorder is waiting for data. Any status other than
        /// DataReady just updates the label and leaves the recorder waiting, so the next tick asks
        /// again.
        /// </summary>
        void RetrieveAndPlotRecordedData()
        {
            if (rereadTSValueEachTimeToolStripMenuItem.Checked)
                _recorder.ForceReadTS();

            var stopwatch = Stopwatch.StartNew();
            // Timed so the status label can report how long the transfer of the samples took.
            ElmoRecorderStatus status = _recorder.GetRecordedData(out ElmoRecorderResponse recordedData, out ElmoRecorderResponse recordedData2);
            stopwatch.Stop();

            labelRecorderStatus.Text = $"{status}";
            if (status != ElmoRecorderStatus.DataReady) return;
            labelRecorderStatus.Text += $", {recordedData.DataLength} samples read in {stopwatch.Elapsed.TotalMilliseconds:0} msec";

            PlotRecordedData(recordedData, recordedData2);

            // Save to file if auto-save is on
            if (autosaveAllRecordingsToolStripMenuItem.Checked && _autoSaveFilenameTemplate != null)
            {
                string name = _autoSaveFilenameTemplate;
                if (name.Contains("()"))
                    name = name.Replace("()", _autoSaveFileCount.ToString());
                else
                {
                    string extension = Path.GetExtension(name);
                    name = Path.Combine(Path.GetDirectoryName(name) ?? "", Path.GetFileNameWithoutExtension(name) + "_" + _autoSaveFileCount + extension);
                }
                WriteLinesToFile(name);
                _autoSaveFileCount++;
            }
        }

        /// <summary>
        /// Rebuilds both sample curves, the spectrum form's data and the FFT curve from one
        /// recording. Value1 passes through _param1Converter and Value2 is plotted raw. With no
        /// Value1 samples, the first and last values stay 0 and the minimum stays double.MaxValue.
        /// </summary>
        void PlotRecordedData(ElmoRecorderResponse recorded, ElmoRecorderResponse recorded2)
        {
            // Plot the data
            double tMsecSample = 0;
            _line1.Clear();
            // Starts at the largest double so the first sample always becomes the minimum.
            _y1MinValue = double.MaxValue;
            _y1FirstValue = 0;
            _y1LastValue = 0;
            _spectrumForm.ClearSamples();

            graphSamples.GraphPane.YAxis.Title.Text = comboBoxParameter1.Text;
            // A non-null transformation means one of the subtract options is active, so the axis
            // title is marked relative.
            if (_line1Points.Transformation != null)
                graphSamples.GraphPane.YAxis.Title.Text += " (relative)";
            _line1.Label.Text = comboBoxParameter1.Text;
            List<SpectrumAnalyzer.DataSample> valueDataSamples = new List<SpectrumAnalyzer.DataSample>();
            if (recorded.Values.Length > 0)
            {
                _y1FirstValue = _param1Converter(recorded.Values[0]);
                _y1LastValue = _param1Converter(recorded.Values[recorded.Values.Length - 1]);
            }
            for (int i = 0; i < recorded.Values.Length; i++)
            {
                tMsecSample = recorded.TimeOfSampleIndexMsec(i);
                double val = (double)recorded.Values[i];
                val = _param1Converter(val);
                _line1.AddPoint(tMsecSample, val);
                _y1MinValue = Math.Min(_y1MinValue, val);
                // Same converted values go to the local FFT list, in seconds, as well as to the
                // separate spectrum analyzer form.
                valueDataSamples.Add(new SpectrumAnalyzer.DataSample() { TimeSeconds = tMsecSample / 1000.0, Value = val });
                _spectrumForm.AddSample(tMsecSample / 1000.0, val);
            }
            _spectrumForm.Plot();

            // Plot second curve
            _line2.IsVisible = false;
            _line2.Clear();
            if (recorded2 != null)
            {
                textBoxData.AppendText(recorded2.HeaderToString());

                _line2.IsVisible = true;
                _line2.Clear();
                for (int i = 0; i < recorded2.Values.Length; i++)
                {
                    // tMsecSample is reused here, so when Value2 exists the X axis ends at
                    // Value2's last sample time rather than Value1's.
                    tMsecSample = recorded2.TimeOfSampleIndexMsec(i);
                    _line2.AddPoint(tMsecSample, recorded2.Values[i]);
                }
                if (checkBoxValue2OnY2.Checked)
                    graphSamples.GraphPane.Y2Axis.Title.Text = comboBoxParameter2.Text;
                else
                    graphSamples.GraphPane.YAxis.Title.Text += Environment.NewLine + comboBoxParameter2.Text;
                _line2.Label.Text = comboBoxParameter2.Text;
            }
            // Applied even when there is no Value2, so the Y2 axis visibility always matches the
            // checkbox.
            UpdateY2Settings();

            graphSamples.GraphPane.XAxis.Scale.Min = 0;
            graphSamples.GraphPane.XAxis.Scale.Max = tMsecSample;
            graphSamples.AxisChange();
            graphSamples.Invalidate();

            if (analyzeSineWaveToolStripMenuItem.Checked)
                AnalyzeSineWave();

            // Plot spectrum
            bool applyWindow = applySineWindowToFFTToolStripMenuItem.Checked;
            Spectrum spectrum = SpectrumAnalyzer.Fft(valueDataSamples, 0, valueDataSamples.Count, applyWindow, false);
            _spectrumLine.Clear();
            double largestFreq = 0, fitPeakFreq = 0, fitPeakPower = double.MinValue;
            // Walks bins 0 to Length/2 inclusive; a 128-point spectrum gives 65 points. The last
            // frequency visited becomes the X axis maximum, and the peak search includes bin 0.
            for (int i = 0; i < spectrum.Length / 2 + 1; i++)
            {
                largestFreq = spectrum.IndexToFreq(i);
                double power = spectrum.Power[i];
                _spectrumLine.AddPoint(largestFreq, power);
                if (power > fitPeakPower)
                {
                    fitPeakPower = power;
                    fitPeakFreq = largestFreq;
                }
            }
            textBoxData.AppendText($"Peak frequency: {fitPeakFreq:0.00} Hz, power = {fitPeakPower:0.0000}{Environment.NewLine}");

            graphSpectrum.GraphPane.XAxis.Scale.Min = 0;
            graphSpectrum.GraphPane.XAxis.Scale.Max = largestFreq;
            graphSpectrum.AxisChange();
            graphSpectrum.Invalidate();
        }

        /// <summary>
        /// Moves Value2 between the left and right axes and shows the right axis only when it is
        /// used.
        /// </summary>
        private void UpdateY2Settings()
        {
            bool useY2 = checkBoxValue2OnY2.Checked;
            _line2.IsY2Axis = useY2;
            graphSamples.GraphPane.Y2Axis.IsVisible = useY2;
        }

        /// <summary>
        /// Asks the recorder to fit sine waves to its last data, prints amplitude, phase and
        /// quality of both and their gain and relative phase, then draws the fitted Sin1 curve with
        /// NumRequestedSamples points.
        /// </summary>
        void AnalyzeSineWave()
        {
            _recorder.GetSineWaveAnalysis();
            textBoxData.AppendText($"Amp1: {_recorder.Amplitude1}, phase1: {_recorder.PhaseShiftDegs1:0.00} degs, quality1: {_recorder.Quality1:0.000}{Environment.NewLine}");
            textBoxData.AppendText($"Amp2: {_recorder.Amplitude2}, phase2: {_recorder.PhaseShiftDegs2:0.00} degs, quality2: {_recorder.Quality2:0.000}{Environment.NewLine}");
            textBoxData.AppendText($"Gain: {_recorder.GainDb} db, Phase shift: {_recorder.RelativePhaseShiftDegs:0.0} degs");
            _sin1Line.Clear();
            _sin1Line.IsVisible = true;
            _sin1Line.Label.IsVisible = true;
            for (int i = 0; i < _recorder.NumRequestedSamples; i++)
            {
                _recorder.GetSin1Point(i, out double timeMsec, out double value);
                _sin1Line.AddPoint(timeMsec, value);
            }
            graphSamples.AxisChange();
            graphSamples.Invalidate();
        }

        /// <summary>
        /// Polls every timer interval. A finished recording is fetched first, and only when nothing
        /// is pending can auto mode start a new one. The auto interval counts from the start of the
        /// previous recording.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // Without a connection nothing is polled, and the auto interval keeps running.
            if (!_elmo.IsConnected) return;
            try
            {
                // Was recording in progress and is now done?
                if (_recorder.WaitingForData)
                    RetrieveAndPlotRecordedData();

                // Automatic recording?
                else if (checkBoxAuto.Checked && (_timeSinceLastAutoRecord == null || _timeSinceLastAutoRecord.ElapsedMilliseconds > numericAutoIntervalMsec.IntValue))
                {
                    BeginRecordingWithCurrentSettings();
                    _timeSinceLastAutoRecord = Stopwatch.StartNew();
                }
            }
            catch (Exception ex)
            {
                // Unchecking fires checkBoxAuto_CheckedChanged, which stops recording before the
                // reset below, so one failure ends auto mode instead of repeating on every tick.
                checkBoxAuto.Checked = false;
                _recorder.Reset();
                _timeSinceLastAutoRecord = null;
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Turns the combo box texts into recorder variable numbers and trigger settings, converts
        /// the period, and starts the recording. Any parse or drive error here propagates to the
        /// caller's catch.
        /// </summary>
        void BeginRecordingWithCurrentSettings()
        {
            _sin1Line.IsVisible = false;
            _sin1Line.Label.IsVisible = false;
            
            int param1;
            string[] parts = comboBoxParameter1.Text.Split(':');
            // The "A" entry records variable 5 and scales it: 1296000 is 360 × 3600, the
            // arcseconds in a full circle, divided by the integer read from CA[18] to give the
            // factor applied to each sample.
            if (parts[0] == "A")
            {
                param1 = 5;
                _arcsecPerCount = 1296000.0 / _elmo.GetInt("CA[18]");
                _param1Converter = (x) => _arcsecPerCount * x;
            }
            else
            {
                param1 = int.Parse(parts[0]);
                _param1Converter = (x) => x;
            }

            // "None" or any text without a number before the colon gives -1, meaning no second
            // variable.
            if (!int.TryParse(comboBoxParameter2.Text.Split(':')[0], out int param2Num))
                param2Num = -1;

            if (!int.TryParse(comboBoxTrigger.Text.Split(':')[0], out int triggerNum))
                triggerNum = -1;

            // Trigger levels and pre-trigger are copied only when a trigger variable is chosen;
            // otherwise both directions are turned off and the old levels stay on the recorder.
            if (triggerNum != -1)
            {
                _recorder.PreTriggerPercent = numericPreTriggerPercent.IntValue;
                _recorder.TriggerPositive = checkBoxTriggerPositive.Checked;
                _recorder.TriggerNegative = checkBoxTriggerNegative.Checked;
                _recorder.TriggerLevelPositive = numericTriggerPointPositive.DoubleValue;
                _recorder.TriggerLevelNegative = numericTriggerPointNegative.DoubleValue;
            }
            else
            {
                _recorder.TriggerNegative = false;
                _recorder.TriggerPositive = false;
            }

            // The recorder takes the period in tenths of a millisecond, so 1.5 ms becomes 15.
            int period_x_10_ms = MathUtil.RoundInt(numericSamplingTimeMsec.DoubleValue * 10);
            int numSamples;
            try
            {
                numSamples = TryGetNumSamples();
            }
            catch
            {
                MessageBox.Show("Invalid value for number of samples");
                return;
            }
            _recorder.BeginRecording(param1, param2Num, triggerNum, period_x_10_ms, numSamples);
        }

        /// <summary>
        /// Takes the text before the first space, '#' or '/', so "1024 #x" gives 1024. Empty or
        /// non-numeric text throws, which every caller catches.
        /// </summary>
        int TryGetNumSamples()
        {
            return int.Parse(comboBoxNumSamples.Text.Trim().Split(new [] { ' ', '#', '/' })[0]);
        }

        private void buttonRecord_Click(object sender, EventArgs e)
        {
            try
            {
                BeginRecordingWithCurrentSettings();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void spectrumAnalyzerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _spectrumForm.Show();
        }

        private void numericSamplingTime_ValueChanged(object sender, EventArgs e)
        {
            UpdateRecordingStats();
        }

        /// <summary>
        /// Shows total duration and the frequency range a recording covers. With 1 ms and 128
        /// samples: 128 ms total, lowest 1000/128 ≈ 7.8 Hz, highest 1000/1/2 = 500 Hz.
        /// </summary>
        void UpdateRecordingStats()
        {
            int numSamples;
            try
            {
                numSamples = TryGetNumSamples();
            }
            catch
            {
                labelRecordingInfo.Text = "---";
                return;
            }
            double totalMsec = numericSamplingTimeMsec.DoubleValue * numSamples;
            double lowestFreq = 1000.0 / totalMsec;
            double highestFreq = 1000.0 / numericSamplingTimeMsec.DoubleValue / 2.0;
            labelRecordingInfo.Text = $"{totalMsec:0.0} ms, {lowestFreq:0.0}-{highestFreq:0.0}Hz";
        }

        private void samplesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHideGraphs();
        }

        private void spectrumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHideGraphs();
        }

        /// <summary>
        /// Sets a hidden graph's percent row to 0 so the visible graph takes the space; turning
        /// both off leaves both rows at 0.
        /// </summary>
        private void ShowHideGraphs()
        {
            graphSamples.Visible = samplesToolStripMenuItem.Checked;
            graphSpectrum.Visible = spectrumToolStripMenuItem.Checked;
            if (!graphSamples.Visible) tableLayoutGraphs.RowStyles[0].Height = 0;
            else tableLayoutGraphs.RowStyles[0].Height = 50;
            if (!graphSpectrum.Visible) tableLayoutGraphs.RowStyles[1].Height = 0;
            else tableLayoutGraphs.RowStyles[1].Height = 50;
        }

        /// <summary>
        /// Builds a sine recording from a prompted DC level, frequency and amplitude and plots it
        /// through the same path as real data, with no Value2. The sample period is read as an
        /// integer, and sample i is taken at i × period ms; with 1 ms and 100 Hz each cycle spans
        /// 10 samples.
        /// </summary>
        private void generateArtificialDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int sampleTimeMsec = numericSamplingTimeMsec.IntValue;
            int numSamples;
            try
            {
                numSamples = TryGetNumSamples();
            }
            catch
            {
                MessageBox.Show("Invalid value for number of samples");
                return;
            }
            // Get the parameters of the sine wave
            var res = InputPromptDialog.GetMultipleInputs(new []{ "DC Level:", "Freq (Hz):", "Amplitude:" }, new object[] { 0.0, 100.0, 100.0 });
            // Null means the prompt was cancelled.
            if (res == null) return;
            double dcLevel = (double)res[0];
            double freqHz = (double)res[1];
            double amplitude = (double)res[2];

            // Set up fake recording
            int frequencyHz = 100;
            int totalSamplesTimeMsec = sampleTimeMsec * 10;
            ElmoRecorderResponse recordedData = new ElmoRecorderResponse(frequencyHz, totalSamplesTimeMsec);
            recordedData.TimeSampleMultiplier = 1;
            recordedData.Values = new double[numSamples];
            for (int i = 0; i < numSamples; i++)
            {
                double timeSec = ((double)i * sampleTimeMsec) / 1000.0;
                double val = amplitude * Math.Sin(timeSec * freqHz * Math.PI * 2) + dcLevel;
                recordedData.Values[i] = val;
            }
            PlotRecordedData(recordedData, null);
        }

        private void SaveDataAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.DefaultExt = "csv";
                sfd.Filter = "CSV Files|*.csv";
                if (sfd.ShowDialog() != DialogResult.OK) return;

                try
                {
                    WriteLinesToFile(sfd.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error saving file: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes one row per index up to the longer curve; where one curve is shorter, its time
        /// and value cells are written as 0.
        /// </summary>
        private void WriteLinesToFile(string filename)
        {
            CsvWriter writer = new CsvWriter(filename, false) { FlushEachLine = false };
            writer.WriteHeader(new[] { "PointNum, TimeMsec1, Val1, TimeMsec2, Val2" });
            int count = Math.Max(_line1.Points.Count, _line2.Points.Count);
            for (int i = 0; i < count; i++)
            {
                double ti = 0, vi = 0, tj = 0, vj = 0;
                if (i < _line1.Points.Count)
                {
                    ti = _line1.Points[i].X;
                    vi = _line1.Points[i].Y;
                }
                if (i < _line2.Points.Count)
                {
                    tj = _line2.Points[i].X;
                    vj = _line2.Points[i].Y;
                }
                writer.WriteLine(i, ti, vi, tj, vj);
            }
            writer.Close();
        }

        private void checkBoxValue2OnY2_CheckedChanged(object sender, EventArgs e)
        {
            UpdateY2Settings();
            graphSamples.AxisChange();
            graphSamples.Invalidate();
        }

        /// <summary>
        /// Default -1 is what a cancel returns, and only positive counts replace the current
        /// per-request count.
        /// </summary>
        private void setNumberOfSamplesReadPerRequestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int newval = InputPromptDialog.GetSingleInput<int>("Number of samples to read per round trip:", _recorder.MaxSamplesToRetrievePerRequest, -1);
            if (newval > 0)
                _recorder.MaxSamplesToRetrievePerRequest = newval;
        }

        /// <summary>
        /// Only checking the item asks for a template; unchecking keeps the old template, which is
        /// used again if the item is checked and that dialog is cancelled.
        /// </summary>
        private void autosaveAllRecordingsToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (!autosaveAllRecordingsToolStripMenuItem.Checked) return;
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.DefaultExt = "csv";
                sfd.Filter = "CSV Files|*.csv";
                sfd.FileName = "Put () in filename as placeholder for autosave count";
                if (sfd.ShowDialog() != DialogResult.OK)
                    return;
                _autoSaveFilenameTemplate = sfd.FileName;
            }
        }

        /// <summary>
        /// Turning auto off stops any recording in progress and clears the interval stopwatch so
        /// the next auto start happens at once.
        /// </summary>
        private void checkBoxAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxAuto.Checked)
            {
                _recorder.StopRecording();
                _timeSinceLastAutoRecord = null;
            }
        }

        private void comboBoxNumSamples_TextChanged(object sender, EventArgs e)
        {
            UpdateRecordingStats();
        }

        private void buttonStopRecord_Click(object sender, EventArgs e)
        {
            _recorder.StopRecording();
            _timeSinceLastAutoRecord = null;
        }

        private void holdValue1CurveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clone keeps the current points, so later recordings do not change it; it gets
            // the next palette colour.
            LineItem line = _line1.Clone();
            line.Color = _graphColors.NextColor();
            graphSamples.GraphPane.CurveList.Add(line);
            _heldLines.Add(line);
            graphSamples.Invalidate();
        }

        private void clearHoldsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurveList list = graphSamples.GraphPane.CurveList;
            foreach (LineItem line in _heldLines)
                list.Remove(line);
            _heldLines.Clear();
            // Reset then one NextColor mirrors the constructor, so the next held curve gets the
            // same colour as the first one did.
            _graphColors.Reset();
            _graphColors.NextColor();
            graphSamples.Invalidate();
        }

        private void subtractMinimumValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The lambda reads _y1MinValue when points are drawn, not when the option is chosen,
            // so each new recording is shifted by its own minimum.
            _line1Points.Transformation = pointPair => new PointPair(pointPair.X, pointPair.Y - _y1MinValue);
            graphSamples.AxisChange();
            graphSamples.Invalidate();
        }

        private void subtractStartValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _line1Points.Transformation = pointPair => new PointPair(pointPair.X, pointPair.Y - _y1FirstValue);
            graphSamples.AxisChange();
            graphSamples.Invalidate();
        }

        private void subtractEndValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _line1Points.Transformation = pointPair => new PointPair(pointPair.X, pointPair.Y - _y1LastValue);
            graphSamples.AxisChange();
            graphSamples.Invalidate();
        }

        private void subtractNoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Null restores raw Value1 values and, on the next plot, removes the relative mark
            // from the axis title.
            _line1Points.Transformation = null;
            graphSamples.AxisChange();
            graphSamples.Invalidate();
        }
    }
}
