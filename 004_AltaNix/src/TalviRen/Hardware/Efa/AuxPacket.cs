using System;
using System.Collections.Generic;
using System.Linq;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// One packet on the AUX bus. On the wire (<see cref="ToBytes"/>):
    /// 3B, len, src, dst, cmd, data..., chk, where len = 3 + data count and chk is the low byte
    /// of minus the sum of len through the last data byte.
    /// </summary>
    public class AuxPacket
    {
        public const byte Preamble = 0x3B;

        /// <summary>The hand control's pass-through command letter 'P'.</summary>
        public const byte PassthruPreamble = 0x50;

        public AuxPacket(AuxAddress sourceAddress, AuxAddress receiverAddress, GenericAuxCommand command, byte[] dataBytes)
        {
            SourceAddress = sourceAddress;
            ReceiverAddress = receiverAddress;
            Command = command;
            DataBytes = new List<byte>(dataBytes ?? new byte[0]);
        }

        public AuxAddress SourceAddress { get; private set; }
        public AuxAddress ReceiverAddress { get; private set; }
        public GenericAuxCommand Command { get; private set; }
        public List<byte> DataBytes { get; private set; }

        public byte[] ToBytes()
        {
            var bytes = new List<byte> { Preamble, (byte)(3 + DataBytes.Count), (byte)SourceAddress, (byte)ReceiverAddress, (byte)Command };
            bytes.AddRange(DataBytes);
            bytes.Add(Checksum(bytes.Skip(1)));
            return bytes.ToArray();
        }

        /// <summary>
        /// The packet in the hand control's 8-byte pass-through form: 'P', data count + 1, dst,
        /// cmd, three data bytes (zero-padded), and the number of reply bytes expected. The source
        /// address is the hand control's own, so it is not sent.
        /// </summary>
        public byte[] ToBytesPassthru(byte responseSize)
        {
            if (DataBytes.Count > 3)
                throw new ArgumentException("A pass-through packet carries at most 3 data bytes, not " + DataBytes.Count);
            var bytes = new List<byte> { PassthruPreamble, (byte)(DataBytes.Count + 1), (byte)ReceiverAddress, (byte)Command };
            bytes.AddRange(DataBytes);
            while (bytes.Count < 7)
                bytes.Add(0);
            bytes.Add(responseSize);
            return bytes.ToArray();
        }

        /// <summary>The low byte of minus the sum of the bytes.</summary>
        public static byte Checksum(IEnumerable<byte> bytes)
        {
            return (byte)(-bytes.Sum(b => (int)b));
        }

        /// <summary>
        /// Reads one whole packet as <see cref="ToBytes"/> writes it. Throws FormatException on a
        /// wrong preamble, a length that does not match the byte count, or a bad checksum.
        /// </summary>
        public static AuxPacket FromBytes(byte[] bytes)
        {
            if (bytes.Length < 6)
                throw new FormatException("Too short for an AUX packet: " + bytes.Length + " bytes");
            if (bytes[0] != Preamble)
                throw new FormatException("Expected preamble 3B, got " + bytes[0].ToString("X2"));
            if (bytes[1] + 3 != bytes.Length)
                throw new FormatException("Length byte " + bytes[1] + " does not match " + bytes.Length + " bytes");
            var expected = Checksum(bytes.Skip(1).Take(bytes.Length - 2));
            if (bytes[bytes.Length - 1] != expected)
                throw new FormatException("Bad checksum " + bytes[bytes.Length - 1].ToString("X2") + ", expected " + expected.ToString("X2"));
            return new AuxPacket((AuxAddress)bytes[2], (AuxAddress)bytes[3], (GenericAuxCommand)bytes[4], bytes.Skip(5).Take(bytes[1] - 3).ToArray());
        }

        public override string ToString()
        {
            return "{0}->{1} cmd {2:X2} [{3}]".Fmt(SourceAddress, ReceiverAddress, (byte)Command, StringUtil.ToHexString(DataBytes));
        }
    }
}
