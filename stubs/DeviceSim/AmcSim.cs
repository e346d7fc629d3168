// Stand-in for two Advanced Motion Controls servo drives on one serial line, for the AMC tester (AlraDex.AmcTester).
// `DeviceSim.exe amc --pty PATH` talks on the pty PATH (one end of a socat pty pair; the tester opens the other at
// 115200 baud). Drives at addresses 1 and 2 answer the frames TalviRen.Hardware.Amc.AmcDrive writes (A5, addr, ctrl,
// index, offset, words, CRC-16 CCITT, data, CRC) from a motion model: a goto runs a trapezoid toward its target at
// the given velocity and acceleration, a jog ramps to the jog velocity, an abort or a stopped jog ramps down,
// following error and current follow velocity and acceleration, and nothing moves while the bridge is disabled.
// Writes need write access; events latch in the status word until cleared. Other addresses get no answer.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace DeviceSim {
	class AmcSim {
		enum Mode { Idle, Goto, Jog, Stopping }

		class Drive {
			public bool WriteAccess, BridgeEnabled, EngineEnabled;
			public ushort Events = 0x0100;    // "reset": a drive starts with its power-up in the history
			public Mode Mode;
			public double Position, Velocity, Accel;
			public int Target, GotoVel, GotoAcc, StopDecel = 100000, JogVel, JogAcc = 100000, JogDir;
			public double StopRate;    // the ramp of a jog or a stop
		}

		readonly Dictionary<byte, Drive> _drives = new Dictionary<byte, Drive> { { 1, new Drive() }, { 2, new Drive() } };
		readonly Stopwatch _clock = Stopwatch.StartNew();
		double _lastSec;

		public static int Run(string[] options) {
			string pty = Program.Option(options, "--pty", null);
			if (pty == null) {
				Console.Error.WriteLine("amc: --pty <pty path> is required");
				return 2;
			}
			var sim = new AmcSim();
			using (var stream = new FileStream(pty, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1)) {
				Console.WriteLine("amc: drives 1 and 2 on pty " + pty);
				sim.Serve(stream);
			}
			return 0;
		}

		void Serve(Stream stream) {
			var buf = new List<byte>();
			var chunk = new byte[256];
			int n;
			while ((n = stream.Read(chunk, 0, chunk.Length)) > 0) {
				for (int i = 0; i < n; i++) {
					buf.Add(chunk[i]);
				}
				while (true) {
					int start = buf.IndexOf(0xA5);
					if (start < 0) {
						buf.Clear();
						break;
					}
					buf.RemoveRange(0, start);
					if (buf.Count < 8) {
						break;
					}
					var header = buf.GetRange(0, 8).ToArray();
					if (Crc16(header, 0, 6) != (header[6] << 8 | header[7])) {
						buf.RemoveAt(0);    // not a frame start after all
						continue;
					}
					bool isWrite = (header[2] & 0x03) == 1;
					int length = 8 + (isWrite ? header[5] * 2 + 2 : 0);
					if (buf.Count < length) {
						break;
					}
					var frame = buf.GetRange(0, length).ToArray();
					buf.RemoveRange(0, length);
					Drive drive;
					if (!_drives.TryGetValue(header[1], out drive)) {
						continue;    // nobody at that address
					}
					byte[] reply;
					lock (_drives) {
						Advance();
						reply = Answer(drive, frame, isWrite);
					}
					stream.Write(reply, 0, reply.Length);
					stream.Flush();
				}
			}
		}

		/// <summary>The framed reply: status 1 = complete, 3 = invalid, | 4 no write access, | 8 CRC error.</summary>
		byte[] Answer(Drive d, byte[] frame, bool isWrite) {
			byte index = frame[3], offset = frame[4], words = frame[5];
			byte status;
			byte[] data = null;
			if (isWrite && Crc16(frame, 8, words * 2) != (frame[8 + words * 2] << 8 | frame[9 + words * 2])) {
				status = 3 | 8;
			} else if (isWrite) {
				var w = new byte[words * 2];
				Array.Copy(frame, 8, w, 0, w.Length);
				if (!d.WriteAccess && index != 0x07) {
					status = 3 | 4;
				} else {
					status = (byte)(Write(d, index, offset, w) ? 1 : 3);
				}
			} else {
				data = Read(d, index, offset, words);
				status = (byte)(data == null ? 3 : 1);
			}
			var reply = new List<byte> { 0xA5, 0xFF, frame[2], status, 0, (byte)(data == null ? 0 : data.Length / 2) };
			AddCrc(reply, 0);
			if (data != null) {
				reply.AddRange(data);
				AddCrc(reply, 8);
			}
			return reply.ToArray();
		}

		static byte[] Read(Drive d, byte index, byte offset, byte words) {
			var values = new List<byte>();
			if (index == 0x02 && offset == 0 && words == 1) {
				int bits = (d.BridgeEnabled ? 1 : 0) | 2 | (d.EngineEnabled ? 4 : 0) | (d.Mode != Mode.Idle ? 8 : 0);
				values.AddRange(BitConverter.GetBytes((ushort)(bits | d.Events)));
			} else if (index == 0x02 && offset == 2 && words == 1) {
				values.AddRange(BitConverter.GetBytes((ushort)(!d.EngineEnabled ? 0 : d.Mode == Mode.Idle ? 1 : 2)));
			} else if (index == 0x10 && offset == 0 && words == 2) {
				values.AddRange(BitConverter.GetBytes((int)Math.Round(d.Position)));
			} else if (index == 0x10 && offset == 2 && words == 2) {
				// The loop lags 2 ms behind the command, plus a share of the acceleration.
				values.AddRange(BitConverter.GetBytes((int)Math.Round(0.002 * d.Velocity + 0.0001 * d.Accel)));
			} else if (index == 0x10 && offset == 4 && words == 1) {
				double amps = !d.BridgeEnabled ? 0 : 0.3 + 1e-6 * Math.Abs(d.Velocity) + 2e-6 * Math.Abs(d.Accel);
				values.AddRange(BitConverter.GetBytes((short)Math.Round(amps * 100)));
			} else {
				return null;
			}
			return values.ToArray();
		}

		static bool Write(Drive d, byte index, byte offset, byte[] w) {
			short word = BitConverter.ToInt16(w, 0);
			int Int(int i) => BitConverter.ToInt32(w, 4 * i);
			switch (index << 8 | offset) {
			case 0x0700 when w.Length == 2:
				d.WriteAccess = word == 0x000F;
				return true;
			case 0x0100 when w.Length == 2:
				if (word == 0 && d.BridgeEnabled && d.Mode != Mode.Idle) {
					d.Events |= 0x0800;
				}
				d.BridgeEnabled = word == 1;
				if (!d.BridgeEnabled) {
					d.Mode = Mode.Idle;
					d.Velocity = d.Accel = 0;
				}
				return true;
			case 0x0101 when w.Length == 2 && word == 2:
				if (d.Mode == Mode.Goto) {
					d.Mode = Mode.Stopping;
					d.StopRate = d.StopDecel;
					d.Events |= 0x0200;
				}
				return true;
			case 0x0101 when w.Length == 2:
				d.EngineEnabled = word == 1;
				if (!d.EngineEnabled && d.Mode == Mode.Goto) {
					d.Mode = Mode.Stopping;
					d.StopRate = d.StopDecel;
				}
				return true;
			case 0x0102 when w.Length == 2:
				d.Events = 0;
				return true;
			case 0x4500 when w.Length == 12:
				if (!d.BridgeEnabled || !d.EngineEnabled || Int(1) <= 0 || Int(2) <= 0) {
					return false;
				}
				d.Target = Int(0);
				d.GotoVel = Int(1);
				d.GotoAcc = Int(2);
				d.Mode = Mode.Goto;
				return true;
			case 0x4600 when w.Length == 4:
				d.StopDecel = Math.Max(1, Int(0));
				return true;
			case 0x4700 when w.Length == 4:
				d.JogVel = Math.Abs(Int(0));
				return true;
			case 0x4702 when w.Length == 4:
				d.JogAcc = Math.Max(1, Int(0));
				return true;
			case 0x4704 when w.Length == 2:
				d.JogDir = Math.Sign(word);
				d.StopRate = d.JogAcc;
				if (d.JogDir != 0) {
					d.Mode = Mode.Jog;
				} else if (d.Mode == Mode.Jog) {
					d.Mode = Mode.Stopping;
				}
				return true;
			case 0x1000 when w.Length == 4:
				d.Position = Int(0);
				d.Events |= 0x0400;
				return true;
			}
			return false;
		}

		/// <summary>Moves both drives on to now, in steps of at most 1 ms.</summary>
		void Advance() {
			double now = _clock.Elapsed.TotalSeconds;
			while (_lastSec < now) {
				double dt = Math.Min(0.001, now - _lastSec);
				foreach (var d in _drives.Values) {
					Step(d, dt);
				}
				_lastSec += dt;
			}
		}

		static void Step(Drive d, double dt) {
			double v0 = d.Velocity;
			if (!d.BridgeEnabled) {
				d.Mode = Mode.Idle;
			}
			if (d.Mode == Mode.Idle) {
				d.Velocity = d.Accel = 0;
				return;
			}
			if (d.Mode == Mode.Goto) {
				// Full speed, or the speed from which the acceleration still stops at the target.
				double toGo = d.Target - d.Position;
				double want = Math.Sign(toGo) * Math.Min(d.GotoVel, Math.Sqrt(2.0 * d.GotoAcc * Math.Abs(toGo)));
				d.Velocity = Ramp(d.Velocity, want, d.GotoAcc * dt);
				d.Position += d.Velocity * dt;
				if (Math.Abs(toGo) < 0.5 || Math.Sign(d.Target - d.Position) != Math.Sign(toGo)) {
					d.Position = d.Target;
					d.Velocity = 0;
					d.Mode = Mode.Idle;
				}
			} else {
				double want = d.Mode == Mode.Jog ? d.JogDir * d.JogVel : 0;
				d.Velocity = Ramp(d.Velocity, want, d.StopRate * dt);
				d.Position += d.Velocity * dt;
				if (d.Mode == Mode.Stopping && d.Velocity == 0) {
					d.Mode = Mode.Idle;
				}
			}
			d.Accel = (d.Velocity - v0) / dt;
		}

		static double Ramp(double from, double to, double maxStep) {
			return Math.Abs(to - from) <= maxStep ? to : from + Math.Sign(to - from) * maxStep;
		}

		static void AddCrc(List<byte> frame, int start) {
			var bytes = frame.ToArray();
			ushort crc = Crc16(bytes, start, bytes.Length - start);
			frame.Add((byte)(crc >> 8));
			frame.Add((byte)crc);
		}

		static ushort Crc16(byte[] data, int start, int count) {
			ushort crc = 0;
			for (int i = start; i < start + count; i++) {
				crc ^= (ushort)(data[i] << 8);
				for (int bit = 0; bit < 8; bit++) {
					crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
				}
			}
			return crc;
		}
	}
}
