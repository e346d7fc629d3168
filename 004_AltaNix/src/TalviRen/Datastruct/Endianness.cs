namespace TalviRen.Datastruct
{
    /// <summary>
    /// Byte order of multi-byte values. The files name little-endian three ways; the aliases share
    /// one value so they compare equal.
    /// </summary>
    public enum Endianness
    {
        LittleEndian = 0,
        Little = LittleEndian,
        LSBFirst = LittleEndian,
        BigEndian = 1,
    }
}
