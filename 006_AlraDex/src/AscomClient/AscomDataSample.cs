using System;
using System.Collections.Generic;
using System.Globalization;

namespace AlraDex.AscomClient
{
    /// <summary>
    /// One status read of the telescope: the raw value of each row read, keyed by row name.
    /// </summary>
    public class AscomDataSample
    {
        public DateTime Time;
        Dictionary<string, object> Values = new Dictionary<string, object>();

        public AscomDataSample(DateTime utc)
        {
            Time = utc;
        }

        public void SetValue(string name, object raw)
        {
            Values[name] = raw;
        }

        /// <summary>
        /// The value as a number to plot: bools read 1 or 0, enums their number. A value not read
        /// in this sample, or one that is no number (text, dates), reads NaN, which the graph skips.
        /// </summary>
        public double GetValue(string name)
        {
            if (!Values.TryGetValue(name, out object raw))
                return double.NaN;
            if (raw is bool b)
                return b ? 1 : 0;
            try
            {
                return Convert.ToDouble(raw, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException)
            {
                return double.NaN;
            }
        }
    }
}
