using System;

namespace TalviRen.ComWrappers
{
    public static class MathU
    {
        public const double TwoPI = 2 * Math.PI;

        /// <summary>
        /// Radians per second of time: one turn in 86400 s.
        /// </summary>
        public const double TPS = TwoPI / 86400.0;
    }
}
