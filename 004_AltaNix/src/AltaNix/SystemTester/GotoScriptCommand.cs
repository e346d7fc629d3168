using System.Diagnostics;

namespace AltaNix.SystemTester
{
    /// <summary>
    /// "goto TARGET VELOCITY" moves to the target and waits until the move has finished.
    /// "timed_goto TARGET VELOCITY SECONDS" runs the move for that many seconds and then stops it,
    /// e.g. a slow move at tracking rate over a fixed time.
    /// </summary>
    class GotoScriptCommand : ScriptCommand
    {
        private Stopwatch _elapsedTime;
        public GotoScriptCommand(int scriptLineNumber, string scriptLineText, double target, double velocity, double waitSec)
            : base(scriptLineNumber, scriptLineText)
        {
            this.Target = target;
            this.Velocity = velocity;
            this.WaitSec = waitSec;
        }
        public double Target { get; }
        public double Velocity { get; }
        /// <summary>
        /// -1 for a plain goto.
        /// </summary>
        public double WaitSec { get; }
        public override void Begin(SystemTester testEnvironment)
        {
            testEnvironment.Controller.Goto(Target, Velocity);
            _elapsedTime = Stopwatch.StartNew();
        }
        public override bool Step(SystemTester testEnvironment)
        {
            if (WaitSec < 0)
                return !testEnvironment.Controller.IsGotoFinished;
            if (_elapsedTime.Elapsed.TotalSeconds < WaitSec)
                return true;
            if (!testEnvironment.Controller.IsGotoFinished)
                testEnvironment.Controller.Stop();
            return false;
        }
    }
}
