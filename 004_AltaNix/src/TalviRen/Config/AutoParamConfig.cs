using System;
using System.Linq;
using System.Reflection;

namespace TalviRen.Config
{
    /// <summary>
    /// Marks a field or property of an <see cref="AutoParamConfig"/> as a setting stored under
    /// Key, with DefaultValue when the file has none.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class AutoParam : Attribute
    {
        public AutoParam(string key, object defaultValue)
        {
            Key = key;
            DefaultValue = defaultValue;
        }

        public string Key { get; }
        public object DefaultValue { get; }
    }

    /// <summary>
    /// A settings file whose values are the members marked [AutoParam]. Load reads the file and
    /// then GetValues (the members from the file); Save calls SetValues (the file from the
    /// members) and writes it. Subclasses choose what those do, usually the AutoParam helpers.
    /// </summary>
    public abstract class AutoParamConfig : ConfigurationBase
    {
        protected AutoParamConfig(string defaultFilename) : base(defaultFilename)
        {
        }

        public abstract void LoadDefaultValues();
        protected abstract void GetValues();
        protected abstract void SetValues();

        public new void Load()
        {
            base.Load();
            GetValues();
        }

        public new void Save()
        {
            SetValues();
            base.Save();
        }

        private (MemberInfo member, AutoParam param, Type type)[] AutoParams()
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return GetType().GetFields(flags).Cast<MemberInfo>().Concat(GetType().GetProperties(flags))
                .Select(m => (m, m.GetCustomAttribute<AutoParam>(), m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType))
                .Where(p => p.Item2 != null).ToArray();
        }

        private void SetMember(MemberInfo member, object value)
        {
            if (member is FieldInfo field)
                field.SetValue(this, value);
            else
                ((PropertyInfo)member).SetValue(this, value);
        }

        /// <summary>Sets each AutoParam member to its default.</summary>
        protected void GetAutoParamDefaults()
        {
            foreach (var (member, param, type) in AutoParams())
                SetMember(member, Convert.ChangeType(param.DefaultValue, type));
        }

        /// <summary>Reads each AutoParam member from the file; a missing key keeps the member's value.</summary>
        protected void GetAutoParams()
        {
            foreach (var (member, param, type) in AutoParams())
            {
                var current = member is FieldInfo f ? f.GetValue(this) : ((PropertyInfo)member).GetValue(this);
                SetMember(member, typeof(ConfigurationBase).GetMethod("Get").MakeGenericMethod(type).Invoke(this, new[] { param.Key, current }));
            }
        }

        /// <summary>Writes each AutoParam member into the file's values.</summary>
        protected void SetAutoParams()
        {
            foreach (var (member, param, type) in AutoParams())
                Set(param.Key, member is FieldInfo f ? f.GetValue(this) : ((PropertyInfo)member).GetValue(this));
        }
    }
}
