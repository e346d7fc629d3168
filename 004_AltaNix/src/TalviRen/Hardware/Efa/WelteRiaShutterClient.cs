using System;
using System.Linq;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// An actuator of the mirror cover.
    /// </summary>
    public enum ShutterAddress : byte
    {
        Actuator1 = 0,
        Actuator2 = 1,
        Actuator3 = 2,
        Actuator4 = 3,
    }

    /// <summary>Which limit sensors of a shutter are active.</summary>
    public enum ShutterLimits
    {
        None = 0,
        Open = 1,
        Closed = 2,
        Both = 3,
    }

    /// <summary>What a shutter is doing.</summary>
    public enum ShutterOperation
    {
        Idle = 0,
        Opening = 1,
        Closing = 2,
        Fault = 3,
    }

    public class WelteRiaShutterStatus
    {
        public ShutterLimits Limits;
        public ShutterOperation Operation;
    }

    /// <summary>
    /// The mirror cover (four shutters) on a WelteRia controller: D0 version, D1 all shutter
    /// states (limits and operation byte per shutter), D2 open all, D3 close all, D4 stop all,
    /// D5 reset faults, D6 raw status of one actuator.
    /// </summary>
    public class WelteRiaShutterClient
    {
        private const byte CmdGetVersion = 0xD0;
        private const byte CmdGetAllShutterStates = 0xD1;
        private const byte CmdOpenAll = 0xD2;
        private const byte CmdCloseAll = 0xD3;
        private const byte CmdStopAll = 0xD4;
        private const byte CmdResetFaults = 0xD5;
        private const byte CmdGetActuatorStatus = 0xD6;

        private readonly AuxCommSession _aux;

        public WelteRiaShutterClient(AuxCommSession aux, AuxAddress address)
        {
            _aux = aux;
            Address = address;
        }

        public AuxAddress Address { get; }

        /// <summary>
        /// The four shutters as GetAllShutterStates last read them.
        /// </summary>
        public WelteRiaShutterStatus[] ShutterStatus { get; } = Enumerable.Range(0, 4).Select(i => new WelteRiaShutterStatus()).ToArray();

        private byte[] Send(byte command, params byte[] data)
        {
            return _aux.SendReceiveRetry(Address, (GenericAuxCommand)command, data).DataBytes.ToArray();
        }

        public AuxVersion GetVersion()
        {
            return new AuxVersion(Send(CmdGetVersion));
        }

        public void GetAllShutterStates()
        {
            var reply = Send(CmdGetAllShutterStates);
            if (reply.Length != 8)
                throw new FormatException("Reply to shutter states has " + reply.Length + " bytes, expected 8");
            for (int i = 0; i < 4; i++)
            {
                ShutterStatus[i].Limits = (ShutterLimits)reply[2 * i];
                ShutterStatus[i].Operation = (ShutterOperation)reply[2 * i + 1];
            }
        }

        public void OpenAll()
        {
            Send(CmdOpenAll);
        }

        public void CloseAll()
        {
            Send(CmdCloseAll);
        }

        public void StopAll()
        {
            Send(CmdStopAll);
        }

        public void ResetFaults()
        {
            Send(CmdResetFaults);
        }

        /// <summary>
        /// The actuator's raw status: limits, operation, percent open, fault code.
        /// </summary>
        public byte[] MCGetStatus(ShutterAddress actuator)
        {
            return Send(CmdGetActuatorStatus, (byte)actuator);
        }
    }
}
