/*
 * Tests the SNTP client and the Clock Tester and Sleep Tester forms. StartSim runs DeviceSim sntp
 * under mono on a free loopback port and waits for its first output line, and each test kills the
 * process in finally. FakeServer answers a single request with bytes built in the test, to fix
 * exact timestamps or to produce bad replies and silence. Private fields and methods of the forms
 * are reached through reflection by the local Field and Call helpers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AlraDex.ClockTester;
using TalviRen.Net;
using Xunit;

namespace AlraDex.Tests {
	/// <summary>The Clock Tester's SNTP client and forms against DeviceSim sntp, or against a fake server in the test for the faults.</summary>
	public class ClockTests {
		/// <summary>
		/// Static is in the flags, so this also reads static fields such as LogPath.
		/// </summary>
		static T Field<T>(object o, string name) =>
			(T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(o);
		/// <summary>
		/// Only names ending in _Tick get (null, EventArgs.Empty); every other name is called with
		/// no arguments, so the target must be a parameterless private instance method.
		/// </summary>
		static void Call(object o, string name) =>
			o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, name.EndsWith("_Tick") ? new object[] { null, EventArgs.Empty } : null);

		static Process StartSim(out int port) {
			// Binding port 0 lets the OS choose a free port; the probe is disposed so the process
			// can bind that port.
			using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
				port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceSim.exe");
			var sim = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" sntp --port {port}") { UseShellExecute = false, RedirectStandardOutput = true });
			// This blocking read returns once the process has bound its socket, so the client's
			// first request has a listener.
			sim.StandardOutput.ReadLine();  // "sntp: listening on ..."
			return sim;
		}

		/// <summary>A one-shot server on a free port: reply(request) is sent back, or nothing when it gives null.</summary>
		static string FakeServer(Func<byte[], byte[]> reply) {
			// The socket is bound before the address is returned, so a request sent right away
			// waits in its buffer; the thread disposes it after one exchange.
			var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
			int port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
			new Thread(() => {
				using (udp) {
					var from = new IPEndPoint(IPAddress.Any, 0);
					var answer = reply(udp.Receive(ref from));
					if (answer != null)
						udp.Send(answer, answer.Length, from);
					else
						Thread.Sleep(4000);
				}
			}) { IsBackground = true }.Start();
			return "127.0.0.1:" + port;
		}

		/// <summary>
		/// Writes a 64-bit NTP timestamp big-endian: the high 32 bits are seconds since 1900, the
		/// low 32 bits the fraction.
		/// </summary>
		static void PutTimestamp(byte[] data, int offset, ulong ntp) {
			for (int i = 0; i < 8; i++)
				data[offset + i] = (byte)(ntp >> (56 - 8 * i));
		}

		[Fact]
		public void GetTimeFromSimulatedServer() {
			var sim = StartSim(out int port);
			try {
				var client = new SntpClient { NtpServer = "127.0.0.1:" + port, UseHighResDateTimeIfAvailable = true };
				var serverTime = client.GetNetworkTime();
				Assert.InRange((serverTime - DateTime.UtcNow).TotalMilliseconds, -100, 100);
				Assert.InRange(client.EstimatedClockError_ActualMinusLocal.TotalMilliseconds, -20, 20);
				Assert.True(client.MinimumClockError_ActualMinusLocal <= client.MaximumClockError_ActualMinusLocal);
				Assert.Equal(1, client.Stratum);
				Assert.Equal("LOCL", client.ReferenceIdentifier);
				Assert.Equal(48, client.LatestRawBytes.Length);
				Assert.Equal("127.0.0.1", client.ResolvedIpAddress.ToString());
			}
			finally { sim.Kill(); }
		}

		[Fact]
		public void MonitoringLogsEachPoll() {
			var sim = StartSim(out int port);
			try {
				using (var form = new ClockTesterForm()) {
					Field<TextBox>(form, "textBoxServerList").Text = "127.0.0.1:" + port + "  # sim";
					string log = Path.Combine(Field<string>(form, "LogPath"), "ClockTester_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
					int before = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
					Call(form, "StartMonitoring");
					Call(form, "timerRefresh_Tick");
					var lines = File.ReadAllLines(log);
					Assert.StartsWith("# Running time (sec), Server", lines[0]);
					// A new log file gets a header line and one data line; an existing file from
					// earlier that day gains only the data line.
					Assert.Equal(before + (before == 0 ? 2 : 1), lines.Length);
					Assert.Contains("127.0.0.1:" + port, lines.Last());
					// 0x24 is LI 0, version 4, mode 4, and 01 is stratum 1, as the simulator sets
					// them.
					Assert.Contains(", LOCL, 24 01 ", lines.Last());
				}
			}
			finally { sim.Kill(); }
		}

		[Fact]
		public void MonitoringGoesOnWhenTheLogFolderCannotBeMade() {
			var sim = StartSim(out int port);
			var logPath = typeof(ClockTesterForm).GetField("LogPath", BindingFlags.NonPublic | BindingFlags.Static);
			var oldPath = logPath.GetValue(null);
			string file = Path.GetTempFileName();
			try {
				// A path under an ordinary file cannot be made into a folder; the shared static is
				// restored in finally so later tests log normally.
				logPath.SetValue(null, Path.Combine(file, "ClockTester"));
				using (var form = new ClockTesterForm()) {
					Field<TextBox>(form, "textBoxServerList").Text = "127.0.0.1:" + port;
					Field<CheckBox>(form, "checkBoxLogData").Checked = true;
					Call(form, "StartMonitoring");
					Call(form, "timerRefresh_Tick");
					// The server index moving to 1 shows that the poll finished even though the
					// log could not be written.
					Assert.Equal(1, Field<int>(form, "_nextServerIndex"));
				}
			}
			finally { logPath.SetValue(null, oldPath); sim.Kill(); File.Delete(file); }
		}

		[Fact]
		public void SleepTesterMeasuresMutexSleepOnEachThread() {
			using (var form = new SleepTesterForm()) {
				Field<NumericUpDown>(form, "numericSleepMsec").Value = 10;
				Field<NumericUpDown>(form, "numericRepeatCount").Value = 5;
				Field<NumericUpDown>(form, "numericNumThreads").Value = 2;
				Call(form, "TestMutexSleep");
				// One "Min:" is logged per thread, so 2 threads give 2 values, each at least 9.5
				// ms for a 10 ms sleep.
				var mins = Regex.Matches(Field<TextBox>(form, "textBoxLog").Text, @"Min: ([0-9.]+)").Cast<Match>().Select(m => double.Parse(m.Groups[1].Value)).ToArray();
				Assert.Equal(2, mins.Length);
				Assert.All(mins, m => Assert.InRange(m, 9.5, 200));
			}
		}

		[Fact]
		public void KnownTimestampsGiveKnownErrorAndRoundTrip() {
			// The server says it got the request 10 s after the client sent it and replied 100 ms later, and it
			// does wait 100 ms: the clock error is 10 s less half the time on the wire, which is near zero.
			var client = new SntpClient { NtpServer = FakeServer(request => {
				// Takes the client's transmit timestamp from bytes 40 to 47, reversed because
				// BitConverter reads little-endian here.
				ulong t1 = BitConverter.ToUInt64(request.Skip(40).Take(8).Reverse().ToArray(), 0);
				var reply = new byte[48];
				reply[0] = 0x24; reply[1] = 2; reply[12] = 10; reply[15] = 1;
				PutTimestamp(reply, 32, t1 + (10UL << 32));
				// (1 << 32) / 10 is 0.1 s in fraction units, so the transmit time is the receive
				// time plus 100 ms.
				PutTimestamp(reply, 40, t1 + (10UL << 32) + (1UL << 32) / 10);
				Thread.Sleep(100);
				return reply;
			}) };
			client.GetNetworkTime();
			// The error bound is receive minus client send, which is exactly 10 s.
			Assert.Equal(10000, client.MaximumClockError_ActualMinusLocal.TotalMilliseconds, 0);
			Assert.InRange(client.RoundTripTime.TotalMilliseconds, 0, 50);
			// The estimate works out to 10 s minus half the round trip, so the bounds 9975 to
			// 10000 match a round trip of 0 to 50 ms.
			Assert.InRange(client.EstimatedClockError_ActualMinusLocal.TotalMilliseconds, 9975, 10000);
			// Taken from the two server timestamps (transmit minus receive), not from the measured
			// sleep.
			Assert.Equal(100, client.TimeSpentOnServerMsec, 0);
			Assert.Equal("10.0.0.1", client.ReferenceIdentifier);
		}

		[Fact]
		public void ShortOrNonServerReplyAndSilenceThrow() {
			var shortReply = new SntpClient { NtpServer = FakeServer(request => request.Take(20).ToArray()) };
			Assert.Contains("20 bytes", Assert.ThrowsAny<Exception>(() => shortReply.GetNetworkTime()).Message);
			// An echo of the request is mode 3 (client), not a server's reply.
			var echo = new SntpClient { NtpServer = FakeServer(request => request) };
			Assert.Contains("mode 3", Assert.ThrowsAny<Exception>(() => echo.GetNetworkTime()).Message);
			var silent = new SntpClient { NtpServer = FakeServer(request => null) };
			// Timed out (Windows says TimedOut, Mono WouldBlock).
			Assert.Throws<SocketException>(() => silent.GetNetworkTime());
		}
	}
}
