using System;
using System.Collections.Generic;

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

        public static double Clamp(this double value, double min, double max)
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
        /// start, start + step, ... up to and including end (the last value is end itself when
        /// the steps do not land on it exactly).
        /// </summary>
        public static IEnumerable<double> InclusiveRange(double start, double end, double step)
        {
            int n = (int)Math.Ceiling((end - start) / step - 1e-9);
            for (int i = 0; i < n; i++)
                yield return start + i * step;
            yield return end;
        }
    }
}
