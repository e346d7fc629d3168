/*
 * Collects one test's output (info lines, errors, images, position stats and one CSV log per
 * command) in a subdirectory of the parent report's base path, and renders it as an HTML fragment.
 * The constructor creates that subdirectory when writeToDisk is true. BeginNewCsvFile opens a
 * fresh numbered CSV for each command, AddDataToCsv appends one row to the file currently open,
 * and Finish writes every image and closes that file. ToHtml may run before Finish, and in that
 * case it writes each image itself. Every HTML id is built from the test number, so bookmarks,
 * headings and prev/next links can point at one another.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using TalviRen;

namespace AltaNix.SystemTester
{
    class TestReportSection
    {
        private TestReport _parent;
        private int _testNumber;
        /// <summary>
        /// Null until BeginNewCsvFile opens a file, and AddDataToCsv quietly skips rows while it is
        /// null.
        /// </summary>
        private StreamWriter _csvWriter = null;
        /// <summary>
        /// Restarted for each new CSV file, so the first column of every file counts seconds from
        /// that file's own header row.
        /// </summary>
        private Stopwatch _csvTime = null;
        /// <summary>
        /// Set by Finish; from then on ToHtml no longer writes images itself.
        /// </summary>
        private bool _isFinished = false;
        /// <summary>
        /// Incremented before it is used, so the first CSV file of a section is numbered 001.
        /// </summary>
        private int _commandNumber = 0;
        private List<string> _jsDataRelPaths = new List<string>();
        private StringBuilder _jsNextChunk = new StringBuilder();
        private Stopwatch _jsTimeSinceLastChunkWritten = new Stopwatch();

        public TestReportSection(string description, int testNumber, TestReport parentReport, bool writeToDisk = true)
        {
            this.Description = description;
            this.FilenameSafeDescription = PathUtil.CreateValidFilename(description, " ");
            _parent = parentReport;
            _testNumber = testNumber;
            this.WriteToDisk = writeToDisk;

            // BeginNewCsvFile and Finish check the same flag before they touch any files.
            if (writeToDisk)
            {
                PathUtil.EnsureDirectoryExists(this.SubDirPath);
            }
        }

        /// <summary>
        /// Determines if this TestReportSection should create files on the disk.
        /// Used for testing, and should be fine with all publicly-visible methods.
        /// The only thing it affects internally is to not create the sub-directory when constructed.
        /// </summary>
        public bool WriteToDisk { get; }

        /// <summary>
        /// A number that might not be sequential, shared among all TestReports
        /// created in a single process.
        /// </summary>
        public int TestNumber
        {
            get { return _testNumber; }
        }

        /// <summary>
        /// A descriptive unique identifier for this part of the report.
        /// It doesn't have to be original, but each file's name will be indexed so
        /// if there is more than one with the same name then there will be a collision.
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// Description string with illegal characters removed- safe to use in filenames and paths.
        /// </summary>
        public string FilenameSafeDescription { get; }
        public string SubDirName
        {
            // The test number is padded to three digits, so test 7 described as "Move axis" gives
            // "Test007 Move axis". Trim removes the trailing space when the safe description is
            // empty.
            get { return string.Format("Test{0:000} {1}", _testNumber, this.FilenameSafeDescription).Trim(); }
        }
        public string SubDirPath
        {
            get { return Path.Combine(_parent.BasePath, this.SubDirName); }
        }
        public string AbsPathToFile(string filename)
        {
            return Path.Combine(this.SubDirPath, filename);
        }
        /// <summary>
        /// Gives a path relative to the parent's base path rather than an absolute one; ToHtml uses
        /// it for headings and img src attributes.
        /// </summary>
        public string RelPathToFile(string filename)
        {
            return Path.Combine(this.SubDirName, filename);
        }
        public List<string> Errors { get; set; } = new List<string>();
        public List<string> LogLines { get; set; } = new List<string>();
        public List<TestImage> Images { get; set; } = new List<TestImage>();
        public PositionStats PositionStats { get; set; } = new PositionStats(); // Defaults to an empty stats object.

        public void AddInfo(string text)
        {
            LogLines.Add(text);
        }

        public void AddError(string text)
        {
            Errors.Add(text);
        }

        /// <summary>
        /// Nothing is written to disk here. The handler is stored on the image, and Finish or
        /// ToHtml later asks the image to WriteImage.
        /// </summary>
        public TestImage AddImage(string filename, Action<TestImage> writeImageHandler)
        {
            var image = new TestImage(filename, this.AbsPathToFile(filename), this.RelPathToFile(filename));
            image.WriteImageHandler = writeImageHandler;
            Images.Add(image);
            return image;
        }

        /// <summary>
        /// Images are written and the CSV closed only when WriteToDisk is true, but _isFinished is
        /// set in both cases, so any later ToHtml call skips writing images.
        /// </summary>
        public void Finish()
        {
            if (this.WriteToDisk)
            {
                foreach (var image in Images)
                {
                    image.WriteImage();
                }
                if (_csvWriter != null)
                {
                    _csvWriter.Close();
                }
            }
            _isFinished = true;
        }

        /// <summary>
        /// Each bullet links to the same GetHtmlTestId(image.Filename) id that ToHtml puts on that
        /// image's heading, so clicking it jumps to the image.
        /// </summary>
        public string ToHtmlBookmarks()
        {
            var html = new StringBuilder();
            Func<string, StringBuilder> add = x => html.AppendLine(x);

            add("<ul>");
            string linkTarget;
            foreach (TestImage image in Images)
            {
                linkTarget = this.GetHtmlTestId(image.Filename);
                html.AppendLine("<li><a href=\"#" + linkTarget + "\">" + image.Filename + "</a></li>");
            }
            add("</ul>");

            return html.ToString();
        }

        public string ToHtml()
        {
            var html = new StringBuilder();
            Func<string, StringBuilder> add = x => html.AppendLine(x);

            string title, thisTestId;
            thisTestId = this.GetHtmlTestId();
            // The section heading uses the id with no postfix, e.g. "test7" for test number 7.
            title = string.Format("<h2 id=\"{0}\">Test #{1}: {2}</h2>", thisTestId, _testNumber, this.Description);
            add(title);

            // The Errors and Log blocks appear only when they have entries, while the position
            // ranges and plot links always appear; all text goes into the HTML exactly as stored.
            if (this.Errors.Count > 0)
            {
                thisTestId = this.GetHtmlTestId("errors");
                add("<h3 id=\"" + thisTestId + "\">Errors</h3>");
                foreach (string error in this.Errors)
                {
                    add("<div>" + error + "</div>");
                }
            }

            if (this.LogLines.Count > 0)
            {
                thisTestId = this.GetHtmlTestId("log");
                add("<h3 id=\"" + thisTestId + "\">Log</h3>");
                add("<pre>");
                foreach (string info in this.LogLines)
                {
                    add(info);
                }
                add("</pre>");
            }

            add("<h3>Position ranges</h3>");
            add("<pre>");
            // The parent formats the stats; if none were assigned, the empty PositionStats created
            // by default is passed.
            add(_parent.GetSensorReport(this.PositionStats));
            add("</pre>");

            add("<div>");
            add(this.MakeLinkToPlotViewer());
            add("</div>");

            string currentImageTestId, prevImageTestId, nextImageTestId;
            foreach (TestImage image in Images)
            {
                // Before Finish each image is written here, so the file exists when the img tag
                // below refers to it.
                if (!_isFinished)
                {
                    image.WriteImage();
                }
                currentImageTestId = this.GetHtmlTestId(image.Filename);
                // Prev/next ids keep the filename and shift only the test number. For image
                // "a.png" in test 7 they are "test6_a.png" and "test8_a.png", which match the
                // same-named image in the neighbouring test numbers.
                prevImageTestId = this.GetHtmlTestId(image.Filename, -1);
                nextImageTestId = this.GetHtmlTestId(image.Filename, 1);

                add("<div><h3 id=\"" + currentImageTestId + "\">" + image.RelPath + " (" + this.Description + ")</h3>");
                add("<div>");
                add("<a href='#" + prevImageTestId + "'>&lt;&lt; Prev</a>");
                add("<a href='#" + nextImageTestId + "'>Next &gt;&gt;</a>");
                add("</div>");
                add("<img src='" + image.RelPath + "' /></div>");
            }

            return html.ToString();
        }
        /// <summary>
        /// For example, GetHtmlTestId("log") in test 7 gives "test7_log", and an empty or null
        /// postfix gives just "test7".
        /// </summary>
        private string GetHtmlTestId(string postfix = "", int testNumberOffset = 0)
        {
            var id = string.Format("test{0}", _testNumber + testNumberOffset);
            if (!string.IsNullOrEmpty(postfix))
            {
                id += "_" + postfix;
            }
            return id;
        }
        /// <summary>
        /// Builds two links to plotviewer.html that share one list of "&amp;file=" parameters. Both
        /// use xcol=1; they differ only in ycol, which is 3 for the current plot and 2 for the
        /// tracking plot.
        /// </summary>
        private string MakeLinkToPlotViewer()
        {
            var queryFiles = new StringBuilder();
            // With no data paths, both links carry only the xcol and ycol parameters.
            foreach(var rp in _jsDataRelPaths)
            {
                queryFiles.Append("&file=");
                queryFiles.Append(rp);
            }
            var link = "<a href=\"plotviewer.html?xcol=1&ycol=3" + queryFiles.ToString() +
                "\">Interactive current plot</a>" +
                "&nbsp;&nbsp;&nbsp;" +
                "<a href=\"plotviewer.html?xcol=1&ycol=2" + queryFiles.ToString() +
                "\">Interactive tracking plot</a>";
            return link;
        }

        /// <summary>
        /// Does nothing until BeginNewCsvFile has opened a file, or after its attempt to create one
        /// failed.
        /// </summary>
        public void AddDataToCsv(SystemTester tester)
        {
            if (_csvWriter == null)
            {
                return;
            }

            var mc = tester.Controller;
            // Hall states and inputs become 1 or 0. The inputs are joined with ", ", one column
            // each, so their count lines up with the Input headers written by BeginNewCsvFile.
            int aState = mc.HallAState ? 1 : 0;
            int bState = mc.HallBState ? 1 : 0;
            int cState = mc.HallCState ? 1 : 0;
            var inputs = mc.Inputs.Select(x => x ? "1" : "0").ToArray();
            var inputsStr = string.Join(", ", inputs);
            // Two clocks feed the row: the first column is seconds since this CSV file was opened
            // (_csvTime), while SecSinceStarted comes from the tester's own stopwatch.
            var secsFormattedNumber = tester.TimeSinceTestStarted.Elapsed.TotalSeconds;
            string timestamp = Timestamp.Now.YearToMillisecond();

            // The twelve fields must stay in the order of the header row written in
            // BeginNewCsvFile; position gets four decimals, error two, and current three.
            string csvLine = string.Format("{0:0.000}, {1:0.0000}, {2:0.00}, {3:0.000}, {4}, {5}, {6}, {7}, {8:0.000}, {9}, {10:0.0000}, {11}",
                _csvTime.Elapsed.TotalSeconds, mc.Position_Degs_Microns, mc.PositionError_Arcsec_Microns, mc.CurrentAmps, aState, bState, cState, inputsStr,
                secsFormattedNumber, mc.HeatsinkTempF, mc.VelocityPerSec_Degs_Microns, timestamp);

            var jsLine = csvLine + ",";

            _csvWriter.WriteLine(csvLine);
            // The same row, plus a trailing comma, is also queued in _jsNextChunk before
            // WriteNextJsChunk is called.
            _jsNextChunk.AppendLine(jsLine);
            this.WriteNextJsChunk();
        }

        /// <summary>
        /// Each call closes the previous CSV and opens "NNN name.csv" in the section directory; for
        /// example, a third command named "Move to 10" gives "003 Move to 10.csv".
        /// </summary>
        public void BeginNewCsvFile(SystemTester tester, string commandName)
        {

            if (!WriteToDisk) { return; }

            if (_csvWriter != null) { _csvWriter.Close(); _csvWriter = null; }

            var commandNameForFilename = PathUtil.CreateValidFilename(commandName, " ");
            var commandDescLimit = 30; // Anything longer will be cut off from the file's name.
            // A 40-character command name keeps only its first 30 characters.
            if (commandNameForFilename.Length > commandDescLimit)
            {
                commandNameForFilename = commandNameForFilename.Substring(0, commandDescLimit);
            }
            // The counter moves on even if creating the file fails below, so numbering can skip a
            // value.
            _commandNumber++;
            var fileWithoutExtension = string.Format("{0:000} {1}", _commandNumber, commandNameForFilename);
            var pathWithoutExtension = AbsPathToFile(fileWithoutExtension);
            var relPathWithoutExtension = RelPathToFile(fileWithoutExtension);
            var filename = pathWithoutExtension + ".csv";

            try
            {
                // File.CreateText overwrites an existing file of the same name, which is why the
                // counter prefix is what keeps names apart.
                _csvWriter = File.CreateText(filename);
                // Write a header row. Having it in the first line of each tiny file isn't needed,
                // but it provides an obvious order of columns to the human reading it.
                var inputNameList = new List<string>();
                // One header name per controller input; a name from InputNames is appended only
                // for indices it covers, so 3 inputs with 2 names give "Input1 (x), Input2 (y),
                // Input3".
                for (int i = 0; i < tester.Controller.Inputs.Length; i++)
                {
                    var inputName = string.Format("Input{0}", i + 1);
                    if (tester.Controller.InputNames.Length > i)
                    {
                        inputName += " (" + tester.Controller.InputNames[i] + ")";
                    }
                    inputNameList.Add(inputName);
                }
                var inputNames = string.Join(", ", inputNameList.ToArray()); ;
                _csvWriter.WriteLine("# TimeSec, PosDegs, ErrArcsec, CurrentAmps, HallA, HallB, HallC, " + inputNames
                    + ", SecSinceStarted, HeatsinkTempF, VelDegsPerSec, LocalTimestamp");

                // Flushing puts the header on disk even if no data rows follow.
                _csvWriter.Flush();
                // Started only after the header is written, so row times count from here.
                _csvTime = Stopwatch.StartNew();
            }
            catch (Exception ex)
            {
                // The message lands in Errors and so appears in the HTML. If File.CreateText
                // itself threw, _csvWriter stays null and AddDataToCsv skips rows until a later
                // call succeeds.
                this.AddError("Error creating file " + filename + ": " + ex.Message);
            }
        }

        private void WriteNextJsChunk()
        {
        }

    }
}
