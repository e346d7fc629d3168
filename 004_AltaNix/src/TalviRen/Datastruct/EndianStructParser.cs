using System;

namespace TalviRen.Datastruct
{
    /// <summary>
    /// Reads values one after another from a byte array in a chosen byte order, either by typed
    /// Get calls or by a format string of one character per value (like Python's struct):
    /// b byte, h int16, H uint16, i int32, I uint32, l int64, L uint64, f float, d double.
    /// </summary>
    public class EndianStructParser
    {
        readonly byte[] _data;
        readonly EndianBitConverter _converter;

        /// <summary>
        /// Offset of the next value to read.
        /// </summary>
        public int Position { get; private set; }

        public EndianStructParser(byte[] data, Endianness endianness)
        {
            _data = data;
            _converter = new EndianBitConverter(endianness);
        }

        /// <summary>
        /// Byte count of one value of the format character; throws on an unknown character.
        /// </summary>
        static int FormatCodeSize(char code)
        {
            switch (code)
            {
                case 'b': return 1;
                case 'h': case 'H': return 2;
                case 'i': case 'I': case 'f': return 4;
                case 'l': case 'L': case 'd': return 8;
                default: throw new FormatException(string.Format("Unknown struct format character '{0}'", code));
            }
        }

        /// <summary>
        /// Total byte count of the values in the format, e.g. "iH" = 6. Spaces are ignored.
        /// </summary>
        public static int GetFormatSizeBytes(string format)
        {
            int size = 0;
            foreach (char c in format)
            {
                if (c != ' ')
                    size += FormatCodeSize(c);
            }
            return size;
        }

        /// <summary>
        /// The format character for a value type, e.g. typeof(ushort) gives 'H'.
        /// </summary>
        public static char TypeToFormatCode(Type type)
        {
            if (type == typeof(byte) || type == typeof(sbyte)) return 'b';
            if (type == typeof(short)) return 'h';
            if (type == typeof(ushort)) return 'H';
            if (type == typeof(int)) return 'i';
            if (type == typeof(uint)) return 'I';
            if (type == typeof(long)) return 'l';
            if (type == typeof(ulong)) return 'L';
            if (type == typeof(float)) return 'f';
            if (type == typeof(double)) return 'd';
            throw new ArgumentException("No struct format character for type " + type);
        }

        /// <summary>
        /// Reads one value per format character, starting at the current position.
        /// </summary>
        public object[] GetValues(string format)
        {
            format = format.Replace(" ", "");
            var values = new object[format.Length];
            for (int i = 0; i < format.Length; i++)
            {
                switch (format[i])
                {
                    case 'b': values[i] = GetByte(); break;
                    case 'h': values[i] = GetInt16(); break;
                    case 'H': values[i] = GetUInt16(); break;
                    case 'i': values[i] = GetInt32(); break;
                    case 'I': values[i] = GetUInt32(); break;
                    case 'l': values[i] = GetInt64(); break;
                    case 'L': values[i] = GetUInt64(); break;
                    case 'f': values[i] = GetFloat(); break;
                    case 'd': values[i] = GetDouble(); break;
                    default: FormatCodeSize(format[i]); break;
                }
            }
            return values;
        }

        T Next<T>(int size, Func<byte[], int, T> convert)
        {
            T value = convert(_data, Position);
            Position += size;
            return value;
        }

        public byte GetByte()
        {
            if (Position >= _data.Length)
                throw new ArgumentException(string.Format("Need 1 byte at offset {0} but have {1}", Position, _data.Length));
            return _data[Position++];
        }

        public short GetInt16() => Next(2, _converter.BytesToInt16);
        public ushort GetUInt16() => Next(2, _converter.BytesToUInt16);
        public int GetInt32() => Next(4, _converter.BytesToInt32);
        public uint GetUInt32() => Next(4, _converter.BytesToUInt32);
        public long GetInt64() => Next(8, _converter.BytesToInt64);
        public ulong GetUInt64() => Next(8, _converter.BytesToUInt64);
        public float GetFloat() => Next(4, _converter.BytesToFloat);
        public double GetDouble() => Next(8, _converter.BytesToDouble);
    }
}
