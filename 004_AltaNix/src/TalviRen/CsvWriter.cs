/*
 * Writes comma-separated rows to a file through one StreamWriter that stays open until Close is
 * called. Values are formatted in the invariant culture and joined without quoting.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace TalviRen
{
    /// <summary>
    /// Writes comma-separated lines to a file, numbers in the invariant culture.
    /// </summary>
    public class CsvWriter
    {
        private readonly StreamWriter _writer;

        public CsvWriter(string filename, bool append)
        {
            // When append is false, an existing file is overwritten.
            _writer = new StreamWriter(filename, append);
        }

        /// <summary>
        /// When true (the default), every line is flushed at once, so the file is current even if
        /// the program stops without calling Close.
        /// </summary>
        public bool FlushEachLine { get; set; } = true;

        public void WriteHeader(string[] columns)
        {
            WriteText(string.Join(",", columns));
        }

        public void WriteLine(params object[] values)
        {
            // A null value becomes an empty field. A value whose text contains a comma would split
            // into extra columns, since nothing is quoted.
            WriteText(string.Join(",", values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture))));
        }

        private void WriteText(string line)
        {
            _writer.WriteLine(line);
            if (FlushEachLine)
                _writer.Flush();
        }

        public void Close()
        {
            _writer.Close();
        }
    }
}
