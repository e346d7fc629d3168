/*
 * Lets the operator pick a script file, axis and product code, then builds a SystemTester on the
 * shared motion controller, parses the script, points its report at a new timestamped folder and
 * starts it. A WinForms timer then calls Step on each tick and refreshes the status label. Once
 * the tester leaves the Running state, the timer stops and the location of report.html is logged.
 * The tester's info, error and config events feed the log box. Only one tester runs at a time, and
 * Stop asks a running one to end with status Stopped.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Hardware.Elmo;

namespace AltaNix.SystemTester
{
    /// <summary>
    /// Runs a system test script on the connected Elmo axis: the tester steps the script on a
    /// timer, logs here, and writes its report (report.html, a CSV per command, plots) into a
    /// folder of its own under SystemTests in the ZenbeTro folder; the DataAnalyzer opens the CSVs.
    /// </summary>
    public partial class SystemTesterForm : SingleInstanceForm
    {
        /// <summary>
        /// Wraps the drive session passed to the constructor; every tester created here drives the
        /// axis through this one controller, and its connection state gates Start.
        /// </summary>
        private ElmoSystemTestMotionController _controller;
        /// <summary>
        /// The most recently started tester, set only after its Start succeeds. It is kept after it
        /// finishes so the timer and Stop can still read its status.
        /// </summary>
        private SystemTester _tester;

        public SystemTesterForm(ElmoCommSession elmo)
        {
            InitializeComponent();

            _controller = new ElmoSystemTestMotionController(elmo);
            foreach (var product in ProductCodes.Instance.All)
                comboBoxProductCode.Items.Add(product);
            // Selecting index 0 needs at least one product code; WinForms throws if the list is
            // empty.
            comboBoxProductCode.SelectedIndex = 0;
            SetAvailableAxes(new[] { TestAxisId.Azimuth, TestAxisId.Altitude });
            DefaultFileDialogDir = DefaultRootScriptDir;
        }

        public static string DefaultRootScriptDir => Path.Combine(Paths.ZenbeTroHomeDir, "SystemTestScripts");
        public static string DefaultLMountScriptDir => Path.Combine(DefaultRootScriptDir, "LMount");

        /// <summary>
        /// Where "Browse" starts looking for scripts.
        /// </summary>
        public string DefaultFileDialogDir { get; set; }

        /// <summary>
        /// The report folder of the last run; null before the first.
        /// </summary>
        public string ReportPath { get; private set; }

        public void SetAvailableAxes(TestAxisId[] axes)
        {
            comboBoxAxis.Items.Clear();
            foreach (var axis in axes)
                comboBoxAxis.Items.Add(axis);
            // Needs a non-empty array, since index 0 must exist; the first axis given becomes the
            // default selection.
            comboBoxAxis.SelectedIndex = 0;
        }

        private void Log(string text)
        {
            textBoxLog.AppendText(text + Environment.NewLine);
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.InitialDirectory = DefaultFileDialogDir;
                dlg.Filter = "Test scripts (*.txt)|*.txt|All files (*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                    textBoxScriptFile.Text = dlg.FileName;
            }
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // A press while a run is in progress is ignored; a finished or stopped tester may be
            // replaced.
            if (_tester != null && _tester.Status == TesterStatus.Running)
                return;
            if (!_controller.IsConnected)
            {
                MessageBox.Show("Connect to the drive first");
                return;
            }

            var axis = (TestAxisId)comboBoxAxis.SelectedItem;
            var product = (ProductCodes.ProductCode)comboBoxProductCode.SelectedItem;
            string script;
            try
            {
                // Any read failure, including an empty or missing path, is shown and ends the
                // start before a tester exists.
                script = File.ReadAllText(textBoxScriptFile.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cannot read the script: " + ex.Message);
                return;
            }

            // A fresh tester on every press, so the parsed script, graphs and report never carry
            // over from an earlier run.
            var tester = new SystemTester(_controller, axis);
            tester.Graphs = new GraphData();
            tester.ProductCode = product.Code;
            try
            {
                tester.ParseScript(script);
            }
            catch (TestScriptParserException ex)
            {
                MessageBox.Show(ex.Message, "Script error");
                return;
            }

            // The folder name joins the local timestamp (its time part has no colons), the mount
            // name, the product code and the axis, so runs started in different seconds get
            // different folders.
            string name = string.Format("{0:yyyy-MM-dd HHmmss} {1} {2} {3}", DateTime.Now, textBoxMountName.Text, product.Code, axis);
            ReportPath = Path.Combine(Paths.ZenbeTroHomeDir, "SystemTests", PathUtil.CreateValidFilename(name.Trim()));
            tester.Report.BasePath = ReportPath;
            tester.Report.BasePathFinalCopy = ReportPath;
            tester.Report.MountName = textBoxMountName.Text;
            // A null script description becomes an empty string.
            tester.Report.Notes = product.Code + " " + axis + " " + (tester.ScriptDescription ?? "");
            tester.Report.AdditionalNotes = textBoxNotes.Text;
            tester.Report.PreCompiledScriptText = script;
            tester.Report.CompiledScriptText = script;
            tester.OnLogInfo += Log;
            tester.OnLogError += text => Log("ERROR " + text);
            tester.OnLogConfig += Log;

            // Cleared before Start so messages the new run logs while starting land in an empty
            // box.
            textBoxLog.Clear();
            try
            {
                tester.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // Stored only once Start has returned. If it throws, the previous tester stays and the
            // timer is not enabled, although ReportPath already names the new folder.
            _tester = tester;
            Log("Report folder: " + ReportPath);
            timerStep.Enabled = true;
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            if (_tester != null && _tester.Status == TesterStatus.Running)
                _tester.Stop(TesterStatus.Stopped);
        }

        private void timerStep_Tick(object sender, EventArgs e)
        {
            if (_tester == null)
                return;

            try
            {
                // An exception from a step is handed to LogFatal instead of escaping the timer
                // event.
                _tester.Step();
            }
            catch (Exception ex)
            {
                _tester.LogFatal("Error: " + ex.Message);
            }

            labelStatus.Text = string.Format("{0}: {1}, {2}", _tester.Status, _tester.CurrentTestName, _tester.CurrentCommandName);
            // Any status other than Running, whether finished, stopped or failed, switches the
            // timer off so Step is no longer called.
            if (_tester.Status != TesterStatus.Running)
            {
                timerStep.Enabled = false;
                Log("Report written to " + Path.Combine(ReportPath, "report.html"));
            }
        }
    }
}
