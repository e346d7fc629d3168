/*
 * Builds the gray background grid of a Nichols chart as one LineItem. For each level in
 * ClosedLoopDbs it adds a constant closed-loop gain contour, plotted as phase in degrees against
 * gain in dB, then adds a fan of constant closed-loop phase lines. The grid is empty until
 * CreateNicholsClosedLoopContours fills NicholsGrid and ClosedLoopDbLabels. AddGridToGraph adds
 * the grid only once. The label methods add or remove the TextObj instances currently in the list,
 * so labels added before a rebuild are not removed by a later call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using TalviRen.ControlSystems;
using TalviRen.Maths;
using ZedGraph;

namespace NortaDor
{
    public class NicholsChartContours
    {
        public LineItem NicholsGrid;
        public List<TextObj> ClosedLoopDbLabels = new List<TextObj>();

        public double[] ClosedLoopDbs = new double[]
        {
            6, 3, 1, 0.5, 0.25, 0, -1, -3, -6, -12, -20, -40, -60, -80, -100, -120
        };

        public NicholsChartContours()
        {
            NicholsGrid = new LineItem(null, null, System.Drawing.Color.Gray, SymbolType.None);
        }

        public void AddLabelsToGraph(GraphPane graphPane)
        {
            foreach (var lab in ClosedLoopDbLabels)
            {
                graphPane.GraphObjList.Add(lab);
            }
        }

        public void RemoveLabelsFromGraph(GraphPane graphPane)
        {
            foreach (var lab in ClosedLoopDbLabels)
            {
                graphPane.GraphObjList.Remove(lab);
            }
        }

        public void AddGridToGraph(GraphPane graphPane)
        {
            if (graphPane.CurveList.Contains(NicholsGrid))
            {
                return;
            }
            graphPane.CurveList.Add(NicholsGrid);
        }

        public void CreateNicholsClosedLoopContours()
        {
            // Clearing first lets the contours be rebuilt, for example after ClosedLoopDbs
            // changes, without duplicating points or labels.
            NicholsGrid.Clear();
            ClosedLoopDbLabels.Clear();

            double minDegs = 1;
            double maxDegs = 359;
            var minRads = MathUtil.DegsToRads(minDegs);
            var maxRads = MathUtil.DegsToRads(maxDegs);
            var range = maxRads - minRads;
            int stepsPerCurve = 500;
            foreach (var dbLevel in ClosedLoopDbs)
            {
                var mag = TransferFunction.DbToRatio(dbLevel);
                var m = 1 / mag;

                // Don't want to approach 360 degrees, b/c that's a singularity.
                for (int i = 0; i <= stepsPerCurve; i++)
                {
                    // Phase runs from 1 to 359 degrees in 500 equal steps, giving 501 points per
                    // contour.
                    var phase = minRads + i * range / stepsPerCurve;
                    NicholsChart.GetNicholsClosedLoopContourPoint(m, phase, out double gainDb, out double contourPhaseDegs);
                    NicholsGrid.AddPoint(contourPhaseDegs, gainDb);

                    // Each contour's label sits at its last point and is right-aligned so the text
                    // ends there. It is placed behind all other objects and clipped to the chart.
                    if (i == stepsPerCurve)
                    {
                        var lab = new TextObj(string.Format("{0} dB", dbLevel), contourPhaseDegs, gainDb, CoordType.AxisXYScale, AlignH.Right, AlignV.Center);
                        lab.ZOrder = ZedGraph.ZOrder.H_BehindAll;
                        lab.FontSpec.Size = 10;
                        lab.FontSpec.Border.IsVisible = false;
                        lab.FontSpec.Fill.Type = FillType.None;
                        lab.IsClippedToChartRect = true;
                        ClosedLoopDbLabels.Add(lab);
                    }
                }
                // A point at double.MaxValue is one ZedGraph treats as missing, which breaks the
                // single LineItem into separate contours.
                NicholsGrid.AddPoint(double.MaxValue, double.MaxValue);
            }

            var minDb = ClosedLoopDbs.Min();
            var maxDb = ClosedLoopDbs.Max();
            var minNotch = TransferFunction.DbToRatio(minDb);
            var maxNotch = TransferFunction.DbToRatio(maxDb);
            var notchRange = maxNotch - minNotch;
            var numLines = 500;

            var phaseDegs = -180.0;
            while (phaseDegs < 180)
            {
                var phaseRads = MathUtil.DegsToRads(phaseDegs);
                for (var i = 0; i <= numLines; i++)
                {
                    // Each phase line sweeps the ratio linearly from that of the lowest level to
                    // that of the highest, in 500 steps.
                    var ncs = minNotch + i * notchRange / numLines;
                    var magnitude = ncs;
                    var m = 1 / magnitude;
                    NicholsChart.GetNicholsClosedLoopContourPoint(m, phaseRads, out var gainDb, out var degrees);
                    NicholsGrid.AddPoint(degrees, gainDb);
                }
                NicholsGrid.AddPoint(double.MaxValue, double.MaxValue);
                // Skip the 0 point to keep it less crowded
                if (phaseDegs == -20)
                {
                    phaseDegs = -1;
                }
                else if (phaseDegs == -1)
                {
                    phaseDegs = 1;
                }
                else
                {
                    phaseDegs += 20;
                }
            }
        }
    }
}
