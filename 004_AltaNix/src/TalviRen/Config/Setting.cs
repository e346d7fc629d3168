/*
 * Holds one configuration value under a keyword and converts it to and from text in the invariant
 * culture. This is how settings are read from and written to key=value files. Setting<T> uses
 * Convert for the conversion. EnumSetting<T> instead maps enum members to chosen strings, falling
 * back to the member name. GetValue with SettingValueType.Default always returns the value given
 * at construction, whatever Value holds now.
 */
using System;
using System.Globalization;

namespace TalviRen.Config
{
    /// <summary>
    /// A setting of type T: the working Value, which starts as DefaultValue.
    /// </summary>
    public class Setting<T> : SettingNode
    {
        /// <summary>
        /// A public field, so any code can assign it directly without going through
        /// SetValueFromString.
        /// </summary>
        public T Value;

        public Setting(string keyword, T defaultValue)
        {
            Keyword = keyword;
            DefaultValue = defaultValue;
            Value = defaultValue;
        }

        public T DefaultValue { get; }

        /// <summary>
        /// Any valueType other than Default returns the current Value.
        /// </summary>
        public T GetValue(SettingValueType valueType)
        {
            return valueType == SettingValueType.Default ? DefaultValue : Value;
        }

        public override object GetValueAsObject(SettingValueType valueType)
        {
            return GetValue(valueType);
        }

        public override string GetValueAsString(SettingValueType valueType)
        {
            // With the invariant culture a double 1.5 becomes "1.5" and a bool becomes "True",
            // whatever the machine's locale.
            return Convert.ToString(GetValue(valueType), CultureInfo.InvariantCulture);
        }

        public override void SetValueFromString(string text)
        {
            try
            {
                // For example, "2.5" with T = double becomes 2.5, and "true" with T = bool becomes
                // true. Text that does not fit T throws, and Value is left unchanged.
                Value = (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException)
            {
                // Puts the keyword and the offending text into the message, so a bad line in a
                // settings file can be found.
                throw new FormatException($"{Keyword}={text}: {ex.Message}", ex);
            }
        }
    }

    /// <summary>
    /// An enum setting stored under the strings given for its members (the member name where none is given).
    /// </summary>
    public class EnumSetting<T> : Setting<T> where T : struct, Enum
    {
        private readonly System.Collections.Generic.Dictionary<T, string> _strings;

        public EnumSetting(string keyword, T defaultValue, System.Collections.Generic.Dictionary<T, string> strings)
            : base(keyword, defaultValue)
        {
            // A null map is treated as empty, so every member is written under its own name.
            _strings = strings ?? new System.Collections.Generic.Dictionary<T, string>();
        }

        public override string GetValueAsString(SettingValueType valueType)
        {
            var value = GetValue(valueType);
            return _strings.TryGetValue(value, out string text) ? text : value.ToString();
        }

        public override void SetValueFromString(string text)
        {
            // The first entry whose string matches exactly (case-sensitive) wins, so if two
            // members share a string, the first one in dictionary order is chosen.
            foreach (var kv in _strings)
            {
                if (kv.Value == text)
                {
                    Value = kv.Key;
                    return;
                }
            }
            // Falls back to the member name, or to a numeric string, as Enum.TryParse accepts.
            // Text that matches nothing leaves Value unchanged and throws no error.
            if (Enum.TryParse(text, out T value))
                Value = value;
        }
    }
}
