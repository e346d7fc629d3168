/*
 * Compares the motor state with the expected flag when the command begins and logs an error on a
 * mismatch, without changing the motor. Step always returns false.
 */
namespace AltaNix.SystemTester
{
    /// <summary>
    /// "motormustbe on|off": logs an error unless the motor is in that state.
    /// </summary>
    class MotorMustBeScriptCommand : ScriptCommand
    {
        private bool _on;
        public MotorMustBeScriptCommand(int scriptLineNumber, string scriptLineText, bool on)
            : base(scriptLineNumber, scriptLineText)
        {
            _on = on;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            // On a mismatch the actual state is the opposite of _on, so both words of the message
            // come from _on alone.
            if (testEnvironment.Controller.IsMotorEnabled != _on)
                testEnvironment.LogError(string.Format("Motor should be {0} but is {1}", _on ? "on" : "off", _on ? "off" : "on"));
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return false;
        }
    }
}
