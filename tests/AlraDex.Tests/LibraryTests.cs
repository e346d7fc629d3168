using System;
using System.Linq;
using System.Windows.Forms;
using AltaNix.Controls;
using TalviRen.Scripting;
using Xunit;

namespace AlraDex.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void ProgressReportFollowsItsItems()
        {
            var done = new ProgressReportItem { Description = "Load", State = ProgressReportItemState.Success };
            var running = new ProgressReportItem { Description = "Scan", CurrentAction = "Point 3/10", State = ProgressReportItemState.Pending, HasProgress = true, ProgressPercent = 0 };
            var report = new ProgressReport();
            report.Items.AddRange(new[] { done, running });
            using (var control = new ucProgressReport { ProgressReport = report })
            {
                control.RefreshProgressReport();
                var shown = control.Controls.Cast<ucProgressReportItem>().ToList();
                Assert.Equal(new[] { done, running }, shown.Select(c => c.ProgressReportItem));
                var bar = TestUtil.Field<ProgressBar>(shown[1], "progressBar");
                Assert.Equal(ProgressBarStyle.Marquee, bar.Style);
                Assert.Equal("Point 3/10", shown[1].DetailText);

                // A pending item reports the change into Pending once; progress is clamped, NaN shows 0.
                Assert.False(shown[1].RefreshProgressReportItem());
                running.ProgressPercent = 142.7;
                shown[1].RefreshProgressReportItem();
                Assert.Equal((ProgressBarStyle.Continuous, 100), (bar.Style, bar.Value));
                running.ProgressPercent = double.NaN;
                running.State = ProgressReportItemState.Failed;
                Assert.False(shown[1].RefreshProgressReportItem());
                Assert.Equal(0, bar.Value);
                running.State = ProgressReportItemState.Pending;
                Assert.True(shown[1].RefreshProgressReportItem());

                // An item that left the report loses its control; a new one takes its place in order.
                var next = new ProgressReportItem { Description = "Solve" };
                report.Items.Remove(done);
                report.Items.Insert(0, next);
                control.RefreshProgressReport();
                var now = control.Controls.Cast<ucProgressReportItem>().ToList();
                Assert.Equal(new[] { next, running }, now.Select(c => c.ProgressReportItem));
                Assert.Same(shown[1], now[1]);
                Assert.Equal(ProgressReportItemState.NotStarted, now[0].ProgressState);
            }
        }
    }
}
