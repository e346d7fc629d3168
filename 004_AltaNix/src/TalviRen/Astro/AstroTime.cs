using System;
using TalviRen.Maths;

namespace TalviRen.Astro
{
    public static class AstroTime
    {
        /// <summary>
        /// The Julian day now (UTC).
        /// </summary>
        public static double JulianDay()
        {
            return JulianDay(DateTime.UtcNow);
        }

        /// <summary>
        /// The Julian day of a UTC time: the OLE automation date counts days from 1899-12-30 0h,
        /// which is JD 2415018.5.
        /// </summary>
        public static double JulianDay(DateTime utc)
        {
            return utc.ToOADate() + 2415018.5;
        }

        /// <summary>
        /// Local mean sidereal time at the given east longitude (IAU 1982 GMST).
        /// </summary>
        public static Angle LocalSiderealTime(double jd, Angle longitude)
        {
            double d = jd - 2451545.0;
            double t = d / 36525.0;
            double gmstDegs = 280.46061837 + 360.98564736629 * d + 0.000387933 * t * t - t * t * t / 38710000.0;
            return Angle.FromRads(MathUtil.RerangeRads(MathUtil.DegsToRads(gmstDegs) + longitude.Rads, 0.0));
        }
    }
}
