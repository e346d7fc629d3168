using System;
using System.Linq;
using TalviRen.Hardware.Efa;

namespace TalviRen.Hardware.DeltaT
{
    /// <summary>
    /// The Delta-T dew-heater controller at AuxAddress.Delta: heater channels, 1-Wire temperature
    /// sensors, power detection and firmware control, over serial (19200 baud) or TCP (port 2242).
    /// </summary>
    public class DeltaT : IDisposable
    {
        public const int BaudRate = 19200;
        public const int TcpPort = 2242;

        private const byte CmdForceReset = 0x80;
        private const byte CmdForceBoot = 0x81;
        private const byte CmdGetVersion = 0xFE;
        private const byte CmdGetModel = 0x05;
        private const byte CmdTempGet = 0x26;
        private const byte CmdGetTempSensorRom = 0x29;
        private const byte CmdGetTempSensorScratchpad = 0x2A;
        private const byte CmdGetNumTempSensors = 0x2B;
        private const byte CmdGetTempSensorAddress = 0x2E;
        private const byte CmdSetTempSensorAddress = 0x2F;
        private const byte CmdCohOnManual = 0xB1;
        private const byte CmdCohOff = 0xB4;
        private const byte CmdCohReport = 0xB5;
        private const byte CmdCohDetectPower = 0xB7;
        private const byte CmdCohRescan = 0xBF;

        public DeltaT()
        {
            Aux = new AuxCommSession(false, BaudRate, "Delta-T");
        }

        public AuxCommSession Aux { get; }
        public bool IsConnected => Aux.IsConnected;
        public int NumPacketsSent => Aux.NumPacketsSent;
        public int TotalRetries => Aux.TotalRetries;

        public void Connect(string port)
        {
            Aux.Connect(port);
        }

        /// <summary>
        /// Connects to TcpPort, or to the port given as "ip:port".
        /// </summary>
        public void ConnectTcp(string ip)
        {
            var parts = ip.Split(':');
            Aux.ConnectTcp(parts[0], parts.Length > 1 ? int.Parse(parts[1]) : TcpPort);
        }

        public void Disconnect()
        {
            Aux.Disconnect();
        }

        public void Dispose()
        {
            Aux.Dispose();
        }

        private byte[] Send(byte command, params byte[] data)
        {
            return Aux.SendReceiveRetry(AuxAddress.Delta, (GenericAuxCommand)command, data).DataBytes.ToArray();
        }

        private byte[] SendExpect(int replyLength, byte command, params byte[] data)
        {
            var reply = Send(command, data);
            if (reply.Length != replyLength)
                throw new FormatException(string.Format("Reply to 0x{0:X2} has {1} bytes, expected {2}", command, reply.Length, replyLength));
            return reply;
        }

        public AuxVersion GetVersion()
        {
            return new AuxVersion(SendExpect(4, CmdGetVersion));
        }

        public int GetBoardRevision()
        {
            return SendExpect(1, CmdGetModel)[0];
        }

        /// <summary>
        /// Runs heater channel index with the PWM duty pwmPercent over periodSec (sent in ms).
        /// </summary>
        public void HeaterOn(int index, double periodSec, int pwmPercent)
        {
            int periodMsec = (int)Math.Round(periodSec * 1000);
            Send(CmdCohOnManual, (byte)index, (byte)(periodMsec >> 8), (byte)periodMsec, (byte)pwmPercent);
        }

        public void HeaterOff(int index)
        {
            Send(CmdCohOff, (byte)index);
        }

        public DeltaTHeaterReport GetHeaterReport(int index)
        {
            return new DeltaTHeaterReport(SendExpect(5, CmdCohReport, (byte)index));
        }

        /// <summary>
        /// Searches the 1-Wire bus again and returns the number of sensors found.
        /// </summary>
        public int RescanForTempSensors()
        {
            return SendExpect(1, CmdCohRescan)[0];
        }

        public int GetNumTempSensors()
        {
            return SendExpect(1, CmdGetNumTempSensors)[0];
        }

        /// <summary>
        /// TEMP_GET for a sensor ID: MSB, LSB in 1/16 C; FF FF or 7F 7F when there is no reading.
        /// </summary>
        public byte[] GetTemperatureRaw(int sensorId)
        {
            return SendExpect(2, CmdTempGet, (byte)sensorId);
        }

        /// <summary>
        /// -999.0 when the sensor gives no reading.
        /// </summary>
        public double GetTemperatureCelsius(int sensorId)
        {
            var raw = GetTemperatureRaw(sensorId);
            if ((raw[0] == 0xFF && raw[1] == 0xFF) || (raw[0] == 0x7F && raw[1] == 0x7F))
                return -999.0;
            return EfaConvert.RawTemperatureToCelsius(raw[0], raw[1]);
        }

        /// <summary>
        /// The 8-byte ROM of the sensor at this index of the scanned array.
        /// </summary>
        public byte[] GetTempSensorRom(int index)
        {
            return SendExpect(8, CmdGetTempSensorRom, (byte)index);
        }

        /// <summary>
        /// The 9-byte scratchpad of the sensor at this index of the scanned array.
        /// </summary>
        public byte[] GetTempSensorScratchpad(int index)
        {
            return SendExpect(9, CmdGetTempSensorScratchpad, (byte)index);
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
            Send(CmdSetTempSensorAddress, index, id);
        }

        public int DetectPowerStatus()
        {
            return SendExpect(1, CmdCohDetectPower)[0];
        }

        public void RebootController()
        {
            Send(CmdForceReset);
        }

        /// <summary>
        /// CMD_FORCE_BOOT: the board acknowledges and starts its DFU loader, so the session is closed.
        /// </summary>
        public void PrepareForReprogramming()
        {
            Send(CmdForceBoot);
            Aux.Disconnect();
        }
    }
}
