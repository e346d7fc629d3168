// Stand-in: the simulated devices AlraDex's tools talk to when no hardware is there.
// Usage: mono DeviceSim.exe <device> <options>. Each device is one class with a static Run(string[] options).
using System;
using System.Collections.Generic;

namespace DeviceSim {
	static class Program {
		// One line per device.
		static readonly Dictionary<string, Func<string[], int>> Devices = new Dictionary<string, Func<string[], int>>(StringComparer.OrdinalIgnoreCase) {
			{ "kollmorgen", KollmorgenSim.Run },
			{ "sntp", SntpSim.Run },
			{ "datablaster", DataBlasterSim.Run },
			{ "pwecat", PWECatSim.Run },
			{ "deltat", DeltaTSim.Run },
			{ "pwbus", PWBusSim.Run },
			{ "efa", EfaSim.Run },
			{ "amc", AmcSim.Run },
			{ "elmo", ElmoSim.Run },
		};

		static int Main(string[] args) {
			if (args.Length == 0 || !Devices.ContainsKey(args[0])) {
				Console.Error.WriteLine("usage: DeviceSim.exe <device> <options>; devices: " + string.Join(", ", Devices.Keys));
				return 2;
			}
			var options = new string[args.Length - 1];
			Array.Copy(args, 1, options, 0, options.Length);
			return Devices[args[0]](options);
		}

		/// <summary>The value after "--name" in the options, or def when it is not given.</summary>
		public static string Option(string[] options, string name, string def) {
			int i = Array.IndexOf(options, name);
			return i >= 0 && i + 1 < options.Length ? options[i + 1] : def;
		}
	}
}
