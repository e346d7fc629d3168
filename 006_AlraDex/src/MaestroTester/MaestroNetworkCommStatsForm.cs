/*
 * Collects statistics from each MaestroStatus passed to AddBulkStatus and shows them as text.
 * AddBulkStatus only records data and sets a dirty flag. The 500 ms timer tick rebuilds the text
 * box only when that flag is set and the form is visible, so many statuses cause at most one
 * redraw per tick. The reset button clears every collection and raises the flag so that the
 * emptied view appears on the next tick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZalteNo;

namespace AlraDex.MaestroTester
{
    /// <summary>
    /// Statistics of the bulk status polls: round-trip times (with a histogram), the gaps between
    /// received statuses, and per-axis comm errors. Closing hides it; the main form keeps feeding it.
    /// </summary>
    public partial class MaestroNetworkCommStatsForm : AltaNix.SingleInstanceForm
    {
        /// <summary>
        /// These are the upper edges of the histogram bins: [0,1), [1,2), …, [50,100). StatsText
        /// appends a last open bin for 100 ms and above.
        /// </summary>
        private static readonly double[] HistogramEdgesMsec = { 1, 2, 5, 10, 20, 50, 100 };

        private readonly MaestroTesterForm _mainForm;
        private readonly List<double> _roundTripsMsec = new List<double>();
        private readonly List<double> _gapsMsec = new List<double>();
        /// <summary>
        /// MinValue means no status has been seen yet, so the first poll records no gap.
        /// </summary>
        private DateTime _lastReceivedUtc = DateTime.MinValue;
        private readonly Dictionary<int, int> _commErrorPolls = new Dictionary<int, int>();
        private readonly Dictionary<int, uint> _lastCommError = new Dictionary<int, uint>();
        private bool _hasNewData;

        public MaestroNetworkCommStatsForm(MaestroTesterForm mainForm)
        {
            InitializeComponent();
            _mainForm = mainForm;
        }

        public void AddBulkStatus(MaestroStatus status)
        {
            _roundTripsMsec.Add(status.RoundTripTimeMsec);
            if (_lastReceivedUtc != DateTime.MinValue)
                _gapsMsec.Add((status.UtcTimeReceived - _lastReceivedUtc).TotalMilliseconds);
            _lastReceivedUtc = status.UtcTimeReceived;
            for (int i = 0; i < status.Axis.Length; i++)
            {
                var axis = status.Axis[i];
                // A null axis is skipped, so it never gets a key and is not listed.
                if (axis == null)
                    continue;
                _lastCommError[i] = axis.AxisCommError;
                // For a new axis, TryGetValue leaves n at 0; the count grows only on polls with a
                // nonzero error.
                _commErrorPolls.TryGetValue(i, out int n);
                _commErrorPolls[i] = n + (axis.AxisCommError != 0 ? 1 : 0);
            }
            _hasNewData = true;
        }

        /// <summary>
        /// The statistics as text, as the form shows them.
        /// </summary>
        public string StatsText()
        {
            var text = new StringBuilder();
            text.AppendLine($"Polls: {_roundTripsMsec.Count}");
            if (_roundTripsMsec.Count > 0)
            {
                text.AppendLine($"Round trip (ms): last {_roundTripsMsec.Last():0.00}, min {_roundTripsMsec.Min():0.00}, " +
                    $"mean {_roundTripsMsec.Average():0.00}, max {_roundTripsMsec.Max():0.00}");
                double low = 0;
                foreach (double edge in HistogramEdgesMsec.Concat(new[] { double.PositiveInfinity }))
                {
                    int n = _roundTripsMsec.Count(t => t >= low && t < edge);
                    string range = double.IsInfinity(edge) ? $">= {low} ms" : $"{low}-{edge} ms";
                    // The bar is 40 × n / total, rounded up. For example, 3 of 10 polls gives 12
                    // '#', and any bin that is not empty gets at least one.
                    text.AppendLine($"  {range,-12} {n,6}  {new string('#', (int)Math.Ceiling(40.0 * n / _roundTripsMsec.Count))}");
                    low = edge;
                }
            }
            if (_gapsMsec.Count > 0)
                text.AppendLine($"Gap between statuses (ms): mean {_gapsMsec.Average():0.0}, max {_gapsMsec.Max():0.0}");
            foreach (var axis in _lastCommError.Keys.OrderBy(k => k))
                text.AppendLine($"Axis {axis}: comm error in {_commErrorPolls[axis]} polls, last 0x{_lastCommError[axis]:X}");
            return text.ToString();
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            _roundTripsMsec.Clear();
            _gapsMsec.Clear();
            _lastReceivedUtc = DateTime.MinValue;
            _commErrorPolls.Clear();
            _lastCommError.Clear();
            // The flag is set even though nothing arrived, so the next tick shows the cleared
            // statistics.
            _hasNewData = true;
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (!_hasNewData || !Visible)
                return;
            _hasNewData = false;
            textBoxStats.Text = StatsText();
        }
    }
}
