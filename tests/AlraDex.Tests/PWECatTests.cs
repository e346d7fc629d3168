/*
 * Runs the tester's PWECat client against a DeviceSim process that each test starts on a free
 * loopback port. A few tests need no simulator: they check status parsing, the struct parser and a
 * hand-made fake server. Start must come first in a simulator test. It launches the process, waits
 * for its first output line, connects and probes the byte order before any other command is sent.
 * Dispose disconnects the shared client and kills the simulator only if one was started.
 * WaitForAxis polls status until a predicate holds or five seconds pass, and returns the last
 * sample either way.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AlraDex.PWECatTester;
using TalviRen.Datastruct;
using TalviRen.Hardware.PWECat;
using Xunit;

namespace AlraDex.Tests {
	/// <summary>The ECat tester's PWECat client against the simulated EtherCAT master (DeviceSim pwecat) on 127.0.0.1.</summary>
	public class PWECatTests : IDisposable {
		/// <summary>
		/// Stays null in tests that never call Start, which is why Dispose checks it before
		/// killing.
		/// </summary>
		Process _sim;
		/// <summary>
		/// Kept so a test can open a second PWECatCommSession to the same simulator.
		/// </summary>
		int _port;
		/// <summary>
		/// xUnit builds a new instance per test, so each test gets a fresh client and simulator.
		/// </summary>
		readonly PWECatClient _client = new PWECatClient(null);

		/// <summary>
		/// Binding port 0 makes the OS choose a free port, which is read back and then released for
		/// the simulator to bind.
		/// </summary>
		static int FreePort() {
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		/// <summary>Starts the sim and connects as the tester does: probe the byte order first.</summary>
		void Start(string options = "") {
			int port = _port = FreePort();
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceSim.exe");
			// Runs DeviceSim.exe under mono from the test output directory. The path is quoted so
			// that spaces in it survive.
			_sim = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" pwecat --port {port} {options}") {
				UseShellExecute = false, RedirectStandardOutput = true });
			// Blocks until the simulator prints its first line, so the connect below does not race
			// its listen.
			_sim.StandardOutput.ReadLine();  // "pwecat: listening on ..."
			_client.Connect("127.0.0.1", port);
			// Replies carry multi-byte fields, so the byte order is settled before any other
			// command.
			_client.DetectAndSetEndianness();
		}

		public void Dispose() {
			_client.Disconnect();
			if (_sim != null) {
				_sim.Kill();
				_sim.Dispose();
			}
		}

		/// <summary>
		/// Axis numbers are zero-based for the Axis array but one-based for GetCountsPerRev, hence
		/// axis + 1. A timeout does not throw, so the caller's assertion reports the last value
		/// seen.
		/// </summary>
		PWECatAxisStatus WaitForAxis(int axis, Func<PWECatAxisStatus, bool> done) {
			var sw = Stopwatch.StartNew();
			while (true) {
				var a = _client.GetStatus(_client.GetCountsPerRev(axis + 1)).Axis[axis];
				if (done(a) || sw.ElapsedMilliseconds > 5000)
					return a;
				Thread.Sleep(20);
			}
		}

		[Fact]
		public void ConnectDetectsLittleEndianVersionAndPayload() {
			Start();
			Assert.Equal(Endianness.LittleEndian, _client.Endianness);
			Assert.Contains("PWECat", _client.GetVersionString());
			// Only the major number is checked; minor and build are read and ignored.
			_client.GetVersion(out int major, out int minor, out int build);
			Assert.Equal(2, major);
			Assert.EndsWith("Payload test passed (little-endian)", _client.TestPayload());
		}

		[Fact]
		public void BigEndianServerIsDetectedAndDecoded() {
			// With this option the simulator answers big-endian. Detection must pick that up and
			// still decode the same counts per rev and axis count.
			Start("--big-endian");
			Assert.Equal(Endianness.BigEndian, _client.Endianness);
			Assert.EndsWith("Payload test passed (big-endian)", _client.TestPayload());
			Assert.Equal(131072, _client.GetCountsPerRev(1));
			Assert.Equal(2, _client.GetStatus(131072).NumAxes);
		}

		[Fact]
		public void EnableGotoSetEncoderDisable() {
			Start();
			_client.SetCyclicMode(true);
			_client.EnableMotor(0);
			_client.Goto(0, 20000, 200000, 1000000, 1000000);
			// Waits for both the target position and zero velocity, so the move has actually
			// ended.
			var a = WaitForAxis(0, s => s.ActualPosCounts == 20000 && s.ActualVelCountsPerSec == 0);
			Assert.Equal(20000, a.ActualPosCounts);
			Assert.True(a.IsMotorEnabled);
			Assert.Contains("Motor on: True", new TalviRen.Hardware.Elmo.ElmoStatusRegister(a.StatusRegister).ToString());
			// SetEncoder numbers axes from one, as the read of Axis[0] below shows.
			_client.SetEncoder(1, 5000);
			Assert.Equal(5000, WaitForAxis(0, s => true).ActualPosCounts);
			_client.DisableMotor(0);
			Assert.False(WaitForAxis(0, s => true).IsMotorEnabled);
		}

		[Fact]
		public void GotoOnDisabledAxisRepliesWithErrorCode() {
			Start();
			// Axis 1 was never enabled. The error reply becomes an exception carrying code 3, but
			// the connection stays open.
			var ex = Assert.Throws<PWECatException>(() => _client.Goto(1, 100, 100, 100, 100));
			Assert.Equal(3, ex.ErrorCode);
			Assert.Contains("not enabled", ex.Message);
			Assert.True(_client.IsConnected);
		}

		[Fact]
		public void ControlWordsWalkTheCia402States() {
			Start();
			// These are the CiA 402 shutdown, switch on and enable operation words, in the order
			// the state machine requires.
			foreach (ushort cw in new ushort[] { 0x0006, 0x0007, 0x000F })
				_client.SetControlWord(1, cw);
			Assert.Contains("Operation enabled", WaitForAxis(1, s => true).StatusWordString);
			// Clearing bit 2 of the enabled word requests quick stop.
			_client.SetControlWord(1, 0x000B);
			var a = WaitForAxis(1, s => true);
			Assert.Contains("Quick stop active", a.StatusWordString);
			Assert.StartsWith("Command: Quick stop", a.ControlWordString);
		}

		[Fact]
		public void UdpStreamDeliversStatus() {
			Start();
			var receiver = new PWECatUdpReceiver();
			// Port 0 lets the OS choose; LocalEndPoint gives the real port to hand to the
			// simulator.
			receiver.Listen("127.0.0.1", 0);
			try {
				_client.CreateUdpStream("127.0.0.1", receiver.LocalEndPoint.Port);
				// 300 ms allows several packets, so a count above 3 shows the stream repeats.
				Thread.Sleep(300);
				var status = receiver.ReadLatestStatus(131072, out int count);
				Assert.True(count > 3);
				Assert.Equal(2, status.NumAxes);
				_client.CloseUdpStream();
			} finally {
				receiver.Close();
			}
		}

		[Fact]
		public void CyclicModeDelayAndSingleIteration() {
			Start();
			_client.SetCyclicMode(true);
			_client.SetCyclicDelay(500);
			var status = _client.GetStatus(1);
			Assert.Equal(1, status.CyclicModeState);
			Assert.Equal(1500, status.LastCycleTimeUsec);
			// With cyclic mode off, SingleIter runs exactly one loop, so TotalLoops rises by one.
			_client.SetCyclicMode(false);
			uint loops = _client.GetStatus(1).TotalLoops;
			_client.SingleIter();
			Assert.Equal(loops + 1, _client.GetStatus(1).TotalLoops);
		}

		[Fact]
		public void LowLevelRegistersSdoAndElmo() {
			Start();
			Assert.Equal(PWECatALStatus.Operational, _client.GetALStatus(0));
			// Slave 1 is asked for Preoperational with errors acknowledged, while slave 0 stays
			// Operational.
			_client.SetALControl(1, (byte)(PWECatALControl.ChangeALStateTo_Preoperational | PWECatALControl.AcknowledgeErrors));
			Assert.Equal(PWECatALStatus.Preoperational, _client.GetALStatus(1));
			_client.SetProcessDataWatchdogThreshold(1, 2500);
			Assert.Equal(2500, _client.GetProcessDataWatchdogThreshold(1));
			ushort address = _client.GetConfiguredAddress(1);
			// Reads the same watchdog register directly at the slave's configured address. The
			// bytes are decoded little-endian, as EtherCAT registers are.
			Assert.Equal(1, _client.FPRD(address, PWECatRegisters.ProcessDataWatchdog, 2, out byte[] data));
			Assert.Equal((ushort)2500, new EndianStructParser(data, Endianness.Little).GetValues("H")[0]);

			Assert.Equal(1, _client.SdoWrite(0, 0x2F00, 1, new byte[] { 1, 2, 3, 4 }));
			// max is in and out: it caps the read and returns the length. Four bytes were written,
			// so max 2 yields the first two.
			ushort max = 2;
			Assert.Equal(new byte[] { 1, 2 }, _client.SdoRead(0, 0x2F00, 1, ref max));
			Assert.Equal(2, max);
			max = 8;
			// Subindex 9 was never written, so the read fails.
			Assert.Throws<PWECatException>(() => _client.SdoRead(0, 0x2F00, 9, ref max));

			Assert.Equal(4096, BitConverter.ToInt32(_client.ElmoGetBytes(0, "CA[18]"), 0));
			_client.ElmoSetInt(0, "CA[18]", 8192);
			Assert.Equal(8192, BitConverter.ToInt32(_client.ElmoGetBytes(0, "CA[18]"), 0));
		}

		[Fact]
		public void EoeMailboxDcAndOpModeSettingsReadBack() {
			Start();
			_client.SetEoeNode(3);
			_client.SetEoeTimeoutUsec(1234);
			_client.SetEoeEnabled(true);
			_client.SetEoeReceiveMode(2);
			_client.MBoxReceive(0);
			// The DC offset exceeds 3 ms until ConfigDC brings it under 1 ms.
			Assert.True(_client.GetStatus(1).DcMinusMasterReceiveMsec > 3);
			_client.ConfigDC();
			Assert.True(_client.GetStatus(1).DcMinusMasterReceiveMsec < 1);
			_client.SetOpModeV2(2);
			Assert.Equal(PWECatALStatus.Preoperational, _client.GetALStatus(1));
			var comm = new PWECatCommSession();
			comm.Connect("127.0.0.1", _port);
			// Raw command 0x19 returns the settings record. Its first three fields echo node 3,
			// timeout 1234 and enabled as 1.
			var v = new EndianStructParser(comm.SendReceive(0x19, null), Endianness.Little).GetValues("iHbbbibH");
			comm.Disconnect();
			Assert.Equal(new object[] { 3, (ushort)1234, (byte)1, (byte)0, (byte)2, 1, (byte)1, (ushort)2 }, v);
		}

		[Fact]
		public void InitCannotGoStraightToOp() {
			Start();
			_client.SetOpModeV2(1);
			// Requesting Op straight from Init is refused. This leaves the error flag and status
			// code set and blocks motor enable.
			_client.SetOpMode(true);
			Assert.Equal(PWECatALStatus.Init | PWECatALStatus.Error, _client.GetALStatus(0));
			Assert.Equal(PWECatALStatusCode.InvalidRequestedStateChange, _client.GetALStatusCode(0));
			Assert.Throws<PWECatException>(() => _client.EnableMotor(0));
		}

		[Fact]
		public void TimeInfoAndRawCommandForms() {
			Start();
			using (var form = new PWECatTimeInfoForm(_client))
				Assert.Contains("DC datetime (UTC):          20", form.ReadTimeInfo());
			var comm = new PWECatCommSession();
			comm.Connect("127.0.0.1", _port);
			// An unknown command id returns error 1 with an ASCII message instead of dropping the
			// connection.
			byte[] reply = comm.SendReceiveRaw(0x7777, new byte[] { 1 }, out short error);
			comm.Disconnect();
			Assert.Equal(1, error);
			Assert.Contains("Unknown command", System.Text.Encoding.ASCII.GetString(reply));
		}

		[Fact]
		public void TesterOpensFromRunProg() {
			// A null message means the tool name is known; the form is then built and disposed
			// without a connection.
			Assert.Null(Program.CreateToolMessage("pwecattester"));
			using (var form = new PWECatTesterForm()) { }
		}

		[Fact]
		public void StructParserFormatsAndByteOrders() {
			// Sizes are b1 h2 H2 i4 I4 l8 L8 f4 d8, 41 bytes in all.
			Assert.Equal(1 + 2 + 2 + 4 + 4 + 8 + 8 + 4 + 8, EndianStructParser.GetFormatSizeBytes("bhHiIlLfd"));
			Assert.Equal('H', EndianStructParser.TypeToFormatCode(typeof(ushort)));
			var bytes = new byte[] { 0x12, 0x34, 0xFF, 0xFE, 0x3F, 0xC0, 0, 0 };
			// Big-endian: 12 34 gives 0x1234, FF FE gives -2, and 3F C0 00 00 is the IEEE single
			// 1.5.
			Assert.Equal(new object[] { (ushort)0x1234, (short)-2, 1.5f }, new EndianStructParser(bytes, Endianness.BigEndian).GetValues("Hhf"));
			// LSB first swaps each pair: 34 12 gives 0x3412, and FE FF read as 0xFEFF gives -257.
			Assert.Equal(new object[] { (ushort)0x3412, (short)-257 }, new EndianStructParser(bytes, Endianness.LSBFirst).GetValues("Hh"));
			// An unknown code throws FormatException. A space inside the format throws
			// ArgumentException.
			Assert.Throws<FormatException>(() => EndianStructParser.GetFormatSizeBytes("iq"));
			Assert.Throws<ArgumentException>(() => new EndianStructParser(bytes, Endianness.Little).GetValues("ii i"));
		}

		[Fact]
		public void BadRecordsAndRepliesAreRejected() {
			Assert.Throws<PWECatException>(() => PWECatStatus.Parse(new byte[] { 9, 9, 9, 9, 0, 0, 0, 0 }, 1));
			Assert.Throws<PWECatException>(() => PWECatStatus.Parse(new byte[] { 4, 3, 2, 1, 0 }, 1));
			// A server answering the probe with nonsense, then a reply for another command.
			var fake = new TcpListener(IPAddress.Loopback, 0);
			fake.Start();
			var serve = new Thread(() => {
				using (var c = fake.AcceptTcpClient()) {
					var s = c.GetStream();
					s.Read(new byte[4], 0, 4);
					// Four zero bytes fit neither byte order, so the probe fails.
					s.Write(new byte[] { 0, 0, 0, 0 }, 0, 4);
					s.Read(new byte[4], 0, 4);
					s.Write(new byte[] { 2, 0, 0, 0, 0, 0 }, 0, 6);
					// Holds the socket open so the client fails on the bad reply and not on a
					// closed stream.
					Thread.Sleep(500);
				}
			});
			serve.Start();
			_client.Connect("127.0.0.1", ((IPEndPoint)fake.LocalEndpoint).Port);
			Assert.Throws<PWECatException>(() => _client.DetectAndSetEndianness());
			Assert.Throws<PWECatException>(() => _client.GetVersion(out _, out _, out _));
			// After the mismatched reply the client has dropped the connection itself.
			Assert.False(_client.IsConnected);
			serve.Join();
			fake.Stop();
		}
	}
}
