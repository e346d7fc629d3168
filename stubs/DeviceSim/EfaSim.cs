// Stand-in for an EFA kit on the AUX bus (focuser, rotator, two mount motor controllers), for the EFA tester
// (AlraDex.EfaTester). `DeviceSim.exe efa [--tcp-port N] [--pty PATH] [--sensors N] [--unplugged ADDR]
// [--fault drop|badsum --fault-every N]` listens on 127.0.0.1:N (default 2000; 0 picks a free port) and/or talks on the
// pty PATH (one end of a socat pty pair). It takes AUX packets (3B, len, src, dst, cmd, data, chk) and a hand control's
// pass-through packets ('P', n, dst, cmd, 3 data bytes, reply size; answered with the reply's data and '#').
// Each board is a small model: positions move toward gotos and slews at their rates within the limits, a goto with rate
// ends in tracking, stop detect aborts a move whose motor (--unplugged, hex address) does not turn, settings read
// back as written, 256 EEPROM bytes keep the saved position, the mount axes have a PEC table, index search, recording
// and playback; the focuser board carries the fans and the 1-Wire sensors. A command a board does not have gets an
// empty reply (a NAK). --fault drops or spoils the checksum of every Nth reply (for the retry tests).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceSim {
	class EfaSim {
		const byte Focuser = 0x12, Rotator = 0x13, AzmRa = 0x10, AltDec = 0x11;
		const int PecBins = 88;
		const double WormPeriod = 16777216.0 / 144;
		static readonly int[] RateTable = { 0, 1, 2, 5, 10, 20, 50, 100, 200, 500 };

		class Axis {
			public byte Address;
			public bool IsMount;
			public double Scale;    // ticks/s per rate-table unit
			public double Pos;
			public int Min, Max;
			public double SlewVelocity, TrackRate;
			public Queue<double> Legs = new Queue<double>();
			public double GotoSpeed, GotoRateVelocity;
			public bool GotoRate;
			public byte Status = 0xFF;
			public bool StopDetect, Calibrated, Unplugged, CordwrapOn;
			public byte StopThreshold = 10, Approach, PosBacklash, NegBacklash;
			public int CordwrapPos;
			public double Stalled;
			public byte[] Eeprom = Enumerable.Repeat((byte)0xFF, 256).ToArray();
			public sbyte[] Pec = new sbyte[PecBins];
			public bool IndexFound, Seeking, PecPlaying;
			public double IndexPos, SeekTime, RecordTime = -1;

			public bool Moving => Legs.Count > 0 || SlewVelocity != 0;
		}

		readonly object _lock = new object();
		readonly Stopwatch _clock = Stopwatch.StartNew();
		readonly Random _rnd = new Random();
		readonly Dictionary<byte, Axis> _axes = new Dictionary<byte, Axis>();
		double _lastUpdate;
		bool _fans;
		readonly List<byte[]> _roms = new List<byte[]>();
		readonly List<byte> _storedIds = new List<byte>();
		List<int> _scanned = new List<int>();    // the scan order: indexes into _roms
		ReplyFaults _faults;

		public static int Run(string[] options) {
			var sim = new EfaSim();
			foreach (var a in new[] { new Axis { Address = Focuser, Scale = 10, Max = 60000 }, new Axis { Address = Rotator, Scale = 10, Max = 36000 },
				new Axis { Address = AzmRa, Scale = 400, IsMount = true, Min = -0x800000, Max = 0x7FFFFF },
				new Axis { Address = AltDec, Scale = 400, IsMount = true, Min = -0x800000, Max = 0x7FFFFF } }) {
				a.Eeprom[0x04] = a.Eeprom[0x05] = a.Eeprom[0x06] = 0;
				sim._axes[a.Address] = a;
				sim.SavePosition(a);
			}
			string unplugged = Program.Option(options, "--unplugged", null);
			if (unplugged != null) {
				sim._axes[Convert.ToByte(unplugged, 16)].Unplugged = true;
			}
			int numSensors = int.Parse(Program.Option(options, "--sensors", "3"));
			for (int i = 0; i < numSensors; i++) {
				var rom = new byte[] { 0x28, (byte)(0x90 - 5 * i), 0x12, (byte)i, 0x0A, 0x00, 0x00, 0 };
				rom[7] = AuxBus.Crc8(rom, 7);
				sim._roms.Add(rom);
				sim._storedIds.Add((byte)i);
			}
			sim.Rescan();
			sim._faults = new ReplyFaults(options);

			AuxBus.Listen("efa", options, "2000", stream => AuxBus.Serve(stream, sim.Reply, passthru: true));
			return 0;
		}

		byte[] Reply(byte[] frame) {
			lock (_lock) {
				if (frame[0] == 0x3B) {
					return Answer(frame[2], frame[3], frame[4], AuxBus.Data(frame));
				}
				// the hand control's pass-through: 50, n, dst, cmd, up to 3 data bytes, reply size; the reply is the data and '#'
				var data = Execute(frame[2], frame[3], frame.Skip(4).Take(Math.Min(frame[1], (byte)4) - 1).ToArray()) ?? new byte[0];
				return (frame[7] > 0 ? data.Concat(new byte[frame[7]]).Take(frame[7]) : data).Concat(new[] { (byte)'#' }).ToArray();
			}
		}

		/// <summary>The framed reply to one command, or null for none (not one of our boards, or a fault).</summary>
		byte[] Answer(byte src, byte dst, byte cmd, byte[] d) {
			byte[] data = Execute(dst, cmd, d);
			if (data == null) {
				return null;
			}
			return _faults.Apply(AuxBus.Frame(dst, src, cmd, data));
		}

		static byte[] Be(int value, int count) => Enumerable.Range(0, count).Select(i => (byte)(value >> (8 * (count - 1 - i)))).ToArray();
		static int FromBe(byte[] d, int offset, int count) => d.Skip(offset).Take(count).Aggregate(0, (v, b) => (v << 8) | b);
		static int Signed24(int v) => v >= 0x800000 ? v - 0x1000000 : v;

		byte[] Execute(byte dst, byte cmd, byte[] d) {
			if (!_axes.TryGetValue(dst, out Axis a)) {
				return null;
			}
			Update();
			int arg = d.Length > 0 ? d[0] : 0;
			var none = new byte[0];
			switch (cmd) {
			case 0xFE: return new byte[] { 1, 3, 3100 >> 8, 3100 & 0xFF };    // version 1.3, build 3100
			case 0x05: return Be(a.IsMount ? 14 : 0x100, 2);    // model
			case 0x01: return Be((int)Math.Round(a.Pos), 3);
			case 0x04: a.Pos = Signed24(FromBe(d, 0, 3)); return none;
			case 0x02:    // goto fast: from the approach side, overshooting by the backlash
			case 0x17:    // goto slow
				double target = Clamp(a, Signed24(FromBe(d, 0, 3)));
				bool track = a.GotoRate;    // a goto rate just before: this goto ends in tracking
				StopAll(a);
				a.GotoRate = track;
				if (cmd == 0x02 && (a.Approach == 0 ? target < a.Pos : target > a.Pos)) {
					a.Legs.Enqueue(Clamp(a, target + (a.Approach == 0 ? -1 : 1) * (50 + 10 * (a.Approach == 0 ? a.PosBacklash : a.NegBacklash))));
				}
				a.Legs.Enqueue(target);
				a.GotoSpeed = (cmd == 0x02 ? RateTable[9] : RateTable[5]) * a.Scale;
				a.Status = 0;
				return none;
			case 0xE1:    // the rate the next goto ends in tracking at
				a.GotoRate = true;
				a.GotoRateVelocity = Signed24(FromBe(d, 0, 3));
				return none;
			case 0x13: return new[] { a.Status };
			case 0x24:    // slew +/-, rate 0..9; rate 0 stops the slew (and a goto)
			case 0x25:
				a.Legs.Clear();
				a.SlewVelocity = (cmd == 0x24 ? 1 : -1) * RateTable[Math.Min(arg, 9)] * a.Scale;
				a.Status = (byte)(a.SlewVelocity == 0 ? 0xFF : 0);
				a.Stalled = 0;
				return none;
			case 0x06: a.TrackRate = FromBe(d, 0, 3); return none;    // tracking/jog in ticks/s
			case 0x07: a.TrackRate = -FromBe(d, 0, 3); return none;
			case 0xE2: StopAll(a); a.Status = 0xFF; return none;
			case 0xD0: a.Min = Signed24(FromBe(d, 0, 3)); return none;
			case 0xD1: a.Max = Signed24(FromBe(d, 0, 3)); return none;
			case 0xD2: return Be(a.Min, 3);
			case 0xD3: return Be(a.Max, 3);
			case 0xD4: a.StopDetect = arg != 0; return none;
			case 0xD5: return new[] { (byte)(a.StopDetect ? 1 : 0) };
			case 0xD6: a.StopThreshold = (byte)arg; return none;
			case 0xD7: return new[] { a.StopThreshold };
			case 0xD8: a.Calibrated = arg != 0; return none;
			case 0xD9: return new[] { (byte)(a.Calibrated ? 1 : 0) };
			case 0xFD: a.Approach = (byte)arg; return none;
			case 0xFC: return new[] { a.Approach };
			case 0x10: a.PosBacklash = (byte)arg; return none;
			case 0x11: a.NegBacklash = (byte)arg; return none;
			case 0x40: return new[] { a.PosBacklash };
			case 0x41: return new[] { a.NegBacklash };
			case 0xDA: return new[] { a.Eeprom[arg] };
			case 0xDB: a.Eeprom[arg] = d[1]; return none;
			}
			if (a.IsMount) {
				switch (cmd) {
				case 0x38: a.CordwrapOn = true; return none;
				case 0x39: a.CordwrapOn = false; return none;
				case 0x3A: a.CordwrapPos = FromBe(d, 0, 3); return none;
				case 0x3B: return new[] { (byte)(a.CordwrapOn ? 0xFF : 0) };
				case 0x3C: return Be(a.CordwrapPos, 3);
				case 0x19: a.Seeking = true; a.SeekTime = 0; a.IndexFound = false; return none;
				case 0x18: return new[] { (byte)(a.IndexFound ? 1 : 0) };
				case 0x0C: a.RecordTime = 0; return none;
				case 0x16: a.RecordTime = -1; return none;
				case 0x15: return new[] { (byte)(a.RecordTime < 0 ? 1 : 0) };
				case 0x0D: a.PecPlaying = arg != 0; return none;
				case 0xDC: int bin = Bin(a); return new[] { (byte)bin, (byte)(a.IndexFound && bin == 0 ? 1 : 0) };
				case 0xDD: return a.Pec.Skip(arg).Take(d[1]).Select(v => (byte)v).ToArray();
				case 0xDE:
					for (int i = 1; i < d.Length && arg + i - 1 < PecBins; i++) {
						a.Pec[arg + i - 1] = (sbyte)d[i];
					}
					return none;
				}
			}
			if (dst == Focuser) {
				switch (cmd) {
				case 0x27: _fans = arg != 0; return none;
				case 0x28: return new[] { (byte)(_fans ? 1 : 0) };
				case 0x2B: return new[] { (byte)_scanned.Count };
				case 0xE3: Rescan(); return new[] { (byte)_scanned.Count };
				case 0x26:    // TEMP_GET (sensor ID): MSB, LSB in 1/16 C
					int idx = _scanned.FindIndex(s => _storedIds[s] == arg);
					if (idx < 0) {
						return new byte[] { 0xFF, 0xFF };
					}
					short raw = Raw(_scanned[idx]);
					return new[] { (byte)(raw >> 8), (byte)raw };
				case 0x29: return arg < _scanned.Count ? (byte[])_roms[_scanned[arg]].Clone() : Enumerable.Repeat((byte)0xFF, 8).ToArray();
				case 0x2A:
					if (arg >= _scanned.Count) {
						return Enumerable.Repeat((byte)0xFF, 9).ToArray();
					}
					short t = Raw(_scanned[arg]);
					var sp = new byte[] { (byte)t, (byte)(t >> 8), _storedIds[_scanned[arg]], 0, 0x7F, 0xFF, 0x0C, 0x10, 0 };
					sp[8] = AuxBus.Crc8(sp, 8);
					return sp;
				case 0x2E: return new[] { arg < _scanned.Count ? _storedIds[_scanned[arg]] : (byte)0xFF };
				case 0x2F:
					if (arg < _scanned.Count && d.Length > 1) {
						_storedIds[_scanned[arg]] = d[1];
					}
					return none;
				}
			}
			return none;    // not a command of this board: NAK
		}

		static double Clamp(Axis a, double pos) => Math.Max(a.Min, Math.Min(a.Max, pos));

		static void StopAll(Axis a) {
			a.Legs.Clear();
			a.SlewVelocity = 0;
			a.TrackRate = 0;
			a.GotoRate = false;
			a.Stalled = 0;
		}

		int Bin(Axis a) => a.IndexFound ? (int)(((a.Pos - a.IndexPos) % WormPeriod + WormPeriod) % WormPeriod * PecBins / WormPeriod) : 0;

		/// <summary>Moves every board on to the present moment.</summary>
		void Update() {
			double now = _clock.Elapsed.TotalSeconds, dt = now - _lastUpdate;
			_lastUpdate = now;
			foreach (var a in _axes.Values) {
				bool wasMoving = a.Moving;
				if (a.Unplugged) {
					if (a.Moving && a.StopDetect && (a.Stalled += dt) >= a.StopThreshold * 0.01) {
						StopAll(a);
						a.Status = 0x01;    // aborted by stop detect
					}
					continue;
				}
				if (a.GotoRate) {
					var legs = a.Legs.ToArray();
					a.Legs.Clear();
					foreach (var leg in legs) {
						a.Legs.Enqueue(leg + a.GotoRateVelocity * dt);    // the target moves on at the rate
					}
				}
				double step = a.GotoSpeed * dt, trackDt = dt;
				while (a.Legs.Count > 0 && step > 0) {
					double to = a.Legs.Peek(), dist = Math.Abs(to - a.Pos);
					if (dist > step) {
						a.Pos += Math.Sign(to - a.Pos) * step;
						break;
					}
					a.Pos = to;
					step -= dist;
					a.Legs.Dequeue();
					if (a.Legs.Count == 0) {
						a.Status = 0xFF;
						if (a.GotoRate) {
							a.TrackRate = a.GotoRateVelocity;
							a.GotoRate = false;
							trackDt = 0;    // the moving target already holds this step's tracking
						}
					}
				}
				if (a.SlewVelocity != 0) {
					a.Pos += a.SlewVelocity * dt;
					if ((a.SlewVelocity < 0 && a.Pos <= a.Min) || (a.SlewVelocity > 0 && a.Pos >= a.Max)) {
						a.SlewVelocity = 0;
						a.Status = 0xFF;
					}
				}
				double rate = a.TrackRate + (a.PecPlaying && a.IndexFound && a.TrackRate != 0 ? a.Pec[Bin(a)] : 0);
				a.Pos = Clamp(a, a.Pos + rate * trackDt);
				if (a.Seeking && (a.SeekTime += dt) >= 1.5) {
					a.Seeking = false;
					a.IndexFound = true;
					a.IndexPos = a.Pos;
				}
				if (a.RecordTime >= 0 && (a.RecordTime += dt) >= 4.4) {
					// one worm period recorded: the correction for the simulated worm's periodic error
					for (int i = 0; i < PecBins; i++) {
						a.Pec[i] = (sbyte)Math.Round(-40 * Math.Sin(2 * Math.PI * i / PecBins));
					}
					a.RecordTime = -1;
				}
				if (wasMoving && !a.Moving) {
					SavePosition(a);
				}
			}
		}

		/// <summary>The firmware (build 3094 on) keeps the last position at EEPROM 0x10..0x12; the rotator board at 0x04..0x06.</summary>
		void SavePosition(Axis a) {
			Be((int)Math.Round(a.Pos), 3).CopyTo(a.Eeprom, a.Address == Rotator ? 0x04 : 0x10);
		}

		/// <summary>A 1-Wire search finds the sensors in ROM order.</summary>
		void Rescan() {
			_scanned = Enumerable.Range(0, _roms.Count).OrderBy(i => BitConverter.ToUInt64(_roms[i], 0)).ToList();
		}

		/// <summary>The temperature in 1/16 C: a slow drift and a little noise; the fans cool all but the ambient sensor (ID 1).</summary>
		short Raw(int sensor) {
			double t = 8.0 + 2 * sensor + 0.5 * Math.Sin(_clock.Elapsed.TotalSeconds / 30 + sensor) + 0.05 * (_rnd.NextDouble() - 0.5);
			if (_fans && _storedIds[sensor] != 1) {
				t -= 1.5;
			}
			return (short)Math.Round(t * 16);
		}
	}
}
