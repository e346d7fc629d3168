/*
 * Works out two directories: a per-user home, which is handed to PathUtil.EnsureDirectoryExists on
 * every read, and the folder holding the program that is running.
 */
using System;
using System.IO;
using System.Reflection;

namespace TalviRen
{
    public static class Paths
    {
        /// <summary>
        /// Where the tools keep their settings and logs: %APPDATA%\ZenbeTro on Windows,
        /// ~/ZenbeTro elsewhere. The ZENBETRO_HOME environment variable overrides it.
        /// </summary>
        public static string ZenbeTroHomeDir
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("ZENBETRO_HOME");
                // An empty variable counts as unset, so the platform default is used.
                if (string.IsNullOrEmpty(dir))
                {
                    var root = Platform.IsWindows
                        ? Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                        : Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                    dir = Path.Combine(root, "ZenbeTro");
                }
                PathUtil.EnsureDirectoryExists(dir);
                return dir;
            }
        }

        public static string CurrentExecutableDir
        {
            // Falls back to the assembly holding this code when there is no entry assembly.
            get { return Path.GetDirectoryName((Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).Location); }
        }
    }
}
