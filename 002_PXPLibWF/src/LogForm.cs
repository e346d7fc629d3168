using AltaNix;

namespace PXPLibWF
{
    /// <summary>
    /// PointXP's log window: the program's live log, where the engine's trace lines (each fit and
    /// how long it took) appear.
    /// </summary>
    public class LogForm : NLogForm
    {
        public LogForm()
        {
            Text = "PointXP Log";
        }
    }
}
