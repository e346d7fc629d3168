// Stand-in for the csmatio MAT-file library, which no package registry here serves: only the
// members AlraDex calls. It reads MATLAB level 5 MAT files (little-endian): variables that are
// numeric arrays (read as doubles) or structs of them, each optionally zlib-compressed; other
// classes are read as a plain MLArray.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using csmatio.types;

namespace csmatio.types
{
    public class MLArray
    {
        public MLArray(string name, int[] dims)
        {
            Name = name;
            Dimensions = dims;
        }

        public string Name { get; }
        public int[] Dimensions { get; }
    }

    /// <summary>A numeric array as doubles, in MATLAB's column-major order.</summary>
    public class MLDouble : MLArray
    {
        readonly double[] _values;

        public MLDouble(string name, int[] dims, double[] values) : base(name, dims)
        {
            _values = values;
        }

        public double Get(int index)
        {
            return _values[index];
        }
    }

    public class MLStructure : MLArray
    {
        readonly List<Dictionary<string, MLArray>> _elements;

        public MLStructure(string name, int[] dims, List<Dictionary<string, MLArray>> elements) : base(name, dims)
        {
            _elements = elements;
        }

        /// <summary>The field of the index-th struct element; null if there is no such field.</summary>
        public MLArray this[string field, int index]
        {
            get { return _elements[index].TryGetValue(field, out MLArray value) ? value : null; }
        }
    }
}

namespace csmatio.io
{
    public class MatFileReader
    {
        const int miINT8 = 1, miUINT8 = 2, miINT16 = 3, miUINT16 = 4, miINT32 = 5, miUINT32 = 6, miSINGLE = 7,
            miDOUBLE = 9, miINT64 = 12, miUINT64 = 13, miMATRIX = 14, miCOMPRESSED = 15;
        const int mxSTRUCT_CLASS = 2, mxDOUBLE_CLASS = 6, mxUINT64_CLASS = 15;

        public MatFileReader(string fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            if (bytes.Length < 128 || bytes[126] != 'I' || bytes[127] != 'M')
                throw new IOException("Not a little-endian MAT 5 file: " + fileName);
            var reader = new BinaryReader(new MemoryStream(bytes, 128, bytes.Length - 128));
            while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
            {
                MLArray array = ReadElement(reader);
                if (array != null)
                    Content[array.Name] = array;
            }
        }

        public Dictionary<string, MLArray> Content { get; } = new Dictionary<string, MLArray>();

        /// <summary>
        /// A tag: type and byte count, in 8 bytes, or in 4 (small element format, count in the
        /// upper half) with the data in the other 4.
        /// </summary>
        static void ReadTag(BinaryReader reader, out int type, out int size, out bool small)
        {
            uint first = reader.ReadUInt32();
            small = (first >> 16) != 0;
            type = small ? (int)(first & 0xFFFF) : (int)first;
            size = small ? (int)(first >> 16) : reader.ReadInt32();
        }

        /// <summary>A data element's bytes, with the padding to 8 bytes skipped.</summary>
        static byte[] ReadData(BinaryReader reader, out int type)
        {
            ReadTag(reader, out type, out int size, out bool small);
            byte[] data = reader.ReadBytes(size);
            int padded = small ? 4 : (size + 7) / 8 * 8;
            reader.ReadBytes(padded - size);
            return data;
        }

        static MLArray ReadElement(BinaryReader reader)
        {
            ReadTag(reader, out int type, out int size, out _);
            byte[] data = reader.ReadBytes(size);
            if (type == miCOMPRESSED)
            {
                // zlib: a two-byte header, then deflate data.
                using (var inflated = new MemoryStream())
                {
                    using (var deflate = new DeflateStream(new MemoryStream(data, 2, data.Length - 2), CompressionMode.Decompress))
                        deflate.CopyTo(inflated);
                    inflated.Position = 0;
                    return ReadElement(new BinaryReader(inflated));
                }
            }
            reader.ReadBytes((size + 7) / 8 * 8 - size);
            return type == miMATRIX && size > 0 ? ReadMatrix(new BinaryReader(new MemoryStream(data))) : null;
        }

        static MLArray ReadMatrix(BinaryReader reader)
        {
            int mxClass = BitConverter.ToInt32(ReadData(reader, out _), 0) & 0xFF;
            byte[] dimBytes = ReadData(reader, out _);
            int[] dims = new int[dimBytes.Length / 4];
            int count = 1;
            for (int i = 0; i < dims.Length; i++)
            {
                dims[i] = BitConverter.ToInt32(dimBytes, 4 * i);
                count *= dims[i];
            }
            string name = Encoding.ASCII.GetString(ReadData(reader, out _));

            if (mxClass == mxSTRUCT_CLASS)
            {
                int nameLength = BitConverter.ToInt32(ReadData(reader, out _), 0);
                byte[] names = ReadData(reader, out _);
                var fields = new string[names.Length / nameLength];
                for (int f = 0; f < fields.Length; f++)
                    fields[f] = Encoding.ASCII.GetString(names, f * nameLength, nameLength).TrimEnd('\0');
                var elements = new List<Dictionary<string, MLArray>>();
                for (int e = 0; e < count; e++)
                {
                    var element = new Dictionary<string, MLArray>();
                    foreach (string field in fields)
                        element[field] = ReadElement(reader);
                    elements.Add(element);
                }
                return new MLStructure(name, dims, elements);
            }
            // Every numeric class from double up to uint64 becomes an MLDouble, and only its real
            // part is read; csmatio keeps the imaginary part of complex arrays and reads classes
            // such as single or uint8 into their own array types rather than MLDouble.
            if (mxClass >= mxDOUBLE_CLASS && mxClass <= mxUINT64_CLASS)
            {
                byte[] real = ReadData(reader, out int type);
                var values = new double[count];
                for (int i = 0; i < count; i++)
                    values[i] = ToDouble(real, type, i);
                return new MLDouble(name, dims, values);
            }
            return new MLArray(name, dims);
        }

        /// <summary>MATLAB stores doubles in the smallest type that holds them exactly.</summary>
        static double ToDouble(byte[] data, int type, int i)
        {
            switch (type)
            {
                case miINT8: return (sbyte)data[i];
                case miUINT8: return data[i];
                case miINT16: return BitConverter.ToInt16(data, 2 * i);
                case miUINT16: return BitConverter.ToUInt16(data, 2 * i);
                case miINT32: return BitConverter.ToInt32(data, 4 * i);
                case miUINT32: return BitConverter.ToUInt32(data, 4 * i);
                case miSINGLE: return BitConverter.ToSingle(data, 4 * i);
                case miDOUBLE: return BitConverter.ToDouble(data, 8 * i);
                case miINT64: return BitConverter.ToInt64(data, 8 * i);
                case miUINT64: return BitConverter.ToUInt64(data, 8 * i);
                default: throw new IOException("Unsupported MAT data type " + type);
            }
        }
    }
}
