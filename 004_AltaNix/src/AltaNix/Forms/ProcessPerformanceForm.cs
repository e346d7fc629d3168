/*
 * Samples memory, CPU and garbage-collection figures of one process and shows them as text and,
 * optionally, as curves on a ZedGraph chart. A sample is taken by the Collect sample button or,
 * while auto-collect is checked, on each tick of a timer whose interval follows the msec box. Each
 * sample overwrites the text box and, when graphing is on, appends points at the seconds elapsed
 * since the graph was last cleared. CPU use and collection spikes come from differences against
 * fields kept from the previous sample, so choosing another process resets those fields along with
 * the graph.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AltaNix.Controls;
using NortaDor;

namespace AltaNix.Forms
{
    /// <summary>
    /// A form to report on and optionally graph the peformance of a selected process.
    /// </summary>
    public partial class ProcessPerformanceForm : AltaNix.SingleInstanceForm
    {
        #region Fields and Properties

        /// <summary>
        /// Starts on this program's own process, the only case in which the GC counters below are
        /// read; the link label can replace it.
        /// </summary>
        private Process _process = Process.GetCurrentProcess();
        private Stopwatch _runningTime = Stopwatch.StartNew();
        /// <summary>
        /// Not started here; the first sample skips the CPU division and restarts it, so its zero
        /// elapsed time is never divided by.
        /// </summary>
        private Stopwatch _timeSinceLastCpuSample = new Stopwatch();
        /// <summary>
        /// A negative value marks that no CPU baseline exists yet, which makes the next sample
        /// report 0 % instead of a difference.
        /// </summary>
        private double _lastCpuTimeMilliesconds = -1;
        /// <summary>
        /// Collection counts at the last drawn spike; a sample whose count differs draws a new one.
        /// Starting at zero means the first graphed sample draws spikes for collections that
        /// already happened.
        /// </summary>
        private long _lastGen0Total = 0;
        private long _lastGen1Total = 0;
        private long _lastGen2Total = 0;

        /// <summary>
        /// Handles to the seven curves created in SetupGraph; samples append to them and ClearGraph
        /// empties them.
        /// </summary>
        private ZedGraph.LineItem _gen0CollectionsLine;
        private ZedGraph.LineItem _gen1CollectionsLine;
        private ZedGraph.LineItem _gen2CollectionsLine;
        private ZedGraph.LineItem _privateMemUsageLine;
        private ZedGraph.LineItem _workingSetLine;
        private ZedGraph.LineItem _gcTotalMemoryLine;
        private ZedGraph.LineItem _cpuPercentLine;

        private string _formTitleBase;

        #endregion

        public ProcessPerformanceForm()
        {
            InitializeComponent();
            SetupGraph();
            // Read before UpdateTitle so the base is the designer text; reading it afterwards
            // would stack process names onto the title on each change.
            _formTitleBase = Text;
            UpdateTitle();
            // The msec box ranges from 1 to 999999, so the cast always yields a usable timer
            // interval; it starts at 1000.
            timerRefresh.Interval = (int)numericCollectMsec.Value;
            // Overrides the designer defaults so a new form stays passive until the user or
            // EnableAutoDataCollection turns collection on.
            checkBoxAutoCollect.Checked = false;
            checkBoxAddToGraph.Checked = false;
            checkBoxAutoRedrawGraph.Checked = false;
        }

        /// <summary>
        /// Turns on collecting, graphing and redrawing together, so plotting begins on the timer's
        /// next tick.
        /// </summary>
        public void EnableAutoDataCollection()
        {
            checkBoxAutoCollect.Checked = true;
            checkBoxAddToGraph.Checked = true;
            checkBoxAutoRedrawGraph.Checked = true;
        }

        private void SetupGraph()
        {
            NortaDor.CurveSelector.EnableCurveSelection(graph);
            ContextMenuAdditions.AddToGraph(graph);

            var pane = graph.GraphPane;
            pane.Title.IsVisible = false;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.Y2Axis.IsVisible = true;
            pane.XAxis.Title.Text = "Running time (sec)";
            pane.YAxis.Title.Text = "Memory (MB)";
            pane.Y2Axis.Title.IsVisible = true;
            pane.Y2Axis.Title.Text = "CPU %";

            _gen0CollectionsLine = pane.AddCurve("Gen0 collections", null, Color.Purple, ZedGraph.SymbolType.Diamond);
            _gen1CollectionsLine = pane.AddCurve("Gen1 collections", null, Color.Orange, ZedGraph.SymbolType.Diamond);
            _gen2CollectionsLine = pane.AddCurve("Gen2 collections", null, Color.Salmon, ZedGraph.SymbolType.Diamond);
            // Collection spikes share the right-hand axis with CPU %, so their fixed height of 10
            // reads against the percentage scale rather than megabytes.
            _gen0CollectionsLine.IsY2Axis = true;
            _gen1CollectionsLine.IsY2Axis = true;
            _gen2CollectionsLine.IsY2Axis = true;
            _privateMemUsageLine = pane.AddCurve("Private mem (MB)", null, Color.Red, ZedGraph.SymbolType.Diamond);
            _workingSetLine = pane.AddCurve("Working set (MB)", null, Color.Green, ZedGraph.SymbolType.Diamond);
            _gcTotalMemoryLine = pane.AddCurve("GC Total mem (MB)", null, Color.Blue, ZedGraph.SymbolType.Diamond);
            _cpuPercentLine = pane.AddCurve("CPU %", null, Color.Pink, ZedGraph.SymbolType.Diamond);
            _cpuPercentLine.IsY2Axis = true;

            // Replaces the designer's placeholder item with one checked toggle per curve, in the
            // order the curves were added above.
            menuPlot.Items.Clear();
            foreach (var curve in pane.CurveList)
            {
                var item = new ToolStripMenuItem(curve.Label.Text);
                item.CheckOnClick = true;
                item.Checked = true;
                // Each handler captures its own iteration's curve and item; unchecking hides both
                // the line and its legend entry, then rescales the axes.
                item.CheckedChanged += (sender, e) =>
                {
                    curve.IsVisible = item.Checked;
                    curve.Label.IsVisible = item.Checked;
                    graph.AxisChange();
                    graph.Invalidate();
                };
                menuPlot.Items.Add(item);
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (checkBoxAutoCollect.Checked)
            {
                CollectSample();
            }
        }

        private void CollectSample()
        {
            // Process caches its figures until Refresh, so without this every sample would repeat
            // earlier values.
            _process.Refresh();
            // An exited process has no figures left to read, so auto-collect stops there.
            if (_process.HasExited)
            {
                checkBoxAutoCollect.Checked = false;
                textBoxInfo.Text = $"Process {_process.Id} has exited.";
                return;
            }

            // Note: can only get GC stats if using performance menu on same process.
            int gen0CollectionCount = 0;
            int gen1CollectionCount = 0;
            int gen2CollectionCount = 0;
            double gcTotalMemory = 0;
            // GC.CollectionCount and GC.GetTotalMemory describe only the calling program, so a
            // sample of another process shows zeros here.
            if (_process.Id == Process.GetCurrentProcess().Id)
            {
                gen0CollectionCount = GC.CollectionCount(0);
                gen1CollectionCount = GC.CollectionCount(1);
                gen2CollectionCount = GC.CollectionCount(2);
                if (checkBoxIncludeGcMemory.Checked)
                {
                    // False means no collection is forced before measuring. Bytes become decimal
                    // megabytes: 52,428,800 bytes gives 52.429 MB.
                    gcTotalMemory = GC.GetTotalMemory(false) / 1e6;
                }
            }

            //See: https://docs.microsoft.com/en-us/dotnet/api/system.diagnostics.process?redirectedfrom=MSDN&view=net-5.0
            double workingSetMB = _process.WorkingSet64 / 1e6;
            double privateMemoryMB = _process.PrivateMemorySize64 / 1e6;
            double virtualMemoryMB = _process.VirtualMemorySize64 / 1e6;
            double pagedMemoryMB = _process.PagedMemorySize64 / 1e6;
            double nonPagedSystemMemoryMB= _process.NonpagedSystemMemorySize64 / 1e6;

            double totalCpuMilliseconds = _process.TotalProcessorTime.TotalMilliseconds;
            double cpuPercent = 0;
            if (_lastCpuTimeMilliesconds >=0)
            {
                // Processor time used between samples divided by wall time between them: 250 ms of
                // CPU over a 1000 ms gap gives 25 %. Processor time sums all threads, so the
                // result can exceed 100 when several cores are busy.
                cpuPercent = 100 * (totalCpuMilliseconds - _lastCpuTimeMilliesconds) / _timeSinceLastCpuSample.Elapsed.TotalMilliseconds;
            }
            // Restarted only after the division so the next sample measures exactly the gap from
            // this one.
            _timeSinceLastCpuSample = Stopwatch.StartNew();
            _lastCpuTimeMilliesconds = totalCpuMilliseconds;

            var sb = new StringBuilder();
            sb.AppendLine($"CPU Percent: {cpuPercent:0.00}");
            sb.AppendLine($"GC.GetTotalMemory: {gcTotalMemory:0.000} MB");
            sb.AppendLine($"Gen0 collections: {gen0CollectionCount}");
            sb.AppendLine($"Gen1 collections: {gen1CollectionCount}");
            sb.AppendLine($"Gen2 collections: {gen2CollectionCount}");
            sb.AppendLine($"Working set: {workingSetMB:0.000} MB");
            sb.AppendLine($"Private mem: {privateMemoryMB:0.000} MB");
            sb.AppendLine($"Virtual mem: {virtualMemoryMB:0.000} MB");
            sb.AppendLine($"Paged mem: {pagedMemoryMB:0.000} MB");
            sb.AppendLine($"Nonpaged mem: {nonPagedSystemMemoryMB:0.000} MB");
            textBoxInfo.Text = sb.ToString();

            if (checkBoxAddToGraph.Checked)
            {
                var xNow = _runningTime.Elapsed.TotalSeconds;
                // Three points at one x draw a vertical spike from 0 to 10 and back; between
                // spikes the curve runs along zero. Only a change is marked, so several
                // collections between two samples yield one spike.
                if (gen0CollectionCount != _lastGen0Total)
                {
                    _gen0CollectionsLine.AddPoint(xNow, 0);
                    _gen0CollectionsLine.AddPoint(xNow, 10);
                    _gen0CollectionsLine.AddPoint(xNow, 0);
                    _lastGen0Total = gen0CollectionCount;
                }
                if (gen1CollectionCount != _lastGen1Total)
                {
                    _gen1CollectionsLine.AddPoint(xNow, 0);
                    _gen1CollectionsLine.AddPoint(xNow, 10);
                    _gen1CollectionsLine.AddPoint(xNow, 0);
                    _lastGen1Total = gen1CollectionCount;
                }
                if (gen2CollectionCount != _lastGen2Total)
                {
                    _gen2CollectionsLine.AddPoint(xNow, 0);
                    _gen2CollectionsLine.AddPoint(xNow, 10);
                    _gen2CollectionsLine.AddPoint(xNow, 0);
                    _lastGen2Total = gen2CollectionCount;
                }
                _gcTotalMemoryLine.AddPoint(xNow, gcTotalMemory);
                _workingSetLine.AddPoint(xNow, workingSetMB);
                _privateMemUsageLine.AddPoint(xNow, privateMemoryMB);
                _cpuPercentLine.AddPoint(xNow, cpuPercent);
                // Without auto redraw the points are stored but stay unseen until Redraw is
                // pressed.
                if (checkBoxAutoRedrawGraph.Checked)
                {
                    graph.AxisChange();
                    graph.Invalidate();
                }
            }
        }

        /// <summary>
        /// Forced collections act on this program's own heap whichever process is selected, so
        /// their effect shows only while sampling this program.
        /// </summary>
        private void gCCollectGen0ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GC.Collect(0, GCCollectionMode.Forced);
        }

        private void gCCollectGen1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GC.Collect(1, GCCollectionMode.Forced);
        }

        private void gCCollectGen2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GC.Collect(2, GCCollectionMode.Forced);
        }

        private void buttonClearGraph_Click(object sender, EventArgs e)
        {
            ClearGraph();
        }

        /// <summary>
        /// Restarting the running-time stopwatch makes the next points begin near x = 0; the CPU
        /// baseline and collection totals are kept.
        /// </summary>
        private void ClearGraph()
        {
            _gen0CollectionsLine.Clear();
            _gen1CollectionsLine.Clear();
            _gen2CollectionsLine.Clear();
            _privateMemUsageLine.Clear();
            _privateMemUsageLine.Clear();
            _workingSetLine.Clear();
            _gcTotalMemoryLine.Clear();
            _cpuPercentLine.Clear();
            _runningTime = Stopwatch.StartNew();
            graph.AxisChange();
            graph.Invalidate();
        }

        private void numericRefreshMsec_ValueChanged(object sender, EventArgs e)
        {
            timerRefresh.Interval = (int)numericCollectMsec.Value;
        }

        private void buttonCollectSample_Click(object sender, EventArgs e)
        {
            CollectSample();
        }

        private void buttonRedrawGraph_Click(object sender, EventArgs e)
        {
            graph.AxisChange();
            graph.Invalidate();
        }

        private void linkLabelSelectProcess_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var f = new SelectProcessForm())
            {
                // Cancelling leaves the current process, baselines and graph untouched.
                if (f.ShowDialog() != DialogResult.OK) return;
                _process = f.SelectedProcess;
                // Baselines belong to the old process; resetting them makes the first sample of
                // the new one report 0 % CPU rather than a difference across two processes.
                _lastCpuTimeMilliesconds = -1;
                _lastGen0Total = _lastGen1Total = _lastGen2Total = 0;
                UpdateTitle();
                ClearGraph();
            }
        }

        private void UpdateTitle()
        {
            Text = $"{_formTitleBase}: {_process.ProcessName}";
        }
    }
}
