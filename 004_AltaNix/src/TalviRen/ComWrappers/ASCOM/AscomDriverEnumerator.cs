using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace TalviRen.ComWrappers.ASCOM
{
    /// <summary>
    /// Lists the ASCOM drivers of one device type ("Telescope", ...): on Windows those in the
    /// ASCOM Profile ("SOFTWARE\ASCOM\Telescope Drivers", 32-bit registry view), then the managed
    /// drivers, i.e. types carrying [ProgId] in the loaded assemblies and in the DLLs of the
    /// program's own folder. A managed driver's ProgID ends in ".{deviceType}".
    /// </summary>
    public static class AscomDriverEnumerator
    {
        public static List<AscomDriverDescriptor> GetDrivers(string deviceType)
        {
            var drivers = new List<AscomDriverDescriptor>();
            if (Platform.IsWindows)
            {
                using (var hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                using (var key = hklm.OpenSubKey($@"SOFTWARE\ASCOM\{deviceType} Drivers"))
                {
                    foreach (string progId in key?.GetSubKeyNames() ?? new string[0])
                    {
                        using (var driverKey = key.OpenSubKey(progId))
                        {
                            drivers.Add(new AscomDriverDescriptor(progId, driverKey?.GetValue("") as string));
                        }
                    }
                }
            }

            foreach (Type type in GetManagedDriverTypes())
            {
                string progId = GetProgId(type);
                if (progId.EndsWith("." + deviceType) && !drivers.Any(d => d.ProgID == progId))
                {
                    drivers.Add(new AscomDriverDescriptor(progId, type.FullName));
                }
            }
            return drivers;
        }

        internal static string GetProgId(Type type)
        {
            return type.GetCustomAttribute<ProgIdAttribute>()?.Value;
        }

        /// <summary>
        /// Managed types carrying [ProgId]. The DLLs in the program's own folder are loaded first,
        /// so a driver that nothing references yet is found too.
        /// </summary>
        internal static IEnumerable<Type> GetManagedDriverTypes()
        {
            foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                try
                {
                    Assembly.LoadFrom(dll);
                }
                catch (BadImageFormatException)
                {
                    // A native DLL, not an assembly
                }
            }

            var types = new List<Type>();
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                try
                {
                    types.AddRange(assembly.GetTypes());
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types.AddRange(ex.Types.Where(t => t != null));
                }
            }
            return types.Where(t => t.IsClass && GetProgId(t) != null);
        }
    }
}
