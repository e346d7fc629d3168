namespace PXPLibWF
{
    /// <summary>
    /// Where PointXP's log output is shown: the log window of the PointXP window opened last.
    /// </summary>
    public static class Log
    {
        public static LogForm LogForm { get; set; }
    }
}
