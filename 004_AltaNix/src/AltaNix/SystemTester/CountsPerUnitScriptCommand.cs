namespace AltaNix.SystemTester
{
    /// <summary>
    /// "countsperunit N": encoder counts per degree (or micron) for the positions and rates of the script.
    /// </summary>
    class CountsPerUnitScriptCommand : ScriptCommand
    {
        private double _countsPerUnit;
        public CountsPerUnitScriptCommand(int scriptLineNumber, string scriptLineText, double countsPerUnit)
            : base(scriptLineNumber, scriptLineText)
        {
            _countsPerUnit = countsPerUnit;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            testEnvironment.Controller.CountsPerDegOrMicron = _countsPerUnit;
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return false;
        }
    }
}
