using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace AlraDex.Tests
{
    /// <summary>
    /// Reaches a form's private controls and handlers, as the user reaches them by clicking.
    /// </summary>
    static class TestUtil
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, Any).Invoke(target, args);
        }

        /// <summary>
        /// Starts `DeviceSim.exe args` (a simulated device) and reads its output up to the first line that contains
        /// marker; port is the number after that line's last ':' (0 when there is none).
        /// </summary>
        public static Process StartSimulator(string args, string marker, out int port)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceSim.exe");
            var sim = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {args}") { UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            while (!(line = sim.StandardOutput.ReadLine()).Contains(marker))
            {
            }
            int.TryParse(line.Substring(line.LastIndexOf(':') + 1), out port);
            return sim;
        }
    }
}
