/*
 * Turns the motor on or off when the command begins, calling EnableMotor or DisableMotor according
 * to the parsed flag. Step does nothing and always returns false.
 */
namespace AltaNix.SystemTester
{
    /// <summary>
    /// "motor on|off": enables or disables the motor.
    /// </summary>
    class MotorScriptCommand : ScriptCommand
    {
        private bool _on;
        public MotorScriptCommand(int scriptLineNumber, string scriptLineText, bool on)
            : base(scriptLineNumber, scriptLineText)
        {
            _on = on;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            if (_on)
                testEnvironment.Controller.EnableMotor();
            else
                testEnvironment.Controller.DisableMotor();
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return false;
        }
    }
}
