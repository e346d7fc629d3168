/*
 * Polls an ElmoCommSession on a WinForms timer and plots up to three selected values against
 * elapsed time or against another selected value, using ZedGraph. The constructor copies the X
 * choices into the three Y lists, builds the curves and runs the apply handler once.
 * buttonApply_Click parses each selection into a command string, sets curve visibility and axis
 * placement, and clears all data. timerRefresh_Tick then queues one request per selected command,
 * sends them in a single exchange and appends points. The two handlers share the command fields,
 * the stopwatch, the rolling Y1 statistics and the _tmOffset and _ui1InitialValue baselines.
 */
#nullable enable
using TalviRen.Drawing;
using AltaNix;
using TalviRen.Hardware.Elmo;
using TalviRen.Maths;
using NortaDor;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace AlraDex.ElmoTester;

//Form that lets you plot variables against one another over time. Works with an ElmoCommSession.

public class ElmoGraphForm: Form
{
    /// <summary>
    /// Restarted on every apply. It supplies the default time X value and the elapsed time used by
    /// $timediff and $ui1rate.
    /// </summary>
    private readonly Stopwatch _runningTime = Stopwatch.StartNew();
    private readonly ElmoCommSession _elmoComm;
    private LineItem? _y1Line;
    /// <summary>
    /// Each cursor curve holds exactly one point, created in the constructor and moved to the
    /// newest sample on every tick, so Points[0] always exists.
    /// </summary>
    private LineItem _y1Cursor;
    private LineItem? _y2Line;
    private LineItem _y2Cursor;
    private LineItem? _y3Line;
    private LineItem _y3Cursor;
    private LineItem? _y1RmsLine;
    /// <summary>
    /// A null command means "not selected". Values are produced by ParseComboBoxValue during apply.
    /// </summary>
    private string? _xCommand = null;
    private string? _y1Command = null;
    private string? _y2Command = null;
    private string? _y3Command = null;
    private LockableAxes _lockableAxes;
    /// <summary>
    /// Earlier Y1 curves kept on the pane by the stash menu item. Apply removes them from the pane
    /// and empties this list.
    /// </summary>
    private List<LineItem> _y1StashedLines = new();
    /// <summary>
    /// Feeds both the RMS curve and the centre and range of the last-10-seconds Y axis.
    /// </summary>
    private RollingStatsCalculator _y1Stats = new();
    private GraphColors _graphColors = new();

    public ElmoGraphForm(ElmoCommSession elmoComm)
    {
        InitializeComponent();
        ContextMenuAdditions.AddToGraph(graph!);
        _elmoComm = elmoComm;

        //These are the variables in the ElmoCommSession class that can be plotted.
        //Some can only be plotted against time (except for "x") and others can be swapped with each other i.e.
        //pos vs vel, etc. It also plots derived values such as Position error in arcsec
        comboBoxY1Value.Items.Clear();
        comboBoxY2Value.Items.Clear();
        comboBoxY3Value.Items.Clear();
        // The X items are copied before "0 - Time in seconds" is inserted, so the Y lists never
        // offer time. Each Y list instead gets "0 - None", which ParseComboBoxValue maps to null.
        foreach (var s in comboBoxXValue.Items)
        {
            comboBoxY1Value.Items.Add(s);
            comboBoxY2Value.Items.Add(s);
            comboBoxY3Value.Items.Add(s);
        }

        comboBoxXValue.Items.Insert(0, "0 - Time in seconds");
        comboBoxY1Value.Items.Insert(0, "0 - None");
        comboBoxY2Value.Items.Insert(0, "0 - None");
        comboBoxY3Value.Items.Insert(0, "0 - None");
        comboBoxXValue.SelectedIndex = 0;
        // Index 1 is the first real entry after "0 - None", so Y1 starts on the first entry of the
        // designer list.
        comboBoxY1Value.SelectedIndex = 1;
        comboBoxY2Value.SelectedIndex = 0;
        comboBoxY3Value.SelectedIndex = 0;

        GraphUtil.SaveAsPngDefault(graph);
        CurveSelector.EnableCurveSelection(graph);
        _lockableAxes = new LockableAxes(graph);

        //
        //Final setup and create curves
        //
        var p = graph!.GraphPane;
        p.Title.IsVisible = false;
        p.XAxis.MajorGrid.IsVisible = true;
        p.XAxis.Scale.Mag = 0;
        p.XAxis.Scale.Format = "0.###";
        p.YAxis.MajorGrid.IsVisible = true;
        p.YAxis.Scale.Mag = 0;
        p.YAxis.Scale.Format = "0.###";
        p.Y2Axis.Scale.Mag = 0;
        p.Y2Axis.Scale.Format = "0.###";
        _y1Line = p.AddCurve("Y1", null, Color.Red);
        // The palette is advanced once here, so stashed curves take colours from later in the
        // palette.
        _graphColors.NextColor();
        _y1Line.Symbol.IsVisible = false;
        _y1Cursor = p.AddCurve(null, null, Color.Black);
        _y1Cursor.Symbol.IsVisible = true;
        // This placeholder point is the single point the tick handler moves.
        _y1Cursor.AddPoint(0, 0);
        _y1RmsLine = p.AddCurve("Y1 RMS", null, Color.Red);
        _y1RmsLine.Line.Width = 2f;
        _y1RmsLine.Symbol.IsVisible = false;

        _y2Line = p.AddCurve("Y2", null, Color.DarkGreen);
        _y2Line.Symbol.IsVisible = false;
        _y2Cursor = p.AddCurve(null, null, Color.Black);
        _y2Cursor.Symbol.IsVisible = true;
        _y2Cursor.AddPoint(0, 0);

        _y3Line = p.AddCurve("Y3", null, Color.Blue);
        _y3Line.Symbol.IsVisible = false;
        _y3Cursor = p.AddCurve(null, null, Color.Black);
        _y3Cursor.Symbol.IsVisible = true;
        _y3Cursor.AddPoint(0, 0);

        // Sets the age limit for the rolling Y1 statistics behind the RMS curve and the automatic
        // Y range.
        _y1Stats.MaxAgeSeconds = 3;

        //We could select a predefined default set of infos, but when testing this doesn't seem
        //worth the bother - you're usually switching between position and velocity plotting.

        //Ready to produce our first graph
        buttonApply_Click(null, null!); //null error is OK it doesn't actually use these vars
    }

    /// <summary>
    /// Read only when apply runs, so a change takes effect on the next apply. ShowY1Rms and
    /// Last10Sec are read on every tick.
    /// </summary>
    public bool IsY2OnY2Axis
    {
        get => checkBoxIsY2OnY2Axis.Checked;
        set => checkBoxIsY2OnY2Axis.Checked = value;
    }

    public bool ShowY1Rms
    {
        get => checkBoxShowRms.Checked;
        set => checkBoxShowRms.Checked = value;
    }

    public bool Last10Sec
    {
        get => checkBoxLast10Seconds.Checked;
        set => checkBoxLast10Seconds.Checked = value;
    }

    /// <summary>
    /// Picks the first item, in list order, whose text starts with prefix, ignoring case. If
    /// nothing matches, the selection is left unchanged. For example, "pe" selects "PE: Position
    /// error (counts)" because it comes before "PE*1.0/CA[18]*360*3600: ...".
    /// </summary>
    void SelectComboBoxValue(ComboBox cb, string prefix)
    {
        foreach (var v in cb.Items)
        {
            if (v.ToString()!.StartsWith(prefix,StringComparison.InvariantCultureIgnoreCase))
            {
                cb.SelectedItem = v;
                return;
            }
        }
    }

    /// <summary>
    /// Any selection that starts with prefix.
    /// </summary>
    public void SelectXItem(string prefix) => SelectComboBoxValue(comboBoxXValue, prefix);

    /// <summary>
    /// Any selection that startswith prefix.
    /// </summary>
    public void SelectY1Item(string prefix) => SelectComboBoxValue(comboBoxY1Value, prefix);
    public void SelectY2Item(string prefix) => SelectComboBoxValue(comboBoxY2Value, prefix);
    public void SelectY3Item(string prefix) => SelectComboBoxValue(comboBoxY3Value, prefix);

    /// <summary>
    /// Sets without checking it's in the combobox list.
    /// </summary>
    public void SetY1Item(string text) => comboBoxY1Value.Text = text;
    /// <summary>
    /// Text need not match a list item. Apply reads Text, so any typed "command: description"
    /// string, or a bare command, is used as typed.
    /// </summary>
    public void SetY2Item(string text) => comboBoxY2Value.Text = text;
    public void SetY3Item(string text) => comboBoxY3Value.Text = text;

    /// <summary>
    /// Same as pressing the button, so it also clears all plotted data and restarts the clock.
    /// </summary>
    public void ApplySelectedIndexes() => buttonApply_Click(null, null!);


    /// <summary>
    /// Returns the command part before the first colon, or null for blank text. For example,
    /// "PX*1.0/CA[18]*360: Encoder (degs)" gives "PX*1.0/CA[18]*360", and text with no colon is
    /// returned whole after trimming.
    /// </summary>
    string? ParseComboBoxValue(string input)
    {
        input = input.Trim();
        if (input == "")
            return null;
        // Catches "0 - None" and "0 - Time in seconds". Any other text starting with "0" is also
        // treated as no selection.
        if (input.StartsWith("0"))
            return null;
        var s = input.Split(':');
        return s[0];
    }

    /// <summary>
    /// Setup new graph.
    /// </summary>
    private void buttonApply_Click(object? sender, EventArgs e)
    {
        _xCommand = ParseComboBoxValue(comboBoxXValue.Text);
        _y1Command = ParseComboBoxValue(comboBoxY1Value.Text);
        _y2Command = ParseComboBoxValue(comboBoxY2Value.Text);
        _y3Command = ParseComboBoxValue(comboBoxY3Value.Text);

        // The full combo texts go to the axis titles and are joined with newlines when several
        // curves share an axis.
        var y1Axis = new List<string>();
        var y2Axis = new List<string>();
        if (_y1Command != null)
        {
            y1Axis.Add(comboBoxY1Value.Text);
            _y1Line!.IsVisible = true;
            _y1Cursor.IsVisible = true;
        }
        else
        {
            _y1Line!.IsVisible = false;
            _y1Cursor.IsVisible = false;
            // The RMS curve is hidden only here. While Y1 is selected, the tick handler sets its
            // visibility from the R checkbox.
            _y1RmsLine!.IsVisible = false;
        }

        if (_y2Command != null)
        {
            // Y2 and Y3 may each go to either axis. The Y2 axis is shown only if at least one of
            // them is placed on it.
            if (checkBoxIsY2OnY2Axis.Checked)
            {
                y2Axis.Add(comboBoxY2Value.Text);
                _y2Line!.IsY2Axis = true;
                _y2Cursor.IsY2Axis = true;
            }
            else
            {
                y1Axis.Add(comboBoxY2Value.Text);
                _y2Line!.IsY2Axis = false;
                _y2Cursor.IsY2Axis = false;
            }

            _y2Line!.IsVisible = true;
            _y2Cursor.IsVisible = true;
        }
        else
        {
            _y2Line!.IsVisible = false;
            _y2Cursor.IsVisible = false;
        }

        if (_y3Command != null)
        {
            if (checkBoxIsY3OnY2Axis.Checked)
            {
                y2Axis.Add(comboBoxY3Value.Text);
                _y3Line!.IsY2Axis = true;
                _y3Cursor.IsY2Axis = true;
            }
            else
            {
                y1Axis.Add(comboBoxY3Value.Text);
                _y3Line!.IsY2Axis = false;
                _y3Cursor.IsY2Axis = false;
            }

            _y3Line!.IsVisible = true;
            _y3Cursor.IsVisible = true;
        }
        else
        {
            _y3Line!.IsVisible = false;
            _y3Cursor.IsVisible = false;
        }

        var p = graph!.GraphPane;
        // Null when time is on X, which leaves the X axis untitled.
        p.XAxis.Title.Text = _xCommand;
        p.YAxis.Title.Text = string.Join(Environment.NewLine, y1Axis.ToArray());
        if (y2Axis.Count > 0)
        {
            p.Y2Axis.Title.Text = string.Join(Environment.NewLine, y2Axis.ToArray());
            p.Y2Axis.IsVisible = true;
        }
        else
            p.Y2Axis.IsVisible = false;

        _y1Line.Clear();
        _y1RmsLine!.Clear();
        _y2Line!.Clear();
        _y3Line!.Clear();
        // Stashed curves are removed from the pane as well as cleared, so apply discards them
        // entirely.
        foreach (var l in _y1StashedLines)
        {
            l.Clear();
            graph.GraphPane.CurveList.Remove(l);
        }

        _y1StashedLines.Clear();

        _y1Stats.Clear();
        // Time-based X values and the $ui1rate denominator both restart from zero here.
        _runningTime.Restart();
        // Re-enables polling after the tick handler turned it off because of an exception.
        checkBoxEnabled.Checked = true;

        if (resetTMOffsetToolStripMenuItem.Checked)
        {
            // double.MinValue is a sentinel: the first $timediff reading becomes the offset, so
            // that curve starts at zero.
            _tmOffset = double.MinValue; //Mark it to be set once we get the first reading.
        }
        else  
        {
            _tmOffset = 0; //No offset
        }

        // NaN tells the $ui1rate branch to take the next reading as its baseline.
        _ui1InitialValue = double.NaN;
    }

    private double _tmOffset = 0.0;
    private double _ui1InitialValue = double.NaN;

    /// <summary>
    /// Read data items from elmo and plot.
    /// </summary>
    void timerRefresh_Tick(object? sender, EventArgs e)
    {
        if (!checkBoxEnabled.Checked)
            return;
        if (!_elmoComm.IsConnected)
            return;
        try
        {
            ElmoRequest? rx = null;
            ElmoRequest? ry1 = null;
            ElmoRequest? ry2 = null;
            ElmoRequest? ry3 = null;

            _y1RmsLine!.IsVisible = checkBoxShowRms.Checked;

            // Requests are rebuilt on every tick in the fixed order X, Y1, Y2, Y3, so a selection
            // change only matters after apply has updated the command fields.
            _elmoComm.ClearRequests();
            if (!string.IsNullOrEmpty(_xCommand))
                rx = _elmoComm.AddRequest(_xCommand, ElmoRequest.ResponseType.Int);
            if (!string.IsNullOrEmpty(_y1Command))
            {
                var command = _y1Command;
                //Some special commands. Only works when y1 is selected

                if (_y1Command == "$timediff")
                {
                    command = "TM";
                }
                
                else if(_y1Command == "$ui1rate")
                    command = "UI[1]";
                
                else if (_y1Command == "$t600temp")
                    command = "AN[1]";

                // A special Y1 command sends its substitute request. Its "$" name is still tested
                // below to post-process the result.
                ry1 = _elmoComm.AddRequest(command, ElmoRequest.ResponseType.Int);
            }
            if (!string.IsNullOrEmpty(_y2Command))
                ry2 = _elmoComm.AddRequest(_y2Command, ElmoRequest.ResponseType.Int);
            if (!string.IsNullOrEmpty(_y3Command))
                ry3 = _elmoComm.AddRequest(_y3Command, ElmoRequest.ResponseType.Int);
            // With time on X and no Y selected, nothing is sent on this tick.
            if (_elmoComm.NumRequests == 0)
                return;
            // One exchange serves every queued request. Any exception goes to the catch block
            // below.
            _elmoComm.SendReceiveThrow();

            // X defaults to elapsed seconds. An X response replaces it and also turns off the
            // last-10-seconds window, which only makes sense for time.
            double x = _runningTime.Elapsed.TotalSeconds;
            bool setXAxisScale = true;
            if (rx != null)
            {
                x = rx.ResponseAsDouble;
                setXAxisScale = false;
            }

            if (ry1 != null)
            {
                var y1 = ry1.ResponseAsDouble;
                if (_y1Command == "$timediff")
                {
                    //Difference between elmo TM and PC clock.

                    y1 = (y1 / 1000.0) - _runningTime.Elapsed.TotalMilliseconds;
                    // y1 becomes TM/1000 minus elapsed milliseconds. For example, TM 5,000,000 at
                    // 2 ms gives 4998, and the first such value becomes the offset, so the plot
                    // starts at 0 and then shows drift. With the menu item unchecked the offset
                    // stays 0 and the raw difference is plotted.
                    if (_tmOffset == double.MinValue)
                        _tmOffset = y1;
                    y1 -= _tmOffset;
                }

                else if (_y1Command == "$ui1rate")
                {
                    //Calculate rate of change of UI[1]. Set to NaN to start.
                    if (double.IsNaN(_ui1InitialValue))
                        _ui1InitialValue = y1;
                    // This is the average rate since apply, not an instantaneous one. For example,
                    // a baseline of 100 and a reading of 160 after 3.0 s gives (160-100)/3.0 = 20
                    // per second.
                    y1 = (y1 - _ui1InitialValue) / _runningTime.Elapsed.TotalSeconds;
                }
                
                else if (_y1Command == "$t600temp")
                {
                    //Convert voltage of analog ADC input 1 (defaults to THermistor temperature sensor)
                    y1 = ElmoTemperature.VoltageToC(y1);
                }


                _y1Line!.AddPoint(x, y1);
                _y1Line.Label.Text = $"Y1 {y1:G6}";
                // Moves the one-point cursor to the newest sample so the latest value stays
                // marked.
                _y1Cursor.Points[0].X = x;
                _y1Cursor.Points[0].Y = y1;
                // The RMS point is plotted at the same x, so the RMS curve tracks Y1 sample by
                // sample.
                _y1Stats.Add(y1);
                var rollingY1 = _y1Stats.Rms;
                _y1RmsLine!.AddPoint(x, rollingY1);
                _y1RmsLine.Label.Text = $"RMS {rollingY1:0.000}";

            }

            if (ry2 != null)
            {
                var y2 = ry2.ResponseAsDouble;
                _y2Line!.AddPoint(x, y2);
                _y2Line.Label.Text = $"Y2 {y2:G6}";
                _y2Cursor.Points[0].X = x;
                _y2Cursor.Points[0].Y = y2;
            }

            if (ry3 != null)
            {
                var y3 = ry3.ResponseAsDouble;
                _y3Line!.AddPoint(x, y3);
                _y3Line.Label.Text = $"Y3 {y3:G6}";
                _y3Cursor.Points[0].X = x;
                _y3Cursor.Points[0].Y = y3;
            }

            // Automatic scaling is skipped while the user is zoomed, so a zoom is not undone on
            // the next tick.
            if (!graph!.GraphPane.IsZoomed)
            {
                if (setXAxisScale && checkBoxLast10Seconds.Checked)
                {
                    graph.GraphPane.XAxis.Scale.Min = x - 10;
                    graph.GraphPane.XAxis.Scale.Max = x;

                    // Y range is three population standard deviations of Y1. A zero spread, as
                    // with constant data, falls back to 1 so the log below stays finite.
                    var range = 3 * _y1Stats.StdDevP; //Plot 3 std dev + the average in the center
                    if (range == 0.0)
                        range = 1.0;
                    double center = 0;
                    if (_y1Stats.NumSamples > 0) //very start, division by zero
                        center = _y1Stats.Mean;
                    // A mean within one standard deviation of zero is snapped to 0, so noise
                    // around zero stays centred.
                    if(Math.Abs(center) < _y1Stats.StdDevP)
                        center = 0.0;

                    var scaleFactor = 4.0;
                    //Calculate scale from range. Rounding up to a power of the scale factor means the graph
                    //jumps only occasionally. But that's OK.
                    var newScale = Math.Log(range) / Math.Log(scaleFactor);
                    // The range is rounded up to a power of 4. For example, a standard deviation
                    // of 2.5 gives a range of 7.5, log4(7.5) ≈ 1.45 rounds up to 2, and the axis
                    // becomes centre ±16. Only the Y1 axis is set here.
                    newScale = Math.Ceiling(newScale);
                    range = Math.Pow(scaleFactor, newScale);
                    
                    var low = center - range;
                    var high = center + range;
                    
                    // Freeze Y keeps the current Y limits even though the X window keeps moving.
                    if (!checkBoxFreezeY.Checked)
                    {
                        graph.GraphPane.YAxis.Scale.Max = high;
                        graph.GraphPane.YAxis.Scale.Min = low;
                    }
                }
                else
                {
                    graph.GraphPane.XAxis.Scale.MinAuto = true;
                    graph.GraphPane.XAxis.Scale.MaxAuto = true;
                    if (checkBoxFreezeY.Checked)
                    {
                        // Turning auto off without setting limits keeps whatever limits the Y axis
                        // already has.
                        graph.GraphPane.YAxis.Scale.MinAuto = false;
                        graph.GraphPane.YAxis.Scale.MaxAuto = false;
                    }
                    else
                    {
                        graph.GraphPane.YAxis.Scale.MinAuto = true;
                        graph.GraphPane.YAxis.Scale.MaxAuto = true;
                    }
                }
            }

            // AxisChange recomputes any auto-scaled ranges, and Invalidate repaints the graph with
            // the new points.
            graph.AxisChange();
            graph.Invalidate();
        }
        catch (Exception ex)
        {
            // Unchecking Plot data stops polling, so a failing exchange shows one message box
            // instead of one per tick. Apply or re-checking the box resumes polling.
            checkBoxEnabled.Checked = false;
            MessageBox.Show(ex.ToString());
        }
    }

    /// <summary>
    /// Set refresh interval.
    /// </summary>
    private void SetRefreshIntervalToolStripMenuItem_Click(object sender, EventArgs e)
    {
        using (var dlg = new InputPromptDialog())
        {
            dlg.Owner = this;
            dlg.PromptText = "Refresh interval (msec):";
            dlg.ValidateInt = true;
            dlg.InputInt = timerRefresh.Interval;
            dlg.StartPosition = FormStartPosition.CenterParent;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            // Reached only on OK, so cancelling keeps the current interval.
            timerRefresh.Interval = dlg.InputInt;
        }
    }

    /// <summary>
    /// Stash the current Y1 curve and start a new one.
    /// </summary>
    private void stashCurrentCurveToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The current Y1 curve keeps its data but gets a new colour and loses its label. A new
        // empty Y1 curve then replaces it, while the RMS curve and the statistics carry on.
        _y1Line!.Color = _graphColors.NextColor();
        _y1Line.Label.Text = "";
        _y1Line.Label.IsVisible = false;
        _y1StashedLines.Add(_y1Line);
        _y1Line = graph!.GraphPane.AddCurveOnTop("Y1", null, Color.Red, SymbolType.None);
    }


    private void lockY1AxisToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
    {
        _lockableAxes.LockY1 = lockY1AxisToolStripMenuItem.Checked;
    }

    private void lockY2AxisToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
    {
        _lockableAxes.LockY2 = lockY2AxisToolStripMenuItem.Checked;
    }

    void resetXAutoScaleToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // ResetAutoScale needs a Graphics for measuring. The using block disposes it afterwards.
        using (var g = graph!.CreateGraphics())
        {
            graph.GraphPane.XAxis.ResetAutoScale(graph.GraphPane, g);
        }
    }

    private System.ComponentModel.IContainer? components = null;
    private ZedGraph.ZedGraphControl? graph;
    private Label label1;
    private Label label2;
    private Label label3;
    private Button buttonApply;
    private Timer timerRefresh;
    private CheckBox checkBoxEnabled;
    private ComboBox comboBoxY2Value;
    private ComboBox comboBoxY1Value;
    private ComboBox comboBoxXValue;
    private Label label4;
    private ComboBox comboBoxY3Value;
    private CheckBox checkBoxIsY2OnY2Axis;
    private CheckBox checkBoxIsY3OnY2Axis;
    private CheckBox checkBoxLast10Seconds;
    private CheckBox checkBoxShowRms;
    private CheckBox checkBoxFreezeY;
    private AltaNix.Controls.ucMenuButton menuButton;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem setRefreshIntervalToolStripMenuItem;
    private ToolStripMenuItem resetTMOffsetToolStripMenuItem;
    private ToolStripMenuItem stashCurrentCurveToolStripMenuItem;
    private ToolStripMenuItem lockY1AxisToolStripMenuItem;
    private ToolStripMenuItem lockY2AxisToolStripMenuItem;
    private ToolStripMenuItem resetXAutoScaleToolStripMenuItem;

    /// <summary>
    /// The components container holds the timer and the context menu, so disposing it stops the
    /// timer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The X list entries are "command: description" strings. The part before the colon is what
    /// gets sent, except for the "$" names, which the tick handler substitutes. The timer is
    /// enabled here with its default interval.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        graph = new ZedGraph.ZedGraphControl();
        label1 = new Label();
        label2 = new Label();
        label3 = new Label();
        buttonApply = new Button();
        timerRefresh = new Timer(components);
        checkBoxEnabled = new CheckBox();
        comboBoxY2Value = new ComboBox();
        comboBoxY1Value = new ComboBox();
        comboBoxXValue = new ComboBox();
        label4 = new Label();
        comboBoxY3Value = new ComboBox();
        checkBoxIsY2OnY2Axis = new CheckBox();
        checkBoxIsY3OnY2Axis = new CheckBox();
        checkBoxLast10Seconds = new CheckBox();
        checkBoxShowRms = new CheckBox();
        checkBoxFreezeY = new CheckBox();
        contextMenuStrip1 = new ContextMenuStrip(components);
        setRefreshIntervalToolStripMenuItem = new ToolStripMenuItem();
        resetTMOffsetToolStripMenuItem = new ToolStripMenuItem();
        stashCurrentCurveToolStripMenuItem = new ToolStripMenuItem();
        lockY1AxisToolStripMenuItem = new ToolStripMenuItem();
        lockY2AxisToolStripMenuItem = new ToolStripMenuItem();
        resetXAutoScaleToolStripMenuItem = new ToolStripMenuItem();
        menuButton = new AltaNix.Controls.ucMenuButton();
        contextMenuStrip1.SuspendLayout();
        SuspendLayout();
        // 
        // graph
        // 
        graph.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        graph.Location = new Point(12, 65);
        graph.Name = "graph";
        graph.ScrollGrace = 0D;
        graph.ScrollMaxX = 0D;
        graph.ScrollMaxY = 0D;
        graph.ScrollMaxY2 = 0D;
        graph.ScrollMinX = 0D;
        graph.ScrollMinY = 0D;
        graph.ScrollMinY2 = 0D;
        graph.Size = new Size(660, 384);
        graph.TabIndex = 7;
        graph.UseExtendedPrintDialog = true;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new Point(12, 15);
        label1.Name = "label1";
        label1.Size = new Size(17, 13);
        label1.TabIndex = 9;
        label1.Text = "X:";
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.ForeColor = Color.Red;
        label2.Location = new Point(12, 41);
        label2.Name = "label2";
        label2.Size = new Size(23, 13);
        label2.TabIndex = 9;
        label2.Text = "Y1:";
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.ForeColor = Color.DarkGreen;
        label3.Location = new Point(207, 15);
        label3.Name = "label3";
        label3.Size = new Size(23, 13);
        label3.TabIndex = 9;
        label3.Text = "Y2:";
        // 
        // buttonApply
        // 
        buttonApply.Location = new Point(435, 10);
        buttonApply.Name = "buttonApply";
        buttonApply.Size = new Size(116, 23);
        buttonApply.TabIndex = 10;
        buttonApply.Text = "&Apply / Clear";
        buttonApply.UseVisualStyleBackColor = true;
        buttonApply.Click += buttonApply_Click;
        // 
        // timerRefresh
        // 
        timerRefresh.Enabled = true;
        timerRefresh.Tick += timerRefresh_Tick;
        // 
        // checkBoxEnabled
        // 
        checkBoxEnabled.AutoSize = true;
        checkBoxEnabled.Checked = true;
        checkBoxEnabled.CheckState = CheckState.Checked;
        checkBoxEnabled.Location = new Point(557, 14);
        checkBoxEnabled.Name = "checkBoxEnabled";
        checkBoxEnabled.Size = new Size(68, 17);
        checkBoxEnabled.TabIndex = 11;
        checkBoxEnabled.Text = "Plot data";
        checkBoxEnabled.UseVisualStyleBackColor = true;
        // 
        // comboBoxY2Value
        // 
        comboBoxY2Value.DropDownWidth = 250;
        comboBoxY2Value.FormattingEnabled = true;
        comboBoxY2Value.Items.AddRange(new object[] { "Copied from X values" });
        comboBoxY2Value.Location = new Point(236, 12);
        comboBoxY2Value.Name = "comboBoxY2Value";
        comboBoxY2Value.Size = new Size(121, 21);
        comboBoxY2Value.TabIndex = 12;
        // 
        // comboBoxY1Value
        // 
        comboBoxY1Value.DropDownWidth = 250;
        comboBoxY1Value.FormattingEnabled = true;
        comboBoxY1Value.Items.AddRange(new object[] { "Copied from X Values" });
        comboBoxY1Value.Location = new Point(41, 38);
        comboBoxY1Value.Name = "comboBoxY1Value";
        comboBoxY1Value.Size = new Size(121, 21);
        comboBoxY1Value.TabIndex = 12;
        // 
        // comboBoxXValue
        // 
        comboBoxXValue.DropDownWidth = 250;
        comboBoxXValue.FormattingEnabled = true;
        comboBoxXValue.Items.AddRange(new object[] { "PX: Raw encoder (counts)", "PX*1.0/CA[18]*360: Encoder (degs)", "DV[3]: Target position (counts)", "PE: Position error (counts)", "PE*1.0/CA[18]*360*3600: Position error (arcsec)", "VX: Measured velocity (counts/sec)", "VX*1.0/CA[18]*360: Measured velocity (degs/sec)", "DV[2]: Target velocity w/position correction (counts/sec)", "DV[5]: Velocity setpoint (counts/sec)", "VE: Velocity error (counts/sec)", "IQ: Motor current (amps)", "((SR>>24)&1)+0: Hall A", "((SR>>25)&1)+2: Hall B", "((SR>>26)&1)+4: Hall C", "IB[17]: Input 1", "IB[18]+2: Input 2", "AN[3]: Motor Phase A (amps)", "AN[4]: Motor Phase B (amps)", "AN[5]: Motor Phase C (amps)", "AN[6]: Bus voltage (V)", "HM[1]+4: Index capture armed", "HM[7]: Encoder when index captured", "((SR>>14)&1)+0: STO 1", "((SR>>15)&1)+2: STO 2", "TI[1]: Heatsink temperature (C)", "TI[2]: Heatsink temperature (F)", "AN[1]: Analog input 1", "(AN[1]-1.147)/0.04718+20: Thermistor temp, linear approx (C)", "$timediff: Difference between TM and computer clock (msec)", "$ui1rate: Rate of change of UI[1] per second", "$t600temp: Thermistor temp (C)" });
        comboBoxXValue.Location = new Point(41, 12);
        comboBoxXValue.Name = "comboBoxXValue";
        comboBoxXValue.Size = new Size(121, 21);
        comboBoxXValue.TabIndex = 12;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.ForeColor = Color.Blue;
        label4.Location = new Point(207, 41);
        label4.Name = "label4";
        label4.Size = new Size(23, 13);
        label4.TabIndex = 9;
        label4.Text = "Y3:";
        // 
        // comboBoxY3Value
        // 
        comboBoxY3Value.DropDownWidth = 250;
        comboBoxY3Value.FormattingEnabled = true;
        comboBoxY3Value.Items.AddRange(new object[] { "Copied from X values" });
        comboBoxY3Value.Location = new Point(236, 38);
        comboBoxY3Value.Name = "comboBoxY3Value";
        comboBoxY3Value.Size = new Size(121, 21);
        comboBoxY3Value.TabIndex = 12;
        // 
        // checkBoxIsY2OnY2Axis
        // 
        checkBoxIsY2OnY2Axis.AutoSize = true;
        checkBoxIsY2OnY2Axis.Location = new Point(363, 14);
        checkBoxIsY2OnY2Axis.Name = "checkBoxIsY2OnY2Axis";
        checkBoxIsY2OnY2Axis.Size = new Size(60, 17);
        checkBoxIsY2OnY2Axis.TabIndex = 11;
        checkBoxIsY2OnY2Axis.Text = "Y2 axis";
        checkBoxIsY2OnY2Axis.UseVisualStyleBackColor = true;
        // 
        // checkBoxIsY3OnY2Axis
        // 
        checkBoxIsY3OnY2Axis.AutoSize = true;
        checkBoxIsY3OnY2Axis.Location = new Point(363, 40);
        checkBoxIsY3OnY2Axis.Name = "checkBoxIsY3OnY2Axis";
        checkBoxIsY3OnY2Axis.Size = new Size(60, 17);
        checkBoxIsY3OnY2Axis.TabIndex = 11;
        checkBoxIsY3OnY2Axis.Text = "Y2 axis";
        checkBoxIsY3OnY2Axis.UseVisualStyleBackColor = true;
        // 
        // checkBoxLast10Seconds
        // 
        checkBoxLast10Seconds.AutoSize = true;
        checkBoxLast10Seconds.Location = new Point(435, 40);
        checkBoxLast10Seconds.Name = "checkBoxLast10Seconds";
        checkBoxLast10Seconds.Size = new Size(104, 17);
        checkBoxLast10Seconds.TabIndex = 13;
        checkBoxLast10Seconds.Text = "Last 10 seconds";
        checkBoxLast10Seconds.UseVisualStyleBackColor = true;
        // 
        // checkBoxShowRms
        // 
        checkBoxShowRms.AutoSize = true;
        checkBoxShowRms.Location = new Point(166, 40);
        checkBoxShowRms.Name = "checkBoxShowRms";
        checkBoxShowRms.Size = new Size(34, 17);
        checkBoxShowRms.TabIndex = 14;
        checkBoxShowRms.Text = "R";
        checkBoxShowRms.UseVisualStyleBackColor = true;
        // 
        // checkBoxFreezeY
        // 
        checkBoxFreezeY.AutoSize = true;
        checkBoxFreezeY.Location = new Point(557, 40);
        checkBoxFreezeY.Name = "checkBoxFreezeY";
        checkBoxFreezeY.Size = new Size(68, 17);
        checkBoxFreezeY.TabIndex = 15;
        checkBoxFreezeY.Text = "Freeze Y";
        checkBoxFreezeY.UseVisualStyleBackColor = true;
        // 
        // contextMenuStrip1
        // 
        contextMenuStrip1.Items.AddRange(new ToolStripItem[] { setRefreshIntervalToolStripMenuItem, resetTMOffsetToolStripMenuItem, stashCurrentCurveToolStripMenuItem, lockY1AxisToolStripMenuItem, lockY2AxisToolStripMenuItem, resetXAutoScaleToolStripMenuItem });
        contextMenuStrip1.Name = "contextMenuStrip1";
        contextMenuStrip1.Size = new Size(222, 136);
        // 
        // setRefreshIntervalToolStripMenuItem
        // 
        setRefreshIntervalToolStripMenuItem.Name = "setRefreshIntervalToolStripMenuItem";
        setRefreshIntervalToolStripMenuItem.Size = new Size(221, 22);
        setRefreshIntervalToolStripMenuItem.Text = "Set refresh interval...";
        setRefreshIntervalToolStripMenuItem.Click += SetRefreshIntervalToolStripMenuItem_Click;
        // 
        // resetTMOffsetToolStripMenuItem
        // 
        resetTMOffsetToolStripMenuItem.Checked = true;
        resetTMOffsetToolStripMenuItem.CheckOnClick = true;
        resetTMOffsetToolStripMenuItem.CheckState = CheckState.Checked;
        resetTMOffsetToolStripMenuItem.Name = "resetTMOffsetToolStripMenuItem";
        resetTMOffsetToolStripMenuItem.Size = new Size(221, 22);
        resetTMOffsetToolStripMenuItem.Text = "Remove bias from $timediff";
        // 
        // stashCurrentCurveToolStripMenuItem
        // 
        stashCurrentCurveToolStripMenuItem.Name = "stashCurrentCurveToolStripMenuItem";
        stashCurrentCurveToolStripMenuItem.Size = new Size(221, 22);
        stashCurrentCurveToolStripMenuItem.Text = "Stash current curve";
        stashCurrentCurveToolStripMenuItem.Click += stashCurrentCurveToolStripMenuItem_Click;
        // 
        // lockY1AxisToolStripMenuItem
        // 
        lockY1AxisToolStripMenuItem.CheckOnClick = true;
        lockY1AxisToolStripMenuItem.Name = "lockY1AxisToolStripMenuItem";
        lockY1AxisToolStripMenuItem.Size = new Size(221, 22);
        lockY1AxisToolStripMenuItem.Text = "Lock Y1 axis";
        lockY1AxisToolStripMenuItem.CheckedChanged += lockY1AxisToolStripMenuItem_CheckedChanged;
        // 
        // lockY2AxisToolStripMenuItem
        // 
        lockY2AxisToolStripMenuItem.CheckOnClick = true;
        lockY2AxisToolStripMenuItem.Name = "lockY2AxisToolStripMenuItem";
        lockY2AxisToolStripMenuItem.Size = new Size(221, 22);
        lockY2AxisToolStripMenuItem.Text = "Lock Y2 axis";
        lockY2AxisToolStripMenuItem.CheckedChanged += lockY2AxisToolStripMenuItem_CheckedChanged;
        // 
        // resetXAutoScaleToolStripMenuItem
        // 
        resetXAutoScaleToolStripMenuItem.Name = "resetXAutoScaleToolStripMenuItem";
        resetXAutoScaleToolStripMenuItem.Size = new Size(221, 22);
        resetXAutoScaleToolStripMenuItem.Text = "Reset X Auto Scale";
        resetXAutoScaleToolStripMenuItem.Click += resetXAutoScaleToolStripMenuItem_Click;
        // 
        // menuButton
        // 
        menuButton.Location = new Point(631, 10);
        menuButton.Menu = contextMenuStrip1;
        menuButton.Name = "menuButton";
        menuButton.Size = new Size(41, 47);
        menuButton.TabIndex = 16;
        menuButton.UseVisualStyleBackColor = true;
        // 
        // ElmoGraphForm
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(684, 461);
        Controls.Add(menuButton);
        Controls.Add(checkBoxFreezeY);
        Controls.Add(checkBoxShowRms);
        Controls.Add(checkBoxLast10Seconds);
        Controls.Add(comboBoxXValue);
        Controls.Add(comboBoxY1Value);
        Controls.Add(comboBoxY3Value);
        Controls.Add(comboBoxY2Value);
        Controls.Add(checkBoxIsY3OnY2Axis);
        Controls.Add(checkBoxIsY2OnY2Axis);
        Controls.Add(checkBoxEnabled);
        Controls.Add(label4);
        Controls.Add(buttonApply);
        Controls.Add(label3);
        Controls.Add(label2);
        Controls.Add(label1);
        Controls.Add(graph);
        Name = "ElmoGraphForm";
        Text = "Graph";
        contextMenuStrip1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
