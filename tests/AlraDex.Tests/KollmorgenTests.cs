/*
 * Runs the KM tester's communication session against a simulator process on a free loopback port.
 * xUnit builds a new class instance per test, so each test starts its own simulator and
 * connection. Dispose disconnects and kills the simulator again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using AlraDex.KollmorgenTester;
using Xunit;

namespace AlraDex.Tests {
	/// <summary>The KM tester's session against the simulated drive (DeviceSim kollmorgen) on 127.0.0.1.</summary>
	public class KollmorgenTests : IDisposable {
		readonly Process _sim;
		readonly KollmorgenCommSession _kmcomm = new KollmorgenCommSession();

		public KollmorgenTests() {
			// Binding to port 0 lets the OS pick a free port. The listener is stopped at once so
			// the simulator can bind that port.
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceSim.exe");
			_sim = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" kollmorgen --port {port}") {
				UseShellExecute = false, RedirectStandardOutput = true });
			// Blocking on the simulator's first output line waits until it is listening, so
			// Connect does not race its startup.
			_sim.StandardOutput.ReadLine();  // "kollmorgen: listening on ..."
			_kmcomm.Connect("127.0.0.1", port);
		}

		/// <summary>
		/// The session disconnects before the simulator is killed, so it closes its own side first.
		/// </summary>
		public void Dispose() {
			_kmcomm.Disconnect();
			_sim.Kill();
			_sim.Dispose();
		}

		[Fact]
		public void ReadsAndWritesParameters() {
			// The simulated bus voltage must lie between 300 and 340. Writing 123.5 and reading
			// the same parameter must return 123.5.
			Assert.InRange(_kmcomm.KMCommandProcessor.SendReceive("VBUS.VALUE").ValueDbl, 300, 340);
			_kmcomm.KMCommandProcessor.SendReceive("VL.CMDU 123.5");
			Assert.Equal(123.5, _kmcomm.KMCommandProcessor.SendReceive("VL.CMDU").ValueDbl);
		}

		[Fact]
		public void UnknownParameterThrows() {
			// An unknown parameter throws with "Error" in its message, and the session must remain
			// connected afterwards.
			var ex = Assert.Throws<Exception>(() => _kmcomm.KMCommandProcessor.SendReceive("NO.SUCH"));
			Assert.Contains("Error", ex.Message);
			Assert.True(_kmcomm.IsConnected);
		}
	}
}
