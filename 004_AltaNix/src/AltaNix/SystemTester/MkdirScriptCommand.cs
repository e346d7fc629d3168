namespace AltaNix.SystemTester
{
    /// <summary>
    /// "mkdir \"path\"": creates a directory, e.g. for the images of later "expose" lines.
    /// </summary>
    class MkdirScriptCommand : ScriptCommand
    {
        private string _dirName;
        public MkdirScriptCommand(int scriptLineNumber, string scriptLineText, string dirName)
            : base(scriptLineNumber, scriptLineText)
        {
            _dirName = dirName;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            System.IO.Directory.CreateDirectory(_dirName);
            testEnvironment.LogInfo("Created directory " + _dirName);
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return false;
        }
    }
}
