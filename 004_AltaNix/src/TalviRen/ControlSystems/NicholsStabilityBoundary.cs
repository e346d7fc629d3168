using System;

namespace TalviRen.ControlSystems
{
    public static class NicholsStabilityBoundary
    {
        /// <summary>
        /// The radius of the circle around -1 that passes through the unity-gain point with the
        /// given phase margin: 2 sin(PM / 2).
        /// </summary>
        public static double PhaseMarginToMCircleRadius(double phaseMarginDegs)
        {
            return 2 * Math.Sin(phaseMarginDegs * Math.PI / 360.0);
        }

        /// <summary>
        /// How far the circle's crossings of -180 degrees (gains 1 - r and 1 + r) must move so the
        /// boundary also keeps the gain margin: the lower crossing down to -gainMarginDb, the upper
        /// up to +gainMarginDb. An offset is 0 where the circle already keeps the margin.
        /// </summary>
        public static void GetUpperAndLowerOffsetsDb(double gainMarginDb, double mCircleRadius, out double upperOffsetDb, out double lowerOffsetDb)
        {
            upperOffsetDb = Math.Max(0, gainMarginDb - TransferFunction.RatioToDb(1 + mCircleRadius));
            lowerOffsetDb = mCircleRadius >= 1 ? 0 : Math.Min(0, -gainMarginDb - TransferFunction.RatioToDb(1 - mCircleRadius));
        }
    }
}
