// Stand-in for a PWECat server (an EtherCAT master PC driving CiA-402 Elmo axes), for the ECat tester
// (AlraDex.PWECatTester) and ElmoTester's op-mode buttons. `DeviceSim.exe pwecat [--port N] [--axes N] [--big-endian]`
// listens on 127.0.0.1:N (default 5500) and speaks the framing written at the top of TalviRen.Hardware.PWECat.PWECatClient,
// in little-endian, or big-endian like an older server. A small model runs on real time: while cyclic mode is on, the loop
// counter counts cycles (1000 usec plus the cyclic delay) and enabled axes follow trapezoid moves; each axis is a CiA-402
// state machine driven by its control word; every node has ESC registers (AL state machine, watchdog, DL, addresses),
// SDOs keyed by index.sub and Elmo commands; settings read back through GetSettings; CreateUdpStream sends the status
// record to the given address every 10 ms.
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
	class PWECatSim {
		class SimError : Exception {
			public readonly short Code;
			public SimError(short code, string message) : base(message) { Code = code; }
		}

		class Axis {
			public double Pos, Vel, Acc, Target, VMax, AccMax = 100000, DecMax = 100000;
			public ushort Status = 0x0240;    // switch on disabled, remote
			public ushort Control;
			public int CountsPerRev = 131072;
			public uint Inputs;
			public readonly byte[] Esc = new byte[0x1000];
			public readonly Dictionary<int, byte[]> Sdo = new Dictionary<int, byte[]>();
			public readonly Dictionary<string, int> Elmo = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase) {
				{ "UM", 5 }, { "CA[18]", 4096 }, { "CL[1]", 3 }, { "PL[1]", 9 }, { "SN[4]", 0x5A17 },
			};
			public bool Enabled => (Status & 0x6F) == 0x27;
		}

		static readonly DateTime Epoch2000 = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		readonly object _lock = new object();
		readonly bool _big;
		readonly Axis[] _axes;
		readonly Stopwatch _clock = Stopwatch.StartNew();
		readonly long _dcStartNs = (DateTime.UtcNow - Epoch2000).Ticks * 100;
		double _lastSec;
		double _loopCarry;
		uint _loops;
		long _lastCycleNs;
		bool _cyclic;
		ushort _cyclicDelayUsec;
		long _dcOffsetNs = 3500000;   // until ConfigDC the DC clock is not synchronised to the master
		// Settings that read back through GetSettings.
		int _eoeNode, _mboxReceives;
		ushort _eoeTimeoutUsec = 1000, _requestedAlState = 8;
		byte _eoeEnabled, _eoeSend, _eoeReceiveMode;
		bool _dcConfigured;
		IPEndPoint _udpTarget;
		readonly UdpClient _udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));

		PWECatSim(int numAxes, bool big) {
			_big = big;
			_axes = new Axis[numAxes];
			for (int i = 0; i < numAxes; i++) {
				var a = _axes[i] = new Axis { Inputs = i == 0 ? 0x10000u : 0u };
				PutEsc(a, 0x0000, 1, 0x11);         // type
				PutEsc(a, 0x0001, 1, 0x02);         // revision
				PutEsc(a, 0x0002, 2, 0x0004);       // build
				PutEsc(a, 0x0010, 2, (ulong)(0x1001 + i));
				PutEsc(a, 0x0100, 4, 0x0000FC01);   // DL control: forwarding rule, loops auto
				PutEsc(a, 0x0110, 2, 0x0235);       // DL status: PDI ok, link and loop on port 0
				PutEsc(a, 0x0120, 2, 0x08);
				PutEsc(a, 0x0130, 2, 0x08);         // starts in OP
				PutEsc(a, 0x0400, 2, 2498);         // watchdog divider (100 us)
				PutEsc(a, 0x0420, 2, 1000);         // PD watchdog: 100 ms
				// The process data watchdog status stays at 1 (active) in this stub because
				// nothing counts the watchdog down, whereas a real EtherCAT slave controller
				// clears it when no process data arrives within the watchdog time.
				PutEsc(a, 0x0440, 2, 1);
				PutEsc(a, 0x09A0, 4, 1000000);      // SYNC0 cycle 1 ms
				a.Sdo[0x1000 << 8] = BitConverter.GetBytes(0x00020192);
				a.Sdo[0x1008 << 8] = Encoding.ASCII.GetBytes("Gold Drive (sim)");
				a.Sdo[0x100A << 8] = Encoding.ASCII.GetBytes("01.01.16.00");
				a.Sdo[(0x1018 << 8) | 1] = BitConverter.GetBytes(0x0000009A);
				a.Sdo[(0x1018 << 8) | 2] = BitConverter.GetBytes(0x00030924);
				a.Sdo[(0x1C12 << 8) | 1] = BitConverter.GetBytes((ushort)0x1605);
				a.Sdo[(0x1C13 << 8) | 1] = BitConverter.GetBytes((ushort)0x1A03);
				a.Sdo[0x6060 << 8] = new byte[] { 8 };   // cyclic synchronous position
			}
		}

		public static int Run(string[] options) {
			int port = int.Parse(Program.Option(options, "--port", "5500"));
			int axes = int.Parse(Program.Option(options, "--axes", "2"));
			var sim = new PWECatSim(axes, options.Contains("--big-endian"));
			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("pwecat: listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + (sim._big ? " (big-endian)" : ""));
			new Thread(sim.StreamUdp) { IsBackground = true }.Start();
			while (true) {
				var client = listener.AcceptTcpClient();
				new Thread(() => sim.Serve(client)) { IsBackground = true }.Start();
			}
		}

		#region Transport

		void Serve(TcpClient client) {
			using (client) {
				var stream = client.GetStream();
				try {
					while (true) {
						byte[] header = ReadExactly(stream, 4);
						if (header.All(b => b == 0)) {
							stream.Write(Bytes(0x01020304u), 0, 4);   // endianness probe
							continue;
						}
						ushort command = (ushort)ToInt(header, 0, 2);
						byte[] payload = ReadExactly(stream, (int)ToInt(header, 2, 2));
						short error = 0;
						byte[] reply;
						try {
							lock (_lock) {
								Update();
								reply = Execute(command, new Reader(this, payload));
							}
						} catch (SimError ex) {
							error = ex.Code;
							reply = Encoding.ASCII.GetBytes(ex.Message);
						} catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException) {
							error = 2;
							reply = Encoding.ASCII.GetBytes("Bad payload for command 0x" + command.ToString("X4"));
						}
						byte[] frame = Concat(Bytes(command), Bytes(error), Bytes((ushort)reply.Length), reply);
						stream.Write(frame, 0, frame.Length);
					}
				} catch (IOException) {
				}
			}
		}

		static byte[] ReadExactly(Stream stream, int count) {
			var buf = new byte[count];
			for (int got = 0; got < count; ) {
				int n = stream.Read(buf, got, count - got);
				if (n <= 0)
					throw new IOException("closed");
				got += n;
			}
			return buf;
		}

		void StreamUdp() {
			while (true) {
				Thread.Sleep(10);
				byte[] record;
				IPEndPoint target;
				lock (_lock) {
					target = _udpTarget;
					if (target == null)
						continue;
					Update();
					record = StatusRecord();
				}
				try {
					_udp.Send(record, record.Length, target);
				} catch (SocketException) {
				}
			}
		}

		#endregion

		#region Encoding in the server's byte order

		byte[] Order(byte[] b) {
			if (BitConverter.IsLittleEndian == _big)
				Array.Reverse(b);
			return b;
		}

		byte[] Bytes(object v) {
			switch (v) {
				case byte x: return new[] { x };
				case short x: return Order(BitConverter.GetBytes(x));
				case ushort x: return Order(BitConverter.GetBytes(x));
				case int x: return Order(BitConverter.GetBytes(x));
				case uint x: return Order(BitConverter.GetBytes(x));
				case long x: return Order(BitConverter.GetBytes(x));
				case ulong x: return Order(BitConverter.GetBytes(x));
				case float x: return Order(BitConverter.GetBytes(x));
				case double x: return Order(BitConverter.GetBytes(x));
				case string s: return Encoding.ASCII.GetBytes(s);
				case byte[] raw: return raw;
				default: throw new ArgumentException("cannot encode " + v);
			}
		}

		byte[] Pack(params object[] values) => Concat(values.Select(Bytes).ToArray());

		static byte[] Concat(params byte[][] parts) => parts.SelectMany(p => p).ToArray();

		ulong ToInt(byte[] data, int offset, int size) {
			ulong v = 0;
			for (int i = 0; i < size; i++)
				v |= (ulong)data[offset + i] << (8 * (_big ? size - 1 - i : i));
			return v;
		}

		class Reader {
			readonly PWECatSim _sim;
			readonly byte[] _data;
			int _pos;
			public Reader(PWECatSim sim, byte[] data) { _sim = sim; _data = data; }
			byte[] Take(int n) {
				if (_pos + n > _data.Length)
					throw new ArgumentException("payload too short");
				var b = new byte[n];
				Array.Copy(_data, _pos, b, 0, n);
				_pos += n;
				return _sim.Order(b);
			}
			public byte U8() => Take(1)[0];
			public short I16() => BitConverter.ToInt16(Take(2), 0);
			public ushort U16() => BitConverter.ToUInt16(Take(2), 0);
			public int I32() => BitConverter.ToInt32(Take(4), 0);
			public uint U32() => BitConverter.ToUInt32(Take(4), 0);
			public long I64() => BitConverter.ToInt64(Take(8), 0);
			public ulong U64() => BitConverter.ToUInt64(Take(8), 0);
			public float F32() => BitConverter.ToSingle(Take(4), 0);
			public double F64() => BitConverter.ToDouble(Take(8), 0);
			public byte[] Rest() { var b = new byte[_data.Length - _pos]; Array.Copy(_data, _pos, b, 0, b.Length); _pos = _data.Length; return b; }
			public string Text() => Encoding.ASCII.GetString(Rest());
		}

		#endregion

		#region Commands

		Axis AxisAt(int index) {
			if (index < 0 || index >= _axes.Length)
				throw new SimError(2, "No axis " + index);
			return _axes[index];
		}

		byte[] Execute(ushort command, Reader r) {
			var inv = CultureInfo.InvariantCulture;
			switch (command) {
				case 0x01: return Pack(2, 4, 17);
				case 0x02: return Pack("PWECat 2.4.17 (simulated master, " + _axes.Length + " axes)");
				case 0x03: {
					var values = new object[] { r.U8(), r.I16(), r.U16(), r.I32(), r.U32(), r.I64(), r.U64(), r.F32(), r.F64() };
					return Pack(string.Join(" ", values.Select(v => Convert.ToString(v, inv))));
				}
				case 0x04: return Pack(AxisAt(r.U16() - 1).CountsPerRev);
				case 0x05: return StatusRecord();
				case 0x06:
					_cyclic = r.U8() != 0;
					return new byte[0];
				case 0x07:
					_cyclicDelayUsec = r.U16();
					return new byte[0];
				case 0x08: {
					var a = AxisAt(r.U8());
					int pos = r.I32(), vel = r.I32(), acc = r.I32(), dec = r.I32();
					if (!a.Enabled)
						throw new SimError(3, "Axis not enabled");
					if (acc <= 0 || dec <= 0)
						throw new SimError(2, "Accel and decel must be positive");
					a.Target = pos;
					a.VMax = Math.Abs(vel);
					a.AccMax = acc;
					a.DecMax = dec;
					a.Control = 0x000F;
					return new byte[0];
				}
				case 0x09: {
					var a = AxisAt(r.U8());
					RequireOp(Array.IndexOf(_axes, a));
					foreach (ushort cw in new ushort[] { 0x0080, 0x0006, 0x0007, 0x000F })
						ApplyControlWord(a, cw);
					if (!a.Enabled)
						throw new SimError(3, "Axis did not reach operation enabled");
					return new byte[0];
				}
				case 0x0A:
					ApplyControlWord(AxisAt(r.U8()), 0x0006);
					return new byte[0];
				case 0x0B: {
					var a = AxisAt(r.U16() - 1);
					int counts = r.I32();
					a.Target += counts - a.Pos;
					a.Pos = counts;
					return new byte[0];
				}
				case 0x0C: {
					var a = AxisAt(r.U8());
					ApplyControlWord(a, r.U16());
					return new byte[0];
				}
				case 0x0D: {
					ushort port = r.U16();
					_udpTarget = new IPEndPoint(IPAddress.Parse(r.Text()), port);
					return new byte[0];
				}
				case 0x0E:
					_udpTarget = null;
					return new byte[0];
				case 0x10: _eoeNode = r.I32(); return new byte[0];
				case 0x11: _eoeTimeoutUsec = r.U16(); return new byte[0];
				case 0x12: _eoeEnabled = r.U8(); return new byte[0];
				case 0x13: _eoeSend = r.U8(); return new byte[0];
				case 0x14: {
					byte mode = r.U8();
					if (mode > 2)
						throw new SimError(2, "EoE receive mode must be 0, 1 or 2");
					_eoeReceiveMode = mode;
					return new byte[0];
				}
				case 0x15: {
					int node = r.I32();
					RequireMailbox(node);
					_mboxReceives++;
					return new byte[0];
				}
				case 0x16:
					_dcConfigured = true;
					_dcOffsetNs = 0;
					return new byte[0];
				case 0x17: return SetAllAlStates(r.U8() != 0 ? (ushort)8 : (ushort)2);
				case 0x18: return SetAllAlStates(r.U16());
				case 0x19: return Pack(_eoeNode, _eoeTimeoutUsec, _eoeEnabled, _eoeSend, _eoeReceiveMode, _mboxReceives, (byte)(_dcConfigured ? 1 : 0), _requestedAlState);
				case 0x20: case 0x22: {
					int adp = command == 0x20 ? -r.I16() : r.U16();
					ushort ado = r.U16(), len = r.U16();
					int node = command == 0x20 ? adp : Array.FindIndex(_axes, a => ReadEsc(a, 0x0010, 2) == (ulong)adp);
					if (node < 0 || node >= _axes.Length || ado + len > 0x1000)
						return Pack((ushort)0, new byte[len]);
					var axis = _axes[node];
					PutEsc(axis, 0x0910, 8, (ulong)DcNow());
					var data = new byte[len];
					Array.Copy(axis.Esc, ado, data, 0, len);
					return Pack((ushort)1, data);
				}
				case 0x21: {
					int node = -r.I16();
					ushort ado = r.U16(), len = r.U16();
					byte[] data = r.Rest();
					if (node < 0 || node >= _axes.Length || ado + len > 0x1000 || data.Length != len)
						return Pack((ushort)0);
					WriteEsc(_axes[node], ado, data);
					return Pack((ushort)1);
				}
				case 0x23:
					if (_cyclic)
						throw new SimError(3, "Single iteration needs cyclic mode off");
					Step(1e-6 * CycleUsec);
					_loops++;
					_lastCycleNs = DcNow();
					return new byte[0];
				case 0x24: {
					ushort slave = r.U16(), index = r.U16();
					byte sub = r.U8();
					ushort max = r.U16();
					byte[] data = SdoRead(slave, index, sub);
					return data.Take(max).ToArray();
				}
				case 0x25: {
					ushort slave = r.U16(), index = r.U16();
					byte sub = r.U8();
					SdoWrite(slave, index, sub, r.Rest());
					return Pack((ushort)1);
				}
				case 0x26: {
					ushort slave = r.U16();
					return BitConverter.GetBytes(ElmoGet(AxisAt(slave), r.Text().Trim()));
				}
				case 0x27: {
					ushort slave = r.U16();
					int value = r.I32();
					string name = r.Text().Trim();
					var a = AxisAt(slave);
					if (name.Equals("PX", StringComparison.OrdinalIgnoreCase)) {
						a.Target += value - a.Pos;
						a.Pos = value;
					} else if (name.Equals("IP", StringComparison.OrdinalIgnoreCase)) {
						a.Inputs = (uint)value;
					} else {
						a.Elmo[name] = value;
					}
					return new byte[0];
				}
				default:
					throw new SimError(1, "Unknown command 0x" + command.ToString("X4"));
			}
		}

		int CycleUsec => 1000 + _cyclicDelayUsec;

		long DcNow() => _dcStartNs + _dcOffsetNs + _clock.Elapsed.Ticks * 100;

		/// <summary>Advances loops and axes to now; nothing moves while cyclic mode is off.</summary>
		void Update() {
			double now = _clock.Elapsed.TotalSeconds;
			double dt = now - _lastSec;
			_lastSec = now;
			if (!_cyclic)
				return;
			_loopCarry += dt * 1e6 / CycleUsec;
			uint n = (uint)_loopCarry;
			_loopCarry -= n;
			_loops += n;
			if (n > 0)
				_lastCycleNs = DcNow();
			Step(dt);
		}

		void Step(double dt) {
			for (double t = 0; t < dt; t += 0.001) {
				double h = Math.Min(0.001, dt - t);
				foreach (var a in _axes)
					StepAxis(a, h);
			}
		}

		static void StepAxis(Axis a, double h) {
			double vel0 = a.Vel;
			bool halt = !a.Enabled || (a.Control & 0x100) != 0;
			if (!a.Enabled && (a.Status & 0x6F) != 0x07) {
				a.Vel = 0;   // drive off: no torque, the axis stays where it is
			} else {
				double dist = a.Target - a.Pos;
				double dir = Math.Sign(dist);
				double stopDist = a.Vel * a.Vel / (2 * a.DecMax);
				if (halt || a.VMax == 0 || a.Vel * dir < 0 || Math.Abs(dist) <= stopDist + Math.Abs(a.Vel) * h) {    // brake a step early: no overshoot
					double dv = a.DecMax * h;
					a.Vel = Math.Abs(a.Vel) <= dv ? 0 : a.Vel - Math.Sign(a.Vel) * dv;
				} else {
					a.Vel = Math.Max(-a.VMax, Math.Min(a.VMax, a.Vel + dir * a.AccMax * h));
				}
				a.Pos += (vel0 + a.Vel) / 2 * h;
				if (a.Vel == 0 && (halt || a.VMax == 0))
					a.Target = a.Pos;
				else if (Math.Abs(a.Target - a.Pos) < 1 && Math.Abs(a.Vel) <= a.DecMax * 0.001) {    // within a count, stoppable in one step
					a.Pos = a.Target;
					a.Vel = 0;
				}
			}
			a.Acc = (a.Vel - vel0) / h;
			bool reached = a.Vel == 0 && Math.Abs(a.Target - a.Pos) < 1;
			a.Status = (ushort)((a.Status & ~0x0400) | (reached ? 0x0400 : 0));
		}

		/// <summary>CiA-402 state machine: the next state from the control word.</summary>
		static void ApplyControlWord(Axis a, ushort cw) {
			a.Control = cw;
			int state = a.Status & 0x6F;
			bool fault = (a.Status & 0x08) != 0;
			ushort next = a.Status;
			if (fault) {
				// Any control word with bit 7 set clears a fault in this stub, while CiA-402
				// resets a fault only on the rising edge of that bit.
				if ((cw & 0x80) != 0)
					next = 0x0240;
			} else if ((cw & 0x02) == 0) {
				next = 0x0240;                                     // disable voltage
			} else if ((cw & 0x06) == 0x02) {
				next = state == 0x27 ? (ushort)0x0207 : (ushort)0x0240;   // quick stop
			} else if ((cw & 0x87) == 0x06) {
				next = 0x0231;                                     // shutdown: ready to switch on
			} else if ((cw & 0x8F) == 0x07 && state != 0x40) {
				next = 0x0233;                                     // switched on
			} else if ((cw & 0x8F) == 0x0F && (state == 0x23 || state == 0x27 || state == 0x07)) {
				if (state != 0x27)
					a.Target = a.Pos;
				next = 0x0237;                                     // operation enabled
			}
			a.Status = (ushort)((next & ~0x0400) | (a.Status & 0x0400));
		}

		int ElmoGet(Axis a, string name) {
			switch (name.ToUpperInvariant()) {
				case "SR": return (int)StatusRegister(a);
				case "PX": case "PU": return (int)Math.Round(a.Pos);
				case "VX": return (int)Math.Round(a.Vel);
				case "MO": return a.Enabled ? 1 : 0;
				case "IP": return (int)a.Inputs;
			}
			if (!a.Elmo.TryGetValue(name, out int value))
				throw new SimError(5, "Elmo: bad command " + name);
			return value;
		}

		static uint StatusRegister(Axis a) {
			uint sr = 1;   // drive ready
			if (a.Enabled) sr |= 1 << 4;
			if ((a.Status & 0x08) != 0) sr |= 1 << 6;
			sr |= (uint)(a.Elmo["UM"] - 1) << 7;
			uint motion = !a.Enabled ? 1u : a.Vel != 0 ? 2u : 0u;
			sr |= motion << 14;
			return sr;
		}

		#endregion

		#region EtherCAT nodes

		static void PutEsc(Axis a, int address, int size, ulong value) {
			for (int i = 0; i < size; i++)
				a.Esc[address + i] = (byte)(value >> (8 * i));
		}

		static ulong ReadEsc(Axis a, int address, int size) {
			ulong v = 0;
			for (int i = 0; i < size; i++)
				v |= (ulong)a.Esc[address + i] << (8 * i);
			return v;
		}

		/// <summary>A register write; writing AL control runs the AL state machine.</summary>
		static void WriteEsc(Axis a, int address, byte[] data) {
			Array.Copy(data, 0, a.Esc, address, data.Length);
			if (address <= 0x0120 && address + data.Length > 0x0120)
				RequestAlState(a, (ushort)ReadEsc(a, 0x0120, 2));
		}

		static void RequestAlState(Axis a, ushort control) {
			int current = (int)ReadEsc(a, 0x0130, 2);
			bool ack = (control & 0x10) != 0;
			int error = current & 0x10;
			if (ack)
				error = 0;
			int state = control & 0x0F;
			ushort code = 0;
			if (state == 3) {
				code = 0x13;
			} else if (state != 1 && state != 2 && state != 4 && state != 8) {
				code = 0x12;
			} else if ((current & 0x0F) == 1 && state > 2) {
				code = 0x11;   // INIT goes to PREOP first
			}
			if (code != 0) {
				PutEsc(a, 0x0130, 2, (ulong)((current & 0x0F) | 0x10));
				PutEsc(a, 0x0134, 2, code);
				return;
			}
			PutEsc(a, 0x0130, 2, (ulong)(state | error));
			if (ack)
				PutEsc(a, 0x0134, 2, 0);
			if (state != 8 && a.Enabled)
				a.Status = 0x0240;   // leaving OP stops the process data: the drive switches off
		}

		byte[] SetAllAlStates(ushort state) {
			_requestedAlState = state;
			foreach (var a in _axes) {
				PutEsc(a, 0x0120, 2, state);
				RequestAlState(a, state);
			}
			return new byte[0];
		}

		int AlState(int node) => (int)ReadEsc(_axes[node], 0x0130, 2) & 0x0F;

		void RequireOp(int node) {
			if (AlState(node) != 8)
				throw new SimError(3, "Node " + node + " is not in OP");
		}

		void RequireMailbox(int node) {
			if (node < 0 || node >= _axes.Length)
				throw new SimError(2, "No node " + node);
			if (AlState(node) == 1)
				throw new SimError(3, "Node " + node + " is in INIT: no mailbox");
		}

		byte[] SdoRead(int slave, ushort index, byte sub) {
			RequireMailbox(slave);
			var a = _axes[slave];
			switch (index) {
				case 0x6040: return BitConverter.GetBytes(a.Control);
				case 0x6041: return BitConverter.GetBytes(a.Status);
				case 0x6061: return a.Sdo[0x6060 << 8];
				case 0x6064: return BitConverter.GetBytes((int)Math.Round(a.Pos));
				case 0x606C: return BitConverter.GetBytes((int)Math.Round(a.Vel));
				case 0x6077: return BitConverter.GetBytes(Torque(a));
				case 0x607A: return BitConverter.GetBytes((int)Math.Round(a.Target));
				case 0x60FD: return BitConverter.GetBytes(a.Inputs);
			}
			if (!a.Sdo.TryGetValue((index << 8) | sub, out byte[] data))
				throw new SimError(4, string.Format("SDO abort 0x06020000: object {0:X4}.{1} does not exist", index, sub));
			return data;
		}

		void SdoWrite(int slave, ushort index, byte sub, byte[] data) {
			RequireMailbox(slave);
			var a = _axes[slave];
			if (index == 0x6041 || index == 0x6061 || index == 0x6064 || index == 0x606C || index == 0x6077 || index == 0x60FD || index == 0x1000 || index == 0x1018)
				throw new SimError(4, string.Format("SDO abort 0x06010002: object {0:X4}.{1} is read only", index, sub));
			if (index == 0x6040) {
				ApplyControlWord(a, BitConverter.ToUInt16(data, 0));
				return;
			}
			a.Sdo[(index << 8) | sub] = data;
		}

		static short Torque(Axis a) => (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, a.Acc / 200 + Math.Sign(a.Vel) * 40));

		#endregion

		/// <summary>The status record (see TalviRen.Hardware.PWECat.PWECatStatus).</summary>
		byte[] StatusRecord() {
			long dc = DcNow();
			long masterRecvUsec = (_lastCycleNs == 0 ? dc : _lastCycleNs) / 1000 - _dcOffsetNs / 1000 - 180;
			double ripple = Math.Sin(_loops / 50.0);
			var parts = new List<byte[]> {
				Pack(0x01020304u, _cyclic ? 1 : 0, _axes.Length, dc, masterRecvUsec, 0.12 + 0.02 * ripple + _cyclicDelayUsec / 1000.0,
					_loops, _cyclic ? CycleUsec : 0, (int)(CycleUsec * 0.05 + 3 * ripple), (int)(CycleUsec * 0.1), (int)(CycleUsec * 0.02), (int)(CycleUsec * 0.3)),
			};
			foreach (var a in _axes) {
				int demand = (int)Math.Round(a.Pos);
				int actual = (int)Math.Round(a.Pos - a.Vel * 0.002);
				short torque = Torque(a);
				parts.Add(Pack(actual, demand, (int)Math.Round(a.Target), (int)Math.Round(a.Vel), (int)Math.Round(a.Vel), (int)a.VMax, (int)a.AccMax, (int)a.DecMax,
					torque, a.Status, a.Control, StatusRegister(a), a.Inputs, (float)(torque / 1000.0 * 5.0), (float)a.Elmo["CL[1]"]));
			}
			return Concat(parts.ToArray());
		}
	}
}
