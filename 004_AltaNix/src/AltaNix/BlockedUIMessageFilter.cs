/*
 * Watches the application message loop for stalls. Every message passing through PreFilterMessage
 * pushes a one-shot timer back by DelayBeforeBreakMsec, so the timer callback runs only after no
 * message has arrived for that long. The callback runs on a thread-pool thread and logs the stall
 * through TraceUtil, optionally with a stack trace of the thread captured at construction. It can
 * also break into an attached debugger. Register hands out a single shared instance.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;

namespace AltaNix
{
    /// <summary>
    /// A message filter that detects when the GUI is unresponsive for X milliseconds,
    /// and  (a) logs the condition and main-thread stack; (b) breaks the debugger.
    /// From http://stackoverflow.com/questions/7165523/how-to-tell-what-is-blocking-my-winforms-program
    /// </summary>
    public class BlockedUIMessageFilter : IMessageFilter
    {
        public int DelayBeforeBreakMsec = 500;
        public bool ReportStack = true;
        public bool BreakDebugger = false;

        /// <summary>
        /// Captured when the instance is constructed, so Register must be called on the UI thread
        /// for the reported stack to be that thread's.
        /// </summary>
        private Thread _mainThread = Thread.CurrentThread;

        private System.Threading.Timer _breakTimer;
        private static BlockedUIMessageFilter _instance;

        /// <summary>
        /// Startup the message filter
        /// </summary>
        public static BlockedUIMessageFilter Register()
        {
            if (_instance == null)
            {
                _instance = new BlockedUIMessageFilter();
            }
            Application.AddMessageFilter(_instance);
            return _instance;
        }

        public static void Remove()
        {
            Application.RemoveMessageFilter(_instance);
        }

        /// <summary>
        /// Returning false lets every message continue to its window; the filter only observes.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if ( _breakTimer == null)
            {
                _breakTimer = new System.Threading.Timer( (state) =>
                {
                    if (ReportStack)
                    {
                        // report the main thread's stack    
                        var stackTrace = GetStackTrace(_mainThread);
                        TalviRen.TraceUtil.Timestamp(string.Format("{0} msec without a GUI update. Main thread call stack: {1}", DelayBeforeBreakMsec, stackTrace));
                    }
                    else
                    {
                        TalviRen.TraceUtil.Timestamp(string.Format("{0} msec without a GUI update.", DelayBeforeBreakMsec));
                    }
                    if (BreakDebugger)
                    {
                        System.Diagnostics.Debugger.Break();
                    }
                });
            }
            // A period of -1 means the timer does not repeat: it fires once per quiet stretch. For
            // example, with 500 msec and messages every 100 msec it never fires.
            _breakTimer.Change(this.DelayBeforeBreakMsec, -1);
            return false;
        }


        #pragma warning disable CS0618 // "Type or member is obsolete"
        private System.Diagnostics.StackTrace GetStackTrace(System.Threading.Thread targetThread)
        {
            System.Diagnostics.StackTrace stackTrace = null;
            // Suspends the target so its stack can be walked. The finally resumes it even if the
            // trace constructor throws, and a failed resume discards the trace and returns null.
            targetThread.Suspend();
            try
            {
                try
                {
                    stackTrace = new System.Diagnostics.StackTrace(targetThread, true);
                }
                catch { }
            }
            finally
            {
                try
                {
                    targetThread.Resume();
                }
                catch
                {
                    stackTrace = null;
                }
            }
            return stackTrace;
        }
        #pragma warning restore
    }
}
