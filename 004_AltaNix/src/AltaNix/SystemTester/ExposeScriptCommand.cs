namespace AltaNix.SystemTester
{
    /// <summary>
    /// "expose SECONDS \"file.fits\"": takes an image with the camera and waits until it is saved.
    /// Without a camera the line logs an error and the script goes on.
    /// </summary>
    class ExposeScriptCommand : ScriptCommand
    {
        private double _exposeSeconds;
        private string _filename;
        public ExposeScriptCommand(int scriptLineNumber, string scriptLineText, double exposeSeconds, string filename)
            : base(scriptLineNumber, scriptLineText)
        {
            _exposeSeconds = exposeSeconds;
            _filename = filename;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            if (!Camera.HasInstance)
            {
                testEnvironment.LogError("No camera connected; cannot expose " + _filename);
                return;
            }
            Camera.GetInstance().StartExposure(_exposeSeconds, _filename);
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return Camera.HasInstance && Camera.GetInstance().IsExposing;
        }
    }
}
