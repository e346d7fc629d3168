namespace AltaNix.SystemTester
{
    /// <summary>
    /// "motorchecking on|off": whether a disabled motor or a motor error stops the test.
    /// </summary>
    class MotorCheckScriptCommand : ScriptCommand
    {
        private bool _isEnabled;
        public MotorCheckScriptCommand(int scriptLineNumber, string scriptLineText, bool isEnabled)
            : base(scriptLineNumber, scriptLineText)
        {
            _isEnabled = isEnabled;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            testEnvironment.ErrorIfMotorDisabled = _isEnabled;
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return false;
        }
    }
}
