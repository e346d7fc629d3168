/*
 * Fills a caller's LineItem with a boundary traced from an M-circle whose radius comes from the
 * phase margin. Each point's gain is shifted up or down by offsets derived from the gain margin
 * and that radius.
 */
using System;
using TalviRen.ControlSystems;
using ZedGraph;

namespace NortaDor
{
    public class NicholsStabilityBoundaryContour
    {
        /// <summary>
        /// lineItemToBuild.Clear() will be invoked to clear out old data.
        /// </summary>
        public static void BuildLineItem(
            double phaseMarginDegs,
            double gainMarginDb,
            LineItem lineItemToBuild
            )
        {
            lineItemToBuild.Clear();

            var mCircleRadius = NicholsStabilityBoundary.PhaseMarginToMCircleRadius(phaseMarginDegs);

            NicholsStabilityBoundary.GetUpperAndLowerOffsetsDb(gainMarginDb, mCircleRadius, out var upperOffsetDb, out var lowerOffsetDb);

            int stepsPerCurve = 100;
            double minDegs = 0;
            var minRads = minDegs;
            var maxRads = 2 * Math.PI;
            var range = maxRads - minRads;

            double lastX = 0;
            // Sweeps 0 to 2π radians in 100 steps, 101 points in all, so the first and last angles
            // are a full turn apart.
            for (int i = 0; i <= stepsPerCurve; i++)
            {
                var rads = minRads + i * range / stepsPerCurve;
                NicholsChart.GetNicholsClosedLoopContourPoint(mCircleRadius, rads, out var gainDb, out var phaseDegs);

                // lastX starts at 0, so the first point gets the upper offset only if its phase is
                // negative. After that, the offset depends on whether the phase fell from the
                // previous point.
                if (phaseDegs < lastX)
                {
                    // While the phase decreases, the upper offset applies.
                    gainDb += upperOffsetDb;
                }
                else
                {
                    // Otherwise the lower offset applies.
                    gainDb += lowerOffsetDb;
                }
                lastX = phaseDegs;

                lineItemToBuild.AddPoint(phaseDegs, gainDb);
            }
        }
    }
}
