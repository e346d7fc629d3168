/*
 * Plots live PWECatStatus records on a ZedGraph chart: two selectable Y quantities against a
 * selectable X quantity. SetupComboboxes fills all three selectors with the same named getter
 * functions, and ApplySettings copies the chosen getters into the converter fields and resets
 * buffers and time baselines. Each record passed to AddData goes through those converters and is
 * appended as points, while timerRefresh_Tick redraws separately. The Pause box starts checked and
 * blocks data until ApplySettings clears it; any exception thrown by a getter checks it again.
 */
using System;
using System.Windows.Forms;

using TalviRen.ComboBoxItems;
using TalviRen.Hardware.PWECat;
using NortaDor;

namespace AlraDex.PWECatTester
{
    public class PWECatGraphForm : AltaNix.SingleInstanceForm
    {

        /// <summary>
        /// Baseline for the "Time PC received" option; ClearGraph resets it.
        /// </summary>
        DateTime _zeroTime = DateTime.Now;
        /// <summary>
        /// Drives the "Running Time" option; ApplySettings restarts it.
        /// </summary>
        System.Diagnostics.Stopwatch _runningTimeSec = System.Diagnostics.Stopwatch.StartNew();

        LineItemWithCursor _y1Line;
        LineItemWithCursor _y2Line;

        /// <summary>
        /// A null converter means "None" was chosen for that axis.
        /// </summary>
        Func<PWECatStatus, double> _y1Converter;
        Func<PWECatStatus, double> _y2Converter;
        Func<PWECatStatus, double> _xConverter;

        /// <summary>
        /// Sentinel meaning the DC-to-master offset has not yet been captured since the last
        /// ApplySettings.
        /// </summary>
        const long _deltaTimeOffset_Initial = long.MinValue;
        long _deltaTimeOffset = _deltaTimeOffset_Initial;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericDataIntervalMsec;
        private System.Windows.Forms.NumericUpDown numericMaxDataPoints;
        private System.Windows.Forms.CheckBox checkBoxSameYAxis;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.NumericUpDown numericRedrawIntervalMsec;
        private System.Windows.Forms.CheckBox checkBoxPause;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Button buttonClear;
        private ZedGraph.ZedGraphControl graph;
        private System.Windows.Forms.ComboBox comboBoxXValue;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxY2Value;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxY1Value;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuStrip menuStrip1;

        public PWECatGraphForm()
        {
            InitializeComponent();

            AltaNix.AutoTabOrder.Apply(this, 7);

            SetupGraph();

            SetupComboboxes();

            // Must run after SetupGraph and SetupComboboxes, because it uses both lines and the
            // combo box selections.
            ApplySettings();

            // The Same Y axis box starts unchecked, so at startup the Y2 line goes on the
            // right-hand axis.
            _y2Line.IsY2Axis = !checkBoxSameYAxis.Checked;

        }

        public void AddData(PWECatStatus data)
        {
            // Records that arrive while the form is hidden or paused are dropped, not queued.
            if (!Visible)
                return;
            if (checkBoxPause.Checked)
                return;

            // With X set to "None" no points can be placed, so nothing is plotted.
            if (_xConverter == null)
                return;

            // The first record sets the offset, so DcMinusMasterRelativeUsec reads 0 for it.
            // Example: a DC time of 5,000,000,000 ns becomes 5,000,000 µs; with a master time of
            // 4,999,200 µs the offset is 800.
            if (_deltaTimeOffset == _deltaTimeOffset_Initial)
            {
                _deltaTimeOffset = data.DCTimeNanoseconds / 1000 - data.MasterReceiveTimeUsec;
            }
            // Any exception from a getter pauses input, so a bad selection stops plotting instead
            // of throwing on every record.
            try
            {
                var x = _xConverter(data);

                if (_y1Converter != null)
                {
                    var y1 = _y1Converter(data);
                    _y1Line.AddPoint(x, y1);
                }

                if (_y2Converter != null)
                {
                    var y2 = _y2Converter(data);
                    _y2Line.AddPoint(x, y2);
                }
            }
            catch
            {
                checkBoxPause.Checked = true;
            }
        }

        private void SetupGraph()
        {
            var pane = graph.GraphPane;
            pane.Title.IsVisible = false;
            pane.Legend.IsVisible = false;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.Y2Axis.IsVisible = true;

            pane.YAxis.Title.FontSpec.FontColor = System.Drawing.Color.Red;
            pane.Y2Axis.Title.FontSpec.FontColor = System.Drawing.Color.Blue;

            // Line colours match the axis title colours and the red Y1 and blue Y2 labels.
            _y1Line = LineItemWithCursor.Add(pane, null, null, System.Drawing.Color.Red);
            _y2Line = LineItemWithCursor.Add(pane, null, null, System.Drawing.Color.Blue);

        }

        private void SetupComboboxes()
        {
            // "None" carries a null getter, which AddData treats as "skip this axis".
            var noneCombbox = MakeItem("None", null );
            var runningTimeItem = MakeItem($"Running Time (sec)", RunningTimeSec);
            var timeRecvStatusItem = MakeItem($"Time PC received (sec)", TimeReceivedSec);
            var PDORoundTrip = MakeItem($"Master PDO Round trip (msec)", data => data.PDORoundTripMsec);
            MakeItem($"DC time (nsec)", data => data.DCTimeNanoseconds);
            MakeItem($"Master receive time (usec)", data => data.MasterReceiveTimeUsec);
            MakeItem($"DC-Master usec rel", DcMinusMasterRelativeUsec);
            MakeItem($"DC-Master usec abs", data => data.DcMinusMasterReceiveMsec * 1000);
            MakeItem($"TCP status round-trip (msec)", data => data.TcpStatusRoundTripMsec);
            MakeItem($"Local-Master recv delta (msec)", data => data.LocalReceiveMinusMasterReceiveMsec);
            MakeItem($"Total loops", data => data.TotalLoops);
            MakeItem($"Benchmark A (usec)", data => data.BenchmarkAUsec);
            MakeItem($"Benchmark B (usec)", data => data.BenchmarkBUsec);
            MakeItem($"Benchmark C (usec)", data => data.BenchmarkCUsec);
            MakeItem($"Benchmark D (usec)", data => data.BenchmarkDUsec);

            const int numAxes = 2;
            for (int i = 0; i < numAxes; i++)
            {
                // Copies the loop index so each lambda captures its own axis; capturing i would
                // give every getter the final value 2.
                int axis = i;
                MakeItem($"Axis{i} Actual Position (degs)", data => data.Axis[axis].ActualPosDegs);
                MakeItem($"Axis{i} Actual Position (counts)", data => data.Axis[axis].ActualPosCounts);
                MakeItem($"Axis{i} Demand Position (counts)", data => data.Axis[axis].DemandPosCounts);
                MakeItem($"Axis{i} Target Position (counts)", data => data.Axis[axis].TargetPosCounts);
                MakeItem($"Axis{i} Following Error (arcsec)", data => data.Axis[axis].FollowingErrorArcsec);
                MakeItem($"Axis{i} Following Error (counts)", data => data.Axis[axis].FollowingErrorCounts);
                MakeItem($"Axis{i} Measured Velocity (degs/sec)", data => data.Axis[axis].ActualVelDegsPerSec);
                MakeItem($"Axis{i} Measured Velocity (counts/sec)", data => data.Axis[axis].ActualVelCountsPerSec);
                MakeItem($"Axis{i} Demand Velocity (counts/sec)", data => data.Axis[axis].DemandVelCountsPerSec);
                MakeItem($"Axis{i} Target Velocity (counts/sec)", data => data.Axis[axis].TargetVelCountsPerSec);
                MakeItem($"Axis{i} Torque (raw)", data => data.Axis[axis].ActualTorqueRaw);
                MakeItem($"Axis{i} Current (amps)", data => data.Axis[axis].CurrentAmps);
                MakeItem($"Axis{i} Inputs", data => data.Axis[axis].DigitalInputs);
                MakeItem($"Axis{i} Input1", data => data.Axis[axis].Input1 ? 1 : 0);
                // Input2 is mapped to 2/3 so its trace sits above Input1's 0/1 when both share an
                // axis.
                MakeItem($"Axis{i} Input2", data => data.Axis[axis].Input2 ? 3 : 2);
                MakeItem($"Axis{i} Accel", data => data.Axis[axis].TargetAccelCountsPerSec);
                MakeItem($"Axis{i} Decel", data => data.Axis[axis].TargetDecelCountsPerSec);

            }

            // Default view: PDO round trip against running time, with no second trace.
            comboBoxXValue.SelectedItem = runningTimeItem;
            comboBoxY1Value.SelectedItem = PDORoundTrip;
            comboBoxY2Value.SelectedItem = noneCombbox;

        }

        /// <summary>
        /// Adds one shared item instance to all three boxes, so the returned reference can set
        /// SelectedItem on any of them.
        /// </summary>
        private ComboBoxItem<Func<PWECatStatus, double>> MakeItem(string name, Func<PWECatStatus, double> getter)
        {
            var item = new ComboBoxItem<Func<PWECatStatus, double>>(name, getter);
            comboBoxXValue.Items.Add(item);
            comboBoxY1Value.Items.Add(item);
            comboBoxY2Value.Items.Add(item);
            return item;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            ApplySettings();
        }

        private void ApplySettings()
        {
            // Applying resumes input, and the offset reset makes the relative DC-master trace
            // restart from zero.
            checkBoxPause.Checked = false;
            _deltaTimeOffset = _deltaTimeOffset_Initial;
            {
                // The cast relies on each DropDownList having a selection, which SetupComboboxes
                // sets before the first call.
                var item = (ComboBoxItem<Func<PWECatStatus, double>>)comboBoxXValue.SelectedItem;
                graph.GraphPane.XAxis.Title.Text = item.Name;
                _xConverter = item.Value;
            }
            {
                var item = (ComboBoxItem<Func<PWECatStatus, double>>)comboBoxY1Value.SelectedItem;
                graph.GraphPane.YAxis.Title.Text = item.Name;
                _y1Converter = item.Value;
            }
            {
                var item = (ComboBoxItem<Func<PWECatStatus, double>>)comboBoxY2Value.SelectedItem;
                graph.GraphPane.Y2Axis.Title.Text = item.Name;
                _y2Converter = item.Value;
            }
            // New rolling buffers sized from numericMaxDataPoints (1 to 9,999,999) replace the old
            // ones. Once full, each new point drops the oldest.
            _y1Line.Points = new ZedGraph.RollingPointPairList((int)numericMaxDataPoints.Value);
            _y2Line.Points = new ZedGraph.RollingPointPairList((int)numericMaxDataPoints.Value);
            ClearGraph();
            // Running time counts from this Apply, not from when the form opened.
            _runningTimeSec.Restart();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            ClearGraph();
        }

        /// <summary>
        /// Empties both traces and resets the received-time baseline, but leaves the stopwatch and
        /// the DC offset as they are.
        /// </summary>
        private void ClearGraph()
        {
            _zeroTime = DateTime.UtcNow;
            _y1Line.Clear();
            _y2Line.Clear();
        }

        /// <summary>
        /// Rescales the axes to the current data, then repaints, only while the form is visible.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (Visible)
            {
                graph.AxisChange();
                graph.Invalidate();
            }
        }

        /// <summary>
        /// Ignores the record and returns seconds since the last Apply, so X reflects arrival
        /// order, not the record's own timestamp.
        /// </summary>
        private double RunningTimeSec(PWECatStatus data) => _runningTimeSec.Elapsed.TotalSeconds;

        /// <summary>
        /// Seconds between the record's received time and _zeroTime.
        /// </summary>
        private double TimeReceivedSec(PWECatStatus data) => (data.TimeUdpStatusReceived - _zeroTime).TotalSeconds;

        /// <summary>
        /// Continues the example above: a later record with DC time 5,000,010,000 ns and master
        /// time 4,999,205 µs gives 5,000,010 - 4,999,205 - 800 = 5 µs of drift. The nanosecond
        /// division truncates.
        /// </summary>
        private double DcMinusMasterRelativeUsec(PWECatStatus data) => data.DCTimeNanoseconds / 1000 - data.MasterReceiveTimeUsec - _deltaTimeOffset;

        private void numericRedrawIntervalMsec_ValueChanged(object sender, EventArgs e)
        {
            // The control allows 0, but a Timer interval must be positive, so 1 ms is the floor.
            timerRefresh.Interval = Math.Max(1, (int)numericRedrawIntervalMsec.Value);
        }

        private void checkBoxSameYAxis_CheckedChanged(object sender, EventArgs e)
        {
            UpdateY2Settings();
        }

        /// <summary>
        /// When Same Y axis is checked, the Y2 line is plotted against the left axis and the right
        /// axis is hidden.
        /// </summary>
        private void UpdateY2Settings()
        {
            var isVisible = !checkBoxSameYAxis.Checked;
            _y2Line.IsY2Axis = isVisible;
            graph.GraphPane.Y2Axis.IsVisible = isVisible;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Pause starts checked, the redraw timer runs at 50 ms, and the data
        /// interval control is disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericDataIntervalMsec = new System.Windows.Forms.NumericUpDown();
            this.numericMaxDataPoints = new System.Windows.Forms.NumericUpDown();
            this.checkBoxSameYAxis = new System.Windows.Forms.CheckBox();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numericRedrawIntervalMsec = new System.Windows.Forms.NumericUpDown();
            this.checkBoxPause = new System.Windows.Forms.CheckBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonClear = new System.Windows.Forms.Button();
            this.graph = new ZedGraph.ZedGraphControl();
            this.comboBoxXValue = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxY2Value = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxY1Value = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            ((System.ComponentModel.ISupportInitialize)(this.numericDataIntervalMsec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxDataPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRedrawIntervalMsec)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(470, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "ms redraw interval";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(470, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "ms data interval";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(470, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "data points";
            // 
            // numericDataIntervalMsec
            // 
            this.numericDataIntervalMsec.Enabled = false;
            this.numericDataIntervalMsec.Location = new System.Drawing.Point(391, 54);
            this.numericDataIntervalMsec.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericDataIntervalMsec.Name = "numericDataIntervalMsec";
            this.numericDataIntervalMsec.Size = new System.Drawing.Size(73, 20);
            this.numericDataIntervalMsec.TabIndex = 28;
            this.numericDataIntervalMsec.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // numericMaxDataPoints
            // 
            this.numericMaxDataPoints.Location = new System.Drawing.Point(391, 28);
            this.numericMaxDataPoints.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numericMaxDataPoints.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericMaxDataPoints.Name = "numericMaxDataPoints";
            this.numericMaxDataPoints.Size = new System.Drawing.Size(73, 20);
            this.numericMaxDataPoints.TabIndex = 27;
            this.numericMaxDataPoints.Value = new decimal(new int[] { 100000, 0, 0, 0 });
            // 
            // checkBoxSameYAxis
            // 
            this.checkBoxSameYAxis.AutoSize = true;
            this.checkBoxSameYAxis.Location = new System.Drawing.Point(290, 29);
            this.checkBoxSameYAxis.Name = "checkBoxSameYAxis";
            this.checkBoxSameYAxis.Size = new System.Drawing.Size(84, 17);
            this.checkBoxSameYAxis.TabIndex = 23;
            this.checkBoxSameYAxis.Text = "Same Y axis";
            this.checkBoxSameYAxis.UseVisualStyleBackColor = true;
            this.checkBoxSameYAxis.CheckedChanged += new System.EventHandler(this.checkBoxSameYAxis_CheckedChanged);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // numericRedrawIntervalMsec
            // 
            this.numericRedrawIntervalMsec.Location = new System.Drawing.Point(391, 80);
            this.numericRedrawIntervalMsec.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericRedrawIntervalMsec.Name = "numericRedrawIntervalMsec";
            this.numericRedrawIntervalMsec.Size = new System.Drawing.Size(73, 20);
            this.numericRedrawIntervalMsec.TabIndex = 29;
            this.numericRedrawIntervalMsec.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericRedrawIntervalMsec.ValueChanged += new System.EventHandler(this.numericRedrawIntervalMsec_ValueChanged);
            // 
            // checkBoxPause
            // 
            this.checkBoxPause.AutoSize = true;
            this.checkBoxPause.Checked = true;
            this.checkBoxPause.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPause.Location = new System.Drawing.Point(290, 53);
            this.checkBoxPause.Name = "checkBoxPause";
            this.checkBoxPause.Size = new System.Drawing.Size(56, 17);
            this.checkBoxPause.TabIndex = 24;
            this.checkBoxPause.Text = "Pause";
            this.checkBoxPause.UseVisualStyleBackColor = true;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(209, 25);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 21;
            this.buttonApply.Text = "&Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 50;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(209, 52);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 22;
            this.buttonClear.Text = "&Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // graph
            // 
            this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graph.Location = new System.Drawing.Point(10, 108);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0D;
            this.graph.ScrollMaxX = 0D;
            this.graph.ScrollMaxY = 0D;
            this.graph.ScrollMaxY2 = 0D;
            this.graph.ScrollMinX = 0D;
            this.graph.ScrollMinY = 0D;
            this.graph.ScrollMinY2 = 0D;
            this.graph.Size = new System.Drawing.Size(591, 385);
            this.graph.TabIndex = 20;
            this.graph.UseExtendedPrintDialog = true;
            // 
            // comboBoxXValue
            // 
            this.comboBoxXValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxXValue.FormattingEnabled = true;
            this.comboBoxXValue.Location = new System.Drawing.Point(40, 81);
            this.comboBoxXValue.Name = "comboBoxXValue";
            this.comboBoxXValue.Size = new System.Drawing.Size(163, 21);
            this.comboBoxXValue.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "X:";
            // 
            // comboBoxY2Value
            // 
            this.comboBoxY2Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxY2Value.FormattingEnabled = true;
            this.comboBoxY2Value.Location = new System.Drawing.Point(40, 54);
            this.comboBoxY2Value.Name = "comboBoxY2Value";
            this.comboBoxY2Value.Size = new System.Drawing.Size(163, 21);
            this.comboBoxY2Value.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(11, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Y2:";
            // 
            // comboBoxY1Value
            // 
            this.comboBoxY1Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxY1Value.FormattingEnabled = true;
            this.comboBoxY1Value.Location = new System.Drawing.Point(40, 27);
            this.comboBoxY1Value.Name = "comboBoxY1Value";
            this.comboBoxY1Value.Size = new System.Drawing.Size(163, 21);
            this.comboBoxY1Value.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(11, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Y1:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(613, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // PWECatGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 505);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericDataIntervalMsec);
            this.Controls.Add(this.numericMaxDataPoints);
            this.Controls.Add(this.checkBoxSameYAxis);
            this.Controls.Add(this.numericRedrawIntervalMsec);
            this.Controls.Add(this.checkBoxPause);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.graph);
            this.Controls.Add(this.comboBoxXValue);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxY2Value);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxY1Value);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "PWEcatGraphForm";
            this.Text = "PWECat Graph";
            ((System.ComponentModel.ISupportInitialize)(this.numericDataIntervalMsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxDataPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRedrawIntervalMsec)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
