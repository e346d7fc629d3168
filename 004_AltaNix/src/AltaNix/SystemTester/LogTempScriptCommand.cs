/*
 * Writes one info line with the controller's heatsink temperature, in Fahrenheit, when the command
 * begins. Step does nothing and always returns false.
 */
namespace AltaNix.SystemTester
{
    /// <summary>
    /// "showtemp": logs the drive's heatsink temperature.
    /// </summary>
    class LogTempScriptCommand : ScriptCommand
    {
        public LogTempScriptCommand(int scriptLineNumber, string scriptLineText)
            : base(scriptLineNumber, scriptLineText)
        {
        }
        public override void Begin(SystemTester testEnvironment)
        {
            testEnvironment.LogInfo(string.Format("Heatsink temperature: {0} F", testEnvironment.Controller.HeatsinkTempF));
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return false;
        }
    }
}
