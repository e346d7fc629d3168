using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TalviRen.Hardware.Parker
{
    public enum C3PacketType
    {
        Unknown,
        ReadObject,
        ReadResponse,
        WriteObject,
        AsciiCommand,
        PositiveAcknowledgment,
        NegativeAcknowledgment,
    }

    /// <summary>
    /// Reads one Compax3 packet a byte at a time (<see cref="AddByte"/> until
    /// <see cref="IsPacketFinished"/>). The drive maker's frame layout is not in this program, so
    /// this reads the plainest framing its callers imply:
    ///   06 = positive and 15 = negative acknowledgment (one byte);
    ///   A5, type, n, n payload bytes = a binary packet, where type 01 is a read request
    ///     (n/3 objects of index hi, index lo, subindex), 02 a read response (the raw value), and
    ///     03 a write (index hi, index lo, subindex, then the value); values are big-endian;
    ///   anything else = an ASCII command up to and without its CR.
    /// </summary>
    public class C3Packet
    {
        public const byte Ack = 0x06;
        public const byte Nak = 0x15;
        public const byte BinaryStart = 0xA5;

        private readonly List<byte> _bytes = new List<byte>();

        public bool IsPacketFinished { get; private set; }
        public C3PacketType PacketType { get; private set; }

        public void AddByte(byte b)
        {
            if (IsPacketFinished)
                throw new InvalidOperationException("The packet is already finished");
            _bytes.Add(b);
            byte first = _bytes[0];
            if (first == Ack || first == Nak)
            {
                PacketType = first == Ack ? C3PacketType.PositiveAcknowledgment : C3PacketType.NegativeAcknowledgment;
                IsPacketFinished = true;
            }
            else if (first == BinaryStart)
            {
                if (_bytes.Count >= 3 && _bytes.Count == 3 + _bytes[2])
                {
                    PacketType = _bytes[1] == 1 ? C3PacketType.ReadObject
                        : _bytes[1] == 2 ? C3PacketType.ReadResponse
                        : _bytes[1] == 3 ? C3PacketType.WriteObject
                        : C3PacketType.Unknown;
                    IsPacketFinished = true;
                }
            }
            else if (b == '\r')
            {
                PacketType = C3PacketType.AsciiCommand;
                IsPacketFinished = true;
            }
        }

        private byte[] Payload
        {
            get { return _bytes.Skip(3).ToArray(); }
        }

        public IEnumerable<C3ObjectId> ReadObjects
        {
            get
            {
                var p = Payload;
                for (int i = 0; i + 2 < p.Length; i += 3)
                    yield return new C3ObjectId((p[i] << 8) | p[i + 1], p[i + 2]);
            }
        }

        public byte[] ReadResponseRawValue
        {
            get { return Payload; }
        }

        public C3ObjectId WriteObjectId
        {
            get { return ReadObjects.First(); }
        }

        public byte[] WriteObjectValue
        {
            get { return Payload.Skip(3).ToArray(); }
        }

        public string AsciiCommand
        {
            get { return Encoding.ASCII.GetString(_bytes.ToArray()).TrimEnd('\r'); }
        }

        /// <summary>
        /// The value of a read response or a write, read as dataType (big-endian).
        /// </summary>
        public object GetValue(C3DataType dataType)
        {
            var value = PacketType == C3PacketType.WriteObject ? WriteObjectValue : ReadResponseRawValue;
            if (dataType == C3DataType.Unknown)
                dataType = value.Length == 2 ? C3DataType.Int16 : value.Length == 4 ? C3DataType.Int32 : C3DataType.Unknown;
            int size = dataType == C3DataType.Int16 ? 2 : 4;
            if (dataType == C3DataType.Unknown || value.Length != size)
                throw new FormatException(value.Length + " bytes cannot be read as " + dataType);
            var le = value.Reverse().ToArray();
            switch (dataType)
            {
                case C3DataType.Int16: return BitConverter.ToInt16(le, 0);
                case C3DataType.Int32: return BitConverter.ToInt32(le, 0);
                default: return BitConverter.ToSingle(le, 0);
            }
        }

        public override string ToString()
        {
            switch (PacketType)
            {
                case C3PacketType.ReadObject:
                    return string.Join(" ", ReadObjects.Select(id => "RdObj: " + id));
                case C3PacketType.ReadResponse:
                    return "RdRsp: " + StringUtil.ToHexString(ReadResponseRawValue);
                case C3PacketType.WriteObject:
                    return "WrObj: " + WriteObjectId + " = " + StringUtil.ToHexString(WriteObjectValue);
                case C3PacketType.AsciiCommand:
                    return "ASCII: " + AsciiCommand;
                case C3PacketType.PositiveAcknowledgment:
                    return "PosAck";
                case C3PacketType.NegativeAcknowledgment:
                    return "NegAck";
                default:
                    return "Unknown: " + StringUtil.ToHexString(_bytes);
            }
        }
    }
}
