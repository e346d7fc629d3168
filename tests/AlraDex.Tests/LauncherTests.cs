/*
 * Exercises the launcher window and the tools it opens by driving WinForms forms in code: handlers
 * are raised through Call and private controls are read through Field, both named by string. The
 * auto-launch test saves AlraDex.cfg before the launcher is built, because the setting has already
 * checked the launcher's box by the time its constructor returns. It then finds the tool's new
 * process by scanning /proc command lines. The process grapher tests take samples by invoking
 * CollectSample directly and count the points on the ZedGraph lines. The last test checks the
 * helper that hides a window on a user close but lets it close on exit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AltaNix;
using AltaNix.Forms;
using TalviRen;
using Xunit;
using static AlraDex.Tests.TestUtil;

namespace AlraDex.Tests
{
    public class LauncherTests
    {
        [Fact]
        public void MoreRevealsTheExtraButtons()
        {
            using (var launcher = new ZenbeTroToolsMainForm())
            {
                // Visible is checked again only after Show, because a WinForms control reports
                // itself hidden while its form is not shown, even if the More click has made it
                // visible.
                Assert.False(Field<Panel>(launcher, "panelMoreButtons").Visible);
                Call(launcher, "linkLabelMore_LinkClicked", null, null);
                launcher.Show();
                Assert.True(Field<Panel>(launcher, "panelMoreButtons").Visible);
                Assert.False(Field<LinkLabel>(launcher, "linkLabelMore").Visible);
            }
        }

        [Fact]
        public void AutoLaunchStartsCheckedToolsFirstInProcessThenInANewProcess()
        {
            // The setting is saved before the launcher exists, so the new form already finds
            // AutoLaunchECatTester true and shows its box checked.
            var config = new TalviRen.Config.Configuration("AlraDex.cfg");
            config.Set("AutoLaunchECatTester", true);
            config.Save();
            // Tool processes already running are noted, so only those started by this test are
            // counted and killed.
            var before = ToolProcesses();
            using (var launcher = new ZenbeTroToolsMainForm())
            {
                Assert.True(Field<CheckBox>(launcher, "checkBoxAutoLaunchECatTester").Checked);
                // Tester forms open before Show are excluded, so Single finds exactly the one the
                // auto launch opened.
                var open = Application.OpenForms.OfType<PWECatTester.PWECatTesterForm>().ToList();
                // Showing the launcher raises Shown, which starts the checked tools.
                launcher.Show();
                // DoEvents lets the Shown handler run and the tool form open before the open forms
                // are listed again.
                Application.DoEvents();
                var tool = Application.OpenForms.OfType<PWECatTester.PWECatTesterForm>().Except(open).Single();
                tool.Close();

                // "Launch tool as new process" is checked, and this is the second launch.
                Call(launcher, "buttonStartPWECatTester_Click", null, EventArgs.Empty);
                // The new process names the tool on its command line once mono has started it.
                var started = ToolProcesses().Except(before).ToList();
                // Polls up to 50 times at 100 ms, about five seconds, for the new process to
                // appear in /proc.
                for (int i = 0; i < 50 && started.Count == 0; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    started = ToolProcesses().Except(before).ToList();
                }
                Assert.NotEmpty(started);
                // Every new matching process is killed, so none outlives the test.
                foreach (var id in started)
                    Process.GetProcessById(id).Kill();

                // The auto boxes are saved as they change.
                Field<CheckBox>(launcher, "checkBoxAutoLaunchECatTester").Checked = false;
            }
            // Reloading reads the file back; the default true makes the assertion pass only if
            // false was actually saved.
            config.Load();
            Assert.False(config.Get("AutoLaunchECatTester", true));
        }

        /// <summary>
        /// Ids of the running processes whose command line asks this program for the ECat tester.
        /// </summary>
        static int[] ToolProcesses()
        {
            // Only directory names made entirely of digits are process ids. cmdline separates
            // arguments with NUL bytes, so AlraDex.exe must be followed directly by pwecattester
            // as the next argument. A process that exits or cannot be read during the scan throws
            // IOException or UnauthorizedAccessException and is skipped.
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit))
                .Where(d => { try { return File.ReadAllText("/proc/" + d + "/cmdline").Contains("AlraDex.exe\0pwecattester"); } catch (IOException) { return false; } catch (UnauthorizedAccessException) { return false; } })
                .Select(int.Parse).ToArray();
        }

        [Fact]
        public void NamesWithoutAToolAreReported()
        {
            Assert.Contains("not part of this program", Program.CreateToolMessage("commpinger"));
            Assert.Contains("not in this build", Program.CreateToolMessage("nosuchtool"));
        }

        [Fact]
        public void LogWindowAndLogFileReceiveTraceOutput()
        {
            // A fresh file name for each run keeps an earlier log from satisfying the file check.
            var file = LogUtil.LogEverythingToFile("AlraDex-test-" + Guid.NewGuid() + ".log");
            using (var form = new NLogForm())
            {
                form.Show();
                // The line is written through Trace, so passing shows that Trace output reaches
                // both the log window and the log file.
                Trace.WriteLine("launcher log line 42");
                Application.DoEvents();
                // Single requires exactly one TextBox among the form's direct controls.
                var box = form.Controls.OfType<TextBox>().Single();
                Assert.Contains("launcher log line 42", box.Text);
            }
            // Flushing writes buffered NLog output before the file is read.
            NLog.LogManager.Flush();
            Assert.Contains("launcher log line 42", File.ReadAllText(file));
        }

        [Fact]
        public void VersionsBoxWorksWithoutTheRegistry()
        {
            Assert.NotEmpty(DotNetVersions.GetRunningFrameworkVersion());
            Assert.True(Directory.Exists(DotNetVersions.GetRuntimeLocation()));
            Assert.NotEmpty(DotNetVersions.GetInstalledVersions());
        }

        [Fact]
        public void ProcessGrapherSamplesTheWatchedProcess()
        {
            using (var form = new ProcessPerformanceForm())
            {
                // Samples are taken by calling CollectSample directly, so the number of points is
                // known, whatever the refresh timer does.
                form.EnableAutoDataCollection();
                form.Show();
                Call(form, "CollectSample");
                // The gen-2 count is read after the first sample, because the test only asserts
                // what a forced collection adds to it.
                var gen2 = Field<ZedGraph.LineItem>(form, "_gen2CollectionsLine").Points.Count;
                Call(form, "gCCollectGen2ToolStripMenuItem_Click", null, EventArgs.Empty);
                Call(form, "CollectSample");
                Assert.Equal(2, Field<ZedGraph.LineItem>(form, "_workingSetLine").Points.Count);
                // The forced collection shows as one spike of three points.
                Assert.Equal(gen2 + 3, Field<ZedGraph.LineItem>(form, "_gen2CollectionsLine").Points.Count);
                Call(form, "buttonClearGraph_Click", null, EventArgs.Empty);
                Assert.Equal(0, Field<ZedGraph.LineItem>(form, "_workingSetLine").Points.Count);
            }
        }

        [Fact]
        public void ProcessGrapherStartsAfreshOnAPickedProcess()
        {
            using (var form = new ProcessPerformanceForm())
            using (var other = Process.Start(new ProcessStartInfo("sleep", "30") { UseShellExecute = false }))
            using (var pick = new Timer { Interval = 100 })
            {
                form.EnableAutoDataCollection();
                form.Show();
                // A forced gen-2 collection and a sample put points on the lines for the current
                // process. The empty gen-2 line after the switch then shows those points were
                // cleared.
                Call(form, "gCCollectGen2ToolStripMenuItem_Click", null, EventArgs.Empty);
                Call(form, "CollectSample");
                // The select dialog is modal: pick the other process in it, as the user does.
                pick.Tick += (s, e) =>
                {
                    // SelectProcessForm is modal, so the Call below blocks in its message loop,
                    // and the Timer ticks there on the UI thread. Ticks before the dialog opens do
                    // nothing. The first tick that finds the dialog stops the timer, so the pick
                    // happens once.
                    var dialog = Application.OpenForms.OfType<SelectProcessForm>().FirstOrDefault();
                    if (dialog == null)
                        return;
                    pick.Stop();
                    // Each list item holds its Process in Tag, and the sleep process is found by
                    // its Id.
                    Field<ListView>(dialog, "listViewProcesses").Items.Cast<ListViewItem>().First(i => ((Process)i.Tag).Id == other.Id).Selected = true;
                    Call(dialog, "buttonOk_Click", null, EventArgs.Empty);
                };
                pick.Start();
                Call(form, "linkLabelSelectProcess_LinkClicked", null, null);
                Call(form, "CollectSample");
                // The first CPU point after the switch is 0 and the gen-2 line is empty, so
                // nothing from the previous process carries over.
                Assert.Equal(0, Field<ZedGraph.LineItem>(form, "_cpuPercentLine").Points[0].Y);
                Assert.Equal(0, Field<ZedGraph.LineItem>(form, "_gen2CollectionsLine").Points.Count);
                // Without this kill, the sleep process would run on for its full 30 seconds after
                // the test.
                other.Kill();
            }
        }

        [Fact]
        public void ProcessGrapherStopsAutoCollectWhenTheWatchedProcessExits()
        {
            using (var form = new ProcessPerformanceForm())
            using (var other = Process.Start(new ProcessStartInfo("sleep", "1") { UseShellExecute = false }))
            {
                form.EnableAutoDataCollection();
                form.Show();
                // The watched process is set by reflection on the private _process field,
                // bypassing the select dialog. The wait makes sure sleep 1 has exited before the
                // tick.
                typeof(ProcessPerformanceForm).GetField("_process", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, other);
                other.WaitForExit();
                // One refresh tick on an exited process must turn auto collect off, report the
                // exit in the info box and leave the graph empty.
                Call(form, "timerRefresh_Tick", null, EventArgs.Empty);
                Assert.False(Field<CheckBox>(form, "checkBoxAutoCollect").Checked);
                Assert.Contains("has exited", Field<TextBox>(form, "textBoxInfo").Text);
                Assert.Equal(0, Field<ZedGraph.LineItem>(form, "_workingSetLine").Points.Count);
            }
        }

        [Fact]
        public void SingleInstanceFormHidesOnUserCloseOnly()
        {
            using (var form = new SingleInstanceForm())
            {
                form.Show();
                // A user close must be cancelled and the form hidden so it can be shown again. An
                // ApplicationExitCall close must be left to go through.
                var userClose = new FormClosingEventArgs(CloseReason.UserClosing, false);
                GuiUtil.HideUnlessShuttingDown(form, userClose);
                Assert.True(userClose.Cancel);
                Assert.False(form.Visible);

                var exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                GuiUtil.HideUnlessShuttingDown(form, exit);
                Assert.False(exit.Cancel);
            }
        }
    }
}
