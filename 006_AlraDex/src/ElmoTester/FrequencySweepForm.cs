/*
 * Collects sweep settings from the form's controls, and on Start builds a FrequencySweepScript and
 * copies every setting into it. The timer then drives that script one Step per tick. _plantSweep
 * is made the script's SweepData object, so each SampleMeasured event replots gain and phase from
 * the samples the script has gathered and refreshes the graphical tuning form. Save writes the
 * sweep as CSV text, and Analyze asks to save unsaved data before handing the sweep to the tuning
 * form. Which controls are enabled or visible, and the running-time estimate, are recomputed
 * whenever a related input changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using TalviRen;
using TalviRen.ControlSystems;
using AltaNix;
using TalviRen.ComboBoxItems;
using TalviRen.Hardware.Elmo;

using ZedGraph;

namespace AlraDex.ElmoTester
{
    public partial class FrequencySweepForm : SingleInstanceForm
    {
        /// <summary>
        /// Session given to the constructor and passed to each new FrequencySweepScript created on
        /// Start.
        /// </summary>
        ElmoCommSession _elmo;
        /// <summary>
        /// Null whenever no sweep is being stepped. Start sets it; a failed frequency parse, Step
        /// returning false or Step throwing clears it. The timer and Stop both check for null.
        /// </summary>
        FrequencySweepScript _freqSweepScript;
        /// <summary>
        /// Receives a redraw request after every plotted sample, and the sweep when Analyze is
        /// pressed.
        /// </summary>
        ElmoGraphicalTuningForm _graphicalTuningForm;

        /// <summary>
        /// Gain and phase curves, both drawn without symbols. _lowQualityPoints sits on the gain
        /// pane as squares with no line, marking samples below the script's quality threshold.
        /// </summary>
        LineItem _gainLine;
        LineItem _phaseLine;
        LineItem _lowQualityPoints;

        /// <summary>
        /// The three combo entries pair display text with a ControlModeType. SelectedControlMode
        /// casts the selected entry back to read the value.
        /// </summary>
        ComboBoxItem<FrequencySweepScript.ControlModeType> cbiControlOpenLoop =
            new ComboBoxItem<FrequencySweepScript.ControlModeType>("Open loop",
            FrequencySweepScript.ControlModeType.OpenLoop);

        ComboBoxItem<FrequencySweepScript.ControlModeType> cbiControlVelocityClosedLoop =
            new ComboBoxItem<FrequencySweepScript.ControlModeType>("Velocity closed loop",
            FrequencySweepScript.ControlModeType.VelocityClosedLoop);

        ComboBoxItem<FrequencySweepScript.ControlModeType> cbiControlPositionClosedLoop =
            new ComboBoxItem<FrequencySweepScript.ControlModeType>("Position closed loop",
            FrequencySweepScript.ControlModeType.PositionClosedLoop);


        /// <summary>
        /// Created on first use from labelEstimatedRunningTime, whose design text holds a {runTime}
        /// placeholder. Set fills it with either the minutes or an error message.
        /// </summary>
        AltaNix.LabelTemplate _estimatedRunningTimeTemplate;

        /// <summary>
        /// The cast fails while nothing is selected. SetupControlModeComboBox must run before
        /// anything reads this, which is why the constructor calls it before EnableDisableControls.
        /// </summary>
        FrequencySweepScript.ControlModeType SelectedControlMode
        {
            get
            {
                return ((ComboBoxItem<FrequencySweepScript.ControlModeType>)comboBoxControlMode
                    .SelectedItem)
                    .Value;
            }
        }

        /// <summary>
        /// Starts as an empty sweep so Save and Analyze have an object before any run. Start
        /// replaces it with the new script's SweepData.
        /// </summary>
        PlantSweep _plantSweep = new PlantSweep();

        /// <summary>
        /// The call order matters: the graphs and combo box must exist before the enable logic and
        /// the first estimate read them.
        /// </summary>
        public FrequencySweepForm(ElmoCommSession elmo, ElmoGraphicalTuningForm graphicalTuningForm)
        {
            InitializeComponent();

            _elmo = elmo;
            _graphicalTuningForm = graphicalTuningForm;

            SetupGraphs();

            SetupControlModeComboBox();
            EnableDisableControls();
            ShowHideFrequencySettings();
            UpdateTotalRunningTimeEstimate();
        }

        /// <summary>
        /// Recomputes every dependent control's Enabled state from the current radio buttons, combo
        /// selection and checkboxes. It holds no state, so it is safe to call from every related
        /// change handler.
        /// </summary>
        private void EnableDisableControls()
        {
            bool targetVelMode = radioButtonRampToVelocity.Checked;
            bool fixedCurrentMode = radioButtonFixedCurrent.Checked;

            numericTargetLowFreqVelocity.Enabled = targetVelMode;
            numericTargetVelMinCurrentAmps.Enabled = targetVelMode;
            numericTargetVelMaxCurrentAmps.Enabled = targetVelMode;
            numericCurrentLevelAmps.Enabled = fixedCurrentMode;

            // Velocity and position loop PI terms only enabled for closed loop control
            var controlMode = SelectedControlMode;
            // The velocity loop is active in both closed-loop modes, but the position loop only in
            // position closed loop. The PID inputs are editable only when the matching loop is
            // active and existing tuning is not being reused.
            bool isVelClosedLoop = controlMode != FrequencySweepScript.ControlModeType.OpenLoop;
            bool isPosClosedLoop = controlMode == FrequencySweepScript.ControlModeType.PositionClosedLoop;
            var enableCustomPid = !checkBoxUseExistingTuning.Checked;
            numericVelocityP.Enabled = isVelClosedLoop && enableCustomPid;
            numericVelocityI.Enabled = isVelClosedLoop && enableCustomPid;
            numericVelocityLowPassHz.Enabled = isVelClosedLoop && enableCustomPid;
            numericPositionP.Enabled = isPosClosedLoop && enableCustomPid;
            // Reusing existing tuning only means something when a loop is closed, so the checkbox
            // is disabled in open loop.
            checkBoxUseExistingTuning.Enabled = isVelClosedLoop;

            // Validation test specific controls
            numericVelocityValidationDegsPerSec.Enabled = radioButtonVerifyVelocityClosedLoop.Checked;
            numericPositionValidationDegs.Enabled = radioButtonVerifyPositionClosedLoop.Checked;
        }

        /// <summary>
        /// Runs on every change to start, end, point count or the custom list text. A custom list
        /// that fails to parse shows the exception message in the label instead of a time.
        /// </summary>
        private void UpdateTotalRunningTimeEstimate()
        {
            if (_estimatedRunningTimeTemplate == null)
            {
                _estimatedRunningTimeTemplate = new AltaNix.LabelTemplate(labelEstimatedRunningTime);
            }

            List<double> freqs;
            try
            {
                freqs = GetFreqs();
            } catch (Exception ex)
            {
                _estimatedRunningTimeTemplate.Set(ex.Message);
                return;
            }


            // The script's estimate is divided by 60 and shown to one decimal, for example 90
            // becomes "1.5".
            double totalMs = FrequencySweepScript.EstimateTotalRunningTimeSec(freqs);
            double totalMins = totalMs / 60;
            _estimatedRunningTimeTemplate.Set(totalMins.ToString("0.0"));

            // The tooltip is always computed from the spaced-frequency inputs, even when the
            // custom list is selected.
            double growthFactor = FreqSpacing.FreqGrowthFactor(numericNumPoints.IntValue,
                numericStartFreqHz.DoubleValue, numericEndFreqHz.DoubleValue);
            toolTip.SetToolTip(numericNumPoints, $"Growth factor: {growthFactor:0.0000}");
        }

        /// <summary>
        /// Both panes use a logarithmic frequency axis with plain number labels rather than powers
        /// of ten.
        /// </summary>
        private void SetupGraphs()
        {
            GraphPane pane = graphGain.GraphPane;
            pane.Title.Text = "Plant Gain";
            pane.XAxis.Title.Text = "Frequency (Hz)";
            pane.YAxis.Title.Text = "Magnitude (dB)";
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.XAxis.Type = AxisType.Log;
            pane.XAxis.Scale.IsUseTenPower = false;
            pane.YAxis.MajorGrid.IsVisible = true;
            _gainLine = pane.AddCurve(null, null, Color.Red, SymbolType.None);
            _lowQualityPoints = pane.AddCurve(null, null, Color.Black, SymbolType.Square);
            _lowQualityPoints.Line.IsVisible = false;

            pane = graphPhase.GraphPane;
            pane.Title.Text = "Plant Phase";
            pane.XAxis.Title.Text = "Frequency (Hz)";
            pane.YAxis.Title.Text = "Phase (degs)";
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.XAxis.Type = AxisType.Log;
            pane.XAxis.Scale.IsUseTenPower = false;
            pane.YAxis.MajorGrid.IsVisible = true;
            _phaseLine = pane.AddCurve(null, null, Color.Red, SymbolType.None);
        }

        private void SetupControlModeComboBox()
        {
            comboBoxControlMode.Items.Add(cbiControlOpenLoop);
            comboBoxControlMode.Items.Add(cbiControlVelocityClosedLoop);
            comboBoxControlMode.Items.Add(cbiControlPositionClosedLoop);
            // Velocity closed loop is the starting mode.
            comboBoxControlMode.SelectedItem = cbiControlVelocityClosedLoop;
        }

        /// <summary>
        /// Returns true only when the file was written. A cancelled dialog or a write exception
        /// returns false and leaves _isSweepSaved unchanged. Whatever filter or extension is
        /// chosen, the content is the CSV string. On success the sweep's Name becomes the full file
        /// path.
        /// </summary>
        private bool SaveFreqSweep()
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.DefaultExt = "fswp";
                sfd.Filter = "Frequency sweeps|*.fswp;*.MatWV|FSWP files (*.fswp)|*.fswp|MatWV files (*.MatWV)|*.MatWV|CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                string csv = _plantSweep.ToCsvString();
                try
                {
                    File.WriteAllText(sfd.FileName, csv);
                    _plantSweep.Name = sfd.FileName;
                    _isSweepSaved = true;
                } catch (Exception ex)
                {
                    MessageBox.Show("Error saving file: " + ex.Message);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Prompts to save if appropriate and returns true if it's OK to continue
        /// </summary>
        private bool CheckIfSaved()
        {
            // Nothing is asked when the sweep is already saved.
            if (_isSweepSaved)
            {
                return true;
            }

            AltaNix.Forms.ThemedMessageBox themedMessageBox = new AltaNix.Forms.ThemedMessageBox(false);
            themedMessageBox.Message = "Frequency sweep data has not yet been saved. Save now?";
            themedMessageBox.Caption = "Unsaved data";
            themedMessageBox.AddButton("Save", DialogResult.OK);
            themedMessageBox.AddButton("Continue without saving", DialogResult.No);
            themedMessageBox.AddCancelButton("Cancel", DialogResult.Cancel);
            themedMessageBox.SetIconType(System.Windows.Forms.MessageBoxIcon.Question);
            DialogResult result = themedMessageBox.ShowDialog();
            // "Continue without saving" lets the caller go on, and Cancel stops it. Any other
            // result, including Save, goes to the save dialog, and a cancelled or failed save
            // returns false.
            if (result == DialogResult.No)
            {
                return true;
            } else if (result == DialogResult.Cancel)
            {
                return false;
            }

            return SaveFreqSweep();
        }

        /// <summary>
        /// Reads the text box one line at a time, trimming each line and skipping blank ones. It
        /// throws on the first line that TryParseDoubleStrict rejects. Empty text gives an empty
        /// list. Order, duplicates and sign are not checked.
        /// </summary>
        List<double> ParseCustomFreqList()
        {
            var freqs = new List<double>();
            var sr = new StringReader(textBoxCustomFreqList.Text);
            int lineNum = 0;
            while (true)
            {
                string line = sr.ReadLine();
                lineNum++;
                if (line == null)
                {
                    break;
                }

                line = line.Trim();
                if (line == "") continue;

                bool success = StringUtil.TryParseDoubleStrict(line, out double freq);
                if (success)
                {
                    freqs.Add(freq);
                } else
                {
                    throw new Exception($"Invalid number on line {lineNum}: {line}");
                }
            }

            return freqs;
        }

        /// <summary>
        /// May throw through ParseCustomFreqList. Both callers catch this.
        /// </summary>
        private List<double> GetFreqs()
        {
            if (radioButtonUseCustomFreqList.Checked)
            {
                return ParseCustomFreqList();
            } else
            {
                return FreqSpacing.GetFreqs(numericNumPoints.IntValue,
                    numericStartFreqHz.DoubleValue, numericEndFreqHz.DoubleValue);
            }
        }

        /// <summary>
        /// Clears the plots, creates a fresh script, and copies all settings into it. Stepping then
        /// begins on the next timer tick because _freqSweepScript is no longer null.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Clear plot
            _gainLine.Clear();
            _phaseLine.Clear();
            _lowQualityPoints.Clear();
            var pane = graphGain.GraphPane;
            // The axis range comes from the start and end inputs even when a custom list is used.
            pane.XAxis.Type = AxisType.Linear;
            pane.XAxis.Scale.Min = numericStartFreqHz.DoubleValue;
            pane.XAxis.Scale.Max = numericEndFreqHz.DoubleValue;
            pane.XAxis.Type = AxisType.Log;
            pane = graphPhase.GraphPane;
            pane.XAxis.Type = AxisType.Linear;
            pane.XAxis.Scale.Min = numericStartFreqHz.DoubleValue;
            pane.XAxis.Scale.Max = numericEndFreqHz.DoubleValue;
            pane.XAxis.Type = AxisType.Log;
            graphGain.AxisChange();
            graphGain.Invalidate();
            graphPhase.AxisChange();
            graphPhase.Invalidate();

            _freqSweepScript = new FrequencySweepScript(_elmo);

            // Sharing the script's SweepData is what lets PlotData, Save and Analyze see the
            // samples as they arrive.
            _plantSweep = _freqSweepScript.SweepData;
            // Any new run counts as unsaved, so Analyze will prompt again.
            _isSweepSaved = false; // Prompt to save later
            _freqSweepScript.ReportStatus += (message) => textBoxLog.AppendText(message + Environment.NewLine);
            _freqSweepScript.SampleMeasured += _freqSweepScript_SampleMeasured;
            _freqSweepScript.UseAdaptiveSampling = checkBoxAdaptiveSampling.Checked;
            _freqSweepScript.AdaptiveSamplingDoMultiSweep = checkBoxAdaptiveMultiPass.Checked;
            _freqSweepScript.UseDualFreq = checkBoxDualFreq.Checked;

            // By this point the plots are cleared and _plantSweep already points to the new
            // script's data. Nulling the script keeps the timer from stepping a half-configured
            // sweep.
            try
            {
                _freqSweepScript.Frequencies = GetFreqs();
            } catch (Exception exc)
            {
                MessageBox.Show("Error parsing frequency list: " + exc.ToString());
                _freqSweepScript = null;
                return;
            }

            _freqSweepScript.FixedCurrentAmps = numericCurrentLevelAmps.DoubleValue;
            _freqSweepScript.RampMinCurrentAmps = 0.2;
            _freqSweepScript.RampMaxCurrentAmps = 2;

            _freqSweepScript.RampTargetVelDegsPerSec = numericTargetLowFreqVelocity.DoubleValue;
            _freqSweepScript.RampMinCurrentAmps = numericTargetVelMinCurrentAmps.DoubleValue;
            _freqSweepScript.RampMaxCurrentAmps = numericTargetVelMaxCurrentAmps.DoubleValue;
            _freqSweepScript.MaxAllowedVelocityDegsPerSec = numericMaxVelDegsPerSec.DoubleValue;
            _freqSweepScript.MaxAllowedPositionDriftDegs = numericMaxPosErrorDegs.DoubleValue;

            // Any state other than fixed current selects ramp-to-velocity, matching the two radio
            // buttons.
            if (radioButtonFixedCurrent.Checked)
            {
                _freqSweepScript.CurrentLevelMethod = FrequencySweepScript.CurrentLevelType.FixedCurrent;
            } else
            {
                _freqSweepScript.CurrentLevelMethod = FrequencySweepScript.CurrentLevelType.RampToVelocity;
            }

            _freqSweepScript.LowQualityRetryCount = numericLowQualityRetryCount.IntValue;
            _freqSweepScript.ControlMode = SelectedControlMode;
            _freqSweepScript.UseExistingControllerTuning = checkBoxUseExistingTuning.Checked;
            _freqSweepScript.VelocityLoopProportional = numericVelocityP.DoubleValue;
            _freqSweepScript.VelocityLoopIntegral = numericVelocityI.DoubleValue;
            _freqSweepScript.PositionLoopProportional = numericPositionP.DoubleValue;
            _freqSweepScript.VelocityLowPassHz = numericVelocityLowPassHz.DoubleValue;
            _freqSweepScript.MeasureGainRelativeToExcitationCurrentOnly = radioButtonVerifyLoadSensitivity.Checked;
            _freqSweepScript.VerifyVelocityClosedLoop = radioButtonVerifyVelocityClosedLoop.Checked;
            _freqSweepScript.VerifyVelocityClosedLoopVelocityDegsPerSec = numericVelocityValidationDegsPerSec.DoubleValue;
            _freqSweepScript.VerifyPositionClosedLoop = radioButtonVerifyPositionClosedLoop.Checked;
            _freqSweepScript.VerifyPositionClosedLoopAmplitudeDegs = numericPositionValidationDegs.DoubleValue;
            _freqSweepScript.VerifyPositionClosedLoopReduceAmplitudeByFreqSquared = checkBoxPositionValidationReduceAmplitudeByFreqSquared.Checked;
        }

        /// <summary>
        /// Ignores the sample passed in and replots the whole sweep.
        /// </summary>
        private void _freqSweepScript_SampleMeasured(PlantSample sample)
        {
            PlotData();
        }

        /// <summary>
        /// Rebuilds all three curves from every sample on each call, so work grows with the sample
        /// count. It reads _freqSweepScript.LowQualityThreshold and is reached only from the
        /// SampleMeasured handler, raised by a live script.
        /// </summary>
        private void PlotData()
        {
            // Clear plot
            _gainLine.Clear();
            _phaseLine.Clear();
            _lowQualityPoints.Clear();

            foreach (PlantSample sample in _plantSweep.Samples)
            {
                _gainLine.AddPoint(sample.FreqHz, sample.GainDb);
                _phaseLine.AddPoint(sample.FreqHz, sample.PhaseDegs);

                if (sample.Quality < _freqSweepScript.LowQualityThreshold)
                {
                    _lowQualityPoints.AddPoint(sample.FreqHz, sample.GainDb);
                }
            }

            graphGain.AxisChange();
            graphGain.Invalidate();
            graphPhase.AxisChange();
            graphPhase.Invalidate();

            // Keeps the tuning form's loaded plants in step with the live sweep.
            _graphicalTuningForm.PlotLoadedPlants();
        }

        /// <summary>
        /// Only asks the script to cancel. The reference is kept, so the timer keeps calling Step
        /// until it returns false or throws.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            if (_freqSweepScript != null)
            {
                _freqSweepScript.Cancel();
            }
        }

        /// <summary>
        /// Drives the sweep on the UI thread, one Step per tick. The progress text shows the
        /// sampled count, point index and current frequency, plus the ramp current once one has
        /// been calculated.
        /// </summary>
        private void timerStep_Tick(object sender, EventArgs e)
        {
            if (_freqSweepScript != null)
            {
                try
                {
                    bool ok = _freqSweepScript.Step();
                    labelProgress.Text =
                        $"Point {_freqSweepScript.NumSampledPoints}, index {_freqSweepScript.CurrentPointIndex}, freq {_freqSweepScript.CurrentFrequencyHz:0.0} Hz";
                    if (_freqSweepScript.HasRampToVelocityCalculatedAmps)
                    {
                        labelProgress.Text += $" @ {_freqSweepScript.RampToVelocityCalculatedAmps:0.00}A";
                    }

                    // False from Step ends the run from the form's side. The data stays in
                    // _plantSweep for saving or analysis.
                    if (!ok)
                    {
                        _freqSweepScript = null;
                    }
                } catch (Exception exc)
                {
                    // Any exception from Step ends the run, and its message is shown.
                    _freqSweepScript = null;
                    MessageBox.Show(exc.Message);
                }
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFreqSweep();
        }

        /// <summary>
        /// False until SaveFreqSweep succeeds, and reset on every Start. Only SaveFreqSweep sets it
        /// true.
        /// </summary>
        bool _isSweepSaved = false;

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveFreqSweep();
        }

        /// <summary>
        /// Does nothing if the user cancels, or if the save they chose fails or is cancelled.
        /// </summary>
        private void buttonAnalyze_Click(object sender, EventArgs e)
        {
            if (!CheckIfSaved())
            {
                return;
            }

            _graphicalTuningForm.AddPlant(_plantSweep, true);
            _graphicalTuningForm.Show();
        }

        /// <summary>
        /// The radio, combo and checkbox handlers below all just rerun EnableDisableControls.
        /// </summary>
        private void radioButtonRampToVelocity_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        private void radioButtonFixedCurrent_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        private void comboBoxControlMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        /// <summary>
        /// Shared by the start, end and point-count inputs.
        /// </summary>
        private void numericBasicSetting_ValueChanged(object sender, EventArgs e)
        {
            UpdateTotalRunningTimeEstimate();
        }

        private void checkBoxUseExistingTuning_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        private void radioButtonVerifyVelocityClosedLoop_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        private void radioButtonVerifyPositionClosedLoop_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        private void RadioButtonUseSpacedFreqs_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideFrequencySettings();
        }

        /// <summary>
        /// Both panels share one location, so exactly one is visible, chosen by the
        /// spaced-frequency radio button.
        /// </summary>
        private void ShowHideFrequencySettings()
        {
            bool useSpacedFreq = radioButtonUseSpacedFreqs.Checked;
            panelSpacedFreqSettings.Visible = useSpacedFreq;
            panelCustomFreqList.Visible = !useSpacedFreq;
        }

        /// <summary>
        /// A read failure shows the full exception and leaves the list unchanged. On success,
        /// replacing the text fires TextChanged, which refreshes the estimate.
        /// </summary>
        private void ButtonLoadFreqList_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                DialogResult res = dialog.ShowDialog();
                if (res != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    textBoxCustomFreqList.Text = File.ReadAllText(dialog.FileName);
                } catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }
            }

        }

        /// <summary>
        /// Reparses the whole list on every edit, so a half-typed line shows its parse error in the
        /// estimate label.
        /// </summary>
        private void TextBoxCustomFreqList_TextChanged(object sender, EventArgs e)
        {
            UpdateTotalRunningTimeEstimate();
        }
    }
}
