/*
 * Two ZedGraph windows plot sensor data pushed in by callers, and two shared combo box items sit
 * alongside them. RescanGraphForm plots which sensor index was seen on each test iteration as
 * unconnected markers. TemperatureGraphForm plots each sensor's temperature against time. It also
 * keeps a marker-only error series per sensor that places failed readings at that sensor's last
 * good value. Each AddSample or AddReading call appends a point and invalidates the control so it
 * repaints, and each form's Clear button empties its series.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using AltaNix;
using TalviRen.ComboBoxItems;

namespace AlraDex.DeltaTTester
{
    /// <summary>
    /// Two static ComboBoxItem instances, each built from a string; every reader gets the same two
    /// objects.
    /// </summary>
    class TemperatureGetMethod
    {
        public static ComboBoxItem TempGet = new ComboBoxItem("TEMP_GET");
        public static ComboBoxItem Scratchpad = new ComboBoxItem("Scratchpad");
    }

    public partial class RescanGraphForm : SingleInstanceForm
    {
        /// <summary>
        /// One curve per sensor index 0 to 4; AddSample indexes this array directly, so an id
        /// outside 0..4 throws IndexOutOfRangeException.
        /// </summary>
        private ZedGraph.LineItem[] sensorData;

        public RescanGraphForm()
        {
            InitializeComponent();

            
            ZedGraph.GraphPane graphPane = graph.GraphPane;

            // Set axis titles
            graphPane.Title.Text = "Rescan test results";
            graphPane.XAxis.Title.Text = "Test iteration";
            graphPane.XAxis.MajorGrid.IsVisible = true;
            graphPane.YAxis.Title.Text = "Sensor ID";
            graphPane.YAxis.MajorGrid.IsVisible = true;

            // Each point's Y value is the sensor id, so each sensor's markers form a row at its
            // own height; for example, sensor 2 seen on iteration 7 lands at (7, 2).
            sensorData = new ZedGraph.LineItem[5];
            sensorData[0] = graphPane.AddCurve("Primary(0)", null, System.Drawing.Color.Red, ZedGraph.SymbolType.Triangle);
            sensorData[1] = graphPane.AddCurve("Ambient(1)", null, System.Drawing.Color.Green, ZedGraph.SymbolType.Triangle);
            sensorData[2] = graphPane.AddCurve("Secondary(2)", null, System.Drawing.Color.Blue, ZedGraph.SymbolType.Triangle);
            sensorData[3] = graphPane.AddCurve("Backplate(3)", null, System.Drawing.Color.Purple, ZedGraph.SymbolType.Triangle);
            sensorData[4] = graphPane.AddCurve("M3(4)", null, System.Drawing.Color.Orange, ZedGraph.SymbolType.Triangle);

            // Lines are hidden so only markers show and separate iterations are not joined.
            foreach(var v in sensorData)
                v.Line.IsVisible = false;
            
        }

        public void AddSample(int sensorId, int testIteration)
        {
            sensorData[sensorId].AddPoint(testIteration, sensorId);

            // AxisChange recomputes the scales so the new point is in range, then Invalidate
            // schedules the repaint.
            graph.AxisChange();
            graph.Invalidate();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Clear empties the point lists but keeps the curves on the pane, so later AddSample
            // calls still work.
            foreach (var v in sensorData)
                v.Clear();

            graph.AxisChange();
            graph.Invalidate();
        }
}
    public partial class TemperatureGraphForm : SingleInstanceForm
    {
        /// <summary>
        /// Length of all three per-sensor arrays; the constructor fills exactly five entries in
        /// each.
        /// </summary>
        private int _numSensorsToScan = 5;
        private ZedGraph.LineItem[] _tempLineItem;
        private ZedGraph.LineItem[] _tempErrorLineItem;
        /// <summary>
        /// Time of the latest reading from any sensor; UpdateAxes anchors the restricted X window
        /// to it.
        /// </summary>
        private double _lastDataTime = 0;

        /// <summary>
        /// Last good value per sensor, seeded with 20, so a failed reading before any good one is
        /// marked at 20.
        /// </summary>
        private double[] _lastTempReading;

        public TemperatureGraphForm()
        {
            InitializeComponent();
            ZedGraph.GraphPane graphPane = graph.GraphPane;

            // Set axis titles
            graphPane.Title.IsVisible = false;
            graphPane.XAxis.Title.Text = "Time (seconds)";
            graphPane.XAxis.MajorGrid.IsVisible = true;
            
            graphPane.YAxis.Title.Text = "Temperature (C)";
            graphPane.YAxis.MajorGrid.IsVisible = true;
            
            //setup graph lines
            _tempLineItem = new ZedGraph.LineItem[_numSensorsToScan];
            _tempLineItem[0] = graph.GraphPane.AddCurve("Primary (0)", null, System.Drawing.Color.Red, ZedGraph.SymbolType.Circle);
            _tempLineItem[1] = graph.GraphPane.AddCurve("Ambient (1)", null, System.Drawing.Color.Green, ZedGraph.SymbolType.Circle);
            _tempLineItem[2] = graph.GraphPane.AddCurve("Secondary (2)", null, System.Drawing.Color.Blue, ZedGraph.SymbolType.Circle);
            _tempLineItem[3] = graph.GraphPane.AddCurve("Backplate (3)", null, System.Drawing.Color.Purple, ZedGraph.SymbolType.Circle);
            _tempLineItem[4] = graph.GraphPane.AddCurve("M3 (4)", null, System.Drawing.Color.Gold, ZedGraph.SymbolType.Circle);

            _tempErrorLineItem = new ZedGraph.LineItem[_numSensorsToScan];
            _tempErrorLineItem[0] = graph.GraphPane.AddCurve("", null, System.Drawing.Color.Red, ZedGraph.SymbolType.XCross);
            _tempErrorLineItem[1] = graph.GraphPane.AddCurve("", null, System.Drawing.Color.Green, ZedGraph.SymbolType.Triangle);
            _tempErrorLineItem[2] = graph.GraphPane.AddCurve("", null, System.Drawing.Color.Blue, ZedGraph.SymbolType.Square);
            _tempErrorLineItem[3] = graph.GraphPane.AddCurve("", null, System.Drawing.Color.Purple, ZedGraph.SymbolType.Circle);
            _tempErrorLineItem[4] = graph.GraphPane.AddCurve("", null, System.Drawing.Color.Gold, ZedGraph.SymbolType.Plus);

            foreach (var v in _tempErrorLineItem)
                v.Line.IsVisible = false;
            
            _lastTempReading = new double[_numSensorsToScan];
            for(int i = 0; i < _lastTempReading.Length; i++)
                _lastTempReading[i] = 20;
            
        }

        public void AddReading(int sensorIndex, double timeSeconds, double? value)
        {
            if (!value.HasValue)
            {
                // double.MaxValue is ZedGraph's missing-value marker, so the temperature line
                // breaks here instead of joining across the failed reading.
                _tempLineItem[sensorIndex].AddPoint(double.MaxValue, double.MaxValue);
                _tempErrorLineItem[sensorIndex].AddPoint(timeSeconds, _lastTempReading[sensorIndex]);
            }
            else
            {
                _tempLineItem[sensorIndex].AddPoint(timeSeconds, value.Value);
                _lastTempReading[sensorIndex] = value.Value;
            }

            // Updated for failed readings too, so the X window keeps advancing.
            _lastDataTime = timeSeconds;
            

            UpdateAxes();
            graph.Invalidate();
        }

        /// <summary>
        /// Appends a missing point to every temperature curve, so the next readings start new
        /// segments instead of connecting to earlier ones; error curves are left alone.
        /// </summary>
        public void SplitTemperatureCurves()
        {
            foreach (var v in _tempLineItem)
                v.AddPoint(double.MaxValue, double.MaxValue);
        }

        private void UpdateAxes()
        {
            // A user zoom is left untouched, so incoming data does not undo it.
            if (graph.GraphPane.IsZoomed)
                return;

            // Scales are reset to automatic and computed first, so the clamp below can only narrow
            // the fitted range: an auto range of -5..55 with a 0..40 clamp becomes 0..40, while
            // 18..25 stays as it is.
            graph.GraphPane.YAxis.Scale.MinAuto = true;
            graph.GraphPane.YAxis.Scale.MaxAuto = true;
            graph.GraphPane.XAxis.Scale.MinAuto = true;
            graph.GraphPane.XAxis.Scale.MaxAuto = true;
            
            graph.AxisChange();

            if (checkBoxClampYRange.Checked)
            {
                if (graph.GraphPane.YAxis.Scale.Min < numericMinClampY.DoubleValue)
                    graph.GraphPane.YAxis.Scale.Min = numericMinClampY.DoubleValue;

                if (graph.GraphPane.YAxis.Scale.Max > numericMaxClampY.DoubleValue)
                    graph.GraphPane.YAxis.Scale.Max = numericMaxClampY.DoubleValue;
            }

            // The window trails the newest reading: with a last time of 300 and a range of 60, the
            // X axis shows 240..300.
            if (checkBoxRestrictXRange.Checked)
            {
                graph.GraphPane.XAxis.Scale.Max = _lastDataTime;
                graph.GraphPane.XAxis.Scale.Min = _lastDataTime - numericXRangeSeconds.DoubleValue;
            }

            graph.AxisChange();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            foreach (var v in _tempLineItem)
                v.Clear();

            foreach(var v in _tempErrorLineItem)
                v.Clear();

            graph.AxisChange();
            graph.Invalidate();
        }

        /// <summary>
        /// This calls AxisChange rather than UpdateAxes, so the X window is only applied or dropped
        /// at the next AddReading.
        /// </summary>
        private void checkBoxRestrictXRange_CheckedChanged(object sender, EventArgs e)
        {
            graph.AxisChange();
            graph.Invalidate();
        }
    }
}
