using System.Collections.Generic;

namespace TalviRen.Scripting
{
    /// <summary>
    /// The steps of a longer operation, in the order they are shown.
    /// </summary>
    public class ProgressReport
    {
        public List<ProgressReportItem> Items { get; } = new List<ProgressReportItem>();
    }
}
