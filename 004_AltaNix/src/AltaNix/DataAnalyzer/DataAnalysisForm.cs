/*
 * Loads CSV data sets, lets the user choose an X column and one or more Y columns, and draws one
 * ZedGraph curve for each pair of data set and Y column. OpenFiles, FollowFile and the menu
 * handlers fill _dataSets and listBoxFiles in the same order. They then call UpdateColumnLists
 * before Plot, because Plot reads the column choices that UpdateColumnLists rebuilds. Plot runs
 * every row through the filter window's functions and then refreshes the statistics window. A
 * timer polls followed files and plots again only when new rows have arrived.
 */
using NortaDor;
using TalviRen.Drawing;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZedGraph;

// The tests read TestDataSet, which is internal.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("AlraDex.Tests")]

namespace AltaNix.DataAnalyzer
{
    /// <summary>
    /// Plots chosen columns of CSV files. Files come from the Open menu, the command line
    /// (a file, a wildcard or a .dascript) or Follow file, which keeps reading a file that is
    /// still being written. The filter window filters and transforms the rows before plotting;
    /// the statistics window shows a histogram of the first plotted curve.
    /// </summary>
    public partial class DataAnalysisForm : Form
    {
        /// <summary>
        /// Index i here always matches item i of listBoxFiles, because AddDataSet adds to both and
        /// the stop-following handler relies on that when it relabels the items.
        /// </summary>
        private readonly List<TestDataSet> _dataSets = new List<TestDataSet>();
        /// <summary>
        /// Reset at the start of every Plot, so curves drawn in the same order get the same colors
        /// each time.
        /// </summary>
        private readonly GraphColors _colors = new GraphColors();
        /// <summary>
        /// Created once and kept for the form's lifetime, so the filter and transform survive being
        /// hidden; it is disposed in FormClosed.
        /// </summary>
        private readonly DataFilterForm _filterForm = new DataFilterForm();
        private readonly DataStatisticsForm _statisticsForm = new DataStatisticsForm();

        public DataAnalysisForm(params string[] files)
        {
            InitializeComponent();
            ContextMenuAdditions.AddToGraph(graph);
            CurveSelector.EnableCurveSelection(graph);
            DateLabels.SetDateLabelFormats();
            graph.GraphPane.Title.Text = "";
            // Editing the filter or transform plots again immediately.
            _filterForm.FunctionsChanged += Plot;
            if (TalviRen.Platform.IsWindows)
            {
                // Double-clicking a .dascript opens it here (the system tester's report writes them).
                FileAssociations.EnsureAssociationsSet(new FileAssociation { Extension = ".dascript", ProgId = "AlraDex.DataAnalyzerScript",
                    FileTypeDescription = "DataAnalyzer script", ExecutableFilePath = Application.ExecutablePath, Args = "dataanalyzer" });
            }
            // Runs last, because it plots and needs the graph set up above.
            OpenFiles(files);
        }

        /// <summary>
        /// Opens CSV files, wildcards ("dir/*.csv") and .dascript files, then plots.
        /// </summary>
        public void OpenFiles(IEnumerable<string> paths)
        {
            // The columns and the plot are refreshed once after all paths are read, not once per
            // file.
            foreach (string path in paths)
            {
                string name = Path.GetFileName(path);
                if (Path.GetExtension(path).ToLowerInvariant() == ".dascript")
                {
                    // A script adds its files to the ones already open rather than replacing them.
                    RunScript(path);
                }
                else if (name.Contains("*") || name.Contains("?"))
                {
                    // Only the file-name part is tested for wildcards, and FilesIn also searches
                    // every subfolder of the directory part.
                    AddDataSets(FilesIn(Path.GetDirectoryName(path), name, null));
                }
                else
                {
                    AddDataSets(new[] { path });
                }
            }
            UpdateColumnLists();
            Plot();
        }

        /// <summary>
        /// Opens a file and keeps reading the lines written to it later.
        /// </summary>
        public void FollowFile(string path)
        {
            AddDataSet(new TestDataSet(path, followFile: true));
            UpdateColumnLists();
            Plot();
        }

        /// <summary>
        /// A .dascript holds lines "open_wildcard [pattern]" or "open_regex [expression]" for
        /// files in the script's folder and below it (a system test report keeps its CSVs in a
        /// folder per test); a missing pattern is asked for.
        /// </summary>
        private void RunScript(string scriptPath)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(scriptPath));
            // The command is the text before the first space and the argument is the rest,
            // trimmed. Blank lines and unknown commands match neither branch and are skipped. For
            // example, "open_regex  ^run_\d+\.csv$" gives the command open_regex and the argument
            // "^run_\d+\.csv$".
            foreach (string rawLine in File.ReadAllLines(scriptPath))
            {
                string line = rawLine.Trim();
                int space = line.IndexOf(' ');
                string command = space < 0 ? line : line.Substring(0, space);
                string arg = space < 0 ? "" : line.Substring(space + 1).Trim();
                if (command == "open_wildcard")
                {
                    // An empty answer to the prompt leaves arg empty, so the next line opens
                    // nothing.
                    if (arg == "") { arg = InputPromptDialog.GetSingleInput("File name wildcard:", "*.csv", ""); }
                    if (arg != "") { AddDataSets(FilesIn(dir, arg, null)); }
                }
                else if (command == "open_regex")
                {
                    if (arg == "") { arg = InputPromptDialog.GetSingleInput("File name regular expression:", @"\.csv$", ""); }
                    // The wildcard "*" takes every file in the tree, and the regex then keeps
                    // those whose bare file name matches, not their path.
                    if (arg != "") { AddDataSets(FilesIn(dir, "*", new Regex(arg))); }
                }
            }
        }

        private static IEnumerable<string> FilesIn(string dir, string wildcard, Regex regex)
        {
            // A path with no folder part gives an empty dir, which falls back to the working
            // directory. Results are sorted by full path so data sets and their colors come in a
            // repeatable order.
            return Directory.GetFiles(string.IsNullOrEmpty(dir) ? "." : dir, wildcard, SearchOption.AllDirectories)
                .Where(f => regex == null || regex.IsMatch(Path.GetFileName(f)))
                .OrderBy(f => f);
        }

        private void AddDataSets(IEnumerable<string> files)
        {
            foreach (string file in files)
            {
                AddDataSet(new TestDataSet(file));
            }
        }

        private void AddDataSet(TestDataSet dataSet)
        {
            _dataSets.Add(dataSet);
            listBoxFiles.Items.Add(dataSet.ShortName + (dataSet.IsFollowingFile ? " (following)" : ""));
        }

        /// <summary>
        /// The columns offered are those of the first file; the other files are read with the
        /// same column numbers. A choice survives when the column names stay the same.
        /// </summary>
        private void UpdateColumnLists()
        {
            // Only the first data set's header decides the choices. With no data sets the list is
            // empty, which is what clears the lists after Close all.
            List<string> names = _dataSets.Count > 0 ? _dataSets[0].ColumnNames : new List<string>();
            // Returning early keeps the user's X and Y selections when a reload or timer tick
            // brings the same header.
            if (names.SequenceEqual(listBoxY.Items.Cast<string>()))
            {
                return;
            }
            comboBoxX.Items.Clear();
            // Item 0 stands for the row number, which is why Plot subtracts 1 from the selected
            // index.
            comboBoxX.Items.Add("(row number)");
            comboBoxX.Items.AddRange(names.ToArray());
            listBoxY.Items.Clear();
            listBoxY.Items.AddRange(names.ToArray());
            // Sets the defaults for a new header. With the columns Time and Value, X becomes Time
            // (index 1) and Y becomes Value. With a single column, X is the row number and Y is
            // that column.
            comboBoxX.SelectedIndex = names.Count > 1 ? 1 : 0;
            if (names.Count > 0)
            {
                listBoxY.SelectedIndex = names.Count > 1 ? 1 : 0;
            }
            // The list order matches the args array built in PlotPoints: x, index, count, dataset
            // and setindex, in that order.
            _filterForm.AvailableVariables = string.Join(Environment.NewLine, names.Select((n, i) => $"x[{i}] = {n}")) + Environment.NewLine +
                "index = row number, count = rows in the file, dataset[row][column], setindex = rows kept so far, dx(column) = change from the previous row";
        }

        private void Plot()
        {
            GraphPane pane = graph.GraphPane;
            pane.CurveList.Clear();
            _colors.Reset();
            // Gives -1 for "(row number)". It gives -2 when nothing is selected, and both mean
            // that rows are plotted against their row number.
            int xColumn = comboBoxX.SelectedIndex - 1;
            pane.XAxis.Title.Text = comboBoxX.SelectedIndex >= 0 ? (string)comboBoxX.SelectedItem : "";
            pane.YAxis.Title.Text = string.Join(", ", listBoxY.SelectedItems.Cast<string>());
            // The date axis is used only when the first data set marks the X column as a date and
            // time; the index is bounds-checked because that list can be shorter than the column
            // list.
            bool dateAxis = _dataSets.Count > 0 && xColumn >= 0 && xColumn < _dataSets[0].IsDateTimeColumn.Count && _dataSets[0].IsDateTimeColumn[xColumn];
            pane.XAxis.Type = dateAxis ? AxisType.Date : AxisType.Linear;
            try
            {
                // Curves are added data set by data set, so the first curve is the first file's
                // first selected Y column, which is the one UpdateStatistics uses.
                foreach (TestDataSet dataSet in _dataSets)
                {
                    foreach (int yColumn in listBoxY.SelectedIndices)
                    {
                        var points = PlotPoints(dataSet, xColumn, yColumn);
                        pane.AddCurve($"{dataSet.ShortName}: {listBoxY.Items[yColumn]}", points, _colors.NextColor(), SymbolType.None);
                    }
                }
            }
            catch (Exception ex)
            {
                // A throwing filter or transform ends the loop early, so the graph still shows the
                // curves added before the failure.
                GuiUtil.ErrorDialog("Filter or transform failed: " + ex.Message);
            }
            graph.AxisChange();
            graph.Invalidate();
            UpdateStatistics();
        }

        /// <summary>
        /// Rows the filter rejects are left out; the transform may change a row before its cells
        /// are plotted. A text cell is plotted as the order in which its text was first read.
        /// </summary>
        private PointPairList PlotPoints(TestDataSet dataSet, int xColumn, int yColumn)
        {
            var points = new PointPairList();
            for (int row = 0; row < dataSet.Count; row++)
            {
                double[] x = dataSet.Data[row];
                // The transform gets this same array, so the row it sees is the original row, not
                // one changed by the filter. Here points.Count is the number of rows kept so far.
                object[] args = { x, row, dataSet.Count, dataSet.Data, points.Count };
                if (_filterForm.FilterFunction != null && !_filterForm.FilterFunction(args))
                {
                    continue;
                }
                if (_filterForm.TransformFunction != null)
                {
                    x = _filterForm.TransformFunction(args);
                }
                // A transform may return a shorter row. A row too short for either chosen column
                // is dropped and is not counted in setindex.
                if (xColumn >= x.Length || yColumn >= x.Length)
                {
                    continue;
                }
                points.Add(xColumn < 0 ? row : CellValue(dataSet, x[xColumn]), CellValue(dataSet, x[yColumn]));
            }
            return points;
        }

        private static double CellValue(TestDataSet dataSet, double value)
        {
            // Only whole-number values are looked up. For example, 3.0 found in StringOrderLookup
            // as key 3 with value 0 is plotted at 0, 2.5 is plotted as it is, and a whole number
            // missing from the lookup keeps its value.
            if (value == (int)value && dataSet.StringOrderLookup.TryGetValue((int)value, out int order))
            {
                return order;
            }
            return value;
        }

        private void UpdateStatistics()
        {
            // Nothing is computed while the window is hidden, which is why the Statistics menu
            // item calls this again after Show.
            if (!_statisticsForm.Visible)
            {
                return;
            }
            // With no curves, values stays empty, the title is blank and the report shows only
            // Count: 0.
            CurveItem curve = graph.GraphPane.CurveList.FirstOrDefault();
            var values = new List<double>();
            for (int i = 0; curve != null && i < curve.Points.Count; i++)
            {
                values.Add(curve.Points[i].Y);
            }
            _statisticsForm.SelectedYColumnGraphTitle = curve?.Label.Text ?? "";
            var report = new StringBuilder();
            report.AppendLine($"Count: {values.Count}");
            if (values.Count > 0)
            {
                double mean = values.Average();
                report.AppendLine($"Mean: {mean:G6}");
                // This is the population standard deviation, dividing by the count and not by
                // count - 1. For the values 1, 2 and 3 the mean is 2, the squared deviations sum
                // to 2, and the result is the square root of 2/3, about 0.816497.
                report.AppendLine($"Std dev: {Math.Sqrt(values.Sum(v => (v - mean) * (v - mean)) / values.Count):G6}");
                report.AppendLine($"Min: {values.Min():G6}");
                report.AppendLine($"Max: {values.Max():G6}");
            }
            _statisticsForm.DataReport = report.ToString();
            _statisticsForm.SetDataToAnalyze(values);
        }

        private void columns_SelectedIndexChanged(object sender, EventArgs e)
        {
            Plot();
        }

        private void timerFollow_Tick(object sender, EventArgs e)
        {
            bool added = false;
            foreach (TestDataSet dataSet in _dataSets)
            {
                // The |= operator does not short-circuit, so every data set reads its pending
                // lines on each tick even after one has reported new data.
                added |= dataSet.ReadPendingData();
            }
            if (added)
            {
                // A followed file may get its header only after it was opened, so the column lists
                // are checked again as well.
                UpdateColumnLists();
                Plot();
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Multiselect = true, Filter = "CSV files and DataAnalyzer scripts|*.csv;*.dascript|All files|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenFiles(dialog.FileNames);
                }
            }
        }

        private void followFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "CSV files|*.csv|All files|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    FollowFile(dialog.FileName);
                }
            }
        }

        private void stopFollowingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _dataSets.ForEach(d => d.StopFollowing());
            for (int i = 0; i < _dataSets.Count; i++)
            {
                // Every entry is rewritten with the bare name, which drops the " (following)"
                // suffix that AddDataSet appended.
                listBoxFiles.Items[i] = _dataSets[i].ShortName;
            }
        }

        private void resetDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only followed data sets are cleared, and they keep following, so new lines fill them
            // again on later ticks.
            _dataSets.Where(d => d.IsFollowingFile).ToList().ForEach(d => d.ClearData());
            Plot();
        }

        private void closeAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disposing before clearing releases every data set, including the ones still
            // following a file.
            _dataSets.ForEach(d => d.Dispose());
            _dataSets.Clear();
            listBoxFiles.Items.Clear();
            UpdateColumnLists();
            Plot();
        }

        private void filterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _filterForm.Show();
            _filterForm.BringToFront();
        }

        private void statisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _statisticsForm.Show();
            _statisticsForm.BringToFront();
            UpdateStatistics();
        }

        private void DataAnalysisForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _dataSets.ForEach(d => d.Dispose());
            _filterForm.Dispose();
            _statisticsForm.Dispose();
        }
    }
}
