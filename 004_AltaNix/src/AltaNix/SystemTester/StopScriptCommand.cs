namespace AltaNix.SystemTester
{
    /// <summary>
    /// "stop": stops the motion and waits until the axis has come to rest.
    /// </summary>
    class StopScriptCommand : ScriptCommand
    {
        public StopScriptCommand(int scriptLineNumber, string scriptLineText)
            : base(scriptLineNumber, scriptLineText)
        {
        }
        public override void Begin(SystemTester testEnvironment)
        {
            testEnvironment.Controller.Stop();
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return !testEnvironment.Controller.IsGotoFinished;
        }
    }
}
