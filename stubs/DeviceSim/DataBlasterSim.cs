// Stand-in for a DataBlaster board, for the DataBlaster Client (AlraDex.RenriVia.DataBlasterClientForm).
// `DeviceSim.exe datablaster --port <pty> [--interval-ms 10]` writes one 48-byte little-endian bundle per interval on
// the pty (one end of a socat pty pair; the tool opens the other at 115200 baud; 4800 bytes/s at 10 ms fit that rate):
// EF BE AD DE | int32 board msec | 8 value IDs | 8 four-byte values, the last two slots Reserved (0xFF) with FF values.
// The IDs are TalviRen.Hardware.Efa.WelteRiaAxisValue's: ActualPos, TargetPos, DevError, ActualVel, ActualCurrent,
// AxisStatusWord. A small model runs on the board clock: the target moves on a slow sine, the position follows it
// with a lag, the current follows the following error, the status word says whether the axis moves.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace DeviceSim {
	class DataBlasterSim {
		// WelteRiaAxisValue IDs of the eight slots.
		static readonly byte[] Ids = { 1, 2, 3, 4, 5, 6, 0xFF, 0xFF };
		const byte Reserved = 0xFF;
		const double LagSec = 0.2, AmplitudeCounts = 100000, PeriodSec = 20, AmpsPerCount = 1e-4;

		double _pos, _vel;

		public static int Run(string[] options) {
			string path = Program.Option(options, "--port", null);
			int intervalMs = int.Parse(Program.Option(options, "--interval-ms", "10"));
			if (path == null) {
				Console.Error.WriteLine("datablaster: --port <pty path> is required");
				return 2;
			}
			var sim = new DataBlasterSim();
			using (var pty = new FileStream(path, FileMode.Open, FileAccess.Write)) {
				Console.WriteLine("datablaster: writing bundles on " + path);
				int boardMsec0 = 1000 + new Random().Next(100000);   // the board has been up a while
				var clock = Stopwatch.StartNew();
				double lastSec = 0;
				int boardMsec = 0;
				for (long n = 1; ; n++) {
					double sec = clock.Elapsed.TotalSeconds;
					sim.Step(sec, sec - lastSec);
					lastSec = sec;
					// The board's clock ticks between two bundles, even when this writer catches up.
					boardMsec = Math.Max(boardMsec0 + (int)(sec * 1000), boardMsec + 1);
					var bundle = sim.Bundle(boardMsec, sec);
					pty.Write(bundle, 0, bundle.Length);
					pty.Flush();
					// Held up (nobody reading): carry on from now rather than send a burst.
					if (clock.ElapsedMilliseconds - n * intervalMs > 100)
						n = clock.ElapsedMilliseconds / intervalMs;
					int wait = (int)(n * intervalMs - clock.ElapsedMilliseconds);
					if (wait > 0)
						Thread.Sleep(wait);
				}
			}
		}

		static double Target(double sec) => AmplitudeCounts * Math.Sin(2 * Math.PI * sec / PeriodSec);

		void Step(double sec, double dt) {
			if (dt <= 0)
				return;
			// First-order lag, exact for any step, so a writer held up by a full pty stays stable.
			double move = (Target(sec) - _pos) * (1 - Math.Exp(-dt / LagSec));
			_pos += move;
			_vel = move / dt;
		}

		byte[] Bundle(int boardMsec, double sec) {
			var b = new byte[48];
			BitConverter.GetBytes(0xDEADBEEF).CopyTo(b, 0);
			BitConverter.GetBytes(boardMsec).CopyTo(b, 4);
			Ids.CopyTo(b, 8);
			int target = (int)Math.Round(Target(sec)), pos = (int)Math.Round(_pos);
			int moving = Math.Abs(_vel) > 10 ? 1 : 0;
			byte[][] values = {
				BitConverter.GetBytes(pos),
				BitConverter.GetBytes(target),
				BitConverter.GetBytes(target - pos),
				BitConverter.GetBytes((float)_vel),
				BitConverter.GetBytes((float)((target - pos) * AmpsPerCount)),   // the loop drives current by the error
				BitConverter.GetBytes(moving),
			};
			for (int i = 0; i < 8; i++) {
				if (Ids[i] == Reserved)
					for (int k = 0; k < 4; k++) b[16 + 4 * i + k] = 0xFF;
				else
					values[i].CopyTo(b, 16 + 4 * i);
			}
			return b;
		}
	}
}
