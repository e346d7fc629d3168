/*
 * Wraps a DateTime and formats it with the invariant culture, so the output does not follow the
 * user's locale. Now takes local time.
 */
using System;
using System.Globalization;

namespace TalviRen
{
    /// <summary>
    /// A local time stamp for log lines.
    /// </summary>
    public struct Timestamp
    {
        public DateTime Time { get; }

        public Timestamp(DateTime time)
        {
            Time = time;
        }

        public static Timestamp Now
        {
            get { return new Timestamp(DateTime.Now); }
        }

        public string HourToMillisecond()
        {
            // Uses a 24-hour clock, for example "14:05:09.042".
            return Time.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        public string YearToMillisecond()
        {
            return Time.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            // Gives the same text as YearToMillisecond.
            return Time.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }
    }
}
