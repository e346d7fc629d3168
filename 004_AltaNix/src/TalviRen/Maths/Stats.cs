using System;
using System.Collections.Generic;
using System.Linq;

namespace TalviRen.Maths
{
    /// <summary>
    /// Statistics over a set of samples.
    /// </summary>
    public static class Stats
    {
        /// <summary>The population standard deviation (0 for no samples).</summary>
        public static double StdDevP(IEnumerable<double> values)
        {
            var list = values.ToList();
            if (list.Count == 0)
                return 0;
            double mean = list.Average();
            return Math.Sqrt(list.Sum(v => (v - mean) * (v - mean)) / list.Count);
        }
    }
}
