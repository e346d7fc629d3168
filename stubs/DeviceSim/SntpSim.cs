// Stand-in for an NTP server, for the Clock Tester (AlraDex.ClockTester, TalviRen.Net.SntpClient).
// `DeviceSim.exe sntp [--port N]` answers SNTP (RFC 4330) client requests on UDP 127.0.0.1:N (default 123, which needs
// root; tests use a free port) from this machine's clock: the receive timestamp is taken when a request comes in, the
// transmit timestamp just before the reply leaves. It claims stratum 1 with reference id "LOCL"; requests that are not
// mode 3 (client) or shorter than 48 bytes are ignored.
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace DeviceSim {
	class SntpSim {
		static readonly DateTime NtpEpoch = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		// The clock: read once, then carried on by the Stopwatch, as a server disciplined to its reference would.
		static readonly DateTime Start = DateTime.UtcNow;
		static readonly Stopwatch Ticks = Stopwatch.StartNew();
		static DateTime Now => Start.AddTicks(Ticks.Elapsed.Ticks);

		public static int Run(string[] options) {
			int port = int.Parse(Program.Option(options, "--port", "123"));
			using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port))) {
				Console.WriteLine("sntp: listening on 127.0.0.1:" + ((IPEndPoint)udp.Client.LocalEndPoint).Port);
				var from = new IPEndPoint(IPAddress.Any, 0);
				while (true) {
					byte[] request = udp.Receive(ref from);
					DateTime received = Now;
					if (request.Length < 48 || (request[0] & 7) != 3)
						continue;
					var reply = new byte[48];
					reply[0] = (byte)((request[0] & 0x38) | 4);   // LI 0, the client's version, mode 4 (server)
					reply[1] = 1;                                  // stratum 1
					reply[2] = request[2];                         // poll
					reply[3] = unchecked((byte)-20);               // precision about 1 us
					reply[12] = (byte)'L'; reply[13] = (byte)'O'; reply[14] = (byte)'C'; reply[15] = (byte)'L';
					WriteTimestamp(reply, 16, Start);              // reference: when this clock was set
					Array.Copy(request, 40, reply, 24, 8);         // originate = the client's transmit time
					WriteTimestamp(reply, 32, received);
					WriteTimestamp(reply, 40, Now);
					udp.Send(reply, reply.Length, from);
				}
			}
		}

		static void WriteTimestamp(byte[] data, int offset, DateTime utc) {
			long ticks = (utc - NtpEpoch).Ticks;
			ulong seconds = (ulong)(ticks / TimeSpan.TicksPerSecond);
			ulong fraction = ((ulong)(ticks % TimeSpan.TicksPerSecond) << 32) / TimeSpan.TicksPerSecond;
			for (int i = 0; i < 4; i++) {
				data[offset + i] = (byte)(seconds >> (24 - 8 * i));
				data[offset + 4 + i] = (byte)(fraction >> (24 - 8 * i));
			}
		}
	}
}
