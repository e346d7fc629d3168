// Stand-in for a Kollmorgen AKD drive's ASCII terminal, for the KM tester (AlraDex.KollmorgenTester).
// `DeviceSim.exe kollmorgen --port N` listens on 127.0.0.1:N. Each line "NAME" or "NAME VALUE" (ended by \n, a \r
// before it is dropped) gets the value line ("12.345 [deg]") or nothing for a write, or "Error: ..." for an unknown
// name, and then the prompt "-->". A small model runs on real time: the velocity follows its command with a lag,
// the position integrates the velocity, the current follows the velocity error, temperatures follow the current.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceSim {
	class KollmorgenSim {
		const double VelTauSec = 0.2;

		readonly object _lock = new object();
		readonly Random _rnd = new Random();
		readonly Stopwatch _clock = Stopwatch.StartNew();
		double _lastSec;

		bool _active;
		double _vel;                 // rpm
		double _pos;                 // deg
		double _ilFb;                // Arms
		double _tempControl = 30;    // degC
		double _tempPower = 30;

		// Parameters that read back as written.
		readonly Dictionary<string, double> _settable = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase) {
			{ "VL.CMDU", 0 }, { "VL.KP", 0.02 }, { "IL.LIMITP", 10 }, { "VBUS.NOMINAL", 320 },
		};

		public static int Run(string[] options) {
			int port = int.Parse(Program.Option(options, "--port", "23"));
			var sim = new KollmorgenSim();
			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("kollmorgen: listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
			while (true) {
				var client = listener.AcceptTcpClient();
				new Thread(() => sim.Serve(client)) { IsBackground = true }.Start();
			}
		}

		void Serve(TcpClient client) {
			using (client) {
				var stream = client.GetStream();
				var reader = new StreamReader(stream, Encoding.ASCII);
				try {
					string line;
					while ((line = reader.ReadLine()) != null) {
						string reply;
						lock (_lock) {
							reply = Execute(line.Trim());
						}
						byte[] bytes = Encoding.ASCII.GetBytes(reply + "-->");
						stream.Write(bytes, 0, bytes.Length);
					}
				} catch (IOException) {
					// client went away
				}
			}
		}

		string Execute(string line) {
			Advance();
			if (line == "") {
				return "";
			}
			string[] parts = line.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
			string name = parts[0].ToUpperInvariant();

			if (parts.Length == 2) {
				if (!_settable.ContainsKey(name)) {
					return Read(name) != null ? "Error: Parameter is read-only.\r\n" : UnknownReply;
				}
				if (!double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double v)) {
					return "Error: Argument is not a number.\r\n";
				}
				_settable[name] = v;
				return "";
			}

			switch (name) {
				case "DRV.EN": _active = true; return "";
				case "DRV.DIS": _active = false; return "";
			}
			return Read(name) ?? UnknownReply;
		}

		const string UnknownReply = "Error: Command does not exist.\r\n";

		/// <summary>The value line for a parameter, or null for an unknown name.</summary>
		string Read(string name) {
			if (_settable.TryGetValue(name, out double value)) {
				return Value(value, "");
			}
			switch (name) {
				case "DRV.ACTIVE": return (_active ? "1" : "0") + "\r\n";
				case "PL.FB": return Value(_pos, " [deg]");
				case "VL.CMD": return Value(VelCmd, " [rpm]");
				case "VL.FB": return Value(_vel + Noise(0.05), " [rpm]");
				case "IL.CMD": return Value(IlCmd, " [Arms]");
				case "IL.FB": return Value(_ilFb + Noise(0.01), " [Arms]");
				case "VBUS.VALUE": return Value(_settable["VBUS.NOMINAL"] - 2 * Math.Abs(_ilFb) + Noise(0.5), " [Vdc]");
				case "TEMP.CONTROL": return Value(_tempControl, " [deg C]");
				case "TEMP.POWER1": return Value(_tempPower, " [deg C]");
			}
			return null;
		}

		double VelCmd => _active ? _settable["VL.CMDU"] : 0;

		double IlCmd {
			get {
				if (!_active) {
					return 0;
				}
				double limit = _settable["IL.LIMITP"];
				return Math.Max(-limit, Math.Min(limit, _settable["VL.KP"] * (VelCmd - _vel) + 0.001 * _vel));
			}
		}

		/// <summary>Moves the model on to the present time in steps of at most 1 ms.</summary>
		void Advance() {
			double now = _clock.Elapsed.TotalSeconds;
			while (_lastSec < now) {
				double dt = Math.Min(0.001, now - _lastSec);
				_lastSec += dt;
				_vel += (VelCmd - _vel) * dt / VelTauSec;
				_pos += _vel * 6 * dt;  // rpm -> deg/s
				_ilFb += (IlCmd - _ilFb) * dt / 0.005;
				_tempPower += (30 + 3 * _ilFb * _ilFb - _tempPower) * dt / 60;
				_tempControl += (30 + _ilFb * _ilFb - _tempControl) * dt / 120;
			}
		}

		double Noise(double amplitude) {
			return amplitude * (2 * _rnd.NextDouble() - 1);
		}

		static string Value(double v, string units) {
			return v.ToString("0.000", CultureInfo.InvariantCulture) + units + "\r\n";
		}
	}
}
