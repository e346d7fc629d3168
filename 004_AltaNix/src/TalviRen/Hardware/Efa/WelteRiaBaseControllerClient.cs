using System;
using System.Linq;
using System.Net;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// The network and identity settings of a WelteRia base controller board (Delta-T, L-Mount)
    /// over its AUX session: address assignment, static IP, MAC, serial number, hardware lock,
    /// reboot and DFU. IP addresses and MACs travel as their raw bytes, ports as 16-bit big-endian.
    /// </summary>
    public class WelteRiaBaseControllerClient
    {
        public enum EthernetAddressAsignmentMethod
        {
            Dhcp = 0,
            Static = 1,
        }

        private const byte CmdForceReset = 0x80;
        private const byte CmdForceBoot = 0x81;
        private const byte CmdGetVersion = 0xFE;
        private const byte CmdGetNetMode = 0xC0;
        private const byte CmdSetNetMode = 0xC1;
        private const byte CmdGetStaticIp = 0xC2;
        private const byte CmdSetStaticIp = 0xC3;
        private const byte CmdGetActualIp = 0xC4;
        private const byte CmdGetPort = 0xC5;
        private const byte CmdGetMac = 0xC6;
        private const byte CmdGetSerialNumber = 0xC7;
        private const byte CmdSetSerialNumber = 0xC8;
        private const byte CmdGetProgrammedMac = 0xC9;
        private const byte CmdSetProgrammedMac = 0xCA;
        private const byte CmdUnlockHardware = 0xCB;
        private const byte CmdLockHardware = 0xCC;
        private const byte CmdGetHardwareLock = 0xCD;
        private const byte CmdReadEeprom = 0xCE;
        private const byte CmdWriteEeprom = 0xCF;

        private readonly AuxCommSession _aux;

        public WelteRiaBaseControllerClient(AuxCommSession aux, AuxAddress address)
        {
            _aux = aux;
            Address = address;
        }

        public AuxAddress Address { get; }

        private byte[] Send(byte command, params byte[] data)
        {
            return _aux.SendReceiveRetry(Address, (GenericAuxCommand)command, data).DataBytes.ToArray();
        }

        private byte[] SendExpect(int replyLength, byte command, params byte[] data)
        {
            var reply = Send(command, data);
            if (reply.Length < replyLength)
                throw new FormatException(string.Format("Reply to 0x{0:X2} has {1} bytes, expected {2}", command, reply.Length, replyLength));
            return reply;
        }

        public AuxVersion GetVersion()
        {
            return new AuxVersion(Send(CmdGetVersion));
        }

        /// <summary>
        /// The static IP address a controller of this type gets by default; throws for an
        /// address that is no known controller.
        /// </summary>
        public static string GetDefaultIP(AuxAddress address)
        {
            switch (address)
            {
                case AuxAddress.OtaController: return "192.168.10.60";
                case AuxAddress.BaseController: return "192.168.10.61";
                default: throw new ArgumentException("No default IP address for controller " + address);
            }
        }

        /// <summary>
        /// Asks a device on the bus (a passthru device behind the controller, or a controller) for
        /// its version, once; false when it does not answer.
        /// </summary>
        public bool LookForPassthruDevice(AuxAddress address, out AuxVersion version)
        {
            version = null;
            int retries = _aux.NumRetries;
            _aux.NumRetries = 0;
            try
            {
                version = new AuxVersion(_aux.SendReceiveRetry(address, (GenericAuxCommand)CmdGetVersion, null).DataBytes.ToArray());
                return true;
            }
            catch (TimeoutException)
            {
                return false;
            }
            finally
            {
                _aux.NumRetries = retries;
            }
        }

        /// <summary>
        /// Reads count bytes of the controller's EEPROM from address (16-bit).
        /// </summary>
        public byte[] ReadEeprom(int address, int count)
        {
            return SendExpect(count, CmdReadEeprom, (byte)(address >> 8), (byte)address, (byte)count);
        }

        public void WriteEeprom(int address, byte[] data)
        {
            Send(CmdWriteEeprom, new[] { (byte)(address >> 8), (byte)address }.Concat(data).ToArray());
        }

        public EthernetAddressAsignmentMethod GetAddressAssignmentMethod()
        {
            return (EthernetAddressAsignmentMethod)SendExpect(1, CmdGetNetMode)[0];
        }

        public void SetAddressAssignmentMethod(EthernetAddressAsignmentMethod method)
        {
            Send(CmdSetNetMode, (byte)method);
        }

        public void GetStaticIpConfig(out string ip, out string netmask, out string gateway)
        {
            var reply = SendExpect(12, CmdGetStaticIp);
            ip = new IPAddress(reply.Take(4).ToArray()).ToString();
            netmask = new IPAddress(reply.Skip(4).Take(4).ToArray()).ToString();
            gateway = new IPAddress(reply.Skip(8).Take(4).ToArray()).ToString();
        }

        public void SetStaticIp(string ip)
        {
            Send(CmdSetStaticIp, IPAddress.Parse(ip).GetAddressBytes());
        }

        public string GetActualIpAddress()
        {
            return new IPAddress(SendExpect(4, CmdGetActualIp).Take(4).ToArray()).ToString();
        }

        public int GetPort(int index)
        {
            var reply = SendExpect(2, CmdGetPort, (byte)index);
            return (reply[0] << 8) | reply[1];
        }

        public byte[] GetMacAddress()
        {
            return SendExpect(6, CmdGetMac);
        }

        public byte[] GetSerialNumber()
        {
            return SendExpect(4, CmdGetSerialNumber);
        }

        /// <summary>
        /// Returns the serial number the board holds afterwards.
        /// </summary>
        public byte[] SetSerialNumber(byte[] serialNumber)
        {
            return SendExpect(4, CmdSetSerialNumber, serialNumber);
        }

        public byte[] GetProgrammedMacAddress()
        {
            return SendExpect(6, CmdGetProgrammedMac);
        }

        public void SetProgrammedMacAddress(byte[] mac)
        {
            Send(CmdSetProgrammedMac, mac);
        }

        public void UnlockHardwareSettings()
        {
            Send(CmdUnlockHardware);
        }

        public void LockHardwareSettings()
        {
            Send(CmdLockHardware);
        }

        /// <summary>
        /// 0 means unlocked.
        /// </summary>
        public int GetHardwareLockStatus()
        {
            return SendExpect(1, CmdGetHardwareLock)[0];
        }

        /// <summary>
        /// CMD_FORCE_RESET.
        /// </summary>
        public void Reboot()
        {
            Send(CmdForceReset);
        }

        /// <summary>
        /// CMD_FORCE_BOOT: the board acknowledges and starts its DFU loader, so the session is closed.
        /// </summary>
        public void PrepareForReprogramming()
        {
            Send(CmdForceBoot);
            _aux.Disconnect();
        }
    }
}
