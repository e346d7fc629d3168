using System;
using System.Collections.Generic;

namespace TalviRen.ControlSystems
{
    /// <summary>
    /// Logarithmically spaced frequencies.
    /// </summary>
    public static class FreqSpacing
    {
        /// <summary>
        /// Each frequency is this factor above the one before: (max / min)^(1 / (n - 1)).
        /// </summary>
        public static double FreqGrowthFactor(int numFreqs, double minHz, double maxHz)
        {
            return Math.Pow(maxHz / minHz, 1.0 / (numFreqs - 1));
        }

        /// <summary>
        /// numFreqs frequencies from minHz to maxHz, both included; one gives just minHz.
        /// </summary>
        public static List<double> GetFreqs(int numFreqs, double minHz, double maxHz)
        {
            var freqs = new List<double>();
            double factor = numFreqs > 1 ? FreqGrowthFactor(numFreqs, minHz, maxHz) : 1;
            for (int i = 0; i < numFreqs; i++)
            {
                freqs.Add(minHz * Math.Pow(factor, i));
            }
            return freqs;
        }
    }
}
