using System;
using System.Diagnostics;

namespace TalviRen
{
    /// <summary>
    /// UTC time with the resolution of the Stopwatch: the system clock is read once and the
    /// Stopwatch adds the time since.
    /// </summary>
    public static class HighResolutionDateTime
    {
        static readonly DateTime _start = DateTime.UtcNow;
        static readonly Stopwatch _sw = Stopwatch.StartNew();

        public static DateTime UtcNow
        {
            get { return _start.AddTicks(_sw.Elapsed.Ticks); }
        }
    }
}
