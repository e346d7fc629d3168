namespace AltaNix.SystemTester
{
    /// <summary>
    /// "inputrange N high|low MIN MAX": between MIN and MAX the input must be in that state, else an error is logged.
    /// </summary>
    class InputRangeScriptCommand : ScriptCommand
    {
        private int _input;
        private bool _state;
        private double _minPos, _maxPos;
        public InputRangeScriptCommand(int scriptLineNumber, string scriptLineText, int input, bool state, double minPos, double maxPos)
            : base(scriptLineNumber, scriptLineText)
        {
            _input = input;
            _state = state;
            _minPos = minPos;
            _maxPos = maxPos;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            // The input number is one-based, the tester's arrays zero-based.
            int i = _input - 1;
            if (_state)
            {
                testEnvironment.InputMustBeHighMinPos[i] = _minPos;
                testEnvironment.InputMustBeHighMaxPos[i] = _maxPos;
            }
            else
            {
                testEnvironment.InputMustBeLowMinPos[i] = _minPos;
                testEnvironment.InputMustBeLowMaxPos[i] = _maxPos;
            }
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return false;
        }
    }
}
