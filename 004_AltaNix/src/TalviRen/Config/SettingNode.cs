namespace TalviRen.Config
{
    /// <summary>
    /// Which value of a setting is meant: the one in use, or the one it starts from.
    /// </summary>
    public enum SettingValueType
    {
        Working,
        Default,
    }

    /// <summary>
    /// One entry of a settings group, stored in the group's file under its Keyword.
    /// </summary>
    public class SettingNode
    {
        public string Keyword { get; protected set; }

        public virtual object GetValueAsObject(SettingValueType valueType)
        {
            return null;
        }

        /// <summary>
        /// The value as the settings file stores it.
        /// </summary>
        public virtual string GetValueAsString(SettingValueType valueType)
        {
            return null;
        }

        /// <summary>
        /// Sets the working value from its stored text; text that does not convert leaves it as it was.
        /// </summary>
        public virtual void SetValueFromString(string text)
        {
        }
    }
}
