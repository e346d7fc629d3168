namespace AltaNix.SystemTester
{
    /// <summary>
    /// "m3goto PORT [SPEED]": turns the M3 mirror to a port and waits until it is there.
    /// </summary>
    class M3GotoScriptCommand : ScriptCommand
    {
        private int _port;
        private int _speed;
        public M3GotoScriptCommand(int scriptLineNumber, string scriptLineText, int port, int speed)
            : base(scriptLineNumber, scriptLineText)
        {
            _port = port;
            _speed = speed;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            // A speed of -1 leaves the M3's own speed.
            if (_speed != -1)
                testEnvironment.LogInfo("M3 speed is set by the controller; ignoring " + _speed);
            testEnvironment.Controller.M3BeginGoto(_port);
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return !testEnvironment.Controller.M3IsAtPort(_port);
        }
    }
}
