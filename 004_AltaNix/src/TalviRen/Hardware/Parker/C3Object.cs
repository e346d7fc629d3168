namespace TalviRen.Hardware.Parker
{
    public enum C3DataType
    {
        /// <summary>Read by the value's length: 2 bytes as Int16, 4 bytes as Int32.</summary>
        Unknown,
        Int16,
        Int32,
        Float32,
    }

    /// <summary>
    /// What is known of a Compax3 object: its data type and a description.
    /// </summary>
    public class C3Object
    {
        public C3Object(C3ObjectId id, C3DataType dataType, string description)
        {
            Id = id;
            DataType = dataType;
            Description = description;
        }

        public C3ObjectId Id { get; private set; }
        public C3DataType DataType { get; private set; }
        public string Description { get; private set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
