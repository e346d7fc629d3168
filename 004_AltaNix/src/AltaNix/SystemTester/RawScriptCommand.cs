namespace AltaNix.SystemTester
{
    /// <summary>
    /// "raw CMD": sends one command to the controller as it is written.
    /// </summary>
    class RawScriptCommand : ScriptCommand
    {
        private string _rawCommand;
        public RawScriptCommand(int scriptLineNumber, string scriptLineText, string rawCommand)
            : base(scriptLineNumber, scriptLineText)
        {
            _rawCommand = rawCommand;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            testEnvironment.Controller.SendCommand(_rawCommand);
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return false;
        }
    }
}
