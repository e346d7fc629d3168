namespace TalviRen.Datastruct
{
    /// <summary>
    /// Byte order of multi-byte values; LittleEndian, Little and LSBFirst are the same order.
    /// </summary>
    public enum Endianness
    {
        LittleEndian = 0,
        Little = LittleEndian,
        LSBFirst = LittleEndian,
        BigEndian = 1,
    }
}
