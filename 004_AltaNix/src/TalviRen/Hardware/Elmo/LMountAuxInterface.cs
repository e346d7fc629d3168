using System.Text;
using TalviRen.Hardware.Efa;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// The L-Mount board between the azimuth drive's USB port and the drive. It passes the port
    /// through to the drive until it reads the line "~AUX"; then it takes AUX packets at address
    /// Mcu_Main (a base controller's commands) until ExitAuxMode (command 0x82).
    /// </summary>
    public class LMountAuxInterface : WelteRiaBaseControllerClient
    {
        private const byte CmdExitAuxMode = 0x82;

        private readonly AuxCommSession _aux;

        public LMountAuxInterface(AuxCommSession aux)
            : base(aux, AuxAddress.Mcu_Main)
        {
            _aux = aux;
        }

        public void EnterAuxMode()
        {
            _aux.WriteBytes(Encoding.ASCII.GetBytes("~AUX\r"));
        }

        public void ExitAuxMode()
        {
            _aux.SendReceiveRetry(Address, (GenericAuxCommand)CmdExitAuxMode, new byte[0]);
        }
    }
}
