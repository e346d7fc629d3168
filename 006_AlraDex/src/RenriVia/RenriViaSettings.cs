/*
 * Registers the connection settings (COM port, IP address, TCP port and connection method) with
 * their keys and defaults. The group's default file is RenriVia.cfg in Paths.ZenbeTroHomeDir.
 */
using System.Collections.Generic;
using TalviRen;
using TalviRen.Config;

namespace AlraDex.RenriVia
{
    internal class RenriViaSettings : SettingsGroup
    {
        /// <summary>
        /// Gives the text the enum setting uses for each ConnectionMethodType value; the default
        /// method is serial.
        /// </summary>
        private static readonly Dictionary<ConnectionMethodType, string> ConnectionMethodStrings = new Dictionary<ConnectionMethodType, string>()
        {
            { ConnectionMethodType.Ethernet, "ethernet" },
            { ConnectionMethodType.Serial, "serial" }
        };

        public readonly Setting<string> ComPort;
        public readonly Setting<string> IpAddress;
        public readonly Setting<int> TcpPort;
        public readonly EnumSetting<ConnectionMethodType> ConnectionMethod;


        public RenriViaSettings()
        {
            DefaultFilename = $"RenriVia.cfg";
            DefaultDirectory = Paths.ZenbeTroHomeDir;

            Add(ref ComPort, "ComPort", "COM18");
            Add(ref IpAddress, "IpAddress", "192.168.10.60");
            Add(ref TcpPort, "TcpPort", 2242);
            Add(ref ConnectionMethod, "ConnectionMethod", ConnectionMethodType.Serial, ConnectionMethodStrings);
        }
    }
}
