// Stand-in for a WelteRia ("PWBus") controller on the AUX bus, for the PWBus tester (AlraDex.RenriVia.RenriViaForm).
// `DeviceSim.exe pwbus [--tcp-port N] [--pty PATH] [--udp-port N] [--address 60|61] [--passthru f,r]` listens on
// 127.0.0.1:N (default 2242; 0 picks a free port) and/or talks on the pty PATH (one end of a socat pty pair), and with
// --udp-port (23 for the tester's IP locator; default off) answers the Stellaris locator's UDP request. Packets are framed
// 3B, len, src, dst, cmd, data, chk (len = 3 + data, chk = -sum(len..data)). The controller at --address (hex, default
// 60 = the OTA controller, 61 = the RC700 base controller) answers from a small model: network settings, MAC and
// serial number read back as written, a 4 KB EEPROM, 1-Wire sensors (IDs written take effect at a rescan), on/off IO
// channels (5 on the OTA controller, 8 on the base controller), four mirror-cover shutters that travel 25 %/s between
// their limits, and an M3 that turns between port 1 and port 2 in 1 s. Eight axes (f1-f4 at 12, 14-16, r1-r4 at 13,
// 17-19) move toward their targets at their velocity, stop at enabled software limits with an error, and find home
// at 0; --passthru names the passthru devices that answer (f = focuser 1, r = rotator 1; default both).
// Axis values travel by WelteRiaAxisValue ID (0-33, declaration order) as 4 bytes big-endian, float or int.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceSim {
	class PWBusSim {
		static readonly byte[] AxisAddresses = { 0x12, 0x14, 0x15, 0x16, 0x13, 0x17, 0x18, 0x19 };
		static readonly HashSet<byte> FloatIds = new HashSet<byte> { 4, 5, 7, 8, 9, 10, 12, 15, 30, 31, 32, 33 };
		const byte LastId = 33;
		const byte ActualPos = 1, TargetPos = 2, DevError = 3, ActualVel = 4, ActualCurrent = 5, StatusWord = 6, DefaultAccel = 13, DefaultVel = 14;
		const byte PosLimitEnabled = 18, NegLimitEnabled = 19, PosLimitCounts = 20, NegLimitCounts = 21, OutputEnabled = 22, OutputSign = 29;
		const double LagSec = 0.002;

		class Axis {
			public double Pos, Target, Vel, MoveVel;
			public int State;    // MotionState: 0 Ready, 1 MoveActive, 2 FindingHome
			public int Error;    // MotorError: 0 None, 1 PositionError, 2 PositiveLimit, 3 NegativeLimit
			public readonly Dictionary<byte, double> Values = new Dictionary<byte, double>();
		}

		readonly object _lock = new object();
		readonly Stopwatch _clock = Stopwatch.StartNew();
		double _lastUpdate;
		byte _address = 0x60;
		readonly Dictionary<byte, Axis> _axes = new Dictionary<byte, Axis>();
		readonly HashSet<byte> _absent = new HashSet<byte>();
		readonly BaseControllerSim _base = new BaseControllerSim(new byte[] { 192, 168, 1, 60, 255, 255, 255, 0, 192, 168, 1, 1 },
			new byte[] { 0x00, 0x1A, 0xB6, 0x03, 0x3E, 0x60 }, new byte[] { 0x00, 0x00, 0x56, 0x78 });
		readonly byte[] _eeprom = Enumerable.Repeat((byte)0xFF, 4096).ToArray();
		readonly byte[] _sensorIds = { 0, 1, 2, 3 };
		byte[] _scannedIds = { 0, 1, 2, 3 };
		bool[] _io;
		readonly double[] _shutterPos = new double[4];    // percent open
		readonly int[] _shutterDir = new int[4];
		double _m3Pos, _m3Target;

		public static int Run(string[] options) {
			var sim = new PWBusSim();
			sim._address = Convert.ToByte(Program.Option(options, "--address", "60"), 16);
			sim._io = new bool[sim._address == 0x61 ? 8 : 5];
			var passthru = Program.Option(options, "--passthru", "f,r");
			if (!passthru.Contains("f")) {
				sim._absent.Add(0x12);
			}
			if (!passthru.Contains("r")) {
				sim._absent.Add(0x13);
			}
			foreach (var a in AxisAddresses) {
				var axis = new Axis();
				axis.Values[DefaultVel] = 1000;
				axis.Values[DefaultAccel] = 5000;
				axis.Values[OutputEnabled] = 1;
				sim._axes[a] = axis;
			}
			AuxBus.StartLocator("pwbus", options, "0", sim._address, "PWBus controller (DeviceSim)", () => {
				lock (sim._lock) {
					return sim._base.Mac;
				}
			});
			AuxBus.Listen("pwbus", options, "2242", stream => AuxBus.Serve(stream, sim.Reply), port => sim._base.TcpPort = port);
			return 0;
		}

		byte[] Reply(byte[] frame) {
			byte[] data;
			lock (_lock) {
				Update();
				data = Answer(frame[3], frame[4], AuxBus.Data(frame));
			}
			// null: not for us, or unknown: no reply
			return data == null ? null : AuxBus.Frame(frame[3], frame[2], frame[4], data);
		}

		byte[] Answer(byte dst, byte cmd, byte[] d) {
			if (dst == _address) {
				return Controller(cmd, d);
			}
			if (_axes.TryGetValue(dst, out Axis axis) && !_absent.Contains(dst)) {
				return AxisCommand(axis, cmd, d);
			}
			return null;
		}

		byte[] Controller(byte cmd, byte[] d) {
			int arg = d.Length > 0 ? d[0] : 0;
			switch (cmd) {
			case 0xFE: return new byte[] { 3, 2, 26348 >> 8, 26348 & 0xFF };
			case 0x80:    // CMD_FORCE_RESET: the board restarts with the programmed MAC
				_base.Reset();
				return new byte[0];
			case 0xCE:    // EEPROM read (address MSB, LSB, count)
				int at = (d[0] << 8) | d[1];
				return _eeprom.Skip(at).Take(Math.Min(d[2], _eeprom.Length - at)).ToArray();
			case 0xCF:    // EEPROM write (address MSB, LSB, data)
				int to = (d[0] << 8) | d[1];
				for (int i = 2; i < d.Length && to + i - 2 < _eeprom.Length; i++) {
					_eeprom[to + i - 2] = d[i];
				}
				return new byte[0];
			case 0x2A:    // sensor scratchpad (index): temperature 1/16 C LSB first, ID, config, reserved, CRC
				if (arg >= _scannedIds.Length) {
					return Enumerable.Repeat((byte)0xFF, 9).ToArray();
				}
				short t = (short)Math.Round((14.0 + arg + 0.5 * Math.Sin(_clock.Elapsed.TotalSeconds / 30)) * 16);
				var sp = new byte[] { (byte)t, (byte)(t >> 8), _scannedIds[arg], 0, 0x7F, 0xFF, 0x0C, 0x10, 0 };
				sp[8] = AuxBus.Crc8(sp, 8);
				return sp;
			case 0x2B: return new[] { (byte)_scannedIds.Length };
			case 0x2E: return new[] { arg < _scannedIds.Length ? _scannedIds[arg] : (byte)0xFF };
			case 0x2F:    // set sensor ID (index, ID): written to the sensor, read from the next scan
				if (arg < _sensorIds.Length && d.Length > 1) {
					_sensorIds[arg] = d[1];
				}
				return new byte[0];
			case 0xBF:
				_scannedIds = (byte[])_sensorIds.Clone();
				return new[] { (byte)_scannedIds.Length };
			case 0xB8: return _io.Select(on => (byte)(on ? 1 : 0)).ToArray();
			case 0xB9:    // IO channel (index, state)
				if (arg < _io.Length && d.Length > 1) {
					_io[arg] = d[1] != 0;
				}
				return new byte[0];
			case 0xD0: return new byte[] { 1, 3, 26348 >> 8, 26348 & 0xFF };
			case 0xD1: return Enumerable.Range(0, 4).SelectMany(i => new[] { ShutterLimits(i), ShutterOperation(i) }).ToArray();
			case 0xD2: SetShutters(1); return new byte[0];
			case 0xD3: SetShutters(-1); return new byte[0];
			case 0xD4: SetShutters(0); return new byte[0];
			case 0xD5: return new byte[0];    // no shutter faults here to reset
			case 0xD6: return arg < 4 ? new byte[] { ShutterLimits(arg), ShutterOperation(arg), (byte)Math.Round(_shutterPos[arg]), 0 } : null;
			case 0xE1: _m3Target = arg == 2 ? 1 : 0; return new byte[0];
			case 0xE2: _m3Target = _m3Pos; return new byte[0];
			case 0xE3: return new byte[] { 0, (byte)(_m3Pos <= 0 ? 1 : 0), (byte)(_m3Pos >= 1 ? 1 : 0) };
			default:
				return _base.Execute(cmd, d);
			}
		}

		byte ShutterLimits(int i) => (byte)(_shutterPos[i] >= 100 ? 1 : _shutterPos[i] <= 0 ? 2 : 0);
		byte ShutterOperation(int i) => (byte)(_shutterDir[i] > 0 ? 1 : _shutterDir[i] < 0 ? 2 : 0);

		void SetShutters(int dir) {
			for (int i = 0; i < 4; i++) {
				_shutterDir[i] = dir;
			}
		}

		byte[] AxisCommand(Axis axis, byte cmd, byte[] d) {
			switch (cmd) {
			case 0xFE: return new byte[] { 1, 4, 26348 >> 8, 26348 & 0xFF };
			case 0x01:    // get values (IDs)
				if (d.Any(id => id > LastId)) {
					return null;
				}
				return d.SelectMany(id => Encode(id, GetValue(axis, id))).ToArray();
			case 0x02:    // set value (ID, value)
				if (d.Length != 5 || d[0] > LastId) {
					return null;
				}
				var bytes = d.Skip(1).Reverse().ToArray();
				axis.Values[d[0]] = FloatIds.Contains(d[0]) ? BitConverter.ToSingle(bytes, 0) : BitConverter.ToInt32(bytes, 0);
				return new byte[0];
			case 0x03:    // goto (position, velocity, acceleration; -1 = default)
				if (d.Length != 12) {
					return null;
				}
				int vel = BigEndianInt(d, 4);
				axis.Target = BigEndianInt(d, 0);
				axis.MoveVel = vel > 0 ? vel : axis.Values[DefaultVel];
				axis.State = 1;
				axis.Error = 0;
				return new byte[0];
			case 0x04:
				axis.Target = axis.Pos;
				return new byte[0];
			case 0x05:    // find home: the home sensor is at 0
				axis.Target = 0;
				axis.MoveVel = axis.Values[DefaultVel];
				axis.State = 2;
				axis.Error = 0;
				return new byte[0];
			default:
				return null;
			}
		}

		double GetValue(Axis axis, byte id) {
			double lag = Math.Round(axis.Vel * LagSec);
			switch (id) {
			case 0: return (int)_clock.ElapsedMilliseconds;
			case ActualPos: return Math.Round(axis.Pos - lag);
			case TargetPos: return Math.Round(axis.Target);
			case DevError: return lag;
			case ActualVel: return axis.Vel;
			case ActualCurrent: return axis.Values[OutputEnabled] != 0 ? 0.2 + Math.Abs(axis.Vel) * 1e-4 : 0;
			case StatusWord:
				bool input1 = Math.Abs(axis.Pos) < 500;    // the home sensor
				return axis.State | (axis.Values[OutputEnabled] != 0 ? 0x10 : 0) | (input1 ? 0x20 : 0) | (axis.Error << 8);
			case OutputSign: return Math.Sign(axis.Vel);
			default: return axis.Values.TryGetValue(id, out double v) ? v : 0;
			}
		}

		IEnumerable<byte> Encode(byte id, double value) {
			var bytes = FloatIds.Contains(id) ? BitConverter.GetBytes((float)value) : BitConverter.GetBytes((int)value);
			return bytes.Reverse();
		}

		static int BigEndianInt(byte[] d, int at) => (d[at] << 24) | (d[at + 1] << 16) | (d[at + 2] << 8) | d[at + 3];

		/// <summary>Moves everything on by the time since the last request.</summary>
		void Update() {
			double now = _clock.Elapsed.TotalSeconds;
			double dt = now - _lastUpdate;
			_lastUpdate = now;
			foreach (var axis in _axes.Values) {
				double dist = axis.Target - axis.Pos;
				double step = axis.MoveVel * dt;
				if (Math.Abs(dist) <= step) {
					axis.Pos = axis.Target;
					axis.Vel = 0;
					axis.State = 0;
				} else {
					axis.Vel = Math.Sign(dist) * axis.MoveVel;
					axis.Pos += Math.Sign(dist) * step;
				}
				CheckLimit(axis, PosLimitEnabled, PosLimitCounts, 1, 2);
				CheckLimit(axis, NegLimitEnabled, NegLimitCounts, -1, 3);
			}
			for (int i = 0; i < 4; i++) {
				_shutterPos[i] = Math.Max(0, Math.Min(100, _shutterPos[i] + _shutterDir[i] * 25 * dt));
				if ((_shutterDir[i] > 0 && _shutterPos[i] >= 100) || (_shutterDir[i] < 0 && _shutterPos[i] <= 0)) {
					_shutterDir[i] = 0;
				}
			}
			_m3Pos = _m3Target > _m3Pos ? Math.Min(_m3Target, _m3Pos + dt) : Math.Max(_m3Target, _m3Pos - dt);
		}

		/// <summary>An axis past an enabled software limit stops there with that error.</summary>
		void CheckLimit(Axis axis, byte enabledId, byte countsId, int sign, int error) {
			if (!axis.Values.TryGetValue(enabledId, out double enabled) || enabled == 0) {
				return;
			}
			double limit = axis.Values.TryGetValue(countsId, out double c) ? c : 0;
			if (sign * (axis.Pos - limit) > 0) {
				axis.Pos = limit;
				axis.Target = limit;
				axis.Vel = 0;
				axis.State = 0;
				axis.Error = error;
			}
		}
	}
}
