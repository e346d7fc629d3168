namespace TalviRen.Maths.Histograms
{
    /// <summary>
    /// Counts values in equal bins from min to max. A value equal to max goes into the last bin;
    /// values outside the range (and NaN) are not counted.
    /// </summary>
    public class Histogram
    {
        private readonly int[] _counts;
        private readonly double _min;
        private readonly double _max;

        public Histogram(int numBins, double min, double max)
        {
            _counts = new int[numBins];
            _min = min;
            _max = max;
        }

        public int NumBins => _counts.Length;

        public void AddValue(double value)
        {
            if (!(value >= _min && value <= _max) || NumBins == 0)
            {
                return;
            }
            int bin = value == _max ? NumBins - 1 : (int)((value - _min) / (_max - _min) * NumBins);
            _counts[bin]++;
        }

        public int GetValue(int bin)
        {
            return _counts[bin];
        }

        public void GetBinRange(int bin, out double binMin, out double binMax)
        {
            double width = (_max - _min) / NumBins;
            binMin = _min + bin * width;
            binMax = binMin + width;
        }

        /// <summary>
        /// One line per bin that holds values, e.g. "10 - 20: 7".
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            for (int bin = 0; bin < NumBins; bin++)
            {
                if (_counts[bin] == 0)
                {
                    continue;
                }
                GetBinRange(bin, out double binMin, out double binMax);
                sb.AppendLine(string.Format("{0:0.###} - {1:0.###}: {2}", binMin, binMax, _counts[bin]));
            }
            return sb.ToString();
        }
    }
}
