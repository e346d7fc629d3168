using System.Collections.Generic;

namespace AltaNix.SystemTester
{
    /// <summary>
    /// Where the axis has been, and where each Hall sensor and input was high and low, for the
    /// report's sensor ranges (the whole run, and each test section).
    /// </summary>
    class PositionStats
    {
        public PositionRange VisitedRange { get; } = new PositionRange();
        public PositionRange[] HallHighRange { get; } = { new PositionRange(), new PositionRange(), new PositionRange() };
        public PositionRange[] HallLowRange { get; } = { new PositionRange(), new PositionRange(), new PositionRange() };
        public List<PositionRange> InputHighRange { get; } = new List<PositionRange>();
        public List<PositionRange> InputLowRange { get; } = new List<PositionRange>();

        /// <summary>
        /// The highest input index seen so far; -1 before any.
        /// </summary>
        public int HighestReportedInput => InputHighRange.Count - 1;

        /// <summary>
        /// Makes room for the ranges of inputs up to inputIndex.
        /// </summary>
        public void HasInput(int inputIndex)
        {
            while (InputHighRange.Count <= inputIndex)
            {
                InputHighRange.Add(new PositionRange());
                InputLowRange.Add(new PositionRange());
            }
        }
    }
}
