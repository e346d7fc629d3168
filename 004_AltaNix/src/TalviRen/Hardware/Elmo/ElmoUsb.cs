/*
 * Locates the drives' USB serial ports, on Windows through a WMI device query and on Linux through
 * the /dev tree. The ports come back in a stable order, and the first two are taken as azimuth and
 * altitude.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Text.RegularExpressions;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// Finds the USB serial ports of the Elmo drives (first = azimuth, second = altitude).
    /// </summary>
    public static class ElmoUsb
    {
        /// <summary>Throws IOException, naming the drive, when a drive's port is not found.</summary>
        public static void FindSerialPorts(out string azmPort, out string altPort)
        {
            var ports = Ports();
            // ElementAtOrDefault gives null when the list is too short, and the throw expression
            // turns that into an IOException. If only one port is found, azmPort is set and then
            // the altitude line throws.
            azmPort = ports.ElementAtOrDefault(0) ?? throw new IOException("The azimuth drive's USB serial port (the first Elmo port) was not found");
            altPort = ports.ElementAtOrDefault(1) ?? throw new IOException("The altitude drive's USB serial port (the second Elmo port) was not found");
        }

        /// <summary>The drives' ports found, in order.</summary>
        internal static List<string> Ports() => Platform.IsWindows ? WindowsPorts() : LinuxPorts();

        private static List<string> LinuxPorts()
        {
            const string byId = "/dev/serial/by-id";
            if (Directory.Exists(byId))
            {
                // Prefers by-id links whose name matches the drive name, sorted by path. If there
                // are none, it falls back to every ttyACM device in /dev.
                var elmo = Directory.GetFiles(byId).Where(p => p.ToLowerInvariant().Contains("elmo")).OrderBy(p => p).ToList();
                if (elmo.Count > 0)
                    return elmo;
            }
            return Directory.GetFiles("/dev", "ttyACM*").OrderBy(p => p).ToList();
        }

        private static List<string> WindowsPorts()
        {
            var ports = new List<string>();
            using (var searcher = new ManagementObjectSearcher("SELECT Name FROM Win32_PnPEntity WHERE Name LIKE '%Elmo%(COM%'"))
            {
                foreach (var device in searcher.Get())
                {
                    // Takes the COM name from the parenthesised part of the device name; entries
                    // without one are skipped.
                    var match = Regex.Match((string)device["Name"], @"\((COM\d+)\)");
                    if (match.Success)
                        ports.Add(match.Groups[1].Value);
                }
            }
            // Sorting by length first keeps numeric order, giving COM3, COM9, COM10 rather than
            // COM10, COM3, COM9.
            return ports.OrderBy(p => p.Length).ThenBy(p => p).ToList();
        }
    }
}
