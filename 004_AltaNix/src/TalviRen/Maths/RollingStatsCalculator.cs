/*
 * Keeps time-stamped samples in a first-in, first-out queue and computes every statistic over the
 * whole queue each time it is read. Only Add removes old samples, measuring their age against the
 * UTC time of the newest sample.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalviRen.Maths
{
    /// <summary>
    /// Mean, RMS and standard deviation of the samples added within the last MaxAgeSeconds.
    /// </summary>
    public class RollingStatsCalculator
    {
        readonly Queue<KeyValuePair<DateTime, double>> _samples = new Queue<KeyValuePair<DateTime, double>>();

        public double MaxAgeSeconds { get; set; } = 10;

        public void Add(double value)
        {
            var now = DateTime.UtcNow;
            _samples.Enqueue(new KeyValuePair<DateTime, double>(now, value));
            // A sample is dropped only when it is strictly older than MaxAgeSeconds. After a pause
            // with no Add calls, the statistics still include the old samples, and a change to
            // MaxAgeSeconds takes effect at the next Add.
            while (_samples.Count > 0 && (now - _samples.Peek().Key).TotalSeconds > MaxAgeSeconds)
                _samples.Dequeue();
        }

        public void Clear()
        {
            _samples.Clear();
        }

        public int NumSamples { get { return _samples.Count; } }

        /// <summary>
        /// Returns NaN for an empty queue; Average would throw on an empty sequence.
        /// </summary>
        public double Mean { get { return NumSamples == 0 ? double.NaN : _samples.Average(s => s.Value); } }

        public double Rms { get { return NumSamples == 0 ? double.NaN : Math.Sqrt(_samples.Average(s => s.Value * s.Value)); } }

        /// <summary>
        /// Population standard deviation.
        /// </summary>
        public double StdDevP
        {
            get
            {
                if (NumSamples == 0)
                    return double.NaN;
                // The mean is computed once, outside the lambda. For samples 1 and 3, the mean is
                // 2 and the result is 1.
                double mean = Mean;
                return Math.Sqrt(_samples.Average(s => (s.Value - mean) * (s.Value - mean)));
            }
        }
    }
}
