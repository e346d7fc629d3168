/*
 * Each public method of WelteRiaM3Client sends one command byte, with optional data, to the
 * client's fixed address through the shared aux session. GetStatus decodes the three-byte reply
 * into a WelteRiaM3Status.
 */
using System;
using System.Linq;

namespace TalviRen.Hardware.Efa
{
    public enum WelteRiaM3ErrorStatus
    {
        None = 0,
        MoveTimeout = 1,
    }

    public class WelteRiaM3Status
    {
        public WelteRiaM3ErrorStatus ErrorStatus;
        public bool IsAtPort1;
        public bool IsAtPort2;
    }

    /// <summary>
    /// The M3 mirror rotator of a WelteRia controller, which turns between port 1 and port 2:
    /// E1 move to port (1 or 2), E2 stop, E3 status (error, at port 1, at port 2).
    /// </summary>
    public class WelteRiaM3Client
    {
        private const byte CmdMovePort = 0xE1;
        private const byte CmdStop = 0xE2;
        private const byte CmdGetStatus = 0xE3;

        private readonly AuxCommSession _aux;

        public WelteRiaM3Client(AuxCommSession aux, AuxAddress address)
        {
            _aux = aux;
            Address = address;
        }

        public AuxAddress Address { get; }

        /// <summary>
        /// Every command goes through Send: the byte is cast to GenericAuxCommand, and the reply's
        /// data bytes come back as an array. MovePort and Stop discard that array.
        /// </summary>
        private byte[] Send(byte command, params byte[] data)
        {
            return _aux.SendReceiveRetry(Address, (GenericAuxCommand)command, data).DataBytes.ToArray();
        }

        public void MovePort(int port)
        {
            // The port number is sent as the single data byte.
            Send(CmdMovePort, (byte)port);
        }

        public void Stop()
        {
            Send(CmdStop);
        }

        public WelteRiaM3Status GetStatus()
        {
            var reply = Send(CmdGetStatus);
            // A reply of any length other than 3 is rejected before it is indexed.
            if (reply.Length != 3)
                throw new FormatException("Reply to M3 status has " + reply.Length + " bytes, expected 3");
            // Byte 0 is cast to the error enum as it is, and any nonzero byte in position 1 or 2
            // means the rotator is at that port.
            return new WelteRiaM3Status { ErrorStatus = (WelteRiaM3ErrorStatus)reply[0], IsAtPort1 = reply[1] != 0, IsAtPort2 = reply[2] != 0 };
        }
    }
}
