/*
 * Tests the Data Analyzer across several areas: reading CSV logs, opening files from the command
 * line, plotting chosen columns, following a growing file, the filter and transform dialog,
 * statistics, histograms and the expression compiler. Each test gets a fresh temporary directory
 * holding a.csv and b.csv, because xUnit builds a new instance per test and disposes it
 * afterwards. The forms are driven through controls found by name, and their selection events
 * rebuild the graph, so setting a selection is enough to replot.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AltaNix.DataAnalyzer;
using TalviRen.Maths.Histograms;
using TalviRen.Scripting;
using Xunit;
using ZedGraph;

namespace AlraDex.Tests
{
    public class DataAnalyzerTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "alradex-da-" + Guid.NewGuid());

        public DataAnalyzerTests()
        {
            Directory.CreateDirectory(_dir);
            File.WriteAllText(Path.Combine(_dir, "a.csv"), "# time, pos, state\n2026-01-02 03:04:05, 1.5, moving\n2026-01-02 03:04:06, 2.5, settled\n");
            File.WriteAllText(Path.Combine(_dir, "b.csv"), "# time, pos, state\n2026-01-02 03:04:05, 10, moving\n");
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Searches nested controls and takes the first match. A wrong name throws instead of
        /// returning null.
        /// </summary>
        static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        static CurveList Curves(Form form) => Find<ZedGraphControl>(form, "graph").GraphPane.CurveList;

        [Fact]
        public void CsvReaderReadsHeaderDatesAndText()
        {
            using (var data = new TestDataSet(Path.Combine(_dir, "a.csv")))
            {
                Assert.Equal(new[] { "time", "pos", "state" }, data.ColumnNames);
                // Only the first column parses as a date. Dates are stored as OLE Automation
                // values, so every cell is a double.
                Assert.Equal(new[] { true, false, false }, data.IsDateTimeColumn);
                Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5).ToOADate(), data.Data[0][0]);
                Assert.Equal(2.5, data.Data[1][1]);
                // A text cell holds an integer index into the reader's string table. "settled" has
                // order 1 because "moving" was seen first, and its label keeps the space that
                // followed the comma.
                data.GetStringFromHash((int)data.Data[1][2], out string label, out int order);
                Assert.Equal((" settled", 1), (label, order));
            }
        }

        [Fact]
        public void OpensFileWildcardAndScriptFromCommandLine()
        {
            File.WriteAllText(Path.Combine(_dir, "all.dascript"), "open_wildcard *.csv");
            // The second argument is a wildcard that matches only b.csv. The script opens *.csv
            // again, so a and b each appear twice: names are listed without extension and
            // duplicates are kept.
            string[] args = { Path.Combine(_dir, "a.csv"), Path.Combine(_dir, "b*.csv"), Path.Combine(_dir, "all.dascript") };
            using (var form = new DataAnalysisForm(args))
            {
                Assert.Equal(new[] { "a", "b", "a", "b" }, Find<ListBox>(form, "listBoxFiles").Items.Cast<string>());
            }
        }

        [Fact]
        public void PlotsChosenColumnsWithDateAxis()
        {
            using (var form = new DataAnalysisForm(Path.Combine(_dir, "a.csv")))
            {
                // Choosing X, then clearing Y and picking one column, leaves exactly one curve,
                // labelled "file: column".
                Find<ComboBox>(form, "comboBoxX").SelectedItem = "time";
                var y = Find<ListBox>(form, "listBoxY");
                y.ClearSelected();
                y.SelectedItem = "pos";
                var curve = Curves(form).Single();
                Assert.Equal("a: pos", curve.Label.Text);
                // A date X column switches the axis to dates. Point 1 is the second row, 03:04:06
                // with 2.5.
                Assert.Equal(AxisType.Date, Find<ZedGraphControl>(form, "graph").GraphPane.XAxis.Type);
                Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 6).ToOADate(), curve.Points[1].X);
                Assert.Equal(2.5, curve.Points[1].Y);
            }
        }

        [Fact]
        public void FollowsGrowingFileOnlyByCompleteLines()
        {
            string live = Path.Combine(_dir, "live.csv");
            File.WriteAllText(live, "# t, v\n0, 5\n");
            using (var form = new DataAnalysisForm())
            {
                form.FollowFile(live);
                // The last line, "2, 7", has no newline yet, so only the complete rows 0 and 1 are
                // plotted.
                File.AppendAllText(live, "1, 6\n2, 7");
                WaitForTimer();
                Assert.Equal(2, Curves(form).Single().Points.Count);
                // Completing the line lets the third point, with Y = 7, through.
                File.AppendAllText(live, "\n");
                WaitForTimer();
                Assert.Equal(7, Curves(form).Single().Points[2].Y);
                TestUtil.Call(form, "stopFollowingToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("live", Find<ListBox>(form, "listBoxFiles").Items[0]);
            }
        }

        static void WaitForTimer()
        {
            // Pumps the message loop for 1.5 s in 20 ms steps so the form's timer can fire and
            // reread the file. A plain sleep would keep the timer from running.
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < 1500)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void TextCellsPlotInTheOrderOfTheirFirstReading()
        {
            string file = Path.Combine(_dir, "text.csv");
            File.WriteAllText(file, "# n, state\n0, moving\n1, settled\n2, moving\n3, n/a\n4, settled\n");
            using (var form = new DataAnalysisForm(file))
            {
                Find<ComboBox>(form, "comboBoxX").SelectedItem = "n";
                var y = Find<ListBox>(form, "listBoxY");
                y.ClearSelected();
                y.SelectedItem = "state";
                var points = Curves(form).Single().Points;
                // Text values are numbered by first appearance (moving 0, settled 1, n/a 2),
                // giving 0, 1, 0, 2, 1 down the rows.
                Assert.Equal(new double[] { 0, 1, 0, 2, 1 }, Enumerable.Range(0, points.Count).Select(i => points[i].Y));
            }
        }

        [Fact]
        public void TransformAppliesWhenFilterIsEmpty()
        {
            using (var filter = new DataFilterForm())
            {
                filter.Show();
                Find<TextBox>(filter, "textBoxFilterExpression").Text = "";
                Find<CheckBox>(filter, "checkBoxFiterExpression").Checked = true;
                Find<CheckBox>(filter, "checkBoxTransformData").Checked = true;
                Find<TextBox>(filter, "textBoxTransformData").Text = "x[1] = sqrt(x[1]) + dx(0)";
                Find<Button>(filter, "buttonApply").PerformClick();
                // A checked but empty filter yields no filter function at all, while the transform
                // still applies.
                Assert.Null(filter.FilterFunction);
                var data = new System.Collections.Generic.List<double[]> { new[] { 1.0, 4 }, new[] { 3.0, 9 } };
                // For row {3, 9} after row {1, 4}, the expected 5 is sqrt(9) = 3 plus 2. That 2
                // matches dx(0) as column 0's change from the previous row, 3 − 1. Column 0 stays
                // 3.
                Assert.Equal(new[] { 3.0, 5 }, filter.TransformFunction(new object[] { data[1], 1, 2, data, 0 }));
            }
        }

        [Fact]
        public void StatisticsWindowReportsFirstCurve()
        {
            using (var form = new DataAnalysisForm(Path.Combine(_dir, "a.csv")))
            {
                var tools = (ToolStripMenuItem)form.MainMenuStrip.Items["toolsToolStripMenuItem"];
                tools.DropDownItems["statisticsToolStripMenuItem"].PerformClick();
                // The menu opens the statistics window without blocking, so the test finds it
                // among the open forms.
                var stats = Application.OpenForms.OfType<DataStatisticsForm>().Single();
                Assert.Contains("Count: 2", stats.DataReport);
                // The report is expected to cover pos in a.csv: two rows with mean (1.5 + 2.5) / 2
                // = 2.
                Assert.Contains("Mean: 2", stats.DataReport);
                form.Close();
            }
        }

        [Fact]
        public void HistogramCountsMaxInLastBinAndDropsOutOfRange()
        {
            // Two bins over 0–4: 0 and 1.9 fall in bin 0, and 2 and the maximum 4 in bin 1. The
            // values 4.1, −1 and NaN are dropped.
            var hist = new Histogram(2, 0, 4);
            foreach (double v in new[] { 0, 1.9, 2, 4, 4.1, -1, double.NaN })
                hist.AddValue(v);
            Assert.Equal((2, 2), (hist.GetValue(0), hist.GetValue(1)));
            hist.GetBinRange(1, out double min, out double max);
            Assert.Equal((2.0, 4.0), (min, max));
        }

        [Fact]
        public void ExpressionCompilerThrowsCompileErrors()
        {
            var ex = Assert.ThrowsAny<Exception>(() => ExpressionCompiler.CompileExpression<double, double>("x +* 2", "x", "", "", null));
            Assert.Contains("Compile error", ex.Message);
            // With MathEnvironment() supplied, pow(x, 2) compiles to a delegate that gives 9 for x
            // = 3.
            Assert.Equal(9.0, ExpressionCompiler.CompileExpression<double, double>("pow(x, 2)", "x", ExpressionCompiler.MathEnvironment(), "", null)(3));
        }
    }
}
