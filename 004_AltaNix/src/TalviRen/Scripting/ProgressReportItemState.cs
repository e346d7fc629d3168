namespace TalviRen.Scripting
{
    /// <summary>
    /// Where one step of a progress report stands. NotStarted is the default.
    /// </summary>
    public enum ProgressReportItemState
    {
        NotStarted,
        Pending,
        Success,
        Failed,
    }
}
