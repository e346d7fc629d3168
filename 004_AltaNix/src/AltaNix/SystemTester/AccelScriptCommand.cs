namespace AltaNix.SystemTester
{
    /// <summary>
    /// "accel A": sets the acceleration and deceleration of later moves (degrees or microns per second squared).
    /// </summary>
    class AccelScriptCommand : ScriptCommand
    {
        private double _accel;
        public AccelScriptCommand(int scriptLineNumber, string scriptLineText, double accel)
            : base(scriptLineNumber, scriptLineText)
        {
            _accel = accel;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            testEnvironment.Controller.SetAccelPerSec_Degs_Microns(_accel);
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return false;
        }
    }
}
