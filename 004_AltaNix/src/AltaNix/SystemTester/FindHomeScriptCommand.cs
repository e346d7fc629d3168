namespace AltaNix.SystemTester
{
    /// <summary>
    /// "findhome": starts the controller's homing and waits until it has finished.
    /// </summary>
    class FindHomeScriptCommand : ScriptCommand
    {
        public FindHomeScriptCommand(int scriptLineNumber, string scriptLineText)
            : base(scriptLineNumber, scriptLineText)
        {
        }
        public override void Begin(SystemTester testEnvironment)
        {
            testEnvironment.Controller.FindHome();
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return !testEnvironment.Controller.IsHomingFinished;
        }
    }
}
