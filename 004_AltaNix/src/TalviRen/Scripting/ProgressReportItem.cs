namespace TalviRen.Scripting
{
    /// <summary>
    /// One step of a progress report: what it is, what it is doing now, its state and, where it
    /// has one, how far it has got (0 to 100; NaN when not known).
    /// </summary>
    public class ProgressReportItem
    {
        public string Description { get; set; }
        public string CurrentAction { get; set; }
        public ProgressReportItemState State { get; set; }
        public bool HasProgress { get; set; }
        public double ProgressPercent { get; set; }
    }
}
