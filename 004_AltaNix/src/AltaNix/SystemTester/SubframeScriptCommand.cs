/*
 * Sets the camera's readout region from four parsed integers when the command begins, if a camera
 * instance exists, and logs an error otherwise. Step does nothing and always returns false.
 */
namespace AltaNix.SystemTester
{
    /// <summary>
    /// "subframe X Y WIDTH HEIGHT": later exposures read only this part of the sensor.
    /// </summary>
    class SubframeScriptCommand : ScriptCommand
    {
        /// <summary>
        /// These are passed to SetSubframe unchanged, with no range check here.
        /// </summary>
        private int _x, _y, _width, _height;
        public SubframeScriptCommand(int scriptLineNumber, string scriptLineText, int x, int y, int width, int height)
            : base(scriptLineNumber, scriptLineText)
        {
            _x = x;
            _y = y;
            _width = width;
            _height = height;
        }
        public override void Begin(SystemTester testEnvironment)
        {
            if (Camera.HasInstance)
                Camera.GetInstance().SetSubframe(_x, _y, _width, _height);
            else
                testEnvironment.LogError("No camera connected; cannot set a subframe");
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return false;
        }
    }
}
