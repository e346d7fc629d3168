/*
 * Keeps timestamped values and shows them to ZedGraph as points whose X is each sample's age in
 * seconds before the current UTC time, worked out again on every read. Samples can be capped by
 * count in Add or pruned by age in RemoveOlderThan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZedGraph;

namespace NortaDor
{
    public class AgedSample
    {
        public DateTime Timestamp;
        public double Value;
    }

    public class AgedPointList : IPointList
    {
        /// <summary>
        /// Zero or less means no count limit; otherwise Add keeps only the newest this many
        /// samples.
        /// </summary>
        int _maxNumPoints = 0;
        List<AgedSample> _samples = new List<AgedSample>();

        public AgedPointList(int maxNumPoints=0)
        {
            _maxNumPoints = maxNumPoints;
        }

        public void Add(DateTime timestampUtc, double value)
        {
            _samples.Add(new AgedSample() { Timestamp = timestampUtc, Value = value });
            if (_maxNumPoints > 0)
            {
                // With a limit of 3, a fourth Add gives removeCount 1, so index 0, the oldest
                // sample, is dropped.
                int removeCount = _samples.Count - _maxNumPoints;
                if (removeCount > 0)
                {
                    _samples.RemoveRange(0, removeCount);
                }
            }
        }

        public void Clear()
        {
            _samples.Clear();
        }

        public void RemoveOlderThan(double maxAgeSeconds)
        {
            var oldestUtc = DateTime.UtcNow - TimeSpan.FromSeconds(maxAgeSeconds);
            // Compared with UtcNow, so stored timestamps must be UTC; the test is strict, so a
            // sample exactly at the cutoff is removed.
            _samples = _samples.Where(p => p.Timestamp > oldestUtc).ToList();
        }

        public PointPair this[int index]
        {
            get
            {
                PointPair point = new PointPair();
                // A sample taken 5 s ago reads as X = -5, so the newest points sit near zero and
                // the curve drifts left as time passes.
                point.X = (_samples[index].Timestamp - DateTime.UtcNow).TotalSeconds;
                point.Y = _samples[index].Value;
                return point;
            }
        }

        public int Count => _samples.Count;

        public object Clone()
        {
            return new AgedPointList() { _samples = _samples };
        }
    }
}
