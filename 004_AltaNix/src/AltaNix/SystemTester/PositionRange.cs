namespace AltaNix.SystemTester
{
    /// <summary>
    /// The lowest and highest position seen; NaN until the first update.
    /// </summary>
    class PositionRange
    {
        public double MinPos { get; private set; } = double.NaN;
        public double MaxPos { get; private set; } = double.NaN;

        public void Update(double position)
        {
            if (double.IsNaN(MinPos) || position < MinPos)
                MinPos = position;
            if (double.IsNaN(MaxPos) || position > MaxPos)
                MaxPos = position;
        }
    }
}
