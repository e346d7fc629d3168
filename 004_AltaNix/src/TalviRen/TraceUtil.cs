using System;
using System.Diagnostics;

namespace TalviRen
{
    public static class TraceUtil
    {
        /// <summary>
        /// Writes a trace line prefixed with the local time to the millisecond.
        /// </summary>
        public static void Timestamp(string message)
        {
            Trace.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + message);
        }
    }
}
