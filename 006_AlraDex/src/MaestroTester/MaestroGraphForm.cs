/*
 * Plots quantities taken from incoming samples as up to two lines against a chosen X quantity.
 * Each combo box entry pairs a label with a function that pulls a double out of a DataSample.
 * ApplySettings copies the current selections into the three converter fields and gives both lines
 * fresh rolling buffers, and AddData then runs those converters on each sample. Adding points does
 * not repaint; the refresh timer rescales and redraws on its own interval. The constructor order
 * matters, because the lines and combo selections must exist before ApplySettings reads them.
 */
using TalviRen.ComboBoxItems;
using NortaDor;
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace AlraDex.MaestroTester
{
    public partial class MaestroGraphForm : AltaNix.SingleInstanceForm
    {
        private NortaDor.LineItemWithCursor _y1Line;
        private NortaDor.LineItemWithCursor _y2Line;
        
        /// <summary>
        /// A null converter comes from the "None" entry. For Y it skips that line, and for X it
        /// stops AddData from plotting anything.
        /// </summary>
        private Func<DataSample, double> _y1Converter;
        private Func<DataSample, double> _y2Converter;
        private Func<DataSample, double> _xConverter;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private NumericUpDown numericDataIntervalMsec;
        private NumericUpDown numericMaxDataPoints;
        private Button buttonSaveDataPoints;
        private CheckBox checkBoxSameYAxis;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private NumericUpDown numericRedrawIntervalMsec;
        private CheckBox checkBoxPause;
        private Button buttonApply;
        private Timer timerRefresh;
        private Button buttonClear;
        private ZedGraph.ZedGraphControl graph;
        private ComboBox comboBoxXValue;
        private System.Windows.Forms.Label label3;
        private ComboBox comboBoxY2Value;
        private System.Windows.Forms.Label label2;
        private ComboBox comboBoxY1Value;
        private System.Windows.Forms.Label label1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem resetAuxClockOffsetsToolStripMenuItem;
        /// <summary>
        /// Time origin for the "Time (sec)" X value. ClearGraph resets it, so time restarts near
        /// zero after Clear or Apply.
        /// </summary>
        private DateTime _zeroTime = DateTime.Now;
        /// <summary>
        /// MinValue means "not latched yet": the next GetAuxTimeDifference call takes the current
        /// sample as its zero point.
        /// </summary>
        private DateTime _zeroAuxTime = DateTime.MinValue;
        private double _zeroAuxCounts = 0;

        public MaestroGraphForm()
        {
            InitializeComponent();
            SetupGraph();
            SetupComboboxes();
            ApplySettings();
        }

        /// <summary>
        /// Returns early while the form is hidden, paused or without an X converter. Any exception
        /// from a converter, such as a sample with fewer axes than the entry indexes, ticks Pause
        /// rather than propagating, and the point is not added.
        /// </summary>
        public void AddData(DataSample data)
        {
            if (!Visible)
                return;
            if (checkBoxPause.Checked)
                return;
            if (_xConverter == null)
                return;
            
            try
            {
                var x = _xConverter(data);

                if (_y1Converter != null)
                {
                    var y = _y1Converter(data);
                    _y1Line.AddPoint(x, y);
                }

                if (_y2Converter != null)
                {
                    var y = _y2Converter(data);
                    _y2Line.AddPoint(x, y);
                }
            }
            catch
            {
                checkBoxPause.Checked = true;
            }
        }

        private void SetupGraph()
        {
            GraphPane pane = graph.GraphPane;
            
            pane.Title.IsVisible = false; 
            pane.Legend.IsVisible = false;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.Y2Axis.IsVisible = true;

            pane.YAxis.Title.FontSpec.FontColor = Color.Red;
            pane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;

            // The red and blue lines match the Y1/Y2 axis title colours and the label colours set
            // in the designer.
            _y1Line = LineItemWithCursor.Add(pane, null, null, Color.Red);
            _y2Line = LineItemWithCursor.Add(pane, null, null, Color.Blue);
            _y2Line.IsY2Axis = true;
}

        private void SetupComboboxes()
        {
            ComboBoxItem<Func<DataSample, double>> noneItem = MakeItem("None", null);

            ComboBoxItem<Func<DataSample, double>> timeItem = MakeItem("Time (sec)", data => (data.Time - _zeroTime).TotalSeconds);
            ComboBoxItem<Func<DataSample, double>> selectedY1 = noneItem;
            
            // Each of the six axes gets the same set of entries. Every entry is added to all three
            // combo boxes by MakeItem.
            for (int axis = 0; axis < 6; axis++)
            {
                // The copy is needed because a for-loop variable is shared by all lambdas. Without
                // it, every getter would read axis 6 once the loop ends.
                var i = axis;

                var axisPos = MakeItem($"Axis{i} Position (degs)", data => data.Axis[i].PosDegs);
                if (i == 0)
                    selectedY1 = axisPos;

                MakeItem($"Axis{i} Position (counts)", data => data.Axis[i].PosCounts);
                MakeItem($"Axis{i} Target Position (counts)", data => data.Axis[i].TargetPosCounts);
                MakeItem($"Axis{i} Following Error (arcsec)", data => data.Axis[i].FollowingErrorArcsec);
                MakeItem($"Axis{i} Following Error (counts)", data => data.Axis[i].FollowingErrorCounts);
                MakeItem($"Axis{i} Velocity (degs/sec)", data => data.Axis[i].VelDegsPerSec);
                MakeItem($"Axis{i} Velocity (counts/sec)", data => data.Axis[i].VelCountsPerSec);
                MakeItem($"Axis{i} Target Velocity (counts/sec)", data => data.Axis[i].TargetVelCountsPerSec);
                MakeItem($"Axis{i} Torque (raw)", data => data.Axis[i].RawTorque);
                MakeItem($"Axis{i} Current (amps)", data => data.Axis[i].CurrentAmps);
                MakeItem($"Axis{i} Input1", data => data.Axis[i].Input1 ? 1 : 0);
                // Input2 maps to 2 or 3 rather than 0 or 1, so on a shared axis its trace stays
                // above Input1's.
                MakeItem($"Axis{i} Input2", data => data.Axis[i].Input2 ? 3 : 2);
                MakeItem($"Axis{i} Aux Position", data => data.Axis[i].AuxPosCounts);
                MakeItem($"Axis{i} AuxTime-Local (1e6 c/s)", data => GetAuxTimeDifference(data));
                MakeItem($"Axis{i} AuxTime[1] - AuxTime[0]", data => GetDeltaAuxAxis1Axis0(data));
            }

            MakeItem($"Round trip (msec)", data => data.RoundTripMsec);

            comboBoxXValue.SelectedItem = timeItem;
            comboBoxY1Value.SelectedItem = selectedY1;
            comboBoxY2Value.SelectedItem = noneItem;
        }

        /// <summary>
        /// Compares the counter in axis 0's aux position with the sample clock, both measured from
        /// a latched zero. Example: if counts rise by 2,000,100 while Time advances 2.0 s, the
        /// result is 2.0001 − 2.0 = 0.0001 s.
        /// </summary>
        private double GetAuxTimeDifference(DataSample data)
        {
            if (_zeroAuxTime == DateTime.MinValue)
            {
                _zeroAuxTime = data.Time;
                _zeroAuxCounts = data.Axis[0].AuxPosCounts;
            }

            var countsPerSec = 1000000.0;

            var auxTime = (data.Axis[0].AuxPosCounts - _zeroAuxCounts) / countsPerSec;
            var localTime = (data.Time - _zeroAuxTime).TotalSeconds;
            return auxTime - localTime;
        }

        private double GetDeltaAuxAxis1Axis0(DataSample data)
        {
            return data.Axis[1].AuxPosCounts - data.Axis[0].AuxPosCounts;
        }

        /// <summary>
        /// Shares one item instance across all three boxes, so selecting by reference, as
        /// SetupComboboxes does, works on any of them.
        /// </summary>
        private ComboBoxItem<Func<DataSample, double>> MakeItem(string name, Func<DataSample, double> getter)
        {
            var item = new ComboBoxItem<Func<DataSample, double>>(name, getter);
            comboBoxXValue.Items.Add(item);
            comboBoxY1Value.Items.Add(item);
            comboBoxY2Value.Items.Add(item);
            return item;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            ApplySettings();
        }

        /// <summary>
        /// Unpauses first, so Apply also resumes after AddData paused on an error. The new
        /// RollingPointPairList buffers hold at most the chosen number of points, 100000 by
        /// default, and drop the oldest once full. Replacing them discards all plotted data.
        /// </summary>
        private void ApplySettings()
        {
            checkBoxPause.Checked = false;

            var itemX = (ComboBoxItem<Func<DataSample, double>>)comboBoxXValue.SelectedItem;
            graph.GraphPane.XAxis.Title.Text = itemX.Name;
            _xConverter = itemX.Value;

            var itemY1 = (ComboBoxItem<Func<DataSample, double>>)comboBoxY1Value.SelectedItem;
            graph.GraphPane.YAxis.Title.Text = itemY1.Name;
            _y1Converter = itemY1.Value;

            var itemY2 = (ComboBoxItem<Func<DataSample, double>>)comboBoxY2Value.SelectedItem;
            graph.GraphPane.Y2Axis.Title.Text = itemY2.Name;
            _y2Converter = itemY2.Value;
            
            _y1Line.Points = new RollingPointPairList((int)numericMaxDataPoints.Value);
            _y2Line.Points = new RollingPointPairList((int)numericMaxDataPoints.Value);
              
            ClearGraph();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            ClearGraph(); 
        }

        /// <summary>
        /// Only clears points and the time origin. The aux zero stays latched until the menu item
        /// resets it.
        /// </summary>
        private void ClearGraph()
        {
            _zeroTime = DateTime.UtcNow;
            _y1Line.Clear();
            _y2Line.Clear();
        }

        /// <summary>
        /// Rescaling and repainting here, rather than in AddData, limits redraws to the timer rate
        /// however fast samples arrive.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (Visible)
            {
                graph.AxisChange();
                graph.Invalidate();
            }
        }
                             
        private void numericRedrawIntervalMsec_ValueChanged(object sender, EventArgs e)
        {
            // A Timer rejects an Interval of 0, and the control allows 0, so the value is clamped
            // to at least 1 ms.
            timerRefresh.Interval = Math.Max(1, (int)numericRedrawIntervalMsec.Value);
        }

        private void checkBoxSameYAxis_CheckedChanged(object sender, EventArgs e)
        {
            // Unticked, the second quantity has the right-hand axis to itself.
            _y2Line.IsY2Axis = !checkBoxSameYAxis.Checked;
            graph.AxisChange();
            graph.Invalidate();
        }

        private void buttonSaveDataPoints_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV files (*.csv)|*.csv", FileName = "maestro-graph.csv" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                using (var writer = new System.IO.StreamWriter(dialog.FileName))
                {
                    // The header uses the axis titles, which ApplySettings set to the selected
                    // entry names.
                    writer.WriteLine("{0},{1},{2}", graph.GraphPane.XAxis.Title.Text, graph.GraphPane.YAxis.Title.Text, graph.GraphPane.Y2Axis.Title.Text);
                    // Both lines get a point from every sample, so their rows pair up.
                    for (int i = 0; i < Math.Max(_y1Line.Points.Count, _y2Line.Points.Count); i++)
                    {
                        var p1 = i < _y1Line.Points.Count ? _y1Line.Points[i] : null;
                        var p2 = i < _y2Line.Points.Count ? _y2Line.Points[i] : null;
                        // X comes from whichever line has a point at that row. A missing Y prints
                        // as an empty field, because the null-conditional yields null.
                        writer.WriteLine("{0},{1},{2}", (p1 ?? p2).X, p1?.Y, p2?.Y);
                    }
                }
            }
        }

        private void resetAuxClockOffsetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the time is reset; the next sample re-latches both the time and the counts.
            _zeroAuxTime = DateTime.MinValue;
        }
    }
}
