/*
 * Pairs an error message with the report section current when logged.
 */
namespace AltaNix.SystemTester {
	class TestReportErrorMessage {
		public string Message;
		public TestReportSection Section;

		public override string ToString() {
			return Message;
		}
	}
}
