namespace AltaNix.SystemTester
{
    /// <summary>
    /// One line of a system test script. The tester calls Begin once, then Step on each polling
    /// cycle until Step returns false (the command has finished).
    /// </summary>
    abstract class ScriptCommand
    {
        protected ScriptCommand(int scriptLineNumber, string scriptLineText)
        {
            this.ScriptLineNumber = scriptLineNumber;
            this.ScriptLineText = scriptLineText;
        }
        public int ScriptLineNumber { get; }
        public string ScriptLineText { get; }
        public abstract void Begin(SystemTester testEnvironment);
        public abstract bool Step(SystemTester testEnvironment);
    }
}
