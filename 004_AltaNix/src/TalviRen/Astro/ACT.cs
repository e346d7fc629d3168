/*
 * Converts RA/Dec between J2000 and the equator of a date. Each direction becomes a unit vector,
 * is multiplied by a 3×3 precession matrix and a nutation matrix built for that date, and is
 * turned back into angles. The inverse applies the transposes in reverse order. RotX, RotY and
 * RotZ build the elementary rotations, Product chains them, and Multiply and MultiplyTransposed
 * apply a matrix or its transpose to a vector. Both matrices are rebuilt on every call.
 */
using System;

namespace TalviRen.Astro
{
    /// <summary>
    /// Astronomical coordinate transforms between the J2000 catalogue frame and the true
    /// equator and equinox of a date: IAU 1976 precession and the main terms of the IAU 1980
    /// nutation (good to about an arcsecond). Angles are in radians, dates are Julian days.
    /// </summary>
    public static class ACT
    {
        const double ArcsecToRad = Math.PI / (180.0 * 3600.0);
        const double DegToRad = Math.PI / 180.0;

        /// <summary>
        /// The Julian day of a Julian epoch: JulianDay(2000) is J2000.0, 2451545.0.
        /// </summary>
        public static double JulianDay(double julianEpochYear)
        {
            // A Julian year is 365.25 days, so each year past 2000 adds that many days.
            return 2451545.0 + (julianEpochYear - 2000.0) * 365.25;
        }

        public static void FromJ2000ToJD(double jd, double ra2000, double dec2000, out double raDate, out double decDate)
        {
            var v = ToVector(ra2000, dec2000);
            // Precession is applied first, then nutation.
            v = Multiply(Nutation(jd), Multiply(Precession(jd), v));
            FromVector(v, out raDate, out decDate);
        }

        public static void FromJDToJ2000(double jd, double raDate, double decDate, out double ra2000, out double dec2000)
        {
            // Undoing also reverses the order: nutation's transpose is applied first, then
            // precession's.
            var v = ToVector(raDate, decDate);
            // Both matrices are rotations, so their transposes undo them.
            v = MultiplyTransposed(Precession(jd), MultiplyTransposed(Nutation(jd), v));
            FromVector(v, out ra2000, out dec2000);
        }

        static double[,] Precession(double jd)
        {
            // t is in Julian centuries of 36525 days from J2000.0; at jd 2451545.0, t is 0, every
            // angle is 0 and the matrix is the identity.
            double t = (jd - 2451545.0) / 36525.0;
            double zeta = (2306.2181 * t + 0.30188 * t * t + 0.017998 * t * t * t) * ArcsecToRad;
            double z = (2306.2181 * t + 1.09468 * t * t + 0.018203 * t * t * t) * ArcsecToRad;
            double theta = (2004.3109 * t - 0.42665 * t * t - 0.041833 * t * t * t) * ArcsecToRad;
            // Applied right to left: RotZ(-zeta) first, then RotY(theta), then RotZ(-z).
            return Product(RotZ(-z), Product(RotY(theta), RotZ(-zeta)));
        }

        static double[,] Nutation(double jd)
        {
            double t = (jd - 2451545.0) / 36525.0;
            double omega = (125.04452 - 1934.136261 * t) * DegToRad;
            double l = (280.4665 + 36000.7698 * t) * DegToRad;
            double lm = (218.3165 + 481267.8813 * t) * DegToRad;
            double dPsi = (-17.20 * Math.Sin(omega) - 1.32 * Math.Sin(2 * l) - 0.23 * Math.Sin(2 * lm) + 0.21 * Math.Sin(2 * omega)) * ArcsecToRad;
            double dEps = (9.20 * Math.Cos(omega) + 0.57 * Math.Cos(2 * l) + 0.10 * Math.Cos(2 * lm) - 0.09 * Math.Cos(2 * omega)) * ArcsecToRad;
            // eps is the mean obliquity of date; dPsi and dEps, already in radians, shift
            // longitude and obliquity.
            double eps = (23.439291 - 0.0130042 * t) * DegToRad;
            // Right to left: rotate from equator to ecliptic by the mean obliquity, shift
            // longitude by dPsi, then rotate back by the true obliquity eps + dEps.
            return Product(RotX(-(eps + dEps)), Product(RotZ(-dPsi), RotX(eps)));
        }

        // Rotations of the coordinate frame by angle a about each axis.
        static double[,] RotX(double a)
        {
            double c = Math.Cos(a), s = Math.Sin(a);
            return new[,] { { 1, 0, 0 }, { 0, c, s }, { 0, -s, c } };
        }

        static double[,] RotY(double a)
        {
            double c = Math.Cos(a), s = Math.Sin(a);
            return new[,] { { c, 0, -s }, { 0, 1, 0 }, { s, 0, c } };
        }

        static double[,] RotZ(double a)
        {
            double c = Math.Cos(a), s = Math.Sin(a);
            return new[,] { { c, s, 0 }, { -s, c, 0 }, { 0, 0, 1 } };
        }

        /// <summary>
        /// The ordinary matrix product a·b, so applying Product(a, b) to a vector applies b first.
        /// </summary>
        static double[,] Product(double[,] a, double[,] b)
        {
            var r = new double[3, 3];
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    for (int k = 0; k < 3; k++)
                        r[i, j] += a[i, k] * b[k, j];
            return r;
        }

        static double[] Multiply(double[,] m, double[] v)
        {
            var r = new double[3];
            for (int i = 0; i < 3; i++)
                for (int k = 0; k < 3; k++)
                    r[i] += m[i, k] * v[k];
            return r;
        }

        static double[] MultiplyTransposed(double[,] m, double[] v)
        {
            var r = new double[3];
            // Reading m[k, i] walks the matrix by columns, giving the transpose times v without
            // building the transpose.
            for (int i = 0; i < 3; i++)
                for (int k = 0; k < 3; k++)
                    r[i] += m[k, i] * v[k];
            return r;
        }

        static double[] ToVector(double ra, double dec)
        {
            // A unit vector: x toward RA 0 on the equator, z toward the north pole.
            return new[] { Math.Cos(dec) * Math.Cos(ra), Math.Cos(dec) * Math.Sin(ra), Math.Sin(dec) };
        }

        static void FromVector(double[] v, out double ra, out double dec)
        {
            // Atan2 returns (-π, π]; adding 2π moves RA into [0, 2π).
            ra = Math.Atan2(v[1], v[0]);
            if (ra < 0)
                ra += 2 * Math.PI;
            // Atan2 against the equatorial length stays accurate near the poles and does not need
            // v to be exactly unit length.
            dec = Math.Atan2(v[2], Math.Sqrt(v[0] * v[0] + v[1] * v[1]));
        }
    }
}
