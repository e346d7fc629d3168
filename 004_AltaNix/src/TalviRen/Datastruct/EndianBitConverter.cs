/*
 * Reads integers and floating-point numbers from a byte array in a fixed byte order, whatever the
 * machine's own order is. Each reader copies the needed bytes, reverses them if needed, and hands
 * them to BitConverter.
 */
using System;

namespace TalviRen.Datastruct
{
    /// <summary>
    /// BitConverter with a chosen byte order instead of the machine's.
    /// </summary>
    public class EndianBitConverter
    {
        public Endianness Endianness { get; }

        public EndianBitConverter(Endianness endianness)
        {
            Endianness = endianness;
        }

        /// <summary>
        /// The size bytes at index, in the machine's order, ready for BitConverter. Throws
        /// ArgumentException when the array is too short.
        /// </summary>
        byte[] Take(byte[] data, int index, int size)
        {
            // Rejects a negative index or a read past the end before copying.
            if (index < 0 || index + size > data.Length)
                throw new ArgumentException(string.Format("Need {0} bytes at offset {1} but have {2}", size, index, data.Length));
            // Works on a copy, so the caller's array is never reordered.
            var bytes = new byte[size];
            Array.Copy(data, index, bytes, 0, size);
            // Reverses only when the data's order differs from the machine's. For example,
            // big-endian 00 01 on a little-endian machine becomes 01 00, which BytesToInt16 reads
            // as 1.
            if (BitConverter.IsLittleEndian != (Endianness == Endianness.LittleEndian))
                Array.Reverse(bytes);
            return bytes;
        }

        public short BytesToInt16(byte[] data, int index) => BitConverter.ToInt16(Take(data, index, 2), 0);
        public ushort BytesToUInt16(byte[] data, int index) => BitConverter.ToUInt16(Take(data, index, 2), 0);
        public int BytesToInt32(byte[] data, int index) => BitConverter.ToInt32(Take(data, index, 4), 0);
        public uint BytesToUInt32(byte[] data, int index) => BitConverter.ToUInt32(Take(data, index, 4), 0);
        public long BytesToInt64(byte[] data, int index) => BitConverter.ToInt64(Take(data, index, 8), 0);
        public ulong BytesToUInt64(byte[] data, int index) => BitConverter.ToUInt64(Take(data, index, 8), 0);
        public float BytesToFloat(byte[] data, int index) => BitConverter.ToSingle(Take(data, index, 4), 0);
        public double BytesToDouble(byte[] data, int index) => BitConverter.ToDouble(Take(data, index, 8), 0);
    }
}
