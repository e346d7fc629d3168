using System.Collections.Generic;
using System.IO;

namespace TalviRen.Config
{
    /// <summary>
    /// A set of settings kept together in one "key=value" file (through ConfigurationBase).
    /// A subclass declares its settings as fields and fills them with Add in its constructor.
    /// </summary>
    public class SettingsGroup : SettingNode
    {
        public List<SettingNode> ChildSettings { get; } = new List<SettingNode>();

        public string DefaultFilename { get; set; }
        public string DefaultDirectory { get; set; }

        protected void Add<T>(ref Setting<T> field, string keyword, T defaultValue)
        {
            field = new Setting<T>(keyword, defaultValue);
            ChildSettings.Add(field);
        }

        protected void Add<T>(ref EnumSetting<T> field, string keyword, T defaultValue, Dictionary<T, string> strings = null) where T : struct, System.Enum
        {
            field = new EnumSetting<T>(keyword, defaultValue, strings);
            ChildSettings.Add(field);
        }

        private string DefaultPath => Path.Combine(DefaultDirectory ?? Paths.ZenbeTroHomeDir, DefaultFilename);

        public void Load()
        {
            Load(DefaultPath);
        }

        /// <summary>
        /// Reads the file; settings it does not hold, and a missing file, keep their values.
        /// </summary>
        public void Load(string path)
        {
            var file = new ConfigurationBase(path);
            file.Load();
            foreach (var setting in ChildSettings)
            {
                var text = file.Get<string>(setting.Keyword, null);
                if (text != null)
                    setting.SetValueFromString(text);
            }
        }

        public void Save()
        {
            Save(DefaultPath);
        }

        public void Save(string path)
        {
            var file = new ConfigurationBase(path);
            foreach (var setting in ChildSettings)
                file.Set(setting.Keyword, setting.GetValueAsString(SettingValueType.Working));
            file.Save();
        }
    }
}
