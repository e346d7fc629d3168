/*
 * Plots live samples on a ZedGraph pane as two Y lines against one chosen X value, with command
 * markers drawn on top. Each combo box item holds a delegate that turns a sample into a number;
 * ApplySettings copies the selected delegates into the converter fields, which AddData then uses
 * for every sample. _zeroTime is shared by the time item, AddEvent and ClearGraph, so clearing
 * restarts both the time axis and the marker positions. The constructor order matters: SetupGraph
 * creates the lines, SetupComboboxes fills and selects the lists, and ApplySettings then reads
 * those selections and replaces the lines' point lists.
 */
using TalviRen;
using TalviRen.ComboBoxItems;
using NortaDor;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace AlraDex.AscomClient
{
    /// <summary>
    /// Plots the telescope status rows over time. AscomClientForm makes one item per row and
    /// feeds a sample per refresh; its commands appear as event markers. Closing only hides it.
    /// </summary>
    public class AscomGraphForm : AltaNix.SingleInstanceForm
    {
        /// <summary>
        /// Origin for the time X values and for marker positions; ClearGraph moves it to the moment
        /// of the clear.
        /// </summary>
        private DateTime _zeroTime = HighResolutionDateTime.UtcNow;
        private LineItemWithCursor _y1Line;
        private LineItemWithCursor _y2Line;
        /// <summary>
        /// A null converter comes from the "None" item; AddData then leaves that line without new
        /// points.
        /// </summary>
        private Func<AscomDataSample, double> _y1Converter;
        private Func<AscomDataSample, double> _y2Converter;
        /// <summary>
        /// Null when X is set to "None", in which case AddData drops every sample.
        /// </summary>
        private Func<AscomDataSample, double> _xConverter;
        /// <summary>
        /// Kept so AddEvent can tell, by reference, whether X is currently time.
        /// </summary>
        private ComboBoxItem<Func<AscomDataSample, double>> _timeItem;
        /// <summary>
        /// Only ever grows, and is not reset on clear; modulo 8 it picks the label's row.
        /// </summary>
        private int _eventCount = 0;

        public AscomGraphForm()
        {
            // The lines must exist before the combo boxes and ApplySettings use them.
            InitializeComponent();
            SetupGraph();
            SetupComboboxes();
            ApplySettings();
        }

        /// <summary>
        /// Samples that arrive while hidden or paused are dropped, not buffered.
        /// </summary>
        public void AddData(AscomDataSample data)
        {
            if (!Visible || checkBoxPause.Checked || _xConverter == null)
                return;

            double x = _xConverter(data);
            if (_y1Converter != null)
                _y1Line.AddPoint(x, _y1Converter(data));
            if (_y2Converter != null)
                _y2Line.AddPoint(x, _y2Converter(data));
        }

        /// <summary>
        /// Marks a command on the graph: a vertical line at its time, with its text. Markers need
        /// time as X; like samples, they are dropped while hidden or paused.
        /// </summary>
        public void AddEvent(string text)
        {
            // Marker X is in seconds, so it would be meaningless against any other X row; markers
            // are dropped unless X is the time item itself.
            if (!Visible || checkBoxPause.Checked || _xConverter != _timeItem.Value)
                return;

            double x = (HighResolutionDateTime.UtcNow - _zeroTime).TotalSeconds;
            // Y runs from 0 to 1 in chart-fraction coordinates, so the line spans the full chart
            // height at time x.
            var line = new LineObj(Color.Green, x, 0, x, 1);
            line.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
            line.IsClippedToChartRect = true;
            // Successive labels step down the chart so that close events stay readable.
            var label = new TextObj(text, x, 0.02 + (_eventCount++ % 8) * 0.06, CoordType.XScaleYChartFraction, AlignH.Left, AlignV.Top);
            // Label rows repeat every eight events: the eighth event (count 7) sits at 0.02 + 7 *
            // 0.06 = 0.44, and the ninth (count 8) returns to 0.02.
            label.FontSpec.Size = 8;
            label.FontSpec.FontColor = Color.Green;
            label.FontSpec.Border.IsVisible = false;
            label.FontSpec.Fill.IsVisible = false;
            label.IsClippedToChartRect = true;
            graph.GraphPane.GraphObjList.Add(line);
            graph.GraphPane.GraphObjList.Add(label);
        }

        /// <summary>
        /// Adds a status row by name; its values come from the samples under that name.
        /// </summary>
        public void MakeItem(string name)
        {
            // The lambda captures name, so each sample is looked up under that name when it is
            // plotted.
            MakeItem(name, data => data.GetValue(name));
        }

        /// <summary>
        /// Selects the named item as Y1 and applies, which clears the graph.
        /// </summary>
        public void SetDisplayedValueY1(string name)
        {
            // Matches on Name and takes the first hit; with duplicate names only the first can be
            // chosen, and an unknown name changes nothing.
            var item = comboBoxY1Value.Items.Cast<ComboBoxItem<Func<AscomDataSample, double>>>().FirstOrDefault(i => i.Name == name);
            if (item != null)
            {
                comboBoxY1Value.SelectedItem = item;
                ApplySettings();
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

            // The two lines are created once; later settings only swap their point lists.
            _y1Line = LineItemWithCursor.Add(pane, null, null, Color.Red);
            _y2Line = LineItemWithCursor.Add(pane, null, null, Color.Blue);
            _y2Line.IsY2Axis = true;
        }

        private void SetupComboboxes()
        {
            // Its getter is null, which is how "None" disables a line or the X axis.
            var noneItem = MakeItem("None", null);
            // Seconds since the last clear.
            _timeItem = MakeItem("Time (sec)", data => (data.Time - _zeroTime).TotalSeconds);

            comboBoxXValue.SelectedItem = _timeItem;
            comboBoxY1Value.SelectedItem = noneItem;
            comboBoxY2Value.SelectedItem = noneItem;
        }

        /// <summary>
        /// The same item object is added to all three lists, so selections compare by reference.
        /// </summary>
        private ComboBoxItem<Func<AscomDataSample, double>> MakeItem(string name, Func<AscomDataSample, double> getter)
        {
            // Adding to all three lists in one call keeps them in the same order, with "None"
            // first and "Time (sec)" second.
            var item = new ComboBoxItem<Func<AscomDataSample, double>>(name, getter);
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
        /// Always unpauses and starts fresh lines holding at most the chosen number of points.
        /// </summary>
        private void ApplySettings()
        {
            // Unpausing here means new samples are accepted as soon as the settings change.
            checkBoxPause.Checked = false;

            // The casts assume each box has a selection; SetupComboboxes sets all three before the
            // first call.
            var itemX = (ComboBoxItem<Func<AscomDataSample, double>>)comboBoxXValue.SelectedItem;
            graph.GraphPane.XAxis.Title.Text = itemX.Name;
            _xConverter = itemX.Value;

            var itemY1 = (ComboBoxItem<Func<AscomDataSample, double>>)comboBoxY1Value.SelectedItem;
            graph.GraphPane.YAxis.Title.Text = itemY1.Name;
            _y1Converter = itemY1.Value;

            var itemY2 = (ComboBoxItem<Func<AscomDataSample, double>>)comboBoxY2Value.SelectedItem;
            graph.GraphPane.Y2Axis.Title.Text = itemY2.Name;
            _y2Converter = itemY2.Value;

            // Replacing the lists discards earlier points; the count is at least 1 and at most
            // 9999999, and once full the oldest points are overwritten.
            _y1Line.Points = new RollingPointPairList((int)numericMaxDataPoints.Value);
            _y2Line.Points = new RollingPointPairList((int)numericMaxDataPoints.Value);

            ClearGraph();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            ClearGraph();
        }

        private void ClearGraph()
        {
            // Resets the time origin so the X axis starts again near zero; old markers go too.
            _zeroTime = HighResolutionDateTime.UtcNow;
            // Lines and markers are emptied along with the origin reset, so no old point remains
            // measured from the previous origin.
            _y1Line.Clear();
            _y2Line.Clear();
            graph.GraphPane.GraphObjList.Clear();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // Hidden forms skip the rescale and redraw; AddData has already dropped their samples.
            if (Visible)
            {
                // Rescale and redraw on the timer, so many samples share one redraw.
                graph.AxisChange();
                graph.Invalidate();
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxY1Value;
        private System.Windows.Forms.ComboBox comboBoxY2Value;
        private System.Windows.Forms.ComboBox comboBoxXValue;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.CheckBox checkBoxPause;
        private System.Windows.Forms.NumericUpDown numericMaxDataPoints;
        private ZedGraph.ZedGraphControl graph;
        private System.Windows.Forms.Timer timerRefresh;

        /// <summary>
        /// Disposing components also disposes timerRefresh, which was created in that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxY1Value = new System.Windows.Forms.ComboBox();
            this.comboBoxY2Value = new System.Windows.Forms.ComboBox();
            this.comboBoxXValue = new System.Windows.Forms.ComboBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.checkBoxPause = new System.Windows.Forms.CheckBox();
            this.numericMaxDataPoints = new System.Windows.Forms.NumericUpDown();
            this.graph = new ZedGraph.ZedGraphControl();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxDataPoints)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(11, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Y1:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(11, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Y2:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "X:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(450, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "data points";
            // 
            // comboBoxY1Value
            // 
            this.comboBoxY1Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxY1Value.FormattingEnabled = true;
            this.comboBoxY1Value.Location = new System.Drawing.Point(40, 12);
            this.comboBoxY1Value.Name = "comboBoxY1Value";
            this.comboBoxY1Value.Size = new System.Drawing.Size(163, 21);
            this.comboBoxY1Value.TabIndex = 1;
            // 
            // comboBoxY2Value
            // 
            this.comboBoxY2Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxY2Value.FormattingEnabled = true;
            this.comboBoxY2Value.Location = new System.Drawing.Point(40, 39);
            this.comboBoxY2Value.Name = "comboBoxY2Value";
            this.comboBoxY2Value.Size = new System.Drawing.Size(163, 21);
            this.comboBoxY2Value.TabIndex = 3;
            // 
            // comboBoxXValue
            // 
            this.comboBoxXValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxXValue.FormattingEnabled = true;
            this.comboBoxXValue.Location = new System.Drawing.Point(40, 66);
            this.comboBoxXValue.Name = "comboBoxXValue";
            this.comboBoxXValue.Size = new System.Drawing.Size(163, 21);
            this.comboBoxXValue.TabIndex = 5;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(209, 10);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 6;
            this.buttonApply.Text = "&Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(209, 37);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 7;
            this.buttonClear.Text = "&Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // checkBoxPause
            // 
            this.checkBoxPause.AutoSize = true;
            this.checkBoxPause.Location = new System.Drawing.Point(290, 14);
            this.checkBoxPause.Name = "checkBoxPause";
            this.checkBoxPause.Size = new System.Drawing.Size(56, 17);
            this.checkBoxPause.TabIndex = 8;
            this.checkBoxPause.Text = "Pause";
            this.checkBoxPause.UseVisualStyleBackColor = true;
            // 
            // numericMaxDataPoints
            // 
            this.numericMaxDataPoints.Location = new System.Drawing.Point(371, 13);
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
            this.numericMaxDataPoints.TabIndex = 9;
            this.numericMaxDataPoints.Value = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            // 
            // graph
            // 
            this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graph.Location = new System.Drawing.Point(10, 93);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0D;
            this.graph.ScrollMaxX = 0D;
            this.graph.ScrollMaxY = 0D;
            this.graph.ScrollMaxY2 = 0D;
            this.graph.ScrollMinX = 0D;
            this.graph.ScrollMinY = 0D;
            this.graph.ScrollMinY2 = 0D;
            this.graph.Size = new System.Drawing.Size(591, 400);
            this.graph.TabIndex = 11;
            this.graph.UseExtendedPrintDialog = true;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 50;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // AscomGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 505);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxY1Value);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxY2Value);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxXValue);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.checkBoxPause);
            this.Controls.Add(this.numericMaxDataPoints);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.graph);
            this.Name = "AscomGraphForm";
            this.Text = "Ascom Graph";
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxDataPoints)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
