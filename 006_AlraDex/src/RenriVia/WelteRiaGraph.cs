/*
 * Plots live axis readings on a two-line ZedGraph chart. A caller pushes each DataSample into
 * AddData. AddData turns it into one x value and up to two y values using converter delegates
 * picked in three combo boxes, then appends the points to two rolling line buffers. ApplySettings
 * reads the combo selections, rebuilds the buffers and clears the graph, which also resets the
 * time origins that the time-based converters subtract. A timer rescales and repaints while the
 * form is visible. DataSample holds one reading as enum-keyed raw values, plus fields decoded
 * whenever a status word is stored.
 */
using TalviRen;
using TalviRen.ComboBoxItems;
using TalviRen.Hardware.Efa;
using TalviRen.MotionControl;
using NortaDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace AlraDex.RenriVia
{
    public class WelteRiaGraphForm: System.Windows.Forms.Form
    {
        /// <summary>
        /// Origin for the PC-clock converters. ClearGraph resets it, so time-based x values restart
        /// near zero after every clear or apply.
        /// </summary>
        DateTime _pcClockTimeZero = HighResolutionDateTime.UtcNow;
        /// <summary>
        /// Zero means no origin captured yet. AddData takes the Clock value of the first sample
        /// after a clear. A sample whose Clock reads 0 leaves it unset, so the next sample is
        /// tried.
        /// </summary>
        double _controllerTimeZero = 0;
        LineItemWithCursor _y1Line;
        LineItemWithCursor _y2Line;
        /// <summary>
        /// Null when "None" is selected, which leaves that line empty.
        /// </summary>
        Func<DataSample, double> _y1Converter;
        Func<DataSample, double> _y2Converter;
        /// <summary>
        /// While null, AddData plots nothing at all, because both lines share this x value.
        /// </summary>
        Func<DataSample, double> _xConverter;

        public WelteRiaGraphForm()
        {
            // Order matters. SetupGraph creates the line items that ApplySettings and ClearGraph
            // touch. SetupComboboxes fills and selects the items whose SelectedItem ApplySettings
            // casts and reads.
            InitializeComponent();
            SetupGraph();
            SetupComboboxes();
            // The designer starts with Pause checked, and ApplySettings unchecks it, so plotting
            // is live once construction ends.
            ApplySettings();
        }

        public void AddData(DataSample data)
        {
            // Samples arriving while hidden or paused are dropped, not buffered, so pausing leaves
            // a gap rather than a backlog.
            if (!this.Visible)
                return;

            if (checkBoxPause.Checked)
                return;

            // Captured before any converter runs, so the clock-delta converter already has an
            // origin for this same sample.
            if (_controllerTimeZero == 0)
            {
                _controllerTimeZero = data.GetValue(WelteRiaAxisValue.Clock);
            }

            if (_xConverter == null)
                return;

            // Computed once and shared by both lines, so each y1 and y2 point pair up on the same
            // x.
            double x = _xConverter(data);

            if (_y1Converter != null)
            {
                double value =_y1Converter(data);
                _y1Line.AddPoint(x, value);
            }

            if (_y2Converter != null)
            {
                double value =_y2Converter(data);
                _y2Line.AddPoint(x, value);
            }


        }

       
        /// <summary>
        /// Each label that matches triggers its own ApplySettings, so a call can clear the graph up
        /// to three times. A null y2Label keeps the current Y2 choice, while xLabel and y1Label
        /// must be non-null because the match is lowercased.
        /// </summary>
        public void SetDisplayedValues(string xLabel, string y1Label, string y2Label = null)
        {
            SelectComboBoxByLabel(comboBoxXValue, xLabel);
            SelectComboBoxByLabel(comboBoxY1Value, y1Label);
            if (y2Label != null)
            {
                SelectComboBoxByLabel(comboBoxY2Value, y2Label);
            }
        }

        /// <summary>
        /// Matching is case-insensitive and by substring, and the first item in list order wins.
        /// For example, "round" picks "Round-trip (msec)" before "Round trip (msec)". With no
        /// match, the selection stays as it is and nothing is applied.
        /// </summary>
        void SelectComboBoxByLabel(ComboBox cb, string match)
        {
            object item = null;

            match = match.ToLower();

            foreach (object o in cb.Items)
            {
                if (o is ComboBoxItem<Func<DataSample, double>> cbItem)
                {
                    if (cbItem.Name.ToLower().Contains(match))
                    {
                        item = o;
                        break;
                    }
                }
            }

            if (item != null)
            {
                cb.SelectedItem = item;
                ApplySettings();
            }
        }

        void SetupGraph()
        {
            // Adjust the context menu
            ContextMenuAdditions.AddToGraph(graph);

            GraphPane pane = graph.GraphPane;

            pane.Title.IsVisible = false;
            pane.Legend.IsVisible = false;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            // Turned on here, but UpdateY2AxisState decides whether the second line actually uses
            // it.
            pane.Y2Axis.IsVisible = true;

            // Mag 0 stops ZedGraph from factoring a power of ten out of the tick labels. The
            // format shows up to three decimals.
            pane.XAxis.Scale.Mag = 0;
            pane.XAxis.Scale.Format = "0.###";

            pane.YAxis.Scale.Mag = 0;
            pane.YAxis.Scale.Format = "0.###";
            // Red and blue match the two line colors and the Y1/Y2 label colors set in the
            // designer.
            pane.YAxis.Title.FontSpec.FontColor = System.Drawing.Color.Red;

            pane.Y2Axis.Scale.Mag = 0;
            pane.Y2Axis.Scale.Format = "0.###";
            pane.Y2Axis.Title.FontSpec.FontColor = System.Drawing.Color.Blue;


            _y1Line = LineItemWithCursor.Add(pane, null, null, System.Drawing.Color.Red);
            _y2Line = LineItemWithCursor.Add(pane, null, null, System.Drawing.Color.Blue);

            // Applies the designer's initial "Same Y axis" state to the new Y2 line.
            UpdateY2AxisState();
        }

        void SetupComboboxes()
        {

            // A null getter is how "None" disables a line in AddData.
            ComboBoxItem<Func<DataSample, double>> itemNone =  MakeItem("None", null);
            MakeItem("Time request sent (sec)", (data) =>
            {
                // Reads _pcClockTimeZero when called, not when the lambda is created, so it
                // follows every reset.
                return (data.RequestSentTime - _pcClockTimeZero).TotalSeconds;
            });
            ComboBoxItem<Func<DataSample, double>> itemResponseReceivedSec = MakeItem("Time response received (sec)", (data) =>
            {
                return (data.ResponseReceivedTime - _pcClockTimeZero).TotalSeconds;
            });

            MakeItem("Round-trip (msec)", (data) =>
            {
                return data.RoundTripMsec;
            });

            ComboBoxItem<Func<DataSample, double>> itemPositionCounts = MakeItem("Position (counts)", (data) =>
            {
                return data.GetValue(WelteRiaAxisValue.ActualPos);
            });

            MakeItem("Position (degs or microns)", (data) =>
            {
                return data.ScaledPosition;
            });

            MakeItem("Position (arcsec or inches)", (data) =>
            {
                return data.ScaledPositionAlt;
            });

            // Subtracts the controller clock's elapsed value since its captured origin from the PC
            // milliseconds elapsed since the PC origin. It uses the current PC time at conversion,
            // not ResponseReceivedTime. For example, 1000 PC ms against a clock advance of 990
            // gives 10.
            MakeItem("PC - Controller clock delta (msec)", (data) =>
            {
                double controllerTime = (data.GetValue(WelteRiaAxisValue.Clock) - _controllerTimeZero);
                double pcTime = (HighResolutionDateTime.UtcNow - _pcClockTimeZero).TotalMilliseconds;

                double delta = pcTime - controllerTime;
                return delta;
            });     


            MakeItem("Target Position (counts)", (data) =>
            {
                return data.GetValue(WelteRiaAxisValue.TargetPos);
            });

            MakeItem("Position Error (counts)", (data) =>
            {
                return data.GetValue(WelteRiaAxisValue.DevError);
            });

            MakeItem("Position Error (degs or microns)", (data) =>
            {
                return data.ScaledPositionError;
            });

            MakeItem("Position Error (arcsec or inches)", (data) =>
            {
                return data.ScaledPositionErrorAlt;
            });


            MakeItem("Velocity (counts/sec)", (data) =>
            {
                return data.GetValue(WelteRiaAxisValue.ActualVel);
            });

            MakeItem("Velocity (degs or microns per sec)", (data) =>
            {
                return data.ScaledVelocity;
            });

            MakeItem("Velocity (arcsec or inches per sec)", (data) =>
            {
                return data.ScaledVelocityAlt;
            });

            MakeItem("Current (amps, unsigned)", (data) =>
            {
                double c = data.GetValue(WelteRiaAxisValue.ActualCurrent);
                return c;
            });

            // Flips the current's sign only when OutputSign is negative. For example, current 2.5
            // with sign -1 plots -2.5, while a sign of 0 or above keeps 2.5.
            MakeItem("Current (amps, output-signed)", (data) =>
            {
                double c = data.GetValue(WelteRiaAxisValue.ActualCurrent);
                double d = data.GetValue(WelteRiaAxisValue.OutputSign);
                if (d < 0)
                    c = -c;

                return c;
            });

            // Booleans plot as 0 or 1, and the enums below plot as their integer values.
            MakeItem("Input1", (data) =>
            {
                return data.Input1 ? 1.0 : 0.0;
            });

            MakeItem("Motor Enabled", (data) =>
            {
                return data.IsMotorEnabled ? 1 : 0;
            });

            MakeItem("Motion State", (data) =>
            {
                return (int)data.MotionState;
            });

            MakeItem("Error Code", (data) =>
            {
                return (int)data.ErrorCode;
            });

            MakeItem("Round trip (msec)", (data) =>
            {
                return (double)data.RoundTripMsec;
            });
            
            // Appends one raw entry per enum member, named by ToString, after the named entries.
            // Each loop iteration has its own id, so every lambda reads its own key. Keys never
            // set read as 0.
            foreach (WelteRiaAxisValue id in Enum.GetValues(typeof(WelteRiaAxisValue)))
            {
                MakeItem(id.ToString(), (data) => data.GetValue(id));
            }

            // Default view: response time against counted position, with no second line.
            // ApplySettings reads these.
            comboBoxXValue.SelectedItem = itemResponseReceivedSec;
            comboBoxY1Value.SelectedItem = itemPositionCounts;
            comboBoxY2Value.SelectedItem = itemNone;

        }

        /// <summary>
        /// The same item object goes into all three boxes, so each box offers identical choices in
        /// the same order.
        /// </summary>
        ComboBoxItem<Func<DataSample, double>> MakeItem(string name, Func<DataSample, double> getter)
        {
            ComboBoxItem<Func<DataSample, double>> item = new ComboBoxItem<Func<DataSample, double>>(name, getter);
            this.comboBoxXValue.Items.Add(item);
            this.comboBoxY1Value.Items.Add(item);
            this.comboBoxY2Value.Items.Add(item);
            return item;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            ApplySettings();

        }

        private void ApplySettings()
        {
            // Unchecking Pause here means any apply also resumes plotting.
            checkBoxPause.Checked = false;

            ComboBoxItem<Func<DataSample, double>> cbi;
            GraphPane pane = graph.GraphPane;

            // The casts assume every box has a selection. A null SelectedItem would fail at
            // cbi.Name.
            cbi = (ComboBoxItem<Func<DataSample, double>>)comboBoxXValue.SelectedItem;
            pane.XAxis.Title.Text = cbi.Name;
            _xConverter = cbi.Value;

            cbi = (ComboBoxItem<Func<DataSample, double>>)comboBoxY1Value.SelectedItem;
            pane.YAxis.Title.Text = cbi.Name;
            _y1Converter = cbi.Value;

            cbi = (ComboBoxItem<Func<DataSample, double>>)comboBoxY2Value.SelectedItem;
            pane.Y2Axis.Title.Text = cbi.Name;
            _y2Converter = cbi.Value;

            // New rolling buffers hold the latest N points, with N taken from the numeric control
            // (minimum 1). Points already plotted under the old settings are discarded.
            _y1Line.Points = new RollingPointPairList((int)numericMaxDataPoints.Value);
            _y2Line.Points = new RollingPointPairList((int)numericMaxDataPoints.Value);

            // Also resets both time origins, so the new x values start from zero.
            ClearGraph();

        }



        private void buttonClear_Click(object sender, EventArgs e)
        {
            ClearGraph();
        }
        void ClearGraph()
        {
            _pcClockTimeZero = HighResolutionDateTime.UtcNow;
            // Zero makes the next AddData recapture the controller origin.
            _controllerTimeZero = 0;
            _y1Line.Clear() ;
            _y2Line.Clear();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // AxisChange recomputes scale ranges from the buffered points before Invalidate
                // schedules a repaint. Without it, the axes would keep their old limits.
                graph.AxisChange();
                graph.Invalidate();

            }

        }

        private void numericRedrawIntervalMsec_ValueChanged(object sender, EventArgs e)
        {
            // The numeric control allows 0, but the forms Timer rejects an interval below 1, so
            // the value is clamped.
            timerRefresh.Interval = Math.Max(1, (int)numericRedrawIntervalMsec.Value);
        }

        private void checkBoxSameYAxis_CheckedChanged(object sender, EventArgs e)
        {
            UpdateY2AxisState()     ;
        }

        void UpdateY2AxisState()
        {
            // When the box is checked, both lines share the left Y axis. When it is unchecked, the
            // second line moves to the right axis. The chart redraws immediately, without waiting
            // for the timer.
            _y2Line.IsY2Axis = !checkBoxSameYAxis.Checked;
            graph.AxisChange();
            graph.Invalidate();
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the refresh timer created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericDataIntervalMsec = new System.Windows.Forms.NumericUpDown();
            this.numericMaxDataPoints = new System.Windows.Forms.NumericUpDown();
            this.buttonSaveDataPoints = new System.Windows.Forms.Button();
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
            this.numericDataIntervalMsec.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericDataIntervalMsec.Name = "numericDataIntervalMsec";
            this.numericDataIntervalMsec.Size = new System.Drawing.Size(73, 20);
            this.numericDataIntervalMsec.TabIndex = 28;
            this.numericDataIntervalMsec.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numericMaxDataPoints
            // 
            this.numericMaxDataPoints.Location = new System.Drawing.Point(391, 28);
            this.numericMaxDataPoints.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericMaxDataPoints.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMaxDataPoints.Name = "numericMaxDataPoints";
            this.numericMaxDataPoints.Size = new System.Drawing.Size(73, 20);
            this.numericMaxDataPoints.TabIndex = 27;
            this.numericMaxDataPoints.Value = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            // 
            // buttonSaveDataPoints
            // 
            this.buttonSaveDataPoints.Location = new System.Drawing.Point(209, 79);
            this.buttonSaveDataPoints.Name = "buttonSaveDataPoints";
            this.buttonSaveDataPoints.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveDataPoints.TabIndex = 26;
            this.buttonSaveDataPoints.Text = "Save data...";
            this.buttonSaveDataPoints.UseVisualStyleBackColor = true;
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
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // numericRedrawIntervalMsec
            // 
            this.numericRedrawIntervalMsec.Location = new System.Drawing.Point(391, 80);
            this.numericRedrawIntervalMsec.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericRedrawIntervalMsec.Name = "numericRedrawIntervalMsec";
            this.numericRedrawIntervalMsec.Size = new System.Drawing.Size(73, 20);
            this.numericRedrawIntervalMsec.TabIndex = 29;
            this.numericRedrawIntervalMsec.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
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
            // WelteRiaGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 505);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericDataIntervalMsec);
            this.Controls.Add(this.numericMaxDataPoints);
            this.Controls.Add(this.buttonSaveDataPoints);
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
            this.Name = "WelteRiaGraphForm";
            this.Text = "WelteRia Graph";
            ((System.ComponentModel.ISupportInitialize)(this.numericDataIntervalMsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxDataPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRedrawIntervalMsec)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        #endregion
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericDataIntervalMsec;
        private System.Windows.Forms.NumericUpDown numericMaxDataPoints;
        private System.Windows.Forms.Button buttonSaveDataPoints;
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
    }
    /// <summary>
    /// One reading of an axis, with fields filled from its status word plus raw values keyed by
    /// WelteRiaAxisValue.
    /// </summary>
    public class DataSample
    {
        public bool Input1;
        public MotorError ErrorCode;
        public MotionState MotionState;
        public bool IsMotorEnabled;
        public double ScaledPosition;
        public double ScaledPositionAlt;
        public double ScaledPositionError;
        public double ScaledPositionErrorAlt;
        public double ScaledVelocity;
        public double ScaledVelocityAlt;
        public double RoundTripMsec;
        public DateTime RequestSentTime;
        public DateTime ResponseReceivedTime;
        /// <summary>
        /// Private, so values come in only through SetValue, which keeps the decoded status fields
        /// in step.
        /// </summary>
        Dictionary<WelteRiaAxisValue, double> Values = new Dictionary<WelteRiaAxisValue, double>();
        public string Units = "";
        public string AltUnits = "";

        /// <summary>
        /// Only the request time is set here. ResponseReceivedTime and RoundTripMsec stay at their
        /// defaults unless the caller fills them.
        /// </summary>
        public DataSample(DateTime timestamp)
        {
            RequestSentTime = timestamp;
        }
        
        public double GetValue(WelteRiaAxisValue valueID)
        {
            // A missing key returns 0, the same as a stored 0, so callers cannot tell the two
            // apart.
            if (Values.TryGetValue(valueID, out double val))
            {
                return val;
            }
            return 0;
        }

        /// <summary>
        /// Overwrites any earlier value for the key. Storing the status word also refreshes Input1,
        /// IsMotorEnabled, ErrorCode and MotionState, so they reflect the most recent status word.
        /// </summary>
        public void SetValue(WelteRiaAxisValue valueID, double value)
        {
            Values[valueID] = value;
            if (valueID == WelteRiaAxisValue.AxisStatusWord)
            {
                // The double is truncated to int before decoding.
                ParseStatusWord((int)value);
            }

        }

        private void ParseStatusWord(int value)
        {
            // Decoding of the bits is left to WelteRiaAxisClient. Only four of the decoded fields
            // are copied onto the sample.
            WelteRiaAxisStatusWord sw = WelteRiaAxisClient.ParseStatusWord(value);
            Input1 = sw.Input1;          
            IsMotorEnabled = sw.IsMotorEnabled;
            ErrorCode = sw.ErrorCode;
            MotionState = sw.MotionState;
        }
    }


}
