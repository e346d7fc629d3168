namespace TalviRen.ComboBoxItems
{
    /// <summary>
    /// A combo box entry that shows Name and carries Value.
    /// </summary>
    public class ComboBoxItem<T>
    {
        public string Name { get; }
        public T Value { get; set; }

        public ComboBoxItem(string name, T value)
        {
            Name = name;
            Value = value;
        }

        public ComboBoxItem(string name)
            : this(name, default(T))
        {
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// A combo box entry that is only a name, used as a marker.
    /// </summary>
    public class ComboBoxItem
    {
        public string Name { get; }

        public ComboBoxItem(string name)
        {
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
