/*
 * Enables or disables the controller's position limits when the command begins, passing the parsed
 * flag straight through. Step does nothing and always returns false.
 */
namespace AltaNix.SystemTester
{
    /// <summary>
    /// "controllerlimits on|off": enables or disables the controller's own position limits.
    /// </summary>
    class ControllerLimitsScriptCommand : ScriptCommand
    {
        private bool _on;
        public ControllerLimitsScriptCommand(int scriptLineNumber, string scriptLineText, bool on)
            : base(scriptLineNumber, scriptLineText)
        {
            _on = on;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            testEnvironment.Controller.SetControllerLimitsEnabled(_on);
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return false;
        }
    }
}
