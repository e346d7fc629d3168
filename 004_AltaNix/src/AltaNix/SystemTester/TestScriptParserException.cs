/*
 * Parse error that records the script line's number, its text and a description of the problem.
 */
using System;

namespace AltaNix.SystemTester
{
    public class TestScriptParserException : Exception
    {
        public TestScriptParserException(int lineNumber, string lineText, string errorText)
        {
            this.LineNumber = lineNumber;
            this.LineText = lineText;
            this.ErrorText = errorText;
        }

        public int LineNumber { get; }
        public string LineText { get; }
        public string ErrorText { get; }

        public override string Message
        {
            get
            {
                return string.Format("Error on line {0}: {1}{2}Line: \"{3}\"", this.LineNumber, this.ErrorText, Environment.NewLine, this.LineText);
            }
        }
    }
}
