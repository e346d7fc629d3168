// Stand-in for an Elmo servo drive's ASCII command interpreter, for the Elmo tester (AlraDex.ElmoTester) and
// TalviRen.Hardware.Elmo.ElmoCommSession.
// `DeviceSim.exe elmo [--udp-port 5001] [--tcp-port 2242] [--tcp-port2 2142] [--pty PATH] [--drop-every N]`
// answers on UDP and TCP on 127.0.0.1 (0 picks a free port; each is printed as "listening on") and on the pty PATH
// (one end of a socat pty pair, 115200 baud). The UDP port, the first TCP port and the pty reach drive 0, the second
// TCP port drive 1. Commands end with CR; each is answered with its echo "command;" and its response "value;"
// (empty for commands without a value, "?n;" for error n). The drive parses NAME, NAME[i], NAME=expr and verbs,
// evaluates expressions (+ - * / % & | ^ << >> comparisons, abs, registers), keeps a register table, moves PX toward
// PA at SP (or jogs at JV/JP) while the motor is on, records into the recorder buffer, and serves UL memory reads
// (TOC and a user program's text backup) with their checksum. --drop-every N leaves every Nth reply unsent.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceSim {
	class ElmoSim {
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		class DriveError : Exception {
			public readonly int Code;
			public DriveError(int code) { Code = code; }
		}

		readonly object _lock = new object();
		readonly Stopwatch _clock = Stopwatch.StartNew();
		readonly Dictionary<string, double> _regs = new Dictionary<string, double>();
		readonly Dictionary<string, string> _strings = new Dictionary<string, string>();
		Dictionary<string, double> _flash;
		readonly Dictionary<int, byte> _memory = new Dictionary<int, byte>();
		double _pos = 1234567, _vel, _lastUpdate;    // raw encoder counts, counts/s
		double _jogVel, _stepZero, _ecamZero, _jogSpeed, _t, _sgStart;
		bool _jogNext;
		double _m3 = 0;    // the M3 mirror between port 1 (0) and port 2 (1)
		bool _jogging, _moving, _stopping;    // _stopping: after ST, which brakes with SD instead of DC
		double _target;
		int _tmpOffset;
		int _dropEvery, _replies;
		bool _crcValid;
		// recorder
		readonly List<double>[] _recorded = { new List<double>(), new List<double>() };
		int _recState;    // 0 idle, 1 waiting for trigger, 2 done, 3 recording
		double _nextSample;

		public static int Run(string[] options) {
			int drop = int.Parse(Program.Option(options, "--drop-every", "0"));
			var drives = new[] { new ElmoSim(0) { _dropEvery = drop }, new ElmoSim(1) { _dropEvery = drop } };
			string pty = Program.Option(options, "--pty", null);
			if (pty != null) {
				var stream = new FileStream(pty, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
				new Thread(() => drives[0].Serve(stream)) { IsBackground = true }.Start();
				Console.WriteLine("elmo: on pty " + pty);
			}
			var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, int.Parse(Program.Option(options, "--udp-port", "5001"))));
			Console.WriteLine("elmo: udp listening on 127.0.0.1:" + ((IPEndPoint)udp.Client.LocalEndPoint).Port);
			new Thread(() => drives[0].ServeUdp(udp)) { IsBackground = true }.Start();
			var listeners = new[] { Program.Option(options, "--tcp-port", "2242"), Program.Option(options, "--tcp-port2", "2142") }
				.Select(p => new TcpListener(IPAddress.Loopback, int.Parse(p))).ToArray();
			for (int axis = 0; axis < 2; axis++) {
				var listener = listeners[axis];
				var drive = drives[axis];
				listener.Start();
				Console.WriteLine($"elmo: tcp axis {axis} listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
				new Thread(() => {
					while (true) {
						var client = listener.AcceptTcpClient();
						client.NoDelay = true;
						new Thread(() => { using (client) drive.Serve(client.GetStream()); }) { IsBackground = true }.Start();
					}
				}) { IsBackground = true }.Start();
			}
			drives[0]._lMount.TcpPort = ((IPEndPoint)listeners[0].LocalEndpoint).Port;    // where the L-Mount board reaches its drives
			drives[0]._lMount.TcpPort2 = ((IPEndPoint)listeners[1].LocalEndpoint).Port;
			Console.Out.Flush();
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}

		ElmoSim(int axis) {
			foreach (var kv in new Dictionary<string, double> {
				{ "CA[18]", 18880000 }, { "UM", 5 }, { "SP", 100000 }, { "AC", 20000000 }, { "DC", 20000000 }, { "SD", 10000000 },
				{ "TS", 100 + axis }, { "ER[2]", 5000000 }, { "ER[3]", 10000000 }, { "CC", -926251 }, { "PS", -1 }, { "BV", 48 },
				{ "MC", 20 }, { "PL[1]", 10 }, { "PL[2]", 3 }, { "CL[1]", 5 }, { "CL[2]", 60 }, { "CL[3]", 2000 }, { "CL[4]", 10 },
				{ "VH[2]", 100000000 }, { "VH[3]", 500000000 }, { "VL[3]", -500000000 }, { "KP[1]", 1.25 }, { "KI[1]", 1500 },
				{ "KP[2]", 400 }, { "KP[3]", 50 }, { "XP[2]", 4 }, { "CA[17]", 1 }, { "CA[20]", 0 }, { "SF", 0 }, { "TI[1]", 35 },
				{ "TI[2]", 95 }, { "WS[10]", 2 }, { "WS[30]", 1 << 24 }, { "AA[13]", 42330 }, { "AA[14]", 0 }, { "OV[32]", 0 },
				{ "FF[1]", 0 }, { "CA[91]", 0 }, { "RG", 1 }, { "RL", 1000 }, { "RV[1]", 1 }, { "RV[2]", 0 },
				{ "AA[4]", 1 }, { "WS[22]", 1000 }, { "OV[62]", 12 }, { "UI[1]", 5000 }, { "AA[27]", axis },
			})
				_regs[kv.Key] = kv.Value;
			for (int i = 1; i <= 256; i++)
				_regs[$"NT[{i}]"] = Math.Round(80 * Math.Sin(i * 4 * Math.PI / 128));
			foreach (var kv in new Dictionary<string, string> {
				{ "SN[4]", "SIM" + (4711 + axis) }, { "VR", "Twitter 01.01.15.00 simulated" }, 				{ "AA[10]", "192.168.30." + (42 + axis) }, { "AA[11]", "255.255.255.0" }, { "AA[12]", "192.168.30.1" },
				{ "AA[29]", "PAL 1.0" },
			})
				_strings[kv.Key] = kv.Value;
			LoadProgram("##main\nUI[3]=0\nwhile(1)\n  wait 10\nend\n");
		}

		#region Transport
		void Serve(Stream stream) {
			var line = new StringBuilder();
			var aux = new List<byte>();
			bool auxMode = false;
			var chunk = new byte[512];
			try {
				int n;
				while ((n = stream.Read(chunk, 0, chunk.Length)) > 0) {
					var reply = new List<byte>();
					for (int i = 0; i < n; i++) {
						if (auxMode) {
							aux.Add(chunk[i]);
							reply.AddRange(AuxAnswer(aux, ref auxMode));
							continue;
						}
						char c = (char)chunk[i];
						if (c == '\r') {
							if (line.ToString() == AuxModeCommand)
								auxMode = true;
							else
								reply.AddRange(Encoding.ASCII.GetBytes(Answer(line.ToString())));
							line.Clear();
						} else if (c != '\n') {
							line.Append(c);
						}
					}
					if (reply.Count > 0) {
						stream.Write(reply.ToArray(), 0, reply.Count);
						stream.Flush();
					}
				}
			} catch (IOException) {
			} catch (ObjectDisposedException) {
			}
		}

		#region L-Mount aux board
		// The L-Mount board between the port and the drive: after the line "~AUX" it takes AUX packets
		// (3B, len, src, dst, cmd, data, chk) to its address 0x01, the base-controller commands among them, until the
		// command 0x82 (or 0x81, the firmware update, whose loader is not simulated) returns it to the drive.
		const string AuxModeCommand = "~AUX";
		readonly BaseControllerSim _lMount = new BaseControllerSim(new byte[] { 192, 168, 30, 40, 255, 255, 255, 0, 192, 168, 30, 1 },
			new byte[] { 0x00, 0x1A, 0xB6, 0x03, 0x2D, 0x42 }, new byte[] { 0, 0, 0x56, 0x78 });

		/// <summary>The reply to a complete packet at the start of buf (removed from it), or nothing yet.</summary>
		byte[] AuxAnswer(List<byte> buf, ref bool auxMode) {
			int start = buf.IndexOf(0x3B);
			if (start < 0) {
				buf.Clear();
				return new byte[0];
			}
			buf.RemoveRange(0, start);
			if (buf.Count < 2 || buf.Count < buf[1] + 3)
				return new byte[0];
			var frame = buf.Take(buf[1] + 3).ToArray();
			buf.Clear();
			if (frame.Skip(1).Sum(b => b) % 256 != 0 || frame[1] < 3 || frame[3] != 0x01)
				return new byte[0];
			byte[] data;
			switch (frame[4]) {
			case 0xFE: data = new byte[] { 1, 4, 0x4F, 0x2C }; break;    // version 1.4, build 20268
			case 0x80: _lMount.Reset(); data = new byte[0]; break;    // CMD_FORCE_RESET: restarts with the programmed MAC
			case 0x81:
			case 0x82: auxMode = false; data = new byte[0]; break;
			default: data = _lMount.Execute(frame[4], AuxBus.Data(frame)); break;
			}
			return data == null ? new byte[0] : AuxBus.Frame(0x01, frame[2], frame[4], data);
		}
		#endregion

		void ServeUdp(UdpClient udp) {
			while (true) {
				var from = new IPEndPoint(IPAddress.Any, 0);
				byte[] datagram;
				try {
					datagram = udp.Receive(ref from);
				} catch (SocketException) {
					continue;    // the last reply's receiver went away
				}
				var reply = string.Concat(Encoding.ASCII.GetString(datagram).Split('\r').Where(c => c.Trim('\n').Length > 0).Select(c => Answer(c.Trim('\n'))));
				if (reply.Length > 0)
					udp.Send(Encoding.ASCII.GetBytes(reply), reply.Length, from);
			}
		}

		/// <summary>The echo and response to one command line, or "" when this reply is dropped.</summary>
		string Answer(string command) {
			string response;
			lock (_lock) {
				try {
					response = Execute(command.Trim());
				} catch (DriveError e) {
					response = "?" + e.Code;
				}
				_replies++;
				if (_dropEvery > 0 && _replies % _dropEvery == 0)
					return "";
			}
			return command.Trim() + ";" + response + ";";
		}
		#endregion

		#region Interpreter
		string Execute(string command) {
			if (command.Length == 0)
				return "";
			if (command.StartsWith("XQ##")) {
				_regs["PS"] = 1;
				_strings["XQ"] = command.Substring(4);
				return "";
			}
			Update();
			int eq = command.IndexOf('=');
			if (eq > 0 && "<>=!".IndexOf(command[eq - 1]) < 0 && (eq + 1 >= command.Length || command[eq + 1] != '=')) {
				var target = new Parser(this, command.Substring(0, eq));
				string name = target.Name();
				int index = target.Index();
				target.End();
				string rhs = command.Substring(eq + 1).Trim();
				if (rhs.Length == 0)
					throw new DriveError(18);
				return Assign(name, index, rhs);
			}
			switch (command) {
			case "BG": Begin(); return "";
			case "ST": _jogging = false; _stopping = true; _target = _pos + Math.Sign(_vel) * _vel * _vel / (2 * Reg("SD")); _moving = _vel != 0; return "";
			case "SV": _flash = new Dictionary<string, double>(_regs); _crcValid = true; return "";
			case "LD": if (_flash != null) foreach (var kv in _flash) _regs[kv.Key] = kv.Value; return "";
			case "KL": _regs["PS"] = -1; return "";
			case "HP": if (Reg("PS") == 1) _regs["PS"] = 0; return "";
			case "XC": if (Reg("PS") != 0) throw new DriveError(6); _regs["PS"] = 1; return "";
			case "CP": _regs["PS"] = -2; LoadProgram(""); return "";
			case "EI": _ecamZero = _pos; return "";
			}
			if (_strings.TryGetValue(Key(command), out string text))
				return text;
			if (command.StartsWith("RB[")) {
				var block = new Parser(this, command);
				block.Name();
				return RecordedBlock(block.Index());
			}
			return Format(new Parser(this, command).Expression());
		}

		static string Key(string command) => command.Replace(" ", "");

		static string Format(double value) {
			return value == Math.Floor(value) && Math.Abs(value) < 1e15 ? ((long)value).ToString(Inv) : value.ToString("0.0#########", Inv);
		}

		string Assign(string name, int index, string rhs) {
			string key = index < 0 ? name : $"{name}[{index}]";
			if (_strings.ContainsKey(key) && name == "AA") {
				_strings[key] = rhs;
				return "";
			}
			if (name == "UL")
				return UploadMemory((int)new Parser(this, rhs).Expression());
			double value = new Parser(this, rhs).Expression();
			switch (name) {
			case "MC": case "BV": case "SR": case "VX": case "PE": case "IQ": case "MS": case "TM": case "IP": case "CC": case "PS":
				throw new DriveError(24);
			case "UM": case "TS": case "CA":
				if (Reg("MO") == 1 && name != "CA") throw new DriveError(34);
				_stepZero = _pos;
				break;
			case "MO":
				_regs["MF"] = 0;
				if (value == 0) { _vel = 0; _jogging = _moving = false; }
				if (value == 1) { _target = _pos; _regs["PA"] = Px(); }
				break;
			case "PX":
				_tmpOffset += (int)value - Px();
				_regs["PA"] = Reg("PA") + (int)value - Px();
				return "";
			case "UI":
				if (index == 2) _regs["UI[3]"] = 0;
				break;
			case "JV": case "JP":
				_jogNext = true;
				_jogSpeed = value;
				break;
			case "PA":
				_jogNext = false;
				break;
			case "SG":
				if (index == 13 && value == 1 && Reg("SG[13]") != 1) {
					_sgStart = _t;
					_loadVel = _vel;
					_twist = _velIntegral = 0;
					_target = _pos;
					_plantTime = _t;
				}
				break;
			case "HM":
				if (index == 1 && value == 1) _regs["HM[7]"] = 0;
				break;
			case "RR":
				if (value == 1) {
					_recorded[0].Clear();
					_recorded[1].Clear();
					_recState = Reg("RP[4]") != 0 ? 1 : 3;
					_nextSample = _lastUpdate;
				} else {
					_recState = 0;
				}
				break;
			}
			_regs[key] = value;
			if (key == "CA[91]")
				_tmpOffset = 0;
			return "";
		}

		void Begin() {
			if (Reg("MO") != 1)
				throw new DriveError(57);
			// a jog (JV= or JP=, the last assigned) unless PA was assigned after it; velocity mode always jogs
			_jogging = Reg("UM") == 2 || _jogNext;
			_jogVel = _jogNext ? _jogSpeed : Reg("JV");
			_target = Reg("UM") == 3 ? _stepZero + Reg("PA") : Reg("PA") - Reg("CA[91]") - _tmpOffset;
			_moving = !_jogging;
			_stopping = false;
		}

		double Reg(string key) => _regs.TryGetValue(key, out double v) ? v : 0;

		int Px() => (int)Math.Round(_pos) + (int)Reg("CA[91]") + _tmpOffset;

		/// <summary>A register's value as a command reads it.</summary>
		internal double Read(string name, int index) {
			string key = index < 0 ? name : $"{name}[{index}]";
			if (_strings.ContainsKey(key))
				throw new DriveError(26);
			double cpr = Reg("CA[18]");
			double elec = (_pos % (cpr / 4)) / (cpr / 4) * 2 * Math.PI;
			switch (key) {
			case "PX": return Px();
			case "VX": return Math.Round(_vel + (PlantDriven ? 0 : Inject(2)));
			case "PE": return Math.Round(_vel * 0.0005);
			case "DV[3]": return Px() + Math.Round(PlantDriven ? _target + Inject(3) - _pos : _vel * 0.0005);
			case "DV[2]": case "DV[5]": return Math.Round(PlantDriven ? _velCommand : _vel);
			case "VE": return 0;
			case "IQ": return Reg("MO") == 1 ? Math.Round(PlantDriven ? _current : 0.2 + _vel / 2e6 + Inject(1), 4) : 0;
			case "AN[3]": case "AN[4]": case "AN[5]": return Math.Round(Read("IQ", -1) * Math.Sin(elec + (index - 3) * 2 * Math.PI / 3), 3);
			case "AN[1]": return 1.147;
			case "AN[6]": return 48.2;
			case "MS": return _moving || _jogging ? 2 : Reg("MO") == 1 ? 0 : 1;
			case "TM": return (long)(_clock.Elapsed.TotalMilliseconds * 1000) & 0x7FFFFFFF;
			case "SO": return Reg("MO");
			case "IP": return Enumerable.Range(0, 4).Sum(i => Read("IB", 17 + i) * (1 << (16 + i)));
			case "OP": return Enumerable.Range(0, 4).Sum(i => (Reg($"OB[{i + 1}]") != 0 ? 1 : 0) * (1 << i));
			// region sensors: CW high above -0.5 deg, CCW high below +0.5 deg (both in the NoWrap zone between)
			case "IB[17]": return Px() > -cpr / 720 ? 1 : 0;
			case "IB[18]": return Px() < cpr / 720 ? 1 : 0;
			case "IB[19]": return _m3 <= 0 ? 1 : 0;    // M3 at port 1
			case "IB[20]": return _m3 >= 1 ? 1 : 0;    // M3 at port 2
			// the temperature monitor program confirms a set-up request (UI[3]=-1) with 99000002
			case "UI[3]": return Reg("PS") != 1 ? 0 : Reg("UI[3]") == -1 ? 99000002 : Reg("UI[2]") == 0 ? 0 : Read("IB", 18 + (int)Reg("UI[2]")) == 1 ? 2 : 1;
			case "DV[8]": return Math.Round(_pos - _stepZero);
			case "OV[32]": return Math.Round(_target) + (Reg("UM") == 3 ? 0 : Reg("CA[91]") + _tmpOffset);
			case "EM[8]":
				int span = (int)(Reg("EM[2]") - Reg("EM[5]") + 1);
				return Reg("RM") == 1 && span > 0 ? Reg("EM[5]") + (long)Math.Abs(_pos - _ecamZero) % span : 0;
			case "OV[52]": if (!_crcValid) throw new DriveError(142); return 12345;
			case "RR": return _recState;
			case "SR":
				int sr = ((int)Reg("MO") << 4) | (((int)Reg("UM") - 1) << 7) | (Reg("HM[1]") == 1 ? 1 << 11 : 0) | (Reg("PS") == 1 ? 1 << 12 : 0)
					| (3 << 14) | ((_recState & 3) << 16) | (!_moving && Reg("MO") == 1 ? 1 << 23 : 0) | (Reg("MF") != 0 ? 1 << 6 : 0);
				int hall = ((int)Math.Floor(elec / (Math.PI / 3)) % 6 + 6) % 6;    // wrapped into 0..5, negative positions too
				return sr | (new[] { 1, 3, 2, 6, 4, 5 }[hall] << 24);
			}
			if (name.Length != 2 || !char.IsUpper(name[0]) || !char.IsUpper(name[1]))
				throw new DriveError(2);
			if (index > 1024)
				throw new DriveError(3);
			return Reg(key);
		}

		/// <summary>Moves the simulated motor to now, in 1 ms steps.</summary>
		void Update() {
			double now = _clock.Elapsed.TotalSeconds;
			double dt = 0.001;
			for (double t = Math.Max(_lastUpdate, now - 5); t < now; t += dt) {
				_t = t;
				Step(dt);
				while (_recState % 2 == 1 && t >= _nextSample)
					Record(ref _nextSample);
			}
			_lastUpdate = _t = now;
		}

		/// <summary>
		/// The signal generator's output for units 1 (current), 2 (velocity) or 3 (position) now: SG[1] wave (0 sine,
		/// 1 square), SG[2] units, SG[3]/SG[4] amplitude and frequency A, SG[5]/SG[6] B, SG[7] DC, SG[8] DC slope per
		/// second, SG[9..11] a chirp from SG[9] Hz to SG[10] Hz over SG[11] s (when SG[11] > 0), SG[13]=1 on.
		/// </summary>
		double Inject(int units) {
			if (Reg("SG[13]") != 1 || Reg("SG[2]") != units)
				return 0;
			double t = _t - _sgStart;
			Func<double, double> wave = x => Reg("SG[1]") == 1 ? Math.Sign(Math.Sin(x)) : Math.Sin(x);
			if (Reg("SG[11]") > 0) {
				if (t > Reg("SG[11]"))
					return 0;
				double f0 = Reg("SG[9]"), f1 = Reg("SG[10]");
				return Reg("SG[3]") * wave(2 * Math.PI * (f0 * t + (f1 - f0) * t * t / (2 * Reg("SG[11]"))));
			}
			return Reg("SG[3]") * wave(2 * Math.PI * Reg("SG[4]") * t) + Reg("SG[5]") * wave(2 * Math.PI * Reg("SG[6]") * t) + Reg("SG[7]") + Reg("SG[8]") * t;
		}

		#region Plant
		// While the generator adds a sine to the current, velocity or position command, the motor is a plant: a motor inertia
		// (0.3) on a spring to a load inertia (0.7, viscous friction), resonant near 40 Hz, driven by the current at 6e6
		// counts/s^2 per amp; in velocity mode (UM=2) a PI velocity loop, current = KP[2] (e + KI[2] integral of e),
		// e = velocity command (DV[2]) - velocity, closes around it, and in position mode (UM=5) the velocity command is
		// KP[3] times the position error (position command DV[3] - PX). The filters (KV[]) are left out.
		const double Kt = 6e6, MotorInertia = 0.3, LoadInertia = 0.7, Spring = 13265, SpringDamping = 20, Friction = 0.5;
		double _loadVel, _twist, _velIntegral, _current, _velCommand, _plantTime;

		bool PlantDriven => Reg("SG[13]") == 1 && Reg("SG[2]") >= 1 && Reg("SG[2]") <= 3;

		/// <summary>Moves the plant to the step's time in 0.1 ms steps (the steps' own dt can add up to more than the time that passed).</summary>
		void Plant() {
			double t = _t, dt = 1e-3;
			for (; _plantTime < t; _plantTime += dt / 10) {
				_t = _plantTime;
				double um = Reg("UM");
				_velCommand = (um == 5 ? Reg("KP[3]") * (_target + Inject(3) - _pos) : 0) + Inject(2);
				double velError = _velCommand - _vel;
				_velIntegral += velError * dt / 10;
				double loop = um == 2 || um == 5 ? Reg("KP[2]") * (velError + Reg("KI[2]") * _velIntegral) : 0;
				_current = Math.Max(-Reg("MC"), Math.Min(Reg("MC"), loop + Inject(1)));
				double coupling = Spring * _twist + SpringDamping * (_vel - _loadVel);
				_vel += (Kt * _current - coupling) / MotorInertia * dt / 10;
				_loadVel += (coupling - Friction * _loadVel) / LoadInertia * dt / 10;
				_twist += (_vel - _loadVel) * dt / 10;
				_pos += _vel * dt / 10;
			}
			_t = t;
		}
		#endregion

		void Step(double dt) {
			// M3 mirror: the user program moves it to port UI[2]; outputs 1 (run), 2 (enable) and 3 (to port 2) move it directly
			int m3Target = Reg("PS") == 1 && Reg("UI[2]") > 0 ? (int)Reg("UI[2]") : Reg("OB[1]") != 0 && Reg("OB[2]") != 0 ? (Reg("OB[3]") != 0 ? 2 : 1) : 0;
			if (m3Target > 0)
				_m3 = Math.Max(0, Math.Min(1, _m3 + (m3Target == 2 ? 4 : -4) * dt));
			if (Reg("MO") == 1 && Math.Abs(_vel) > Reg("VH[2]")) {    // speed limit: motor fault, motor off
				_regs["MF"] = 1 << 20;
				_regs["MO"] = 0;
			}
			if (Reg("MO") != 1) {
				_vel = 0;
				return;
			}
			if (PlantDriven) {
				Plant();
				return;
			}
			double acc = Math.Max(1, Reg("AC")), dec = Math.Max(1, Reg(_stopping ? "SD" : "DC"));
			double want;
			if (_jogging) {
				want = _jogVel;
			} else if (_moving) {
				// at most the speed from which braking at dec in steps of dt lands on the target: k steps, the last one short
				double left = _target - _pos, k = Math.Max(1, Math.Ceiling((Math.Sqrt(1 + 8 * Math.Abs(left) / (dec * dt * dt)) - 1) / 2));
				want = Math.Sign(left) * Math.Min(Math.Abs(Reg("SP")), Math.Abs(left) / (k * dt) + (k - 1) * dec * dt / 2);
				if (Math.Abs(left) < 1 && Math.Abs(_vel) < dec * dt * 2) {
					_pos = _target;
					_vel = 0;
					_moving = false;
					return;
				}
			} else {
				want = 0;
			}
			double rate = Math.Abs(want) > Math.Abs(_vel) && Math.Sign(want) == Math.Sign(_vel) || _vel == 0 ? acc : dec;
			_vel += Math.Max(-rate * dt, Math.Min(rate * dt, want - _vel));
			double before = _pos;
			_pos += _vel * dt;
			if (_jogging && _jogVel == 0 && _vel == 0)
				_jogging = false;
			// index capture: the index mark is where the raw position crosses a whole revolution
			double cpr = Reg("CA[18]");
			if (Reg("HM[1]") == 1 && Math.Floor(before / cpr) != Math.Floor(_pos / cpr)) {
				_regs["HM[7]"] = Math.Max(Math.Floor(before / cpr), Math.Floor(_pos / cpr)) * cpr + Reg("CA[91]") + _tmpOffset;
				_regs["HM[1]"] = 0;
			}
		}
		#endregion

		#region Recorder and memory
		/// <summary>
		/// Takes one sample of RV[1] and RV[2] every RG * TS microseconds. Waiting for the trigger (RP[1] the variable,
		/// RP[2]/RP[3] the levels, RP[4] bit 0 rising above, bit 1 falling below), it keeps RP[5] percent of RL as pre-trigger.
		/// </summary>
		void Record(ref double next) {
			for (int ch = 0; ch < 2; ch++) {
				int variable = (int)Reg($"RV[{ch + 1}]");
				if (variable > 0)
					_recorded[ch].Add(RecorderValue(variable));
			}
			next += Math.Max(1, Reg("RG")) * Reg("TS") * 1e-6;
			if (_recState == 1) {
				int pre = (int)(Reg("RL") * Reg("RP[5]") / 100);
				foreach (var data in _recorded)
					if (data.Count > pre)
						data.RemoveRange(0, data.Count - pre);
				double trigger = RecorderValue((int)Reg("RP[1]")), mode = Reg("RP[4]");
				if (((int)mode & 1) != 0 && trigger > Reg("RP[2]") || ((int)mode & 2) != 0 && trigger < Reg("RP[3]"))
					_recState = 3;
			} else if (_recorded[0].Count >= Reg("RL")) {
				_recState = 2;
			}
		}

		/// <summary>A recorder variable's value now (the numbers of ElmoRecorderVariable).</summary>
		double RecorderValue(int variable) {
			switch (variable) {
			case 1: return Read("PX", -1);
			case 2: case 111: return Read("VX", -1);
			case 3: case 112: return Read("IQ", -1);
			case 113: return Read("AN", 6);
			case 5: return Read("PE", -1);
			case 6: return Read("DV", 3);
			case 10: return Read("DV", 2);
			default: return 0;
			}
		}

		/// <summary>RB[ch] = the recorded values of channel ch from RI, RN of them, separated by ','.</summary>
		internal string RecordedBlock(int channel) {
			var data = _recorded[Math.Max(0, Math.Min(1, channel - 1))];
			int start = (int)Reg("RI"), count = (int)Reg("RN");
			return string.Join(",", data.Skip(start).Take(count).Select(Format));
		}

		/// <summary>Fills the memory image with a TOC at 0x10000 and the user program at 0x20000.</summary>
		void LoadProgram(string text) {
			const int start = 0x20000, textOffset = 32;
			var toc = new byte[256];
			BitConverter.GetBytes(start).CopyTo(toc, 166);
			BitConverter.GetBytes(0x400).CopyTo(toc, 170);
			for (int i = 0; i < toc.Length; i++)
				_memory[0x10000 + i] = toc[i];
			// text backup: 82 bytes of header, then the text in swapped byte pairs, two marker bytes after each line end
			var body = new List<byte>(new byte[82]);
			foreach (char c in text)
				body.AddRange(c == '\n' ? new[] { (byte)'\n', (byte)'<', (byte)'|' } : new[] { (byte)c });
			if (body.Count % 2 != 0)
				body.Add(0);
			for (int i = 82; i < body.Count; i += 2) {
				byte b = body[i];
				body[i] = body[i + 1];
				body[i + 1] = b;
			}
			var header = new byte[textOffset];
			BitConverter.GetBytes(text.Length == 0 ? 0 : textOffset).CopyTo(header, 12);
			BitConverter.GetBytes(text.Length == 0 ? 0 : body.Count).CopyTo(header, 16);
			var image = header.Concat(body).ToArray();
			for (int i = 0; i < 0x400; i++)
				_memory[start + i] = i < image.Length ? image[i] : (byte)0;
		}

		/// <summary>UL=(length &lt;&lt; 20)|address: checksum (LE) and the bytes, byte pairs swapped, in hex.</summary>
		string UploadMemory(int ul) {
			int address = ul & 0xFFFFF, length = ul >> 20;
			if (length <= 0 || length > 120)
				throw new DriveError(21);
			var data = Enumerable.Range(address, length).Select(a => _memory.TryGetValue(a, out byte b) ? b : (byte)0xFF).ToList();
			int sum = 0;
			for (int i = 0; i < data.Count; i += 2)
				sum += data[i] | (i + 1 < data.Count ? data[i + 1] << 8 : 0);
			int checksum = (0x10000 - (sum & 0xFFFF)) & 0xFFFF;
			var reply = new List<byte> { (byte)checksum, (byte)(checksum >> 8) };
			reply.AddRange(data);
			for (int i = 0; i + 1 < reply.Count; i += 2) {
				byte b = reply[i];
				reply[i] = reply[i + 1];
				reply[i + 1] = b;
			}
			return string.Concat(reply.Select(b => b.ToString("X2")));
		}
		#endregion

		/// <summary>The expressions the drive evaluates: numbers, registers, unary - ~ !, binary operators by C precedence, abs().</summary>
		class Parser {
			readonly ElmoSim _sim;
			readonly string _s;
			int _i;

			public Parser(ElmoSim sim, string s) {
				_sim = sim;
				_s = s;
			}

			void Skip() {
				while (_i < _s.Length && _s[_i] == ' ')
					_i++;
			}

			bool Take(string op) {
				Skip();
				if (string.CompareOrdinal(_s, _i, op, 0, op.Length) != 0)
					return false;
				_i += op.Length;
				return true;
			}

			public void End() {
				Skip();
				if (_i < _s.Length)
					throw new DriveError(19);
			}

			public string Name() {
				Skip();
				int start = _i;
				while (_i < _s.Length && char.IsLetter(_s[_i]))
					_i++;
				if (_i == start)
					throw new DriveError(19);
				return _s.Substring(start, _i - start);
			}

			public int Index() {
				if (!Take("["))
					return -1;
				int index = (int)Binary(0);
				if (!Take("]"))
					throw new DriveError(19);
				return index;
			}

			public double Expression() {
				double v = Binary(0);
				End();
				return v;
			}

			static readonly string[][] Levels = {
				new[] { "||" }, new[] { "&&" }, new[] { "|" }, new[] { "^" }, new[] { "&" }, new[] { "==", "!=" },
				new[] { "<=", ">=", "<<", ">>", "<", ">" }, new[] { "+", "-" }, new[] { "*", "/", "%" },
			};

			// a value and whether it is a float (integer arithmetic between integers, as the drive does)
			struct V {
				public double D;
				public bool F;
				public V(double d, bool f) { D = d; F = f; }
			}

			static readonly HashSet<string> FloatNames = new HashSet<string> { "KP", "KI", "KV", "AN", "IQ", "ID", "CL", "PL", "MC", "BV", "TC", "NF", "XP", "KG", "TI" };

			double Binary(int level) => BinaryV(level).D;

			V BinaryV(int level) {
				if (level == Levels.Length)
					return Unary();
				V v = BinaryV(level + 1);
				while (true) {
					string op = Levels[level].FirstOrDefault(o => Take(o) && !(o == "|" && Peek('|')) && !(o == "&" && Peek('&')));
					if (op == null)
						return v;
					V r = BinaryV(level + 1);
					v = new V(Apply(op, v.D, r.D, !v.F && !r.F), (v.F || r.F) && "+-*/%".Contains(op));
				}
			}

			bool Peek(char c) => _i < _s.Length && _s[_i] == c;

			static double Apply(string op, double a, double b, bool ints) {
				switch (op) {
				case "+": return a + b;
				case "-": return a - b;
				case "*": return a * b;
				case "/": if (b == 0) throw new DriveError(22); return ints ? Math.Truncate(a / b) : a / b;
				case "%": if (b == 0) throw new DriveError(22); return a % b;
				case "&": return (long)a & (long)b;
				case "|": return (long)a | (long)b;
				case "^": return (long)a ^ (long)b;
				case "<<": return (long)a << (int)b;
				case ">>": return (long)a >> (int)b;
				case "<": return a < b ? 1 : 0;
				case ">": return a > b ? 1 : 0;
				case "<=": return a <= b ? 1 : 0;
				case ">=": return a >= b ? 1 : 0;
				case "==": return a == b ? 1 : 0;
				case "!=": return a != b ? 1 : 0;
				case "&&": return a != 0 && b != 0 ? 1 : 0;
				default: return a != 0 || b != 0 ? 1 : 0;
				}
			}

			V Unary() {
				if (Take("-")) {
					V v = Unary();
					return new V(-v.D, v.F);
				}
				if (Take("~"))
					return new V(~(long)Unary().D, false);
				if (Take("!"))
					return new V(Unary().D == 0 ? 1 : 0, false);
				if (Take("(")) {
					V v = BinaryV(0);
					if (!Take(")"))
						throw new DriveError(19);
					return v;
				}
				Skip();
				if (_i < _s.Length && (char.IsDigit(_s[_i]) || _s[_i] == '.')) {
					int start = _i;
					double d = Number();
					return new V(d, _s.IndexOfAny(new[] { '.', 'e', 'E' }, start, _i - start) >= 0 && !_s.Substring(start).StartsWith("0x"));
				}
				string name = Name();
				if (name == "abs") {
					if (!Take("("))
						throw new DriveError(19);
					V v = BinaryV(0);
					if (!Take(")"))
						throw new DriveError(19);
					return new V(Math.Abs(v.D), v.F);
				}
				int index = Index();
				double value = _sim.Read(name, index);
				return new V(value, FloatNames.Contains(name) || value != Math.Floor(value));
			}

			double Number() {
				int start = _i;
				if (Take("0x")) {
					start = _i;
					while (_i < _s.Length && Uri.IsHexDigit(_s[_i]))
						_i++;
					return long.Parse(_s.Substring(start, _i - start), NumberStyles.HexNumber, Inv);
				}
				while (_i < _s.Length && (char.IsDigit(_s[_i]) || _s[_i] == '.' || _s[_i] == 'e' || _s[_i] == 'E'
					|| (_s[_i] == '-' || _s[_i] == '+') && (_s[_i - 1] == 'e' || _s[_i - 1] == 'E')))
					_i++;
				if (!double.TryParse(_s.Substring(start, _i - start), NumberStyles.Float, Inv, out double v))
					throw new DriveError(19);
				return v;
			}
		}
	}
}
