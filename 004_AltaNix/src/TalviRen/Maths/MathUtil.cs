using System;

namespace TalviRen.Maths
{
    public static class MathUtil
    {
        public static int RoundInt(this double value)
        {
            return (int)Math.Round(value, MidpointRounding.AwayFromZero);
        }

        public static double DegsToRads(double degs) { return degs * Math.PI / 180.0; }
        public static double RadsToDegs(double rads) { return rads * 180.0 / Math.PI; }
        public static double DegsToArcsec(double degs) { return degs * 3600.0; }
        public static double ArcsecToRads(double arcsec) { return DegsToRads(arcsec / 3600.0); }

        /// <summary>
        /// Wraps value into [min, max), where max - min is the period (e.g. -180..180 degrees).
        /// </summary>
        public static double Rerange(double value, double min, double max)
        {
            double period = max - min;
            double r = (value - min) % period;
            if (r < 0)
                r += period;
            return r + min;
        }

        /// <summary>
        /// Wraps an angle in radians into [min, min + 2 pi).
        /// </summary>
        public static double RerangeRads(double rads, double min)
        {
            return Rerange(rads, min, min + 2 * Math.PI);
        }

        public static double Clamp(double value, double min, double max)
        {
            return value < min ? min : value > max ? max : value;
        }

        public static int Clamp(int value, int min, int max)
        {
            return value < min ? min : value > max ? max : value;
        }

        public static double Hypot(double x, double y)
        {
            return Math.Sqrt(x * x + y * y);
        }

        /// <summary>
        /// True when value lies in [a, b] (either order of the bounds).
        /// </summary>
        public static bool InclusiveRange(double value, double a, double b)
        {
            return value >= Math.Min(a, b) && value <= Math.Max(a, b);
        }
    }
}
