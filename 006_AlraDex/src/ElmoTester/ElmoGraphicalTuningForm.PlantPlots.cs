using TalviRen.ControlSystems;
using static TalviRen.ControlSystems.TransferFunction;
using TalviRen.Drawing;
using TalviRen.Hardware.Elmo;
using TalviRen.Maths;
using NortaDor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace AlraDex.ElmoTester
{
    /// <summary>
    /// Graphical Elmo tuning.
    /// </summary>
    public partial class ElmoGraphicalTuningForm
    {
        /// <summary>
        /// Draw the PlantSweeps.
        /// </summary>
        private void PlotLoadedPlantsNew()
        {
            // Styling runs before the curve lists are cleared, so every redraw starts from the
            // same pane styling.
            StyleGraphs();

            // Clear the plots.
            graphGain.GraphPane.CurveList.Clear();
            graphPhase.GraphPane.CurveList.Clear();
            graphVelNichols.GraphPane.CurveList.Clear();
            // Clearing the curve list also removes the Nichols contour grid, so the grid is added
            // back right after each clear and sits before any plant curve.
            _velNicholsContours.AddGridToGraph(graphVelNichols.GraphPane);
            graphPosNichols.GraphPane.CurveList.Clear();
            _posNicholsContours.AddGridToGraph(graphPosNichols.GraphPane);

            // Keep track of frequency bounds so we can set axis bounds in a consistent way.
            double minFreq = double.MaxValue;
            double maxFreq = double.MinValue;

            _graphColors.Reset();
            // This throwaway call skips the first palette colour, so the first plant is drawn in
            // the second colour of the cycle.
            _graphColors.NextColor();

            // At the end, the set accumulated by this will be removed
            // from the ListView (by the underlying plant being removed from main plant list).
            var possiblyRemovedListViewItems = _plantToListViewItem.Values.ToList();

            // The rejection integrals build up over every checked plant in this pass, so they are
            // reset only here and not once per plant.
            _velRejectionIntegralNonNormalized = 0;
            _posRejectionIntegralNonNormalized = 0;

            foreach (var plant in _plants)
            {
                // Create colors to distinguish plants.
                Color plantColor = _graphColors.NextColor();

                // Find list view item for current plant.
                ListViewItem item;
                if (_plantToListViewItem.ContainsKey(plant))
                {
                    item = _plantToListViewItem[plant];
                    possiblyRemovedListViewItems.Remove(item);
                }
                else
                {
                    // Prevent triggering the selection and check events during programmatic update.
                    _listViewItemCheckEventEnabled = false;

                    item = new ListViewItem(plant.Name);
                    item.Tag = plant;
                    _plantToListViewItem[plant] = item;

                    // Newly-added plants should default to checked,
                    // so user can see what is happening with the plant without pointless extra click.
                    item.Checked = true;
                    listViewCurves.Items.Add(item);

                    // Allow user interaction.
                    _listViewItemCheckEventEnabled = true;
                }

                // When plants were loaded from file, the item text changed, so ensure list view matches.
                item.Text = plant.Name;

                // Color plant to match curve color.
                item.ForeColor = plantColor;

                // Plant is unchecked by user, no graph.
                if (!item.Checked)
                {
                    // Skipped plants still keep their list item and colour, so an unchecked plant
                    // holds its colour when it is checked again.
                    continue;
                }

                LineItem gainCurve = graphGain.GraphPane.AddCurve(null, null, plantColor, SymbolType.None);
                gainCurve.Symbol.Size = 2;

                LineItem phaseCurve = graphPhase.GraphPane.AddCurve(null, null, plantColor, SymbolType.None);
                phaseCurve.Symbol.Size = 2;

                LineItem gainThresholdCurve = graphGain.GraphPane.AddCurve(null, null, plantColor, SymbolType.Diamond);
                LineItem phaseThresholdCurve = graphPhase.GraphPane.AddCurve(null, null, plantColor, SymbolType.Diamond);
                gainThresholdCurve.Line.IsVisible = false;
                phaseThresholdCurve.Line.IsVisible = false;

                LineItem velNicholsInsensitiveCurve = graphVelNichols.GraphPane.AddCurve(null, null, plantColor, SymbolType.None);
                velNicholsInsensitiveCurve.Symbol.Size = 2;
                velNicholsInsensitiveCurve.Line.Width = 1;
                LineItem velNicholsSensitiveCurve = graphVelNichols.GraphPane.AddCurve(null, null, plantColor, SymbolType.None);
                velNicholsSensitiveCurve.Symbol.Size = 2;
                velNicholsSensitiveCurve.Line.Width = 1;

                LineItem posNicholsCurve = graphPosNichols.GraphPane.AddCurve(null, null, plantColor, SymbolType.Diamond);
                posNicholsCurve.Line.Width = 2;

                // Make plant curves that are selected in list view more prominent.
                if (item.Selected)
                {
                    gainCurve.Line.Width = 3;
                    gainCurve.Symbol.Size = 5;
                    phaseCurve.Line.Width = 3;
                    phaseCurve.Symbol.Size = 5;
                    velNicholsSensitiveCurve.Line.Width = 3;
                    velNicholsInsensitiveCurve.Line.Width = 3;
                    posNicholsCurve.Line.Width = 3;
                }

                // This is the threshold on the magnitude of the sensitivity function |1/(1+L)|.
                // Samples above it are drawn again as diamond markers.
                double sensitivityThreshold = numericSensitivityThreshold.DoubleValue;
                // Samples below this frequency go on the thin insensitive Nichols curve, and the
                // rest go on the sensitive curve.
                double lowFrequencyCutoff = 20; // Hz
                // double.MinValue marks that no velocity phase has been seen yet for this plant,
                // so the first sample is wrapped into -360..0 instead of being unwrapped.
                double lastPhaseDegs = double.MinValue;
                // The position phase unwrapping starts from 0, so the first position sample lands
                // within -180..+180.
                double lastPosPhaseDegs = 0;
                double lastDisplayedPhaseDegs = 0;

                var plantSamples = GetSamplesToPlot(plant);

                // Store the last point of the low-frequency region, so it can be used
                // as a 'start' point for the sensitive region.
                PointPair lastInsensitivePoint = null;

                // Prepare evaluator to be run on elmo parameters and plant samples.
                ElmoTuningParameters elmoTuningParameters = DataGridToTuningParameters();
                var tuningEvaluator = new TransferFuncEvaluator();
                tuningEvaluator.Parameters = elmoTuningParameters;
                tuningEvaluator.PlantSamples = plantSamples;
                // EvaluatedSamples lines up with plantSamples by index, and the loop below depends
                // on that.
                tuningEvaluator.Evaluate();

                // Translate the evaluated sample to the data as required by current settings.
                var getSampleValues = CreateValueGetterForSelectedGraphType(SelectedGraphType);
                // For a selected plant with the raw-overlay option on, the gain and phase plots
                // show the raw plant sample instead of the chosen loop quantity. The Nichols
                // charts still show the loop.
                if (overlayRawPlantDataForSelectedSweepsToolStripMenuItem.Checked && item.Selected)
                {
                    getSampleValues = evalSample => ComplexToGainPhasePair(evalSample.PlantSample.AsComplex);
                }

                bool velBandwidthFound = false;
                bool posBandwidthFound = false;

                PointPair lastVelOpenLoopPoint = null;

                // Only the first crossing of each bandwidth counts for each plant. Because the
                // bandwidth fields are shared across plants, the last checked plant that crosses
                // sets the value shown.
                for (int sampleIndex = 0; sampleIndex < plantSamples.Count; sampleIndex++)
                {
                    var ev = tuningEvaluator.EvaluatedSamples[sampleIndex];
                    double freqHz = ev.PlantSample.FreqHz;

                    if (freqHz < minFreq) minFreq = freqHz;
                    if (freqHz > maxFreq) maxFreq = freqHz;

                    // Bandwidths.
                    if (!velBandwidthFound && ev.VelClosedLoop.Magnitude < 0.707945)
                    {
                        _velBandwidthHz = freqHz;
                        velBandwidthFound = true;
                    }
                    if (!posBandwidthFound && ev.PosClosedLoop.Magnitude < 0.707945)
                    {
                        _posBandwidthHz = freqHz;
                        posBandwidthFound = true;
                    }

                    // The rejection integral is a plain sum of |S| over samples below 10 Hz, with
                    // no weighting by frequency spacing or sample count. Denser sweeps or
                    // extrapolated samples make it larger.
                    if (freqHz < 10)
                    {
                        _velRejectionIntegralNonNormalized += ev.VelLoopSensitivity.Magnitude;
                        _posRejectionIntegralNonNormalized += ev.PosLoopSensitivity.Magnitude;
                    }

                    double velLoopGainDb = TransferFunction.RatioToDb(ev.VelOpenLoop.Magnitude);
                    double velLoopPhaseDegs = MathUtil.RadsToDegs(ev.VelOpenLoop.Phase);

                    // Unwrap phase.
                    if (lastPhaseDegs == double.MinValue)
                    {
                        // Range down on first value so initial transition looks better.
                        velLoopPhaseDegs = MathUtil.Rerange(velLoopPhaseDegs, -360, 0);
                    }
                    else
                    {
                        velLoopPhaseDegs = MathUtil.Rerange(velLoopPhaseDegs, lastPhaseDegs - 180, lastPhaseDegs + 180);
                    }
                    lastPhaseDegs = velLoopPhaseDegs;

                    double[] xy = getSampleValues(ev);
                    double velGainOrMag = xy[0];
                    double phaseDegs = xy[1];

                    // Either wrap the displayed phase to +/-180 or unwrap it.
                    if (displayPhase180.Checked)
                    {
                        phaseDegs = MathUtil.Rerange(phaseDegs, -180, 180);
                    }
                    else
                    {
                        phaseDegs = MathUtil.Rerange(phaseDegs, lastDisplayedPhaseDegs - 180, lastDisplayedPhaseDegs + 180);
                        lastDisplayedPhaseDegs = phaseDegs;
                    }

                    gainCurve.AddPoint(new PointPair(freqHz, velGainOrMag, 0, ev));
                    phaseCurve.AddPoint(new PointPair(freqHz, phaseDegs, 0, ev));

                    // The threshold markers always test the velocity sensitivity, whatever
                    // quantity the gain and phase plots show.
                    if (ev.VelLoopSensitivity.Magnitude > sensitivityThreshold)
                    {
                        gainThresholdCurve.AddPoint(new PointPair(freqHz, velGainOrMag, 0, ev));
                        phaseThresholdCurve.AddPoint(new PointPair(freqHz, phaseDegs, 0, ev));
                    }

                    // Handle the necessary period-doubling since charts restricted to -360..+0 range.
                    var renderedVelCandidatePhaseDegs = velLoopPhaseDegs;
                    // The Nichols axis only covers -360..0, so a curve that keeps turning has to
                    // jump by 360 at the edges.
                    renderedVelCandidatePhaseDegs = MathUtil.Rerange(renderedVelCandidatePhaseDegs, -360, 0);
                    bool needToDivideVelCurveInTwain = false;
                    ZedGraph.PointPair ptVel360 = null;
                    ZedGraph.PointPair ptVelMinus360 = null;
                    // Example: the last point is at -350 and the new one at -10. The curve is
                    // closed at -370 on the left edge, a gap is added, and drawing resumes from
                    // the last point shifted to +10 before going on to -10. The second branch does
                    // the mirror case.
                    if (lastVelOpenLoopPoint != null && lastVelOpenLoopPoint.X < -270 && renderedVelCandidatePhaseDegs > -90)
                    {
                        needToDivideVelCurveInTwain = true;
                        // This point sits just past the edge, so the line segment runs off the
                        // chart instead of stopping short of the boundary.
                        ptVel360 = new PointPair(renderedVelCandidatePhaseDegs - 360, velLoopGainDb, 0, ev);
                        ptVelMinus360 = (PointPair)lastVelOpenLoopPoint.Clone();
                        ptVelMinus360.X += 360;
                    }
                    else if (lastVelOpenLoopPoint != null && renderedVelCandidatePhaseDegs < -270 && lastVelOpenLoopPoint.X > -90)
                    {
                        needToDivideVelCurveInTwain = true;
                        ptVel360 = new PointPair(renderedVelCandidatePhaseDegs + 360, velLoopGainDb, 0, ev);
                        ptVelMinus360 = (PointPair)lastVelOpenLoopPoint.Clone();
                        ptVelMinus360.X -= 360;
                    }

                    var velPt = new ZedGraph.PointPair(renderedVelCandidatePhaseDegs, velLoopGainDb, 0, ev);

                    // The next sample's split test compares against this wrapped X, not against
                    // the unwrapped phase.
                    lastVelOpenLoopPoint = velPt;

                    // Prepare insensitive region.
                    if (freqHz < lowFrequencyCutoff)
                    {
                        // If curve is about to jump up (or down) by +/-360,
                        // add a bonus point at nichols grid boundary (+/-360) and then
                        // move to the next assignment which embarks on the other boundary
                        // for a divided line.
                        if (needToDivideVelCurveInTwain)
                        {
                            velNicholsInsensitiveCurve.AddPoint(ptVel360);

                            // Add breaker-point to prevent Zedgraph linking points across a line.
                            velNicholsInsensitiveCurve.AddPoint(ZedGraph.PointPair.Missing, ZedGraph.PointPair.Missing);

                            // Resume drawing new phase on divided line.
                            velNicholsInsensitiveCurve.AddPoint(ptVelMinus360);
                        }

                        // Plot the nichols data.
                        velNicholsInsensitiveCurve.AddPoint(velPt);
                        // The last low-frequency point is remembered so the sensitive curve can
                        // start from it and the two curves join with no gap.
                        lastInsensitivePoint = velPt;
                    }
                    else // In sensitive region.
                    {
                        // Link the sensitive region to the end of the insensitive region.
                        if (lastInsensitivePoint != null)
                        {
                            velNicholsSensitiveCurve.AddPoint(lastInsensitivePoint);
                            // Clearing it means the join is added only once, at the first sample
                            // at or above the cutoff.
                            lastInsensitivePoint = null;  // So we don't link again.
                        }

                        // If curve is about to jump up (or down) by +/-360,
                        // add a bonus point at nichols grid boundary (+/-360) and then
                        // move to the next assignment which embarks on the other boundary
                        // for a divided line.
                        if (needToDivideVelCurveInTwain)
                        {
                            velNicholsSensitiveCurve.AddPoint(ptVel360);

                            // Add breaker-point to prevent Zedgraph linking points across a line.
                            velNicholsSensitiveCurve.AddPoint(ZedGraph.PointPair.Missing, ZedGraph.PointPair.Missing);

                            // Resume drawing new phase on divided line.
                            velNicholsSensitiveCurve.AddPoint(ptVelMinus360);
                        }

                        // Plot the nichols data.
                        velNicholsSensitiveCurve.AddPoint(velPt);
                    }

                    // Position loop.
                    Complex posOpenLoop = ev.PosOpenLoop;
                    double posLoopGainDb = TransferFunction.RatioToDb(posOpenLoop.Magnitude);
                    double posLoopPhaseDegs = MathUtil.RadsToDegs(posOpenLoop.Phase);

                    // Position loop phase unwrapping.
                    posLoopPhaseDegs = MathUtil.Rerange(posLoopPhaseDegs, lastPosPhaseDegs - 180, lastPosPhaseDegs + 180);
                    lastPosPhaseDegs = posLoopPhaseDegs;

                    var renderedPosPhaseDegs = posLoopPhaseDegs;
                    // Only phases below -360 are wrapped. The position curve can still show values
                    // above 0, and it has no split at the edges like the velocity curve does.
                    if (renderedPosPhaseDegs < -360)
                    {
                        renderedPosPhaseDegs = MathUtil.Rerange(renderedPosPhaseDegs, -360, 0);
                    }
                    posNicholsCurve.AddPoint(new PointPair(renderedPosPhaseDegs, posLoopGainDb, 0, ev));
                }
            }

            // If we removed a plant, delete corresponding list view item.
            foreach (var item in possiblyRemovedListViewItems)
            {
                // The Contains check keeps the removal harmless when an item has already left the
                // list view.
                if (listViewCurves.Items.Contains(item))
                {
                    listViewCurves.Items.Remove(item);
                }
            }

            // Content tells width of column header for consistent
            // appearance - i.e. no resize needed until new content added.
            listViewCurves.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

            // Fallback so we don't puke on GraphPane when empty.
            if (_plants.Count == 0)
            {
                // With no plants, the min and max would stay at their MaxValue and MinValue start
                // values, so fixed bounds take their place.
                minFreq = 1;
                maxFreq = 1250;
            }

            // Plot sensitivity constraint in Nichols chart if user wants.
            if (sensitivityRegionToolStripMenuItem.Checked)
            {
                // This marks every (phase, gain) grid point whose |1/(1+L)| is above the
                // threshold. That gives 360 phase steps times 160 gain steps of 0.5 dB from -40 to
                // +40 dB, so up to 57,600 markers.
                var sensitivityRegion = graphVelNichols.GraphPane.AddCurve(null, null, Color.LightBlue, SymbolType.Diamond);
                sensitivityRegion.Line.IsVisible = false;
                sensitivityRegion.Symbol.Size = 2;

                double sensitivityBound = numericSensitivityThreshold.DoubleValue;
                for (int menuGainDeg = -360; menuGainDeg < 0; menuGainDeg += 1)
                {
                    for (double db = -40; db < 40; db += 0.5)
                    {
                        double gainMag = TransferFunction.DbToRatio(db);
                        double phaseRads = MathUtil.DegsToRads(menuGainDeg);
                        Complex menuGain = Complex.FromPolarCoordinates(gainMag, phaseRads);
                        // At L = -1 (0 dB, -180 degrees) the sensitivity is unbounded, so the
                        // forbidden region centres there.
                        Complex loopGain = 1 + menuGain;
                        Complex resultGain = 1 / loopGain;
                        double resultGainMagnitude = resultGain.Magnitude;
                        if (resultGainMagnitude > sensitivityBound)
                        {
                            sensitivityRegion.AddPoint(menuGainDeg, db);
                        }
                    }
                }
            }

            // A zoomed pane keeps its zoom, and its axis bounds are reset only when the user is
            // not zoomed.
            if (!graphGain.GraphPane.IsZoomed)
            {
                // The scale bounds are set while the axis is linear and then switched to log. This
                // order is kept the same on both frequency plots.
                graphGain.GraphPane.XAxis.Type = AxisType.Linear;
                graphGain.GraphPane.XAxis.Scale.Min = minFreq;
                graphGain.GraphPane.XAxis.Scale.Max = maxFreq;
                graphGain.GraphPane.XAxis.Type = AxisType.Log;
                graphGain.AxisChange();
            }
            graphGain.Refresh();

            if (!graphPhase.GraphPane.IsZoomed)
            {
                graphPhase.GraphPane.XAxis.Type = AxisType.Linear;
                graphPhase.GraphPane.XAxis.Scale.Min = minFreq;
                graphPhase.GraphPane.XAxis.Scale.Max = maxFreq;
                graphPhase.GraphPane.XAxis.Type = AxisType.Log;
                graphPhase.AxisChange();
            }
            graphPhase.Refresh();

            graphVelNichols.AxisChange();
            graphVelNichols.Refresh();

            graphPosNichols.AxisChange();
            graphPosNichols.Refresh();

            // Update sensitivity integral.
            labelSensitivityIntegral.Text = string.Format("Vel Int {0:0.0} Pos Int {1:0.0}", _velRejectionIntegralNonNormalized, _posRejectionIntegralNonNormalized);
        }


        /// <summary>
        /// Draw the PlantSweeps using client-side velocity-loop "algorithmic tuner."
        /// </summary>
        private void PlotLoadedPlantsOld()
        {
            // Clear the plots.
            graphGain.GraphPane.CurveList.Clear();
            graphPhase.GraphPane.CurveList.Clear();
            graphVelNichols.GraphPane.CurveList.Clear();
            _velNicholsContours.AddGridToGraph(graphVelNichols.GraphPane);
            graphPosNichols.GraphPane.CurveList.Clear();
            _posNicholsContours.AddGridToGraph(graphPosNichols.GraphPane);

            // Get the current control system parameters.
            ElmoTuningParameters p = DataGridToTuningParameters();

            // Initialize the velocity-loop controller
            // that will be subjected to plant sweeps.
            TransferFunc controller = s =>
            {
                // PI part.
                Complex pi = TransferFunction.PI(s, p.VelocityGain, p.VelocityIntegral);
                // Exactly four filter stages are read, and every one must be a known type. Any
                // other type throws while the controller is being evaluated.
                for (int i = 0; i < 4; i++)
                {
                    ElmoFilterParameters fp = p.VelFilter[i];
                    if (fp.FilterType == ElmoFilterType.Pass)
                    {
                        // No filtering.
                    }
                    else if (fp.FilterType == ElmoFilterType.LPF) // Low-pass
                    {
                        pi *= TransferFunction.LowPass(s, fp.Param[0], fp.Param[1]);
                    }
                    else if (fp.FilterType == ElmoFilterType.NOTCH) // Notch
                    {
                        pi *= TransferFunction.ElmoNotch(s, fp.Param[0], fp.Param[1], fp.Param[2]);
                    }
                    else if (fp.FilterType == ElmoFilterType.ANTINOTCH) // Anti-Notch
                    {
                        pi *= TransferFunction.ElmoAntiNotch(s, fp.Param[0], fp.Param[1], fp.Param[2]);
                    }
                    else if (fp.FilterType == ElmoFilterType.LL) // Lead-Lag
                    {
                        pi *= TransferFunction.ElmoLeadLag(s, fp.Param[0], fp.Param[1]);
                    }
                    else if (fp.FilterType == ElmoFilterType.DLL) // Double Lead-Lag
                    {
                        pi *= TransferFunction.ElmoDoubleLeadLag(s, fp.Param[0], fp.Param[1]);
                    }
                    else if (fp.FilterType == ElmoFilterType.Biquad)
                    {
                        pi *= TransferFunction.Biquad(s, fp.Param[0], fp.Param[1], fp.Param[2], fp.Param[3]);
                    }
                    else
                    {
                        throw new Exception("Filter type " + fp.FilterType.ToString() + " not yet implemented!");
                    }
                }
                return pi;
            };

            // Keep track of frequency bounds so we can set axis bounds in a consistent way.
            double minFreq = double.MaxValue;
            double maxFreq = double.MinValue;

            // NextColor is not called here before the loop, so these colours are shifted by one
            // compared with the other plot routine.
            _graphColors.Reset();

            // At the end, the set accumulated by this will be removed
            // from the ListView (by the underlying plant being removed from main plant list).
            var possiblyRemovedListViewItems = _plantToListViewItem.Values.ToList();

            foreach (var plant in _plants)
            {
                // Create colors to distinguish plants.
                Color plantColor = _graphColors.NextColor();

                // Find list view item for current plant.
                ListViewItem item;
                if (_plantToListViewItem.ContainsKey(plant))
                {
                    item = _plantToListViewItem[plant];
                    possiblyRemovedListViewItems.Remove(item);
                }
                else
                {
                    // Here the item gets no Tag and the check-event flag is not toggled, unlike
                    // the other plot routine.
                    item = new ListViewItem(plant.Name);
                    _plantToListViewItem[plant] = item;
                    // Newly-added plants should default to checked,
                    // so user can see what is happening with the plant without pointless extra click.
                    item.Checked = true;
                    listViewCurves.Items.Add(item);
                }

                // Color plant to match curve color.
                item.ForeColor = plantColor;

                // Plant is unchecked by user, no graph.
                if (!item.Checked)
                {
                    continue;
                }

                LineItem veLineItem = graphGain.GraphPane.AddCurve(null, null, plantColor, SymbolType.None);
                veLineItem.Symbol.Size = 2;
                if (item.Selected)
                {
                    veLineItem.Line.Width = 3;
                    veLineItem.Symbol.Size = 5;
                }

                LineItem phaseLineItem = graphPhase.GraphPane.AddCurve(null, null, plantColor, SymbolType.None);
                phaseLineItem.Symbol.Size = 2;

                LineItem veLineItemThresholded = graphGain.GraphPane.AddCurve(null, null, plantColor, SymbolType.Diamond);
                LineItem phaseLineItemThresholded = graphPhase.GraphPane.AddCurve(null, null, plantColor, SymbolType.Diamond);
                veLineItemThresholded.Line.IsVisible = false;
                phaseLineItemThresholded.Line.IsVisible = false;

                LineItem nicholsInsenstiveCurve = graphVelNichols.GraphPane.AddCurve(null, null, plantColor, SymbolType.None);
                nicholsInsenstiveCurve.Symbol.Size = 2;
                nicholsInsenstiveCurve.Line.Width = 1;
                LineItem nicholsSensitiveCurve = graphVelNichols.GraphPane.AddCurve(null, null, plantColor, SymbolType.None);
                nicholsSensitiveCurve.Symbol.Size = 2;
                nicholsSensitiveCurve.Line.Width = 1;

                LineItem posNicholsCurve = graphPosNichols.GraphPane.AddCurve(null, null, plantColor, SymbolType.Diamond);
                posNicholsCurve.Line.Width = 2;

                // Below is the 'sensitivity' threshold.
                double sensitivityThreshold = numericSensitivityThreshold.DoubleValue;
                double lowFrequencyCutoff = 20; // Hz
                double lastPhaseDegs = double.MinValue;
                double lastPosPhaseDegs = 0;
                var plantSamples = GetSamplesToPlot(plant);
                PointPair lastInsensitivePoint = null;
                for (int sweepIndex = 0; sweepIndex < plantSamples.Count; sweepIndex++)
                {
                    var sample = plantSamples[sweepIndex];
                    double freqHz = sample.FreqHz;
                    // Samples outside the min/max frequency boxes are dropped here, before they
                    // reach the axis bounds.
                    if (freqHz < numericMinFreqHz.DoubleValue || freqHz > numericMaxFreqHz.DoubleValue)
                    {
                        continue;
                    }
                    if (freqHz < minFreq) minFreq = freqHz;
                    if (freqHz > maxFreq) maxFreq = freqHz;

                    Complex fCplx = new Complex(0, 2 * Math.PI * freqHz);
                    // The velocity and position loops are both closed through a 4000 first-order
                    // low-pass in the feedback path.
                    TransferFunc feedback = s => TransferFunction.LowPass(s, 4000);
                    TransferFunc velOpenLoop = s => sample.AsComplex * controller(s);
                    TransferFunc velClosedLoop = s => TransferFunction.ClosedLoop(s, velOpenLoop, feedback);
                    // Dividing by s integrates the closed velocity loop into position, scaled by
                    // the position gain.
                    TransferFunc posOpenLoop = s => (velClosedLoop(s) * p.PositionGain) / s;
                    TransferFunc posClosedLoop = s => TransferFunction.ClosedLoop(s, posOpenLoop, feedback);
                    Complex glOpenLoop = velOpenLoop(fCplx);
                    // Sensitivity S = 1/(1+L) of the velocity loop. It feeds the threshold markers
                    // and the sensitivity view.
                    Complex sensitivityFunc = 1 / (1 + glOpenLoop);
                    Complex velClosedLoopResult = velClosedLoop(fCplx);

                    // Decide what values to use for graph.
                    double velGainOrMag, phaseDegs;
                    if (velocityClosedLoopToolStripMenuItem.Checked)
                    {
                        velGainOrMag = TransferFunction.RatioToDb(velClosedLoopResult.Magnitude);
                        phaseDegs = MathUtil.RadsToDegs(velClosedLoopResult.Phase);
                    }
                    else // Default.
                    {
                        velGainOrMag = TransferFunction.RatioToDb(glOpenLoop.Magnitude);
                        phaseDegs = MathUtil.RadsToDegs(glOpenLoop.Phase);
                    }

                    // Unwrap phase.
                    if (lastPhaseDegs == double.MinValue)
                    {
                        // Range down on first value so initial transition looks better.
                        phaseDegs = MathUtil.Rerange(phaseDegs, -360, 0);
                    }
                    else
                    {
                        phaseDegs = MathUtil.Rerange(phaseDegs, lastPhaseDegs - 180, lastPhaseDegs + 180);
                    }
                    lastPhaseDegs = phaseDegs;

                    // In sensitivity mode, gain takes the linear |S|, not dB, and the phase plot
                    // gets no points.
                    if (velocitySensitivityFunctionToolStripMenuItem.Checked)
                    {
                        double mag = sensitivityFunc.Magnitude;
                        veLineItem.AddPoint(new PointPair(freqHz, mag, 0, sample));
                    }
                    else if (plantToolStripMenuItem.Checked)
                    {
                        veLineItem.AddPoint(new PointPair(sample.FreqHz, sample.GainDb, 0, sample));
                        phaseLineItem.AddPoint(new PointPair(sample.FreqHz, sample.PhaseDegs, 0, sample));
                    }
                    else
                    {
                        veLineItem.AddPoint(new PointPair(freqHz, velGainOrMag, 0, sample));
                        phaseLineItem.AddPoint(new PointPair(freqHz, phaseDegs, 0, sample));

                        if (sensitivityFunc.Magnitude > sensitivityThreshold)
                        {
                            veLineItemThresholded.AddPoint(new PointPair(freqHz, velGainOrMag, 0, sample));
                            phaseLineItemThresholded.AddPoint(new PointPair(freqHz, phaseDegs, 0, sample));
                        }
                    }

                    // Bring phases below -360 back into the -360..+0 chart range.
                    var renderedVelCandidatePhaseDegs = phaseDegs;
                    // Only phases below -360 are wrapped, so this curve has no edge split and can
                    // draw a line across the chart.
                    if (renderedVelCandidatePhaseDegs < -360)
                    {
                        renderedVelCandidatePhaseDegs = MathUtil.Rerange(renderedVelCandidatePhaseDegs, -360, 0);
                    }
                    ZedGraph.PointPair velPt = new ZedGraph.PointPair(renderedVelCandidatePhaseDegs, velGainOrMag, 0, sample);

                    // Prepare insensitive region.
                    if (freqHz < lowFrequencyCutoff)
                    {
                        // Plot the nichols data.
                        nicholsInsenstiveCurve.AddPoint(velPt);
                        lastInsensitivePoint = velPt;
                    }
                    else // In sensitive region.
                    {
                        // Link the sensitive region to the end of the insensitive region.
                        if (lastInsensitivePoint != null)
                        {
                            nicholsSensitiveCurve.AddPoint(lastInsensitivePoint);
                            lastInsensitivePoint = null;  // So we don't link again.
                        }

                        // Plot the nichols data.
                        nicholsSensitiveCurve.AddPoint(velPt);
                    }

                    // Position loop.
                    Complex posCandidateOut = posOpenLoop(fCplx);
                    velGainOrMag = TransferFunction.RatioToDb(posCandidateOut.Magnitude);
                    phaseDegs = MathUtil.RadsToDegs(posCandidateOut.Phase);
                    // Phase unwrapping.
                    phaseDegs = MathUtil.Rerange(phaseDegs, lastPosPhaseDegs - 180, lastPosPhaseDegs + 180);
                    lastPosPhaseDegs = phaseDegs;

                    // Render logic.
                    var renderedCandidatePhaseDegs = phaseDegs;
                    if (renderedCandidatePhaseDegs < -360)
                    {
                        renderedCandidatePhaseDegs = MathUtil.Rerange(renderedCandidatePhaseDegs, -360, 0);
                    }
                    posNicholsCurve.AddPoint(new PointPair(renderedCandidatePhaseDegs, velGainOrMag, 0, sample));
                }
            }

            // If we removed a plant, delete corresponding list view item.
            foreach (var item in possiblyRemovedListViewItems)
            {
                // Each leftover item belongs to a plant no longer in _plants.
                listViewCurves.Items.Remove(item);
            }

            // Content tells width of column header for consistent
            // appearance - i.e. no resize needed until new content added.
            listViewCurves.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

            // Fallback so we don't puke on GraphPane when empty.
            if (_plants.Count == 0)
            {
                minFreq = 1;
                maxFreq = 1250;
            }

            // Unlike the other plot routine, this one resets the frequency axes even when the pane
            // is zoomed.
            graphGain.GraphPane.XAxis.Type = AxisType.Linear;
            graphGain.GraphPane.XAxis.Scale.Min = minFreq;
            graphGain.GraphPane.XAxis.Scale.Max = maxFreq;
            graphGain.GraphPane.XAxis.Type = AxisType.Log;
            graphGain.AxisChange();
            graphGain.Refresh();

            graphPhase.GraphPane.XAxis.Type = AxisType.Linear;
            graphPhase.GraphPane.XAxis.Scale.Min = minFreq;
            graphPhase.GraphPane.XAxis.Scale.Max = maxFreq;
            graphPhase.GraphPane.XAxis.Type = AxisType.Log;
            graphPhase.AxisChange();
            graphPhase.Refresh();

            graphVelNichols.AxisChange();
            graphVelNichols.Refresh();

            graphPosNichols.AxisChange();
            graphPosNichols.Refresh();
        }

        /// <summary>
        /// Collect the samples to plot from all checked plants.
        /// </summary>
        /// <returns></returns>
        private List<PlantSample> GetSamplesToPlotFromAllPlants()
        {
            List<PlantSample> allSamples = new List<PlantSample>();
            foreach (var plant in _plants)
            {
                // Every checked plant must already have a list item, which the plot routines
                // create. A plant loaded but not yet plotted makes this indexer throw.
                ListViewItem item = _plantToListViewItem[plant];
                if (!item.Checked)
                {
                    continue;
                }

                List<PlantSample> plantSamples = GetSamplesToPlot(plant);
                allSamples.AddRange(plantSamples);
            }
            return allSamples;
        }

        /// <summary>
        /// Helper to unify plant samples that may be split into synthetic extrapolated and raw.
        /// </summary>
        /// <param name="currentPlant"></param>
        /// <returns></returns>
        private List<PlantSample> GetSamplesToPlot(PlantSweep currentPlant)
        {
            // Create plant samples, and an integrated sweep to ease iterating.
            List<PlantSample> extrapolatedSamples = new List<PlantSample>();

            // When extrapolation is on, the synthetic samples come first, so the combined list
            // stays in rising frequency order ahead of the raw sweep.
            if (extrapolateLowFrequenciesToolStripMenuItem.Checked)
            {
                // Samples[0] is taken as the lowest measured frequency, so the sweep must be
                // non-empty and sorted upward.
                extrapolatedSamples = CreateExtrapolatedSamples(currentPlant.Samples[0]);
            }

            // The same frequency filter applies to synthetic and raw samples, so extrapolated
            // points outside the range are dropped as well.
            List<int> validExtrapIndexes = GetFilteredSampleIndexes(extrapolatedSamples);
            List<PlantSample> comboSamples = new List<PlantSample>();
            foreach (var idx in validExtrapIndexes)
            {
                comboSamples.Add(extrapolatedSamples[idx]);
            }

            List<int> validRawIndexes = GetFilteredSampleIndexes(currentPlant.Samples);
            foreach (var idx in validRawIndexes)
            {
                comboSamples.Add(currentPlant.Samples[idx]);
            }

            return comboSamples;
        }

        /// <summary>
        /// Create artificial low-frequency samples by using a -20db/decade extrapolation.
        /// </summary>
        /// <param name="lowestFreqSample"></param>
        /// <returns></returns>
        private static List<PlantSample> CreateExtrapolatedSamples(PlantSample lowestFreqSample)
        {
            var extrapSamples = new List<PlantSample>();

            // Extrapolate from 0.1 up to a hair shy of current sample point, so
            // we can 'weld' the extrapolation to the actual plant seamlessly.
            for (double freqHz = 0.1; freqHz < lowestFreqSample.FreqHz; freqHz *= 1.2)
            {
                // Bode gain values translate directly in decibels.
                double freqRatioLog = Math.Log10(lowestFreqSample.FreqHz) - Math.Log10(freqHz);
                // Example: with the lowest sample at 1 Hz and 0 dB, 0.1 Hz is one decade lower and
                // gets +20 dB. This is the gain rise of a pure integrator.
                double extrapGainDb = lowestFreqSample.GainDb + 20 * freqRatioLog;

                // Keep the phase the same.
                double extrapPhaseDegs = lowestFreqSample.PhaseDegs;

                // Make coherence 1 to enable normal downstream processing.
                var ps = new PlantSample(freqHz, extrapGainDb, extrapPhaseDegs, 1);

                // Create the sample
                extrapSamples.Add(ps);
            }

            return extrapSamples;
        }

        /// <summary>
        /// Open any number of FSWP files.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openFreqSweepsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = true;
                // CSV files go through the FSWP reader, since only the .matwv extension is routed
                // elsewhere.
                dlg.Filter = "Frequency sweeps|*.fswp;*.MatWV|FSWP files (*.fswp)|*.fswp|MatWV files (*.MatWV)|*.MatWV|CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Try to open each file, and accumulate results.
                foreach (var filename in dlg.FileNames)
                {
                    // Read
                    if (System.IO.Path.GetExtension(filename).ToLower() == ".matwv")
                    {
                        try
                        {
                            var matPlants = MatWVFileReader.ReadFile(filename);
                            this._plants.AddRange(matPlants);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error loading MatWV file: " + ex.Message);
                            // A MatWV error stops the whole batch. Later files are not read and
                            // nothing is replotted, but plants loaded earlier stay in _plants.
                            return;
                        }
                    }
                    else
                    {
                        // An FSWP error only shows a message and the loop moves on to the next
                        // file. The returned flag is ignored here.
                        OpenFswp(filename);
                    }
                }

                // One redraw after every file is read, instead of a redraw per file.
                PlotLoadedPlants();
            }
        }

        private bool OpenFswp(string filename)
        {
            try
            {
                var plant = PlantSweep.FromCsv(filename);
                _plants.Add(plant);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading FSWP file: " + ex.Message);
                return false;
            }
        }

        private void trackBarParamAdjust_Scroll(object sender, EventArgs e)
        {
            SetDataGridValueFromTrackbar();
        }

        private void gainOrPhaseMargin_ValueChanged(object sender, EventArgs e)
        {
            // A margin change only redraws the boundary curves and leaves the plant curves
            // unchanged.
            UpdateVelNicholsStabilityBoundary();
            UpdatePosNicholsStabilityBoundary();
        }
    }
}
