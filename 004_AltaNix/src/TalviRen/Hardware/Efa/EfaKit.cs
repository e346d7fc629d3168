using System;
using System.IO;
using System.Linq;
using TalviRen.Maths.Histograms;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// An EFA kit on the AUX bus: the focuser (FM200, which also carries the fans and the 1-Wire
    /// temperature sensors), the rotator (FM100) and the two mount axes, over a serial line (on
    /// the bus, or through a hand control in pass-through mode) or TCP.
    /// </summary>
    public class EfaKit : IDisposable
    {
        private AuxCommSession _aux = new AuxCommSession(false, 0, "EFA");

        public EfaKit()
        {
            Focuser = new EfaAxis(this, AuxAddress.FM200);
            Rotator = new EfaAxis(this, AuxAddress.FM100);
            MountAxis0 = new EfaAxis(this, AuxAddress.MotorAzmRa);
            MountAxis1 = new EfaAxis(this, AuxAddress.MotorAltDec);
        }

        public EfaAxis Focuser { get; }
        public EfaAxis Rotator { get; }
        public EfaAxis MountAxis0 { get; }
        public EfaAxis MountAxis1 { get; }
        /// <summary>The axis by its name in the tester's axis lists.</summary>
        public EfaAxis GetAxis(EfaAxisName name)
        {
            return name == EfaAxisName.Focuser ? Focuser : name == EfaAxisName.Rotator ? Rotator : name == EfaAxisName.CelestronAzmRa ? MountAxis0 : MountAxis1;
        }

        /// <summary>A raw 24-bit position as a signed value (0x800000 and up are negative).</summary>
        public static int ToSigned24(int position)
        {
            return position >= 0x800000 ? position - 0x1000000 : position;
        }

        public EfaProtocolMode Mode { get; private set; } = EfaProtocolMode.Normal;

        public bool IsConnected => _aux.IsConnected;
        public int NumPacketsSent => _aux.NumPacketsSent;
        public int TotalRetries => _aux.TotalRetries;
        public Histogram RoundTripTimeMsecHistogram => _aux.RoundTripTimeMsecHistogram;
        public int NumRetries { get => _aux.NumRetries; set => _aux.NumRetries = value; }
        public int PacketReadTimeoutMsec { get => _aux.PacketReadTimeoutMsec; set => _aux.PacketReadTimeoutMsec = value; }
        public int SleepAfterResponseMsec { get => _aux.SleepAfterResponseMsec; set => _aux.SleepAfterResponseMsec = value; }

        /// <summary>A new session for the new line settings; retries and timeout carry over.</summary>
        private void NewSession(bool rtsCts, int baudRate)
        {
            var old = _aux;
            old.Disconnect();
            _aux = new AuxCommSession(rtsCts, baudRate, "EFA") { NumRetries = old.NumRetries, PacketReadTimeoutMsec = old.PacketReadTimeoutMsec };
        }

        public void ConnectSerial(string port, int baudRate, EfaProtocolMode mode, bool useRtsCts)
        {
            NewSession(useRtsCts, baudRate);
            Mode = mode;
            _aux.Connect(port);
        }

        public void ConnectTcp(string ip, int port)
        {
            NewSession(false, 0);
            Mode = EfaProtocolMode.Normal;
            _aux.ConnectTcp(ip, port);
        }

        public void Disconnect() => _aux.Disconnect();

        public void Dispose() => _aux.Dispose();

        /// <summary>
        /// Sends a command and returns the reply; through a hand control the reply is read as
        /// responseSize bytes (below 0: up to the '#').
        /// </summary>
        public AuxPacket Send(AuxAddress address, EfaCommand command, byte[] data, int responseSize)
        {
            if (Mode == EfaProtocolMode.FocuserInProxy)
                return _aux.SendReceivePassthruRetry(address, (GenericAuxCommand)command, data, responseSize);
            return _aux.SendReceiveRetry(address, (GenericAuxCommand)command, data);
        }

        /// <summary>Any command with any data, as the custom command rows send it.</summary>
        public AuxPacket SendReceiveRetry(AuxAddress address, GenericAuxCommand command, byte[] data)
        {
            return Send(address, (EfaCommand)command, data, -1);
        }

        private byte[] SendToFocuser(EfaCommand command, int responseSize, params byte[] data)
        {
            var reply = Send(AuxAddress.FM200, command, data, responseSize).DataBytes.ToArray();
            if (reply.Length != responseSize)
                throw new InvalidDataException("Reply to {0} has {1} bytes, expected {2}".Fmt(command, reply.Length, responseSize));
            return reply;
        }

        public void SetFans(bool on) => SendToFocuser(EfaCommand.SetFans, 0, (byte)(on ? 1 : 0));
        public bool GetFanState() => SendToFocuser(EfaCommand.GetFans, 1)[0] != 0;

        public int GetNumTempSensors() => SendToFocuser(EfaCommand.GetNumTempSensors, 1)[0];

        /// <summary>The sensor with this ID, in C; -999.0 when it gives no reading (FF FF or 7F 7F).</summary>
        public double GetTemperatureCelsius(int sensorId)
        {
            var raw = SendToFocuser(EfaCommand.TempGet, 2, (byte)sensorId);
            if ((raw[0] == 0xFF && raw[1] == 0xFF) || (raw[0] == 0x7F && raw[1] == 0x7F))
                return -999.0;
            return EfaConvert.RawTemperatureToCelsius(raw[0], raw[1]);
        }

        /// <summary>The 8-byte ROM of the sensor at this index of the scanned array.</summary>
        public byte[] GetTempSensorRom(int index) => SendToFocuser(EfaCommand.GetTempSensorRom, 8, (byte)index);

        /// <summary>The 9-byte scratchpad of the sensor at this index of the scanned array.</summary>
        public byte[] GetTempSensorScratchpad(int index) => SendToFocuser(EfaCommand.GetTempSensorScratchpad, 9, (byte)index);

        public int GetTempSensorId(byte index) => SendToFocuser(EfaCommand.GetTempSensorAddress, 1, index)[0];

        /// <summary>Writes the ID into the sensor; the board uses it after the next power-up or rescan.</summary>
        public void SetTempSensorId(byte index, byte id) => SendToFocuser(EfaCommand.SetTempSensorAddress, 0, index, id);

        /// <summary>Searches the 1-Wire bus again.</summary>
        public void RescanSensors() => SendToFocuser(EfaCommand.RescanTempSensors, 1);

        public static string GetSensorNameFromId(int id)
        {
            switch (id)
            {
                case 0: return "Primary";
                case 1: return "Ambient";
                case 2: return "Secondary";
                case 3: return "Backplate";
                case 4: return "M3";
                default: return "Unknown";
            }
        }
    }
}
