using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace TalviRen.Config
{
    /// <summary>
    /// A flat key/value store kept as "key=value" lines in a text file. Values are written with
    /// the invariant culture, so a file reads back the same on any machine.
    /// </summary>
    public class ConfigurationBase
    {
        readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        /// <summary>
        /// The full path of the file. A bare file name is placed in Paths.ZenbeTroHomeDir.
        /// </summary>
        public string Filename { get; }

        public ConfigurationBase(string filename)
        {
            Filename = Path.Combine(Paths.ZenbeTroHomeDir, filename);
        }

        /// <summary>
        /// Reads the file. A missing file leaves the store empty, so every Get returns its default.
        /// </summary>
        public void Load()
        {
            _values.Clear();
            if (!File.Exists(Filename))
                return;
            foreach (var line in File.ReadAllLines(Filename))
            {
                int eq = line.IndexOf('=');
                if (eq <= 0 || line.StartsWith("#"))
                    continue;
                _values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1);
            }
        }

        public void Save()
        {
            PathUtil.EnsureDirectoryExistsForFile(Filename);
            var lines = new List<string>();
            foreach (var kv in _values)
                lines.Add(kv.Key + "=" + kv.Value);
            File.WriteAllLines(Filename, lines);
        }

        /// <summary>
        /// Saves and returns false instead of throwing when the file cannot be written.
        /// </summary>
        public bool TrySave()
        {
            try
            {
                Save();
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Could not save " + Filename + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the stored value converted to T, or defaultValue when the key is missing or its
        /// text does not convert.
        /// </summary>
        public T Get<T>(string key, T defaultValue)
        {
            if (!_values.TryGetValue(key, out var text))
                return defaultValue;
            try
            {
                var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                if (type.IsEnum)
                    return (T)Enum.Parse(type, text);
                return (T)Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        public int GetInt(string key, int defaultValue)
        {
            return Get(key, defaultValue);
        }

        public void Set(string key, object value)
        {
            _values[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
