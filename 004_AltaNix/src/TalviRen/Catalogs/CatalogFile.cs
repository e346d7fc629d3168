/*
 * Loads comma-separated catalogue text from the assembly's embedded resources into rows of trimmed
 * fields. ReadEmbedded finds the resource by prefixing the namespace path to the file name and
 * hands the stream to Read, which skips the header line and blank lines.
 */
using System.Collections.Generic;
using System.IO;

namespace TalviRen.Catalogs
{
    /// <summary>
    /// Reads the catalogue files that ship inside the program (TalviRen/Catalogs/*.csv):
    /// comma-separated fields, the first line a header.
    /// </summary>
    static class CatalogFile
    {
        public static List<string[]> ReadEmbedded(string fileName)
        {
            var assembly = typeof(CatalogFile).Assembly;
            using (var stream = assembly.GetManifestResourceStream("TalviRen.Catalogs." + fileName))
            {
                // GetManifestResourceStream returns null for an unknown resource name.
                if (stream == null)
                    throw new FileNotFoundException("The catalogue " + fileName + " is not in the program");
                return Read(new StreamReader(stream));
            }
        }

        public static List<string[]> Read(TextReader reader)
        {
            var rows = new List<string[]>();
            // The header line is discarded unread; an empty input gives an empty list.
            reader.ReadLine();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                if (line.Trim().Length == 0)
                    continue;
                // Splits at every comma with no quote handling, so rows may differ in length.
                var fields = line.Split(',');
                for (int i = 0; i < fields.Length; i++)
                    fields[i] = fields[i].Trim();
                rows.Add(fields);
            }
            return rows;
        }
    }
}
