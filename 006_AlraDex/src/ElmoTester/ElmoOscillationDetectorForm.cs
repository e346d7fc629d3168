/*
 * Plots the rolling mean of how much vx changes between consecutive samples against elapsed time.
 * AddSample feeds each change into a 3-second window and adds one point per call. Clear resets the
 * window, the clock and the curve.
 */
using System;
using System.Windows.Forms;

using AltaNix;
using TalviRen.Maths;

using ZedGraph;

namespace AlraDex.ElmoTester
{
    public partial class ElmoOscillationDetectorForm : SingleInstanceForm
    {
        private LineItem _valueLine;
        /// <summary>
        /// MaxValue means "no previous sample". For example, vx values 2.0 then 2.5 add 0.5.
        /// </summary>
        private double _lastVx = double.MaxValue;

        private RollingStatsCalculator _stats = new RollingStatsCalculator();

        private System.Diagnostics.Stopwatch _runningTime = System.Diagnostics.Stopwatch.StartNew();

        public ElmoOscillationDetectorForm()
        {
            InitializeComponent();

            SetupGraphs();

            _stats.MaxAgeSeconds = 3;
        }

        private void SetupGraphs()
        {
            var pane = graph.GraphPane;

            _valueLine = pane.AddCurve(null, null, System.Drawing.Color.Red);
        }

        public void AddSample(double vx, double dv5)
        {
            if (_lastVx != double.MaxValue)
            {
                double dvx = Math.Abs(vx - _lastVx);

                _stats.Add(dvx);

                // x is seconds since the form opened or since the last Clear.
                _valueLine.AddPoint(_runningTime.Elapsed.TotalSeconds, _stats.Mean);

                graph.AxisChange();
                graph.Invalidate();
            }

            _lastVx = vx;
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            _stats.Clear();

            _runningTime = System.Diagnostics.Stopwatch.StartNew();

            // _lastVx is kept, so the first sample after Clear is still differenced against the
            // last one before it.
            _valueLine.Clear();
        }
    }
}
