using System.Diagnostics;
using System.IO;
using System.Linq;
using NLog;
using NLog.Config;
using NLog.Targets;
using NLog.Time;

namespace TalviRen
{
    /// <summary>
    /// Sets up NLog for the tools. Trace output (where the tools write what they do) is forwarded
    /// to NLog, so it reaches every NLog target: the log window and the log file.
    /// </summary>
    public static class LogUtil
    {
        public const string Layout = "${longdate} ${level:uppercase=true} ${logger} ${message}${onexception:${newline}${exception:format=tostring}}";

        /// <summary>
        /// Time stamps log entries with the local time read from the system clock for each entry.
        /// </summary>
        public static void UseAccurateLocalTime()
        {
            TimeSource.Current = new AccurateLocalTimeSource();
        }

        /// <summary>
        /// Writes every log entry, of every level, to the file. A bare file name goes into
        /// Paths.ZenbeTroHomeDir.
        /// </summary>
        public static string LogEverythingToFile(string filename)
        {
            var path = Path.Combine(Paths.ZenbeTroHomeDir, filename);
            AddTarget(new FileTarget("file") { FileName = path, Layout = Layout, KeepFileOpen = false });
            return path;
        }

        /// <summary>
        /// Adds a target that receives every entry of every level.
        /// </summary>
        public static void AddTarget(Target target)
        {
            ForwardTraceToNLog();
            var config = LogManager.Configuration ?? new LoggingConfiguration();
            config.AddRule(LogLevel.Trace, LogLevel.Fatal, target);
            LogManager.Configuration = config;
        }

        public static void RemoveTarget(Target target)
        {
            var config = LogManager.Configuration;
            if (config == null)
                return;
            config.RemoveTarget(target.Name);
            LogManager.Configuration = config;
        }

        static void ForwardTraceToNLog()
        {
            if (!Trace.Listeners.OfType<NLogTraceListener>().Any())
                Trace.Listeners.Add(new NLogTraceListener { Name = "NLog", DefaultLogLevel = LogLevel.Info });
        }
    }
}
