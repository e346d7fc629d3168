/*
 * Script command that pauses for a fixed number of seconds: Begin starts a stopwatch and logs the
 * delay, and Step keeps returning true while less time than that has passed.
 */
using System.Diagnostics;

namespace AltaNix.SystemTester
{
    class WaitScriptCommand : ScriptCommand
    {
        private Stopwatch _elapsedTime;
        public WaitScriptCommand(int scriptLineNumber, string scriptLineText, double delaySec) : base(scriptLineNumber, scriptLineText)
        {
            this.DelaySec = delaySec;
        }
        public double DelaySec { get; private set; }
        public override void Begin(SystemTester testEnvironment)
        {
            _elapsedTime = Stopwatch.StartNew();
            testEnvironment.LogInfo(string.Format("Waiting for {0} seconds", DelaySec));
        }
        public override bool Step(SystemTester testEnvironment)
        {
            // Begin must run first, because _elapsedTime is null until then; a zero or negative
            // delay makes the first Step return false.
            return _elapsedTime.Elapsed.TotalSeconds < DelaySec;
        }
    }
}
