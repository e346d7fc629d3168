/*
 * Handles the tuning form's menus and runs its gain and filter optimizers. Menu handlers take
 * tuning parameters from a GPRM/TPRM file, from the controller through _elmo, or from fixed
 * presets. They load those values into the parameter grid, send the grid back to the controller,
 * save to flash, or just replot the loaded plants. Each optimizer takes the samples of every
 * loaded plant and the gain and phase margins from the numeric boxes. It searches filter settings
 * with TuningOptimizer.CalculateGainThatTouchesInstabilityRegion and writes the best result into
 * the grid. The random optimizers take their settings from _autoTuningForm, report progress to it
 * and stop when it asks. They call Application.DoEvents so the form stays responsive while they
 * run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AltaNix;
using TalviRen.Hardware.Elmo;
using ZedGraph;
using System.Diagnostics;
using TalviRen.Maths;
using TalviRen.UserControls;
using TalviRen.ControlSystems;
using System.Text;

namespace AlraDex.ElmoTester
{
    public partial class ElmoGraphicalTuningForm : SingleInstanceForm
    {
        private void nicholsOnlyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Layout is suspended so the size and visibility changes below are applied in a single
            // layout pass at ResumeLayout rather than after each assignment.
            tableLayoutGraphs.SuspendLayout();
            if (nicholsOnlyToolStripMenuItem.Checked)
            {
                // Collapsing row 1 and column 0 to zero size and hiding the three other graphs
                // leaves the table's remaining cell the whole area.
                tableLayoutGraphs.RowStyles[1].Height = 0;
                tableLayoutGraphs.ColumnStyles[0].Width = 0;
                graphGain.Visible = false;
                graphPhase.Visible = false;
                graphPosNichols.Visible = false;
            }
            else
            {
                // 50 are the sizes the collapse above undoes; their unit follows each style's
                // SizeType.
                tableLayoutGraphs.RowStyles[1].Height = 50;
                tableLayoutGraphs.ColumnStyles[0].Width = 50;
                graphGain.Visible = true;
                graphPhase.Visible = true;
                graphPosNichols.Visible = true;
            }
            tableLayoutGraphs.ResumeLayout();
        }

        private void readFromGPRMFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The first filter entry shows only .gprm and .tprm files; the second lets any
                // file be chosen. Both go through the same parser.
                dialog.Filter = "GPRM and TPRM files (*.gprm;*.tprm)|*.gprm;*.tprm|All files|*.*";

                // Cancelling the dialog leaves the grid and plots untouched.
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                OpenParameters(dialog.FileName);
            }
        }

        private void OpenParameters(string filename)
        {
            ElmoTuningParameters parameters;

            try
            {
                // Any failure while parsing, such as an unreadable file or bad content, is caught
                // below. The grid is then not changed.
                parameters = ElmoTuningParameters.FromGprmFile(filename);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to load parameter file: " + ex.Message, "Error loading file", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }

            // The grid is filled only after a successful load, and replotAfterSetting makes the
            // graphs show the new values at once.
            TuningParametersToDataGrid(parameters, replotAfterSetting: true);
        }

        private void readFromControllerToolStripMenuItem_Click(object sender, System.EventArgs e2)
        {
            try
            {
                // Reading and loading the grid sit in one try block, so a read failure shows a
                // message and leaves the grid as it was.
                var parameters = ElmoTuningParameters.FromController(_elmo);
                TuningParametersToDataGrid(parameters, replotAfterSetting: true);
            }
            catch (Exception e)
            {
                MessageBox.Show("Error reading parameters: " + e.Message);
            }
        }

        private void sendToControllerToolStripMenuItem_Click(object sender, System.EventArgs e2)
        {
            SendDataGridTuningParametersToController();
        }

        private void SendDataGridTuningParametersToController()
        {
            // The grid is converted before the try block, so only failures from SendToController
            // are caught and shown here.
            var parameters = DataGridToTuningParameters();
            try
            {
                parameters.SendToController(_elmo);
            }
            catch (Exception e)
            {
                MessageBox.Show("Error sending parameters: " + e.Message);
            }
        }

        void removeSweepsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ClearAllPlants();
        }

        public void ClearAllPlants()
        {
            // Emptying _plants and then replotting leaves the graphs with no measured curves; the
            // tuning values in the grid are not changed.
            _plants.Clear();
            PlotLoadedPlants();
        }

        void showLowqualityPointsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The menu check state is read by GetFilteredSampleIndexes, so only a replot is needed
            // to add or drop low-quality points.
            PlotLoadedPlants();
        }

        void loadUniversalAzimuthParametrsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // A fresh parameter set is used, so every field not assigned here keeps its
            // constructor default instead of the grid's value. Filter 0 becomes a low-pass with
            // Param[0] as frequency and Param[1] as quality, the same layout the low-pass
            // optimizer uses.
            var p = new ElmoTuningParameters();
            p.VelocityGain = 15e-6;
            p.VelocityIntegral = 1;
            p.PositionGain = 10;
            p.VelFilter[0].FilterType = ElmoFilterType.LowPass;
            p.VelFilter[0].Param[0] = 150;
            p.VelFilter[0].Param[1] = 0.3;
            TuningParametersToDataGrid(p, replotAfterSetting: true);
        }

        private void loadUniversalAltitudeParametersToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same preset pattern as above with the altitude values; all other fields keep their
            // defaults.
            var p = new ElmoTuningParameters();
            p.VelocityGain = 3e-6;
            p.VelocityIntegral = 1;
            p.PositionGain = 3;
            p.VelFilter[0].FilterType = ElmoFilterType.LowPass;
            p.VelFilter[0].Param[0] = 200;
            p.VelFilter[0].Param[1] = 0.6;
            TuningParametersToDataGrid(p, replotAfterSetting: true);
        }

        private void loadUniversalL500L600ParametersToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same preset pattern with the L500L600 values; note the much lower integral and
            // position gain than the other two presets.
            var p = new ElmoTuningParameters();
            p.VelocityGain = 4.4e-6;
            p.VelocityIntegral = 0.1;
            p.PositionGain = 0.54;
            p.VelFilter[0].FilterType = ElmoFilterType.LowPass;
            p.VelFilter[0].Param[0] = 340;
            p.VelFilter[0].Param[1] = 0.42;
            TuningParametersToDataGrid(p, replotAfterSetting: true);
        }

        private void dataGridTuningParameters_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Part of workaround for hitting enter in a text box not plotting changes
            e.Control.PreviewKeyDown -= dataGridView_EditingControl_PreviewKeyDown;
            // The handler is removed before it is added so that a control shown again for another
            // edit still has exactly one subscription. Without this, each press of Return would
            // run the handler several times.
            e.Control.PreviewKeyDown += dataGridView_EditingControl_PreviewKeyDown;

        }
        void dataGridView_EditingControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e2)
        {
            if (e2.KeyCode == Keys.Return)
            {
                // Hack to get it to commit the value you type before plotting
                var c = dataGridTuningParameters.CurrentCell;
                // Clearing CurrentCell ends the edit and commits the typed text. Setting the cell
                // back returns the selection to where the user was, and the committed value can
                // then be plotted.
                dataGridTuningParameters.CurrentCell = null;
                dataGridTuningParameters.CurrentCell = c;

            }
        }

        void saveParametersToFlashToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            var dialogResult = MessageBox.Show(
               "This will save the parameters that are currently in use on this axis to flash memory. The same parameters will be loaded the next time the mount is powered on. Do you wish to continue?", "Save to flash",
               MessageBoxButtons.OKCancel,
               MessageBoxIcon.Question);

            // Anything other than OK returns before the controller is contacted, so nothing is
            // written to flash.
            if (dialogResult != DialogResult.OK)
                return;

            try
            {
                // SaveToFlash returns the time the save took, which is shown in milliseconds. Any
                // exception ends in an error box instead of the confirmation.
                var saveDurationMs = ElmoController.SaveToFlash(_elmo);
                MessageBox.Show(string.Format("Saved to flash in {0} milliseconds", saveDurationMs), "Saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving to flash: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void numericMinFreqHz_ValueChanged(object sender, System.EventArgs e)
        {
            // The minimum frequency is read by GetFilteredSampleIndexes on every replot, so
            // changing the box just redraws.
            PlotLoadedPlants();
        }

        private void extrapolateLowFrequenciesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            PlotLoadedPlants();
        }


        /// <summary>
        /// Clears Checked on every item except the one that is the same object as itemToCheck. That
        /// item is left as its own click set it. Example: for items A, B and C with sender B, A and
        /// C are cleared and B is unchanged. If itemToCheck is not in the array, every item is
        /// cleared.
        /// </summary>
        void UncheckMutuallyExclusiveItems(ToolStripMenuItem[] mutuallyExclusiveItem, Object itemToCheck)
        {
            foreach (var item in mutuallyExclusiveItem)
            {
                if (item == itemToCheck)
                    continue;
                item.Checked = false;
            }
        }

        private void numericPointSubSampling_ValueChanged(object sender, EventArgs e)
        {
            // The stride for sample subsampling is read in GetFilteredSampleIndexes, so a replot
            // picks up the new value.
            PlotLoadedPlants();
        }

        private void autofitVelocityGainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first argument picks the loop (false is velocity, true is position); replot is
            // requested in both handlers.
            OptimizeAndSetGain(false, true);
        }

        private void autofitPositionGainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OptimizeAndSetGain(true, true);
        }

        private List<int> GetFilteredSampleIndexes(List<PlantSample> plantSamples)
        {
            // Returns positions in plantSamples rather than the samples themselves, so callers can
            // index any parallel arrays.
            var minFreq = numericMinFreqHz.DoubleValue;
            var maxFreq = numericMaxFreqHz.DoubleValue;
            var skip = numericPointSubSampling.IntValue;

            var indexes = new List<int>();

            int n = plantSamples.Count;
            // Subsampling is applied before the filters. Example: with 10 samples and a stride of
            // 3, only indexes 0, 3, 6 and 9 are considered, and the frequency and quality tests
            // may drop some of those.
            for (int i = 0; i < n; i += skip)
            {
                var sample = plantSamples[i];
                // The bounds are inclusive: a sample exactly at the minimum or maximum frequency
                // is kept.
                if (sample.FreqHz < minFreq || sample.FreqHz > maxFreq)
                    continue; // outside max/min frequency

                bool excludingByQuality = !showLowqualityPointsToolStripMenuItem.Checked;
                // Samples without a quality reading are never treated as low quality, so they are
                // kept even when low-quality points are hidden.
                bool qualityIsLow = sample.HasQualityReading && sample.Quality < 0.85;
                if (excludingByQuality && qualityIsLow)
                    continue;

                indexes.Add(i);
            }

            return indexes;
        }

        /// <summary>
        /// Evaluates the chosen loop's open-loop response at each sample, finds the factor by which
        /// the current loop gain could be scaled before that sample reaches the sensitivity circle,
        /// and keeps the smallest positive factor. The result is the current gain times that
        /// factor. A NaN factor fails both comparisons and is ignored. If no positive factor is
        /// found, the sentinel 999999 multiplies the gain.
        /// </summary>
        private double CalculateGainThatTouchesSensitivityCircle(bool isPosLoop, ElmoTuningParameters initialTuningParameters,
            List<PlantSample> plantSamples, double maxSensitivity)
        {
            var evaluator = new TransferFuncEvaluator();
            evaluator.Parameters = initialTuningParameters;
            evaluator.PlantSamples = plantSamples;

            // The sentinel is large so that the first positive factor found always replaces it.
            var minGainScaleFactor = 999999.0; // we'll take minimum scale factor as final solution

            var initialLoopGain = isPosLoop ? evaluator.Parameters.PositionGain : evaluator.Parameters.VelocityGain;

            evaluator.CreateArrays();
            for(int i = 0; i < (evaluator.PlantSamples.Count-1); i++)
            {
                evaluator.EvaluateSingleIndex(i);
                // isPosLoop chooses between the position and velocity open-loop values of the
                // evaluated sample; both come from the same evaluation.
                var loopGainAtFreq = isPosLoop ? evaluator.EvaluatedSamples[i].PosOpenLoop : evaluator.EvaluatedSamples[i].VelOpenLoop;
                var scaleFactor = CalculateScaleFactorToReachSensitivyCircle(loopGainAtFreq, maxSensitivity);
                if (scaleFactor > 0 && scaleFactor < minGainScaleFactor)
                    minGainScaleFactor = scaleFactor;
            }

            return initialLoopGain * minGainScaleFactor;
        }

        /// <summary>
        /// Solves |1 + kG| = 1/m for k, which is where the scaled open loop kG makes the
        /// sensitivity magnitude 1/|1 + kG| equal m. Squaring gives c k² + 2a k + 1 − 1/m² = 0 with
        /// c = a² + b². The roots are (−a ± √(c/m² − b²)) / c, and sol below is that root term
        /// written as √(c − b²m²)/m.
        /// </summary>
        private double CalculateScaleFactorToReachSensitivyCircle(Complex openLoopSample, double sensitivity)
        {
            var a = openLoopSample.Real;
            var b = openLoopSample.Imaginary;

            var m = sensitivity;

            /*
             * The quadratic to solve is:
             * k = 1 / |1 + kG| = m
             * 
             * where
             *      m is the magnitude of the point of tangency on the unstable side of the -1 point
             *      G = a + jb
             *      k is the scale factor
             */

            var a2 = a * a;
            var b2 = b * b;

            var c = a2 + b2;

            // When b²m² exceeds c the scaled curve never reaches the circle. The square root is
            // then NaN, and so are both roots and the returned minimum.
            var sol = Math.Sqrt(c - b2 * m * m) / m;

            var k1 = (-sol - a) / c;
            var k2 = (sol - a) / c;

            // Worked example: G = −0.5 and m = 2 give c = 0.25, sol = 0.25, k1 = 1 and k2 = 3. At
            // k = 1, |1 − 0.5| = 0.5, so the sensitivity is 2. The smaller root is returned as the
            // first touch while the gain grows from zero.
            return Math.Min(k1, k2);
        }

        private void OptimizeAndSetGain(bool isPosGain, bool replotAfterSetting)
        {
            var pars = DataGridToTuningParameters();
            if (isPosGain)
                pars.PositionGain = 1;

            var plantSamples = GetSamplesToPlotFromAllPlants();

            var gainMarginDb = numericGainMarginDb.DoubleValue;
            var phaseMarginDeg = numericPhaseMarginDegs.DoubleValue;
            // The final argument 0 is the starting value passed to the optimizer; the random
            // searches pass their best gain so far in this place.
            var gain = TuningOptimizer.CalculateGainThatTouchesInstabilityRegion(isPosGain, pars, plantSamples, phaseMarginDeg, gainMarginDb, 0);

            // With replot off, _applyCellValueChanges is false while the cell is written. It is
            // set back to true afterwards in either case, so a caller that had it false gets true
            // back.
            if (!replotAfterSetting)
                _applyCellValueChanges = false;

            if (isPosGain)
                SetParamValue(rowPositionGain, gain);
            else
                SetParamValue(rowVelocityGain, VelocityGainRawToDisplayedValue(gain));

            _applyCellValueChanges = true;
        }

        private void OptimizeGainAndLowPass()
        {
            // Grid search over a single low-pass filter: for each frequency and quality pair it
            // computes the largest velocity gain that meets the margins and keeps the pair that
            // allows the highest gain. It starts from a fresh parameter set, not from the grid.
            var evaluator = new TransferFuncEvaluator();
            evaluator.PlantSamples = GetSamplesToPlotFromAllPlants();
            
            var pars = new ElmoTuningParameters();
            evaluator.Parameters = pars;

            pars.VelocityGain = 10e-6;
            pars.VelFilter[0].FilterType = ElmoFilterType.LowPass;
            pars.VelFilter[0].Param[0] = 1;
            pars.VelFilter[0].Param[1] = 0.6;

            // bestGain starts at 0, so only positive gains are recorded. If none is found, the
            // filter frequency, quality and gain written back are all 0.
            var bestGain = 0.0;
            var bestLowPassFreq = 0.0;
            var bestLowPassQuality = 0.0;

            // 100 frequencies from 20 Hz to 1000 Hz, with the arguments in the count, minimum,
            // maximum order named in OptimizeVelocityLoopRandom.
            var freqsHz = FreqSpacing.GetFreqs(100, 20, 1000);

            var gainMarginDb = numericGainMarginDb.DoubleValue;
            var phaseMarginDeg = numericPhaseMarginDegs.DoubleValue;

            foreach (var freqHz in freqsHz)
            {                
                for (double q = 0.3; q < 0.9; q += 0.2)
                {                    
                    pars.VelFilter[0].Param[0] = freqHz;
                    pars.VelFilter[0].Param[1] = q;
                    evaluator.Evaluate();

                    var gain = TuningOptimizer.CalculateGainThatTouchesInstabilityRegion(false, pars, evaluator.PlantSamples, phaseMarginDeg, gainMarginDb, 0);
                    if (gain > bestGain)
                    {
                        bestLowPassFreq = freqHz;
                        bestLowPassQuality = q;
                        bestGain = gain;
                    }
                }
            }
     
            pars.VelFilter[0].Param[0] = bestLowPassFreq;
            pars.VelFilter[0].Param[1] = bestLowPassQuality;            
            pars.VelocityGain = bestGain;
                     
            // The winning filter values and gain go to the grid with replot on, so the result is
            // drawn once at the end and not during the search.
            TuningParametersToDataGrid(pars, true);
        }

        private void OptimizeGainLowPassNotch()
        {
            // Adds a notch on velocity filter 1 to the low-pass search. For every low-pass
            // frequency and quality it tries 50 notch frequencies from 20 Hz to 1000 Hz with notch
            // qualities 5, 10, 15, 20 and 25, which makes this by far the slowest of the grid
            // searches.
            var evaluator = new TransferFuncEvaluator();
            evaluator.PlantSamples = GetSamplesToPlotFromAllPlants();

            var pars = new ElmoTuningParameters();
            evaluator.Parameters = pars;

            pars.VelocityGain = 10e-6;
            pars.VelFilter[0].FilterType = ElmoFilterType.LowPass;
            pars.VelFilter[0].Param[0] = 1;
            pars.VelFilter[0].Param[1] = 0.6;

            var bestGain = 0.0;
            var bestLowpassFreq = 0.0;
            var bestLowPassQuality = 0.0;
            var bestNotchFreq = 0.0;
            var bestNotchQuality = 0.0;

            var freqs_lowpass = FreqSpacing.GetFreqs(100, 20, 1000);
            var freqs_notch = FreqSpacing.GetFreqs(50, 20, 1000);

            var gainMarginDb = numericGainMarginDb.DoubleValue;
            var phaseMarginDeg = numericPhaseMarginDegs.DoubleValue;

            foreach (var lowPassFreq in freqs_lowpass)
            {
                // One trace line per low-pass frequency is the only progress output, because this
                // search gives no progress through the form.
                Trace.WriteLine(string.Format("Try low pass freq {0}", lowPassFreq));

                for (double lowPassQuality = 0.3; lowPassQuality < 0.9; lowPassQuality += 0.2)
                {
                    foreach (var notchFreq in freqs_notch)
                    {
                        for (double notchQuality = 5; notchQuality < 30; notchQuality += 5)
                        {
                            pars.VelFilter[0].Param[0] = lowPassFreq;
                            pars.VelFilter[0].Param[1] = lowPassQuality;
                            // The filter type and the fixed notch Param[1] are assigned on every
                            // pass. The result is the same as setting them once before the loops,
                            // but the write-back after the loops depends on them already being in
                            // place.
                            pars.VelFilter[1].FilterType = ElmoFilterType.Notch;
                            pars.VelFilter[1].Param[0] = notchFreq;
                            pars.VelFilter[1].Param[1] = 1.0; // Use unit DC gain
                            pars.VelFilter[1].Param[2] = notchQuality;
                            evaluator.Evaluate();

                            var gain = TuningOptimizer.CalculateGainThatTouchesInstabilityRegion(false, pars, evaluator.PlantSamples, phaseMarginDeg, gainMarginDb, 0);
                            if (gain > bestGain)
                            {
                                bestLowpassFreq = lowPassFreq;
                                bestLowPassQuality = lowPassQuality;
                                bestNotchFreq = notchFreq;
                                bestNotchQuality = notchQuality;
                                bestGain = gain;
                            }
                        }
                    }
                }
            }

            pars.VelFilter[0].Param[0] = bestLowpassFreq;
            pars.VelFilter[0].Param[1] = bestLowPassQuality;
            // Only the notch frequency and quality are copied back; the notch type and Param[1] of
            // 1.0 remain from the last pass of the loop.
            pars.VelFilter[1].Param[0] = bestNotchFreq;
            pars.VelFilter[1].Param[2] = bestNotchQuality;
            pars.VelocityGain = bestGain;

            TuningParametersToDataGrid(pars, true);
        }

        private void OptimizeGainAndBiquad()
        {
            // Searches a single biquad on velocity filter 0 with four nested loops of 10 values
            // each, so it makes 10,000 gain evaluations. Param[0] and Param[2] come from 10 values
            // between 20 and 1000; Param[1] and Param[3] come from 10 values between 0.005 and 5.
            var evaluator = new TransferFuncEvaluator();
            evaluator.PlantSamples = GetSamplesToPlotFromAllPlants();

            var pars = new ElmoTuningParameters();
            evaluator.Parameters = pars;

            pars.VelocityGain = 10e-6;
            pars.VelFilter[0].FilterType = ElmoFilterType.BiQuad;

            var bestGain = 0.0;            
            var bestNum2 = 0.0;
            var bestNum3 = 0.0;
            var bestDen2 = 0.0;
            var bestDen3 = 0.0;

            var freqsNum = FreqSpacing.GetFreqs(10, 20, 1000);
            var freqsDen = FreqSpacing.GetFreqs(10, 0.005, 5);

            var gainMarginDb = numericGainMarginDb.DoubleValue;
            var phaseMarginDeg = numericPhaseMarginDegs.DoubleValue;

            foreach (var freq_num1 in freqsNum)
            {
                foreach (var freq_num2 in freqsNum)
                {
                    foreach (var freq_den2 in freqsDen)
                    {
                        foreach (var freq_den3 in freqsDen)
                        {
                            pars.VelFilter[0].Param[0] = freq_num1;
                            pars.VelFilter[0].Param[1] = freq_den2;
                            pars.VelFilter[0].Param[2] = freq_num2;
                            pars.VelFilter[0].Param[3] = freq_den3;

                            evaluator.Evaluate();

                            var gain = TuningOptimizer.CalculateGainThatTouchesInstabilityRegion(false, pars, evaluator.PlantSamples, phaseMarginDeg, gainMarginDb, 0);
                            if (gain > bestGain)
                            {
                                // bestNum2 holds Param[0], bestNum3 Param[2], bestDen2 Param[1]
                                // and bestDen3 Param[3], matching the write-back below.
                                bestNum2 = freq_num1;
                                bestNum3 = freq_num2;
                                bestDen2 = freq_den2;
                                bestDen3 = freq_den3;
                                bestGain = gain;
                            }
                        }
                    }
                }
            }

            pars.VelFilter[0].Param[0] = bestNum2;
            pars.VelFilter[0].Param[1] = bestDen2;
            pars.VelFilter[0].Param[2] = bestNum3;
            pars.VelFilter[0].Param[3] = bestDen3;
            pars.VelocityGain = bestGain;

            TuningParametersToDataGrid(pars, true);
        }

        public void OptimizeVelocityLoopRandom()
        {
            // Random search for the velocity loop. Each iteration randomizes the parameters of all
            // four velocity filters and computes the largest gain that meets the margins. Only a
            // finite gain above the best so far is kept. The parameter set starts fresh, and only
            // the filter types may come from the grid.
            var evaluator = new TransferFuncEvaluator();
            evaluator.PlantSamples = GetSamplesToPlotFromAllPlants();

            var pars = new ElmoTuningParameters();
            evaluator.Parameters = pars;

            pars.VelocityGain = 10e-6;

            // Choose filter to use.
            if(_autoTuningForm.UseSelectedFilters)
            {
                // Just use existing filter configuration.
                var dataGridParams = DataGridToTuningParameters();
                pars.VelFilter[0].FilterType = dataGridParams.VelFilter[0].FilterType;
                pars.VelFilter[1].FilterType = dataGridParams.VelFilter[1].FilterType;
                pars.VelFilter[2].FilterType = dataGridParams.VelFilter[2].FilterType;
                pars.VelFilter[3].FilterType = dataGridParams.VelFilter[3].FilterType;
            }
            else
            {
                // Use Low Pass + N Notch Filters
                pars.VelFilter[0].FilterType = ElmoFilterType.LowPass;
                // Filters 1 to 3 become notches up to NumNotchFilters; a count above 3 acts as 3,
                // and 0 or less leaves only the low-pass.
                for (int i = 1; i <= 3; i++)
                {
                    if (i <= _autoTuningForm.NumNotchFilters)
                        pars.VelFilter[i].FilterType = ElmoFilterType.Notch;
                    else
                        pars.VelFilter[i].FilterType = ElmoFilterType.None;
                }
            }

            double bestGain = 0.0;
            var numFreqs = 1000;
            var freqMinHz = 10.0;
            var freqMaxHz = 1000.0;

            var freqsHz = FreqSpacing.GetFreqs(numFreqs, freqMinHz, freqMaxHz);
            
            var maxIterations = _autoTuningForm.NumIterationsToRun;

            // To duplicate results, make sure to have same filter set as last time
            // so that the seed remains the same.
            if (_autoTuningForm.OnlyAcceptImprovements)
            {
                // With OnlyAcceptImprovements, the grid's current gain, converted to raw units, is
                // the value to beat. Otherwise any positive finite gain is accepted first.
                bestGain = VelocityGainDisplayedToRawValue(GetParamValue(rowVelocityGain));
            }

            // Duplicate as desired old behavior.
            var gainMarginDb = numericGainMarginDb.DoubleValue;
            var phaseMarginDeg = numericPhaseMarginDegs.DoubleValue;            
            if (_autoTuningForm.IncreasePhaseMarginBeforeSolving)
            {
                // This overrides the margin from the numeric box for this run only; the box value
                // itself is not changed.
                phaseMarginDeg = 60;
            }

            Random randomGenerator;
            if (_autoTuningForm.UseSameRandomNumberGeneratorSeed)
            {
                // Store the same value hard coded.
                randomGenerator = new Random(0);
            }
            else
            {
                // Creates a different random number generator each run.
                randomGenerator = new Random();
            }

            var stopwatch = Stopwatch.StartNew();
            for (int iteration = 0; iteration < maxIterations; iteration++)
            {
                for (int i = 0; i < 4; i++)
                {
                    var filterPars = pars.VelFilter[i];
                    // freqsHz here is 1000 values from 10 Hz to 1000 Hz, the pool the randomizer
                    // draws from. Filters with type None are passed in as well.
                    TuningOptimizer.RandomizeFilterParameters(freqsHz, randomGenerator, filterPars);
                }

                // Passing bestGain as the starting value means each iteration's search begins from
                // the best gain found so far.
                var gain = TuningOptimizer.CalculateGainThatTouchesInstabilityRegion(false, pars, evaluator.PlantSamples, phaseMarginDeg, gainMarginDb, bestGain);

                if (!double.IsInfinity(gain) && gain > bestGain)
                {
                    bestGain = gain;

                    // The gain is set only to write the grid and then set back to 10e-6, so every
                    // later iteration is evaluated from the same starting gain.
                    var oldGain = pars.VelocityGain;
                    pars.VelocityGain = bestGain;
                    TuningParametersToDataGrid(pars, false);
                    pars.VelocityGain = oldGain;

                    if (_autoTuningForm.OptimizeIntegral)
                    {
                        // The integral and position-gain steps run after the grid holds the new
                        // velocity values, because both of them work from the grid.
                        OptimizeIntegralTerm(false, 1);
                    }
                    if (_autoTuningForm.OptimizePositionGain)
                    {
                        OptimizeAndSetGain(true, false);
                    }

                    // Display on plot.
                    PlotLoadedPlants();
                    // DoEvents lets the plot repaint and lets a click on the stop control be
                    // processed, so StopRequested can become true during the loop.
                    System.Windows.Forms.Application.DoEvents();
                }

                // Stats.
                if (iteration % 500 == 0)
                {
                    // The first report, at iteration 0, always shows a rate of 0 per second.
                    var iterationPerSec = iteration / stopwatch.Elapsed.TotalSeconds;
                    var txt = string.Format("{0} / {1} ({2:0.0} per sec)", iteration, maxIterations, iterationPerSec);
                    _autoTuningForm.Progress = txt;
                    OptimizerProgressReport?.Invoke(txt);
                    System.Windows.Forms.Application.DoEvents();
                }

                if (_autoTuningForm.StopRequested)
                {
                    // The stop request is checked once per iteration, after any improvement has
                    // been written, so stopping never leaves a half-applied candidate.
                    break;
                }
            }

            var final = string.Format("DONE ({0} in {1} sec)", maxIterations, stopwatch.Elapsed.TotalSeconds);
            _autoTuningForm.Progress = final;
            OptimizerProgressReport?.Invoke(final);
        }

        public void OptimizePositionLoopRandom()
        {           
            // Random search for the position loop. Unlike the velocity search, it starts from the
            // grid's parameters. It scores each candidate either by the largest position gain that
            // meets the margins or by 1/|S| at the first plant sample, where S is the
            // position-loop sensitivity.
            var plantSamples = GetSamplesToPlotFromAllPlants();

            var tuningParameters = DataGridToTuningParameters();

            // Just plot lead/lag filter.
            if(!_autoTuningForm.UseSelectedFilters)
            {
                tuningParameters.PosFilter[0].FilterType = ElmoFilterType.LeadLag;
                tuningParameters.PosFilter[1].FilterType = ElmoFilterType.None;
            }

            bool optimizeLowFreqSensitivity = _autoTuningForm.OptimizeLowFreqSensitivity;

            // In sensitivity mode bestMetricVal stays 0 even with OnlyAcceptImprovements, so the
            // first valid candidate is always accepted.
            var bestMetricVal = 0.0;
            var numFreqs = 1000;
            var freqMinHz = 1.0;
            var freqMaxHz = 1000.0;

            var freqsHz = FreqSpacing.GetFreqs(numFreqs, freqMinHz, freqMaxHz);

            var maxIterations = _autoTuningForm.NumIterationsToRun;

            if (_autoTuningForm.OnlyAcceptImprovements)
            {
                if (optimizeLowFreqSensitivity)
                {
                    bestMetricVal = 0;
                }
                else
                {
                    bestMetricVal = tuningParameters.PositionGain;
                }
            }

            var gainMarginDb = numericGainMarginDb.DoubleValue;
            var phaseMarginDeg = numericPhaseMarginDegs.DoubleValue;
            if (_autoTuningForm.IncreasePhaseMarginBeforeSolving)
            {
                phaseMarginDeg = 60;
            }

            Random randomGenerator;
            if (_autoTuningForm.UseSameRandomNumberGeneratorSeed)
            {
                // Store the same value hard coded.
                randomGenerator = new Random(0);
            }
            else
            {
                // Creates a different random number generator each run.
                randomGenerator = new Random();
            }

            var stopwatch = Stopwatch.StartNew();

            for (int iteration = 0; iteration < maxIterations; iteration++)
            {
                for (int i = 0; i < 2; i++)
                {
                    var filterPars = tuningParameters.PosFilter[i];
                    TuningOptimizer.RandomizeFilterParameters(freqsHz, randomGenerator, filterPars);
                }
                // In gain mode the best gain so far is passed as the optimizer's starting value.
                // In sensitivity mode zero is passed.
                var startGain = bestMetricVal;
                if (optimizeLowFreqSensitivity)
                {
                    // Sensitivity mode always starts the search from zero; gain mode starts it
                    // from the best gain so far.
                    startGain = 0.0;
                }
                var gain = TuningOptimizer.CalculateGainThatTouchesInstabilityRegion(true, tuningParameters, plantSamples, phaseMarginDeg, gainMarginDb, startGain);
                var eval = new TransferFuncEvaluator();
                eval.Parameters = tuningParameters;
                var initialGain = tuningParameters.PositionGain;
                // The candidate gain is used for the single evaluation of sample 0.
                // tuningParameters gets its previous PositionGain back afterwards, so iterations
                // do not build on each other's gains.
                eval.Parameters.PositionGain = gain;
                eval.PlantSamples = plantSamples;
                eval.CreateArrays();

                eval.EvaluateSingleIndex(0);

                tuningParameters.PositionGain = initialGain;

                var posOpenLoopPhaseDeg = MathUtil.RadsToDegs(eval.EvaluatedSamples[0].PosOpenLoop.Phase);
                // Putting the phase into the −360 to 0 range lets it be compared against −180 plus
                // the margin on one branch.
                posOpenLoopPhaseDeg = MathUtil.Rerange(posOpenLoopPhaseDeg, -360, 0);

                // Example: with a 45° margin the threshold is −135°, so a phase of −150° at sample
                // 0 is skipped and −120° is kept. An infinite gain is also skipped.
                var skip = double.IsInfinity(gain) || posOpenLoopPhaseDeg < (-180 + phaseMarginDeg);

                if (!skip)
                {
                    var accept = false;
                    if (optimizeLowFreqSensitivity)
                    {
                        double sensitivity = eval.EvaluatedSamples[0].PosLoopSensitivity.Magnitude;

                        // A smaller sensitivity magnitude gives a larger score; for example |S| =
                        // 0.01 scores 100 and |S| = 0.1 scores 10.
                        var metricVal = 1 / sensitivity;
                        if (metricVal > bestMetricVal)
                        {
                            bestMetricVal = metricVal;
                            accept = true;
                        }
                    }
                    else
                    {
                        if (gain > bestMetricVal)
                        {
                            bestMetricVal = gain;
                            accept = true;
                        }
                    }

                    if (accept)
                    {
                        var oldGain = tuningParameters.PositionGain;
                        tuningParameters.PositionGain = gain;

                        // The candidate gain is written to the grid without a replot, then
                        // tuningParameters gets its earlier gain back before the next iteration.
                        TuningParametersToDataGrid(tuningParameters, false);

                        tuningParameters.PositionGain = oldGain;

                        // Display on plot
                        PlotLoadedPlants();
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
 
                if (iteration % 500 == 0)
                {
                    var iterationPerSec = iteration / stopwatch.Elapsed.TotalSeconds;
                    var txt = string.Format("{0} / {1} ({2:0.0} per sec)", iteration, maxIterations, iterationPerSec);
                    _autoTuningForm.Progress = txt;
                    OptimizerProgressReport?.Invoke(txt);
                    System.Windows.Forms.Application.DoEvents();
                }

                if (_autoTuningForm.StopRequested)
                {
                    break;
                }
            }

            var final = string.Format("DONE. (Ran {0} in {1:0.0} sec)", maxIterations, stopwatch.Elapsed.TotalSeconds);
            _autoTuningForm.Progress = final;
            OptimizerProgressReport?.Invoke(final);
        }

        private void optimizeWithOneLowpassToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each grid-search handler times its optimizer and writes the elapsed milliseconds to
            // the trace output only; no message is shown.
            var stopwatch = Stopwatch.StartNew();

            OptimizeGainAndLowPass();

            stopwatch.Stop();
            Trace.WriteLine(string.Format("Optimization took {0} msec", stopwatch.ElapsedMilliseconds));
        }

        private void optimizeWithOneLowpassOneNotchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var stopwatch = Stopwatch.StartNew();

            OptimizeGainLowPassNotch();

            stopwatch.Stop();
            Trace.WriteLine(string.Format("Optimization took {0} msec", stopwatch.ElapsedMilliseconds));
        }

        private void optimizeWithOneBiquadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var stopwatch = Stopwatch.StartNew();

            OptimizeGainAndBiquad();

            stopwatch.Stop();
            Trace.WriteLine(string.Format("Optimization took {0} msec", stopwatch.ElapsedMilliseconds));
        }

        private void optimizeRandomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only shows the auto-tuning form. The random optimizers take their settings from this
            // same _autoTuningForm, write their progress to it and read StopRequested from it.
            _autoTuningForm.Show();
        }

        private void listViewCurves_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // While _listViewItemCheckEventEnabled is false, check changes do not trigger a
            // replot.
            if(!_listViewItemCheckEventEnabled) { return; }

            PlotLoadedPlants();
        }

        private void listViewCurves_SelectedIndexChanged(object sender, EventArgs e)
        {
            PlotLoadedPlants();
        }

        private void useOldPlottingCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlotLoadedPlants();
        }

        private void plantToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Workaround.
            // Since we're in a separate stack the checkboxes become independent
            // and we've provided ability to check them independently.
            // To make them mutually exclusive, we uncheck the others
            // in the case the user was mutual exclusion and want to turn off one
            // checkbox.
            UncheckMutuallyExclusiveItems(_mututallyExclusiveViewCheckboxes, sender);
            PlotLoadedPlants();
        }

        private void velocityOpenLoopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Workaround, see above.
            UncheckMutuallyExclusiveItems(_mututallyExclusiveViewCheckboxes, sender);
            PlotLoadedPlants();
        }

        private void velocityClosedLoopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Workaround, see above.
            UncheckMutuallyExclusiveItems(_mututallyExclusiveViewCheckboxes, sender);
            PlotLoadedPlants();
        }

        private void velocitySensitivityFunctionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Workaround, see above.
            UncheckMutuallyExclusiveItems(_mututallyExclusiveViewCheckboxes, sender);
            PlotLoadedPlants();
        }

        private void positionOpenLoopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Workaround, see above.
            UncheckMutuallyExclusiveItems(_mututallyExclusiveViewCheckboxes, sender);
            PlotLoadedPlants();
        }

        private void positionClosedLoopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Workaround, see above.
            UncheckMutuallyExclusiveItems(_mututallyExclusiveViewCheckboxes, sender);
            PlotLoadedPlants();
        }

        private void positionPlantToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Workaround, see above.
            UncheckMutuallyExclusiveItems(_mututallyExclusiveViewCheckboxes, sender);
            PlotLoadedPlants();
        }

        private void velocityControllerAndFiltersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Workaround, see above.
            UncheckMutuallyExclusiveItems(_mututallyExclusiveViewCheckboxes, sender);
            PlotLoadedPlants();
        }

        private void velocitySensitivityGainAndPhaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Workaround, see above.
            UncheckMutuallyExclusiveItems(_mututallyExclusiveViewCheckboxes, sender);
            PlotLoadedPlants();
        }

        private void positionControllerAndFiltersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Workaround, see above.
            UncheckMutuallyExclusiveItems(_mututallyExclusiveViewCheckboxes, sender);
            PlotLoadedPlants();
        }

        private void positionClosedLoopWithVelFeedForwardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Workaround, see above.
            UncheckMutuallyExclusiveItems(_mututallyExclusiveViewCheckboxes, sender);
            PlotLoadedPlants();
        }

        private void showBandwidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Formats the stored bandwidth and rejection-integral fields to two decimal places and
            // shows them in a single message box.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("Velocity bandwidth: {0:0.00} Hz", _velBandwidthHz));
            sb.AppendLine(string.Format("Position bandwidth: {0:0.00} Hz", _posBandwidthHz));
            sb.AppendLine(string.Format("Velocity rejection integral (non-normalized): {0:0.00}", _velRejectionIntegralNonNormalized));
            sb.AppendLine(string.Format("Position rejection integral (non-normalized): {0:0.00}", _posRejectionIntegralNonNormalized));
            MessageBox.Show(sb.ToString(), "Stats");
        }

        private void autoFitIntegralTermToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This is the call the velocity random search makes after each improvement, but with
            // true as the first argument here and false there.
            OptimizeIntegralTerm(true, 1.0);
        }
    }
}
