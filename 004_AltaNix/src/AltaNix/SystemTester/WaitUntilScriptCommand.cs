/*
 * Script command that waits until a fixed UTC time: Begin logs the target, and each Step compares
 * it with the high-resolution UTC clock.
 */
using System;
using System.Threading;
using TalviRen;

namespace AltaNix.SystemTester
{
    class WaitUntilScriptCommand : ScriptCommand
    {
        private DateTime _waitUntilTimeUtc;
        public WaitUntilScriptCommand(int scriptLineNumber, string scriptLineText, DateTime targetTimeUtc)
            : base(scriptLineNumber, scriptLineText)
        {
            _waitUntilTimeUtc = targetTimeUtc;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            var dateStr = _waitUntilTimeUtc.ToString("yyyy-MM-dd HH:mm:ss.fff");
            testEnvironment.LogInfo("Waiting until " + dateStr + " UTC");
        }
        public override bool Step(SystemTester testEnvironment)
        {
            var timeLeft = _waitUntilTimeUtc - HighResolutionDateTime.UtcNow;
            // A target already in the past ends the wait on the first Step.
            if (timeLeft.TotalSeconds < 0) // Wait is already passed
            {
                return false;
            }
            else if (timeLeft.TotalSeconds < 1) // Close to wait time, sleep for the remainder
            {
                Thread.Sleep((int)timeLeft.TotalMilliseconds);
                return false;
            }
            return true;
        }
    }
}
