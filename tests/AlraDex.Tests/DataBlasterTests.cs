/*
 * Checks that the DataBlaster Client form logs 48-byte bundles read from one end of a socat pty
 * pair, with DeviceSim or the test itself writing to the other end. Each instance starts its own
 * socat, points the form's port selector at A and its output at a fresh temp folder. It then
 * invokes the form's private click and timer handlers in connect, start, tick, stop, disconnect
 * order. Results are read back from the single DataBlast_*.csv the form writes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlraDex.RenriVia;
using TalviRen.UserControls;
using Xunit;

namespace AlraDex.Tests {
	/// <summary>
	/// The DataBlaster Client reading bundles from a socat pty pair: from DeviceSim datablaster, or written by the test.
	/// Needs the pty shim in the test process (LD_PRELOAD=stubs/ptyshim/libptyshim.so), as SerialTests does.
	/// </summary>
	public class DataBlasterTests : IDisposable {
		readonly string _dir = Path.Combine(Path.GetTempPath(), "alradex-db-" + Guid.NewGuid().ToString("N"));
		readonly Process _socat;
		readonly DataBlasterClientForm _form = new DataBlasterClientForm();
		string A => Path.Combine(_dir, "A");
		string B => Path.Combine(_dir, "B");

		static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		void Click(string handler) =>
			_form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_form, new object[] { null, EventArgs.Empty });
		string[] Csv => File.ReadAllLines(Directory.GetFiles(Path.Combine(_dir, "out"), "DataBlast_*.csv").Single());

		public DataBlasterTests() {
			// Fails at once, with instructions, when the pty shim is not loaded into this process.
			Assert.True(File.ReadAllText("/proc/self/maps").Contains("libptyshim"), "Run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/libptyshim.so");
			Directory.CreateDirectory(_dir);
			_socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={A} pty,raw,echo=0,link={B}") { UseShellExecute = false });
			// Waits up to 100 × 20 ms = 2 s for socat to create both links before the form uses A.
			for (int i = 0; i < 100 && !(File.Exists(A) && File.Exists(B)); i++)
				Thread.Sleep(20);
			Field<ucComPortSelector>(_form, "portSelector").SelectedPort = A;
			Field<TextBox>(_form, "textBoxDirectory").Text = Path.Combine(_dir, "out");
			Field<TextBox>(_form, "textBoxDescription").Text = "test";
		}

		public void Dispose() {
			_form.Dispose();
			_socat.Kill();
			_socat.WaitForExit();
		}

		/// <summary>Runs the form's 10 ms timer tick until the log has rows CSV lines (header included) or 3 s pass.</summary>
		void TickUntil(int rows) {
			var sw = Stopwatch.StartNew();
			while (sw.ElapsedMilliseconds < 10000) {
				Click("timer_Tick");
				Thread.Sleep(10);
				// _numPointsLogged counts data rows, so adding one also counts the header line.
				if (Field<int>(_form, "_numPointsLogged") + 1 >= rows)
					break;
			}
		}

		[Fact]
		public void LogsSimulatedBoardToCsv() {
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceSim.exe");
			var sim = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" datablaster --port {B}") { UseShellExecute = false, RedirectStandardOutput = true });
			try {
				sim.StandardOutput.ReadLine();  // "datablaster: writing bundles on ..."
				Click("buttonConnect_Click");
				Click("buttonStart_Click");
				// 21 lines means the header plus 20 data rows.
				TickUntil(21);
				Click("buttonStop_Click");
				Click("buttonDisconnect_Click");
			}
			finally { sim.Kill(); }
			var csv = Csv;
			Assert.Equal("# Index, BoardMsec, BoardMsecSinceStart, PCMsecSinceStart, PCMinusBoardMsec, ActualPos, TargetPos, DevError, ActualVel, ActualCurrent, AxisStatusWord, No value, No value", csv[0]);
			Assert.True(csv.Length >= 21, string.Join("\n", csv));
			var sinceStart = csv.Skip(1).Select(l => int.Parse(l.Split(',')[2])).ToArray();
			Assert.Equal(0, sinceStart[0]);
			// BoardMsecSinceStart is 0 on the first row and rises strictly from row to row.
			Assert.True(sinceStart.Zip(sinceStart.Skip(1), (a, b) => b > a).All(x => x));
		}

		/// <summary>
		/// Builds a 48-byte bundle filled with 0xFF, all in host byte order. It holds the fixed
		/// 4-byte constant at 0, the board time at 4, the first slot ID at byte 8 and that slot's
		/// 32-bit value at 16.
		/// </summary>
		static byte[] Bundle(int msec, byte firstId, int value) {
			var b = Enumerable.Repeat((byte)0xFF, 48).ToArray();
			BitConverter.GetBytes(0xDEADBEEF).CopyTo(b, 0);
			BitConverter.GetBytes(msec).CopyTo(b, 4);
			b[8] = firstId;   // ActualPos (int) or an unknown ID; the other slots Reserved
			BitConverter.GetBytes(value).CopyTo(b, 16);
			return b;
		}

		[Fact]
		public void RealignsAfterDroppedByteAndSkipsUnknownId() {
			Click("buttonConnect_Click");
			Click("buttonStart_Click");
			// Removing byte 20 leaves the 110 ms bundle 47 bytes long, so the stream after it is
			// off by one until the reader realigns.
			var dropped = Bundle(110, 1, 7).Where((x, i) => i != 20).ToArray();
			var stream = Bundle(100, 1, 5).Concat(dropped).Concat(Bundle(120, 200, 9)).Concat(Bundle(130, 1, 11)).ToArray();
			using (var device = new FileStream(B, FileMode.Open, FileAccess.Write))
				device.Write(stream, 0, stream.Length);
			TickUntil(3);
			Click("buttonStop_Click");
			Click("buttonDisconnect_Click");
			var rows = Csv.Skip(1).Select(l => l.Split(',').Select(s => s.Trim()).ToArray()).ToArray();
			// Only the 100 and 130 ms bundles become rows: 110 is lost to the misalignment and 120
			// carries the unknown ID 200. Column 1 is BoardMsec and column 5 is ActualPos.
			Assert.Equal(new[] { "100", "130" }, rows.Select(r => r[1]));
			Assert.Equal(new[] { "5", "11" }, rows.Select(r => r[5]));
			Assert.Contains("Invalid packet", Field<TextBox>(_form, "textBoxLog").Text);
		}

		[Fact]
		public void StartWithoutConnectStopsLoggingOnce() {
			Click("buttonStart_Click");
			Click("timer_Tick");
			Click("timer_Tick");
			// Starting while unconnected, the first tick stops logging with an error, and the
			// second must not log "Disconnected" again.
			Assert.False(Field<bool>(_form, "_isLogging"));
			var log = Field<TextBox>(_form, "textBoxLog").Text;
			Assert.Contains("Stopping log due to error", log);
			Assert.Single(log.Split('\n'), l => l.Trim() == "Disconnected");
		}
	}
}
