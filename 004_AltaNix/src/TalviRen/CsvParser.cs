/*
 * Reads simple comma-separated text into rows of trimmed string fields, for data files with
 * optional '#' comment lines. ParseText checks every row as it goes, first the field count and
 * then the type of each leading field. It throws FormatException on the first bad row, so a caller
 * gets either all rows or none. CsvRow then converts single fields on demand, always in the
 * invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace TalviRen
{
    /// <summary>
    /// Parses comma-separated text into rows, skipping blank lines and '#' comment lines, and
    /// checks each row against the required field count and types ("double", "int", "string").
    /// </summary>
    public class CsvParser
    {
        /// <summary>
        /// 0 = any number of fields.
        /// </summary>
        public int RequiredNumFields { get; set; }

        /// <summary>
        /// Type name per field, in field order; fields past the end of the list are not checked.
        /// </summary>
        public List<string> RequiredType { get; } = new List<string>();

        /// <summary>
        /// Reads the whole reader into memory first, then parses it as one string.
        /// </summary>
        public IEnumerable<CsvRow> ParseRows(TextReader reader)
        {
            return ParseText(reader.ReadToEnd());
        }

        public IEnumerable<CsvRow> ParseText(string text)
        {
            var rows = new List<CsvRow>();
            var reader = new StringReader(text);
            string line;
            // Counts blank and comment lines too, so the line numbers in error messages match
            // lines in the file.
            int lineNumber = 0;
            while ((line = reader.ReadLine()) != null)
            {
                lineNumber++;
                line = line.Trim();
                if (line == "" || line.StartsWith("#"))
                    continue;
                // Splits on every comma, with no quoting or escaping, so a field can never contain
                // a comma. For example, " 1, 2.5 ,x" becomes ["1", "2.5", "x"].
                var row = new CsvRow(line.Split(',').Select(f => f.Trim()).ToArray());
                if (RequiredNumFields > 0 && row.Fields.Length != RequiredNumFields)
                    throw new FormatException($"Line {lineNumber}: {row.Fields.Length} fields, expected {RequiredNumFields}");
                // Checks only fields that have both a type entry and a value. A row shorter than
                // RequiredType is accepted when RequiredNumFields is 0.
                for (int i = 0; i < Math.Min(RequiredType.Count, row.Fields.Length); i++)
                {
                    // Any type name other than "double" or "int", including "string", accepts the
                    // field unchecked.
                    bool ok = RequiredType[i] == "double" ? double.TryParse(row.Fields[i], NumberStyles.Float, CultureInfo.InvariantCulture, out _)
                        : RequiredType[i] == "int" ? int.TryParse(row.Fields[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out _)
                        : true;
                    if (!ok)
                        throw new FormatException($"Line {lineNumber}, field {i + 1}: \"{row.Fields[i]}\" is not a {RequiredType[i]}");
                }
                rows.Add(row);
            }
            // The rows are built eagerly into a list, so format errors are thrown by this call
            // itself and not later during enumeration.
            return rows;
        }
    }

    public class CsvRow
    {
        public CsvRow(string[] fields)
        {
            Fields = fields;
        }

        public string[] Fields { get; }

        public string StrValue(int index)
        {
            return Fields[index];
        }

        public int IntValue(int index)
        {
            // Throws FormatException or OverflowException if the field is not a valid int;
            // ParseText only guarantees this when RequiredType marked the field "int".
            return int.Parse(Fields[index], NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        public double DblValue(int index)
        {
            return double.Parse(Fields[index], NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public double[] ToDoubleArray()
        {
            // Converts every field, so one non-numeric field makes the whole call throw.
            return Fields.Select(f => double.Parse(f, NumberStyles.Float, CultureInfo.InvariantCulture)).ToArray();
        }
    }
}
