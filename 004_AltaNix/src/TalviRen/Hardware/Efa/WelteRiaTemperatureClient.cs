using System;
using System.Linq;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// The 1-Wire temperature sensors of a WelteRia controller, with the Delta-T board's commands:
    /// 2A scratchpad (index), 2B sensor count, 2E ID (index), 2F set ID (index, ID), BF rescan.
    /// Sensor IDs from 224 up mean unassigned.
    /// </summary>
    public class WelteRiaTemperatureClient
    {
        private const byte CmdGetTempSensorScratchpad = 0x2A;
        private const byte CmdGetNumTempSensors = 0x2B;
        private const byte CmdGetTempSensorAddress = 0x2E;
        private const byte CmdSetTempSensorAddress = 0x2F;
        private const byte CmdRescan = 0xBF;

        private readonly AuxCommSession _aux;

        public WelteRiaTemperatureClient(AuxCommSession aux, AuxAddress address)
        {
            _aux = aux;
            Address = address;
        }

        public AuxAddress Address { get; }

        private byte[] SendExpect(int replyLength, byte command, params byte[] data)
        {
            var reply = _aux.SendReceiveRetry(Address, (GenericAuxCommand)command, data).DataBytes.ToArray();
            if (reply.Length != replyLength)
                throw new FormatException(string.Format("Reply to 0x{0:X2} has {1} bytes, expected {2}", command, reply.Length, replyLength));
            return reply;
        }

        public int GetNumTempSensors()
        {
            return SendExpect(1, CmdGetNumTempSensors)[0];
        }

        /// <summary>
        /// Searches the 1-Wire bus again and returns the number of sensors found.
        /// </summary>
        public int RescanForTempSensors()
        {
            return SendExpect(1, CmdRescan)[0];
        }

        public int GetTempSensorId(byte index)
        {
            return SendExpect(1, CmdGetTempSensorAddress, index)[0];
        }

        /// <summary>
        /// Writes the ID into the sensor; it takes effect at the next rescan.
        /// </summary>
        public void SetTempSensorId(byte index, byte id)
        {
            SendExpect(0, CmdSetTempSensorAddress, index, id);
        }

        public byte[] GetTempSensorScratchpadRaw(int index)
        {
            return SendExpect(9, CmdGetTempSensorScratchpad, (byte)index);
        }

        public TempSensorScratchpad GetTempSensorScratchpad(int index)
        {
            return new TempSensorScratchpad(GetTempSensorScratchpadRaw(index));
        }
    }
}
