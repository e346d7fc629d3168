/*
 * Stores an angle as radians and derives degrees, hours (15 degrees each), revolutions and
 * arcseconds from it on demand. Text input is split into up to three numeric fields, which are
 * summed with weights 1, 1/60 and 1/3600. Output is rounded to whole tenths of a second before it
 * is split into fields, so carries between fields happen in integer arithmetic.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace TalviRen.Maths
{
    /// <summary>
    /// An angle, kept in radians.
    /// </summary>
    public struct Angle
    {
        public double Rads { get; }

        /// <summary>
        /// The constructor is private, so values come only from the From factories, Zero or
        /// default, which is also zero.
        /// </summary>
        Angle(double rads)
        {
            Rads = rads;
        }

        public static readonly Angle Zero = new Angle(0);

        public double Degs { get { return MathUtil.RadsToDegs(Rads); } }
        public double Hours { get { return Degs / 15.0; } }
        public double Revs { get { return Rads / (2 * Math.PI); } }
        public double TotalArcsec { get { return Degs * 3600.0; } }

        public static Angle FromRads(double rads) { return new Angle(rads); }
        public static Angle FromDegs(double degs) { return new Angle(MathUtil.DegsToRads(degs)); }
        public static Angle FromHours(double hours) { return FromDegs(hours * 15.0); }
        /// <summary>
        /// One revolution is 2π radians, so FromRevs(0.5) gives π.
        /// </summary>
        public static Angle FromRevs(double revs) { return new Angle(revs * 2 * Math.PI); }

        /// <summary>
        /// Reads "hh mm ss.s", "hh:mm:ss.s", "12h34m56s" or plain decimal hours.
        /// </summary>
        public static Angle FromHms(string text) { return FromHours(ParseSexagesimal(text)); }

        /// <summary>
        /// Reads "+dd mm ss.s", "-dd:mm:ss", "12d34'56\"" or plain decimal degrees.
        /// </summary>
        public static Angle FromDms(string text) { return FromDegs(ParseSexagesimal(text)); }

        /// <summary>
        /// sign (+1 or -1) times hours + minutes / 60 + seconds / 3600.
        /// </summary>
        public static Angle FromHms(int sign, double hours, double minutes, double seconds)
        {
            // The sign multiplies the whole sum, so an angle under one hour can still be negative:
            // FromHms(-1, 0, 30, 0) gives -0.5 hours.
            return FromHours(sign * (hours + minutes / 60.0 + seconds / 3600.0));
        }

        static double ParseSexagesimal(string text)
        {
            var s = text.Trim();
            // The sign is read only from the first character after trimming. A minus sign anywhere
            // else just acts as a field separator.
            bool negative = s.StartsWith("-");
            // Any run of characters other than digits and '.' separates fields. "12h34m56s" splits
            // into "12", "34", "56" and a trailing empty entry, which the loop skips.
            var parts = Regex.Split(s.TrimStart('+', '-'), @"[^0-9.]+");
            double value = 0, scale = 1;
            int used = 0;
            foreach (var p in parts)
            {
                if (p.Length == 0)
                    continue;
                if (used == 3)
                    throw new FormatException("Too many fields in \"" + text + "\"");
                // "12:30:36" sums to 12 + 30/60 + 36/3600 = 12.51. The invariant culture makes '.'
                // the decimal point, and a field such as "1.2.3" makes double.Parse throw
                // FormatException.
                value += double.Parse(p, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture) / scale;
                scale *= 60;
                used++;
            }
            if (used == 0)
                throw new FormatException("No number in \"" + text + "\"");
            // Negating after the sum keeps "-00 30 00" at -0.5. Signed fields would lose the sign
            // when the leading field is zero.
            return negative ? -value : value;
        }

        public string ToDms()
        {
            return ToSexagesimal(Degs, true);
        }

        /// <summary>
        /// Degrees, minutes and seconds without the leading fields that are zero, e.g. "-12.3\"",
        /// "4'05.0\"" or "1d02'03.0\"".
        /// </summary>
        public string ToShortDms()
        {
            string sign = Rads < 0 ? "-" : "";
            // Degrees times 3600 × 10 gives whole tenths of an arcsecond. For example, 3723
            // arcseconds is 37230 tenths, which yields 1 degree, 37230/600 % 60 = 2 minutes and
            // 37230 % 600 = 30 tenths, printed as "1d02'03.0\"".
            long tenths = (long)Math.Round(Math.Abs(Degs) * 36000.0);
            double sec = tenths % 600 / 10.0;
            // Below 600 tenths, which is one arcminute, only seconds are printed.
            if (tenths < 600)
                return string.Format(CultureInfo.InvariantCulture, "{0}{1:0.0}\"", sign, sec);
            if (tenths < 36000)
                return string.Format(CultureInfo.InvariantCulture, "{0}{1}'{2:00.0}\"", sign, tenths / 600, sec);
            return string.Format(CultureInfo.InvariantCulture, "{0}{1}d{2:00}'{3:00.0}\"", sign, tenths / 36000, tenths / 600 % 60, sec);
        }

        public string ToHms()
        {
            return ToSexagesimal(Hours, false);
        }

        static string ToSexagesimal(double value, bool signed)
        {
            // The degree form always carries a sign ("+" when non-negative). The hour form shows
            // "-" only for negative values.
            string sign = value < 0 ? "-" : (signed ? "+" : "");
            double v = Math.Abs(value);
            // Rounding first lets 1.99999 hours become 72000 tenths, which prints "02 00 00.0"
            // instead of a seconds field of 60.0.
            long tenths = (long)Math.Round(v * 36000.0);
            long whole = tenths / 36000;
            long min = tenths / 600 % 60;
            double sec = tenths % 600 / 10.0;
            return string.Format(CultureInfo.InvariantCulture, "{0}{1:00} {2:00} {3:00.0}", sign, whole, min, sec);
        }

        /// <summary>
        /// Only ordering is defined; equality is the struct's default field comparison.
        /// </summary>
        public static bool operator <(Angle a, Angle b) { return a.Rads < b.Rads; }
        public static bool operator >(Angle a, Angle b) { return a.Rads > b.Rads; }

        public override string ToString()
        {
            return Degs.ToString("0.######", CultureInfo.InvariantCulture) + " deg";
        }
    }
}
