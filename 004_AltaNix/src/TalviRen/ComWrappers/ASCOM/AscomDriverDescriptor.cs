namespace TalviRen.ComWrappers.ASCOM
{
    /// <summary>
    /// One installed ASCOM driver: its ProgID and the description it is registered with.
    /// </summary>
    public class AscomDriverDescriptor
    {
        public string ProgID { get; }
        public string Description { get; }

        public AscomDriverDescriptor(string progId, string description)
        {
            ProgID = progId;
            Description = description;
        }

        public override string ToString() => ProgID;
    }
}
