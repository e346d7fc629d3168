// Stand-in support: what the simulated AUX boards (deltat, efa, pwbus) share: the AUX framing
// 3B, len, src, dst, cmd, data, chk (len = 3 + data, chk = -sum(len..data)), their pty and TCP transports,
// the Stellaris locator's UDP answer, the 1-Wire CRC of their sensors, the base-controller commands (deltat, pwbus,
// elmo's L-Mount board) and the --fault option (deltat, efa).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceSim {
	static class AuxBus {
		/// <summary>
		/// Serves the pty given by --pty (if any) on a thread, then each TCP client of 127.0.0.1:--tcp-port (0 picks a
		/// free port) on its own thread, for ever. listening gets the TCP port; accepted runs as a client connects.
		/// </summary>
		public static void Listen(string device, string[] options, string defaultTcpPort, Action<Stream> serve, Action<int> listening = null, Action accepted = null) {
			string pty = Program.Option(options, "--pty", null);
			if (pty != null) {
				var stream = new FileStream(pty, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
				new Thread(() => serve(stream)) { IsBackground = true }.Start();
				Console.WriteLine(device + ": on pty " + pty);
			}
			var listener = new TcpListener(IPAddress.Loopback, int.Parse(Program.Option(options, "--tcp-port", defaultTcpPort)));
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listening?.Invoke(port);
			Console.WriteLine(device + ": listening on 127.0.0.1:" + port);
			while (true) {
				var client = listener.AcceptTcpClient();
				client.NoDelay = true;
				accepted?.Invoke();
				new Thread(() => {
					using (client) {
						serve(client.GetStream());
					}
				}) { IsBackground = true }.Start();
			}
		}

		/// <summary>
		/// Reads AUX frames (and with passthru the hand control's 8-byte pass-through packets, which start with 0x50)
		/// until the other side goes away; a damaged frame is skipped. answer gets each whole frame and returns the bytes
		/// to write back, or null for none.
		/// </summary>
		public static void Serve(Stream stream, Func<byte[], byte[]> answer, bool passthru = false) {
			var buf = new List<byte>();
			var chunk = new byte[256];
			try {
				int n;
				while ((n = stream.Read(chunk, 0, chunk.Length)) > 0) {
					buf.AddRange(chunk.Take(n));
					while (true) {
						int start = buf.FindIndex(b => b == 0x3B || passthru && b == 0x50);
						if (start < 0) {
							buf.Clear();
							break;
						}
						buf.RemoveRange(0, start);
						int size = buf[0] == 0x50 ? 8 : buf.Count < 2 ? int.MaxValue : buf[1] + 3;
						if (buf.Count < size) {
							break;
						}
						var frame = buf.Take(size).ToArray();
						buf.RemoveRange(0, size);
						if (frame[0] == 0x3B && (frame.Skip(1).Sum(b => b) % 256 != 0 || frame[1] < 3)) {
							continue;    // damaged
						}
						byte[] reply = answer(frame);
						if (reply != null) {
							stream.Write(reply, 0, reply.Length);
							stream.Flush();
						}
					}
				}
			} catch (IOException) {
				// the other side went away
			} catch (ObjectDisposedException) {
			}
		}

		/// <summary>The data bytes of a whole AUX frame.</summary>
		public static byte[] Data(byte[] frame) => frame.Skip(5).Take(frame[1] - 3).ToArray();

		public static byte[] Frame(byte src, byte dst, byte cmd, byte[] data) {
			var frame = new List<byte> { 0x3B, (byte)(3 + data.Length), src, dst, cmd };
			frame.AddRange(data);
			frame.Add((byte)-frame.Skip(1).Sum(b => b));
			return frame.ToArray();
		}

		/// <summary>
		/// Answers the Stellaris locator's request (FF, 04, 02, chk) on udp for ever: FE, length, 02, board type, board
		/// ID, IP, MAC, version, title, checksum.
		/// </summary>
		public static void ServeLocator(UdpClient udp, byte boardType, string title, Func<byte[]> mac) {
			while (true) {
				var from = new IPEndPoint(IPAddress.Any, 0);
				byte[] req = udp.Receive(ref from);
				if (req.Length != 4 || req[0] != 0xFF || req[2] != 0x02 || req.Sum(b => b) % 256 != 0) {
					continue;
				}
				var reply = new byte[84];
				reply[0] = 0xFE;
				reply[1] = 84;
				reply[2] = 0x02;
				reply[3] = boardType;
				reply[4] = 0x01;    // board ID
				new byte[] { 127, 0, 0, 1 }.CopyTo(reply, 5);
				mac().CopyTo(reply, 9);
				BitConverter.GetBytes(26348u).CopyTo(reply, 15);
				Encoding.ASCII.GetBytes(title).CopyTo(reply, 19);
				reply[83] = (byte)-reply.Take(83).Sum(b => b);
				udp.Send(reply, reply.Length, from);
			}
		}

		/// <summary>Starts ServeLocator on 127.0.0.1:--udp-port unless that is 0.</summary>
		public static void StartLocator(string device, string[] options, string defaultUdpPort, byte boardType, string title, Func<byte[]> mac) {
			int udpPort = int.Parse(Program.Option(options, "--udp-port", defaultUdpPort));
			if (udpPort > 0) {
				var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, udpPort));
				new Thread(() => ServeLocator(udp, boardType, title, mac)) { IsBackground = true }.Start();
				Console.WriteLine(device + ": locator on udp 127.0.0.1:" + udpPort);
			}
		}

		/// <summary>The 1-Wire CRC-8 of data[0..count).</summary>
		public static byte Crc8(byte[] data, int count) {
			byte crc = 0;
			for (int i = 0; i < count; i++) {
				byte b = data[i];
				for (int bit = 0; bit < 8; bit++) {
					bool mix = ((crc ^ b) & 1) != 0;
					crc >>= 1;
					if (mix) {
						crc ^= 0x8C;
					}
					b >>= 1;
				}
			}
			return crc;
		}
	}

	/// <summary>
	/// The base-controller commands C0-CD of the Delta-T board, the PWBus controllers and the Elmo's L-Mount board: network
	/// settings, MAC and serial number read back as written, the programmed MAC only while the hardware settings are unlocked.
	/// </summary>
	class BaseControllerSim {
		byte _netMode;
		readonly byte[] _staticIp;
		readonly byte[] _mac;
		byte[] _programmedMac;
		byte[] _serialNumber;
		byte _locked = 1;

		public BaseControllerSim(byte[] staticIp, byte[] mac, byte[] serialNumber) {
			_staticIp = staticIp;
			_mac = mac;
			_programmedMac = (byte[])mac.Clone();
			_serialNumber = serialNumber;
		}

		public int TcpPort { get; set; }
		public int TcpPort2 { get; set; }    // the second port (GET_PORT 1) where there is one, else 0
		public byte[] Mac => (byte[])_mac.Clone();

		/// <summary>CMD_FORCE_RESET: the board restarts with the programmed MAC, locked.</summary>
		public void Reset() {
			Array.Copy(_programmedMac, _mac, 6);
			_locked = 1;
		}

		/// <summary>The reply data of a base-controller command, or null for another command.</summary>
		public byte[] Execute(byte cmd, byte[] d) {
			int arg = d.Length > 0 ? d[0] : 0;
			switch (cmd) {
			case 0xC0: return new[] { _netMode };
			case 0xC1: _netMode = (byte)arg; return new byte[0];
			case 0xC2: return (byte[])_staticIp.Clone();
			case 0xC3:
				if (d.Length == 4) {
					Array.Copy(d, _staticIp, 4);
				}
				return new byte[0];
			case 0xC4: return new byte[] { 127, 0, 0, 1 };    // where the board is actually reached
			case 0xC5:
				int port = arg == 0 ? TcpPort : arg == 1 ? TcpPort2 : 0;
				return new[] { (byte)(port >> 8), (byte)port };
			case 0xC6: return (byte[])_mac.Clone();
			case 0xC7: return (byte[])_serialNumber.Clone();
			case 0xC8:
				if (d.Length == 4) {
					_serialNumber = (byte[])d.Clone();
				}
				return (byte[])_serialNumber.Clone();
			case 0xC9: return (byte[])_programmedMac.Clone();
			case 0xCA:
				if (_locked == 0 && d.Length == 6) {
					_programmedMac = (byte[])d.Clone();
				}
				return new byte[0];
			case 0xCB: _locked = 0; return new byte[0];
			case 0xCC: _locked = 1; return new byte[0];
			case 0xCD: return new[] { _locked };
			default: return null;
			}
		}
	}

	/// <summary>--fault drop|badsum --fault-every N: drops or spoils the checksum of every Nth reply (for the retry tests).</summary>
	class ReplyFaults {
		readonly string _fault;
		readonly int _every;
		int _count;

		public ReplyFaults(string[] options) {
			_fault = Program.Option(options, "--fault", null);
			_every = int.Parse(Program.Option(options, "--fault-every", "1"));
		}

		/// <summary>The frame as it is sent, or null for none.</summary>
		public byte[] Apply(byte[] frame) {
			_count++;
			if (_fault != null && _count % _every == 0) {
				if (_fault == "drop") {
					return null;
				}
				frame[frame.Length - 1] ^= 0x5A;
			}
			return frame;
		}
	}
}
