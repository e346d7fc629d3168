/*
 * Reports whether the OS is in the Windows NT family and whether the runtime is Mono, the latter
 * detected by whether the Mono.Runtime type can be loaded.
 */
using System;

namespace TalviRen
{
    public static class Platform
    {
        public static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        public static bool IsMono
        {
            get { return Type.GetType("Mono.Runtime") != null; }
        }
    }
}
