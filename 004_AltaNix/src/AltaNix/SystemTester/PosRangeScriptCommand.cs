namespace AltaNix.SystemTester
{
    /// <summary>
    /// "posrange MIN MAX": leaving this position range from now on stops the test with a fatal error.
    /// </summary>
    class PosRangeScriptCommand : ScriptCommand
    {
        private double _minPos, _maxPos;
        public PosRangeScriptCommand(int scriptLineNumber, string scriptLineText, double minPos, double maxPos)
            : base(scriptLineNumber, scriptLineText)
        {
            _minPos = minPos;
            _maxPos = maxPos;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            testEnvironment.MinValidPosition = _minPos;
            testEnvironment.MaxValidPosition = _maxPos;
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return false;
        }
    }
}
