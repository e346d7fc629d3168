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
    }
}
