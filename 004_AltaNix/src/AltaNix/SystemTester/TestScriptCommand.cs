/*
 * Script command that only carries a test name: Begin does nothing and Step returns false on its
 * first call, so it ends immediately when run.
 */
namespace AltaNix.SystemTester
{
    class TestScriptCommand : ScriptCommand
    {
        public TestScriptCommand(int scriptLineNumber, string scriptLineText, string testName)
            : base(scriptLineNumber, scriptLineText)
        {
            this.TestName = testName;
        }
        public string TestName { get; }
        public override void Begin(SystemTester testEnvironment)
        {
        }
        public override bool Step(SystemTester testEnvironment)
        {
            return false;
        }
    }
}
