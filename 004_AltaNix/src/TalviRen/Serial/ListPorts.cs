/*
 * Builds a map from port name to info. On Windows the key is the port name; elsewhere it is the
 * full device path found under /dev.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TalviRen.Serial
{
    /// <summary>
    /// The serial ports of this computer: COMn on Windows, /dev/ttyS*, ttyUSB* and ttyACM* on
    /// Linux.
    /// </summary>
    public static class ListPorts
    {
        public static Dictionary<string, SerialPortInfo> GetSerialPorts()
        {
            var ports = new Dictionary<string, SerialPortInfo>();
            if (Platform.IsWindows)
            {
                // Distinct and the indexer, which overwrites instead of throwing, keep each name
                // only once.
                foreach (var name in System.IO.Ports.SerialPort.GetPortNames().Distinct())
                    ports[name] = new SerialPortInfo(name, "Serial port");
                return ports;
            }
            foreach (var pattern in new[] { "ttyS*", "ttyUSB*", "ttyACM*" })
            {
                // Directory.GetFiles throws when /dev does not exist, so the call fails instead of
                // returning an empty map.
                foreach (var path in Directory.GetFiles("/dev", pattern))
                    ports[path] = new SerialPortInfo(path, "Serial port");
            }
            return ports;
        }
    }
}
