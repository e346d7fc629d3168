/*
 * Turns comma-separated text lines into rows of doubles: numbers are parsed, dates become OLE
 * Automation dates with their column flagged, and other text becomes its string hash, recorded in
 * lookup tables for label and first-seen order. A line starting with '#' supplies column names
 * only while none are set. The file is either read once, or followed through a FileLineFollower so
 * that later ReadPendingData calls append new lines. StopFollowing or Dispose releases the
 * follower.
 */
using TalviRen;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace AltaNix.DataAnalyzer
{
    internal class TestDataSet : IDisposable
    {
        public List<string> ColumnNames = new List<string>();
        /// <summary>
        /// Each row's length is its own field count, so rows can differ in width; empty fields stay
        /// 0.
        /// </summary>
        public List<double[]> Data = new List<double[]>();
        /// <summary>
        /// Grows to the widest row seen; once a field parses as a date its column stays flagged
        /// even if later rows hold plain numbers.
        /// </summary>
        public List<bool> IsDateTimeColumn = new List<bool>();
        public FileLineFollower? _fileFollower;

        public Dictionary<int, string> StringLookup = new Dictionary<int, string>();
        /// <summary>
        /// Maps a hash to how many distinct strings had been seen before it, e.g. the first
        /// distinct text gets 0 and the second gets 1.
        /// </summary>
        public Dictionary<int, int> StringOrderLookup = new Dictionary<int, int>();

        public string ShortName { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// Counts data rows only; header and blank lines add none.
        /// </summary>
        public int Count => Data.Count;
        public bool IsFollowingFile => _fileFollower != null;
        private bool disposedValue = false;

        /// <summary>
        /// Set up a datafile from the given file.  Currently /only/ supports loading data from a csv text 
        /// file, in which strings are hashed, and dates are converted to double float oa dates, and stored 
        /// in the data arrays as doubles.
        /// </summary>
        /// <param name="filePath">The file to read.</param>
        public TestDataSet(string filePath, bool followFile=false, bool skipToEnd=false)
        {
            ShortName = Path.GetFileNameWithoutExtension(filePath);
            this.FullName = filePath;
            if (!followFile)
            {
                LoadFile(filePath);
            }
            else
            {
                LoadAndFollowFile(filePath, skipToEnd);
            }
            // Runs after loading so the first row's width is known; in follow mode only rows read
            // so far count.
            AssignDefualtColumnNames();

        }

        /// <summary>
        /// An unknown hash yields "(not found)" and order -1.
        /// </summary>
        public void GetStringFromHash(int hash, out string label, out int order)
        {
            if (StringLookup.ContainsKey(hash))
            {
                label = StringLookup[hash];
                order = StringOrderLookup[hash];
            }
            else
            {
                label = "(not found)";
                order = -1;
            }
        }

        private void LoadFile(string filePath)
        {
            // Sharing ReadWrite and Delete lets the file be read while another process still
            // writes to it or removes it.
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            {
                using (StreamReader reader = new StreamReader(fs))
                {
                    while (true)
                    {
                        string? line = reader.ReadLine();
                        if (line == null) { break; }
                        ParseLine(line);
                    }
                }
            }

        }

        private void LoadAndFollowFile(string filePath, bool skipToEnd)
        {
            _fileFollower = new FileLineFollower(filePath);
            if (skipToEnd)
            {
                // The header is read before skipping, because jumping toward the end would pass
                // over it.
                string line = _fileFollower.ReadRawLine().Trim();

                if (line.StartsWith("#"))
                {
                    ParseHeaderLine(line);
                }

                _fileFollower.SkipToEnd(2000);
            }
            // Reads whatever lines remain after the optional skip.
            ReadPendingData();
        }

        /// <summary>
        /// Returns true if at least one line arrived, even a blank or header line, and false when
        /// not following.
        /// </summary>
        public bool ReadPendingData()
        {
            if (!IsFollowingFile) return false;
            bool added = false;
            while (true)
            {
                string? line = _fileFollower.ReadLine();
                if (line == null) { return added; }
                added = true;
                ParseLine(line);
            }
        }

        private void AssignDefualtColumnNames()
        {
            if (ColumnNames.Count == 0)
            {
                int numCol = 0;
                // Names come from the first row's width, so columns of wider later rows stay
                // unnamed, and no data gives no names.
                if (Data.Count > 0) { numCol = Data[0].Length; }
                for (int r = 0; r < numCol; r++)
                {
                    ColumnNames.Add($"Column {r + 1}");
                }
            }
        }

        private void ParseLine(string rawLine)
        {
            string line = rawLine.Trim();
            // Blank lines produce no row.
            if (line.Length == 0) { return; }
            if (line.StartsWith("#"))
            {
                if (this.ColumnNames.Count == 0) // don't overwrite names if already assigned
                {
                    ParseHeaderLine(line);
                }
                return;
            }
            // A plain split with no quoting, e.g. "1,2.5,abc" gives three fields.
            string[] args = line.Split(',');
            double[] dataLine = new double[args.Length];
            // Pads the flags so every field index of this row has an entry.
            while (IsDateTimeColumn.Count < args.Length) { IsDateTimeColumn.Add(false); }

            for (int i = 0; i < args.Length; i++)
            {
                // Only attempt on non-emtpy strings.
                if (args[i].Trim().Length > 0)
                {
                    bool parsed = TalviRen.StringUtil.TryParseDoubleStrict(args[i], out dataLine[i]);
                    if (!parsed)
                    {
                        if (DateTime.TryParse(args[i], out DateTime dt))
                        {
                            dataLine[i] = dt.ToOADate();
                            IsDateTimeColumn[i] = true;
                        }
                        else // Not double or date, try a hash
                        {
                            // hash code will be like an adhoc enum for this column.
                            int hash = args[i].GetHashCode();

                            dataLine[i] = hash;

                            // Stach it away for later use and display. (The hash codes are not stable between program runs.)
                            if (!this.StringOrderLookup.ContainsKey(hash))
                                this.StringOrderLookup[hash] = this.StringLookup.Count;
                            // If two texts share a hash, the label is the one seen last, while the
                            // order stays from the first.
                            this.StringLookup[hash] = args[i];
                        }
                    }
                }

            }
            // A non-blank line of only commas, e.g. ",,", still adds a row, here of three zeros.
            this.Data.Add(dataLine);

        }

        private void ParseHeaderLine(string line)
        {
            // For example "# a, b ,c" yields the names "a", "b" and "c".
            line = line.TrimStart('#').Trim();
            string[] columns = line.Split(',');
            foreach (string name in columns)
            {
                ColumnNames.Add(name.Trim());
            }
        }

        /// <summary>
        /// Used for "Reset" function when following live data.
        /// </summary>
        internal void ClearData()
        {
            // Only rows are cleared; column names, date flags and string lookups remain.
            this.Data.Clear();

        }

        /// <summary>
        /// After this, ReadPendingData returns false and Dispose has no follower to release.
        /// </summary>
        public void StopFollowing()
        {
            this._fileFollower?.Dispose();
            this._fileFollower = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // StopFollowing may already have released the follower and set the field to
                    // null.
                    _fileFollower?.Dispose();
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }
    }
}
