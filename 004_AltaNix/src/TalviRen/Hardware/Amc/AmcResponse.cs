namespace TalviRen.Hardware.Amc
{
    /// <summary>
    /// A drive's reply to one read or write: its first status byte and the data words (as bytes,
    /// little-endian) of a read.
    /// </summary>
    public class AmcResponse
    {
        public const int Complete = 1;
        public const int Incomplete = 2;
        public const int InvalidCommand = 3;

        /// <summary>Status1 bit 2: the write was refused, the drive has not given write access.</summary>
        public const byte NoWriteAccess = 0x04;
        /// <summary>Status1 bit 3: the drive received the request with a bad CRC.</summary>
        public const byte CrcError = 0x08;

        public AmcResponse(byte status1, byte[] dataBytes)
        {
            Status1 = status1;
            DataBytes = dataBytes;
        }

        public byte Status1 { get; }
        public byte[] DataBytes { get; }

        /// <summary>
        /// Status1 bits 0-1: 1 complete, 2 incomplete, 3 invalid command.
        /// </summary>
        public int ResponseCode { get { return Status1 & 0x03; } }

        public override string ToString()
        {
            string text = ResponseCode == Complete ? "complete" : ResponseCode == Incomplete ? "incomplete" : ResponseCode == InvalidCommand ? "invalid command" : "response code 0";
            if ((Status1 & NoWriteAccess) != 0)
                text += ", no write access";
            if ((Status1 & CrcError) != 0)
                text += ", CRC error";
            return text + " (status 0x" + Status1.ToString("X2") + ")";
        }
    }
}
