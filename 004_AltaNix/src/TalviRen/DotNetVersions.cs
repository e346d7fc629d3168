/*
 * Produces text for diagnostics: the running runtime's version, its install directory, and a list
 * of installed framework versions. On Windows the list comes from the NDP registry keys; on other
 * platforms it comes from sibling folders of the runtime directory. All methods are stateless and
 * can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace TalviRen
{
    /// <summary>
    /// Which .NET runtime runs the program and which framework versions the machine has. On
    /// Windows the installed versions come from the registry; elsewhere (Mono) from the version
    /// folders beside the running runtime.
    /// </summary>
    public static class DotNetVersions
    {
        public static string GetRunningFrameworkVersion()
        {
            // Type.GetType returns null outside Mono, so the null-conditional calls leave monoName
            // null and no Mono suffix is added.
            var mono = Type.GetType("Mono.Runtime");
            var monoName = mono?.GetMethod("GetDisplayName", BindingFlags.NonPublic | BindingFlags.Static)?.Invoke(null, null);
            return Environment.Version + (monoName != null ? " (Mono " + monoName + ")" : "");
        }

        public static string GetRuntimeLocation()
        {
            return RuntimeEnvironment.GetRuntimeDirectory();
        }

        public static string GetInstalledVersions()
        {
            var versions = new List<string>();
            if (Platform.IsWindows)
            {
                using (var ndp = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
                {
                    // A missing NDP key gives an empty loop, not an exception.
                    foreach (var name in ndp?.GetSubKeyNames() ?? new string[0])
                    {
                        using (var key = ndp.OpenSubKey(name))
                        using (var full = key?.OpenSubKey("Full"))
                        {
                            // Prefers the Version value under the "Full" subkey and falls back to
                            // the version key itself. Subkeys with neither are skipped.
                            var version = (full ?? key)?.GetValue("Version");
                            if (version != null)
                                versions.Add(name + ": " + version);
                        }
                    }
                }
            }
            else
            {
                // Trims the trailing separator so GetDirectoryName moves up one level. For
                // example, "/usr/lib/mono/4.5/" gives "/usr/lib/mono".
                var root = Path.GetDirectoryName(RuntimeEnvironment.GetRuntimeDirectory().TrimEnd(Path.DirectorySeparatorChar));
                if (Directory.Exists(root))
                    versions.AddRange(Directory.GetDirectories(root).Select(Path.GetFileName).Where(n => n.Length > 0 && char.IsDigit(n[0])).OrderBy(n => n));
            }
            // Returns an empty string when no versions were found.
            return string.Join(Environment.NewLine, versions);
        }
    }
}
