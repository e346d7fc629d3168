using System;

namespace TalviRen.Datastruct
{
    /// <summary>
    /// Reads consecutive values from a byte array in the given byte order; each Get advances past
    /// the value it read.
    /// </summary>
    public class EndianStructParser
    {
        private readonly byte[] _bytes;
        private readonly Endianness _endianness;
        private int _offset;

        public EndianStructParser(byte[] bytes, Endianness endianness)
        {
            _bytes = bytes;
            _endianness = endianness;
        }

        private byte[] Take(int n)
        {
            var b = new byte[n];
            Array.Copy(_bytes, _offset, b, 0, n);
            _offset += n;
            if ((_endianness == Endianness.BigEndian) == BitConverter.IsLittleEndian)
                Array.Reverse(b);
            return b;
        }

        public short GetInt16() => BitConverter.ToInt16(Take(2), 0);
        public int GetInt32() => BitConverter.ToInt32(Take(4), 0);
        public long GetInt64() => BitConverter.ToInt64(Take(8), 0);
        public float GetFloat() => BitConverter.ToSingle(Take(4), 0);
        public double GetDouble() => BitConverter.ToDouble(Take(8), 0);
    }
}
