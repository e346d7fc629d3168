namespace AltaNix.SystemTester
{
    /// <summary>
    /// "wait_until_pos &gt;|&lt; POSITION": waits until the axis has passed the position in that
    /// direction (1 for '&gt;', -1 for '&lt;').
    /// </summary>
    class WaitUntilPosScriptCommand : ScriptCommand
    {
        private int _direction;
        private double _position;
        public WaitUntilPosScriptCommand(int scriptLineNumber, string scriptLineText, int direction, double position)
            : base(scriptLineNumber, scriptLineText)
        {
            _direction = direction;
            _position = position;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            testEnvironment.LogInfo(string.Format("Waiting until position {0} {1}", _direction > 0 ? ">" : "<", _position));
        }
        public override bool Step(SystemTester testEnvironment)
        {
            double pos = testEnvironment.Controller.Position_Degs_Microns;
            return _direction > 0 ? !(pos > _position) : !(pos < _position);
        }
    }
}
