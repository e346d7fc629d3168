using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TalviRen
{
    /// <summary>
    /// Reads the lines of a text file that another process may still be writing. A line is
    /// handed out by ReadLine only once its newline has been written; the part after the last
    /// newline is kept until the rest arrives.
    /// </summary>
    public class FileLineFollower : IDisposable
    {
        private readonly FileStream _stream;
        private readonly List<byte> _partialLine = new List<byte>();

        public FileLineFollower(string path)
        {
            _stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
        }

        /// <summary>
        /// The next complete line without its line end, or null when no complete line has been
        /// written yet.
        /// </summary>
        public string ReadLine()
        {
            int b;
            while ((b = _stream.ReadByte()) != -1)
            {
                if (b == '\n')
                {
                    string line = Encoding.UTF8.GetString(_partialLine.ToArray()).TrimEnd('\r');
                    _partialLine.Clear();
                    return line;
                }
                _partialLine.Add((byte)b);
            }
            return null;
        }

        /// <summary>
        /// The next line as far as it has been written, complete or not; null at the end of the
        /// file.
        /// </summary>
        public string ReadRawLine()
        {
            string line = ReadLine();
            if (line != null || _partialLine.Count == 0)
            {
                return line;
            }
            line = Encoding.UTF8.GetString(_partialLine.ToArray());
            _partialLine.Clear();
            return line;
        }

        /// <summary>
        /// Moves to the end of the file, keeping at most the last keepBytes bytes to be read;
        /// the line cut by that point is dropped.
        /// </summary>
        public void SkipToEnd(int keepBytes)
        {
            long start = _stream.Length - keepBytes;
            if (start <= _stream.Position)
            {
                return;
            }
            _stream.Position = start;
            _partialLine.Clear();
            ReadLine();
        }

        public void Dispose()
        {
            _stream.Dispose();
        }
    }
}
