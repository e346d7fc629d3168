using System;

namespace TalviRen.ControlSystems
{
    /// <summary>
    /// Frequency responses of control loops.
    /// </summary>
    public class TransferFunction
    {
        /// <summary>
        /// Decibels as an amplitude ratio: 20 dB is a ratio of 10.
        /// </summary>
        public static double DbToRatio(double db)
        {
            return Math.Pow(10.0, db / 20.0);
        }

        public static double RatioToDb(double ratio)
        {
            return 20.0 * Math.Log10(ratio);
        }
    }
}
