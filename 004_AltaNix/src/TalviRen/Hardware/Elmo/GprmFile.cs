/*
 * Holds a drive parameter set in memory and reads or writes it as an INI-style text file. Read
 * parses the [Info] keys into properties and the [Parameters] lines into an ordered name/value
 * map. Save writes the same layout back, keeping the order in which names were first added.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// A drive's parameter set as a text file: an [Info] section (upload time, firmware, serial
    /// number, PAL version, CRC) and a [Parameters] section of NAME=value lines, in order.
    /// </summary>
    public class GprmFile
    {
        /// <summary>
        /// Values are keyed by exact name, and indexed parameters are stored under names such as
        /// "XY[2]". OrderedKeys keeps the first-insertion order for Save.
        /// </summary>
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public List<string> OrderedKeys { get; } = new List<string>();
        public DateTime UploadTimeUtc { get; set; }
        public string DriveFirmwareVersion { get; set; } = "";
        public string SerialNumber { get; set; } = "";
        public string PalVersion { get; set; } = "";
        public string CRC { get; set; } = "";

        public void SetUploadTimeToNow()
        {
            UploadTimeUtc = DateTime.UtcNow;
        }

        public void SetString(string name, string value)
        {
            // A repeated name overwrites its value but keeps its original position in OrderedKeys.
            if (!_values.ContainsKey(name))
                OrderedKeys.Add(name);
            _values[name] = value;
        }

        /// <summary>The value of name, or of name[index] for an index of 0 or more.</summary>
        public string GetString(string name, int index)
        {
            // Index -1 reads the plain name, and index 2 reads "name[2]". A missing key makes the
            // dictionary throw KeyNotFoundException.
            return _values[index < 0 ? name : $"{name}[{index}]"];
        }

        public static GprmFile Read(string path)
        {
            var file = new GprmFile();
            string section = "";
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                // Any bracketed line switches the section. Only the exact "[Parameters]" section
                // fills the map; lines in any other section are read as info keys.
                if (line.StartsWith("["))
                {
                    section = line;
                    continue;
                }
                int eq = line.IndexOf('=');
                // Lines without '=', or starting with it, are skipped. Only the first '=' splits
                // the line, so values may themselves contain '='.
                if (eq <= 0)
                    continue;
                string key = line.Substring(0, eq), value = line.Substring(eq + 1);
                if (section == "[Parameters]")
                    file.SetString(key, value);
                else if (key == "UploadTime")
                    file.UploadTimeUtc = DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                else if (key == "DriveFirmwareVersion")
                    file.DriveFirmwareVersion = value;
                else if (key == "SerialNumber")
                    file.SerialNumber = value;
                else if (key == "PalVersion")
                    file.PalVersion = value;
                else if (key == "CRC")
                    file.CRC = value;
            }
            return file;
        }

        public void Save(string path)
        {
            var lines = new List<string>
            {
                "[Info]",
                "UploadTime=" + UploadTimeUtc.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                "DriveFirmwareVersion=" + DriveFirmwareVersion,
                "SerialNumber=" + SerialNumber,
                "PalVersion=" + PalVersion,
                "CRC=" + CRC,
                "[Parameters]",
            };
            lines.AddRange(OrderedKeys.Select(k => k + "=" + _values[k]));
            File.WriteAllLines(path, lines);
        }

        public override string ToString()
        {
            return $"{OrderedKeys.Count} parameters uploaded {UploadTimeUtc:yyyy-MM-dd HH:mm:ss} UT from drive {SerialNumber}, firmware {DriveFirmwareVersion}, PAL {PalVersion}, CRC {CRC}" + Environment.NewLine;
        }
    }
}
