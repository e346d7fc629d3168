using System.Linq;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// The on/off IO channels (heaters and fans) of a WelteRia controller: B8 reads one byte per
    /// channel (0 off, 1 on), B9 sets one (index, state).
    /// </summary>
    public class WelteRiaHeatersFansClient
    {
        private const byte CmdGetIOStatus = 0xB8;
        private const byte CmdSetIOChannel = 0xB9;

        private readonly AuxCommSession _aux;

        public WelteRiaHeatersFansClient(AuxCommSession aux, AuxAddress address)
        {
            _aux = aux;
            Address = address;
        }

        public AuxAddress Address { get; }

        private byte[] Send(byte command, params byte[] data)
        {
            return _aux.SendReceiveRetry(Address, (GenericAuxCommand)command, data).DataBytes.ToArray();
        }

        public bool[] GetOnOffStatus()
        {
            return Send(CmdGetIOStatus).Select(b => b != 0).ToArray();
        }

        public void TurnOn(int index)
        {
            Send(CmdSetIOChannel, (byte)index, 1);
        }

        public void TurnOff(int index)
        {
            Send(CmdSetIOChannel, (byte)index, 0);
        }
    }
}
