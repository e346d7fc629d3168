using System;

namespace TalviRen.ControlSystems
{
    public static class NicholsChart
    {
        /// <summary>
        /// The open-loop point L = -1 + m e^(j angle) on the circle of radius m around -1 (where
        /// |1 + L| = m), as Nichols chart coordinates: gain in dB and phase in degrees in
        /// [-360, 0), so the curve around -180 degrees stays in one piece.
        /// </summary>
        public static void GetNicholsClosedLoopContourPoint(double m, double angleRads, out double gainDb, out double phaseDegs)
        {
            double re = -1 + m * Math.Cos(angleRads);
            double im = m * Math.Sin(angleRads);
            gainDb = TransferFunction.RatioToDb(Math.Sqrt(re * re + im * im));
            phaseDegs = Math.Atan2(im, re) * 180.0 / Math.PI;
            if (phaseDegs >= 0)
                phaseDegs -= 360.0;
        }
    }
}
