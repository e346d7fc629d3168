// The KM tester's link to a Kollmorgen (AKD) drive over its ASCII terminal on TCP (the drive's Telnet port is 23).
// Framing, the plainest the drive's terminal uses: the client sends one line per command, "NAME\r\n" to read a
// parameter, "NAME VALUE\r\n" to write it, or a bare command such as "DRV.EN\r\n". The drive answers with the value
// line, e.g. "12.345 [deg]\r\n" (nothing for a write or a command, "Error: ..." when it refuses), and then the prompt
// "-->" with no line end. The answer is everything before the prompt. No echo, no greeting.
using System.Net.Sockets;

namespace AlraDex.KollmorgenTester {
	public class KollmorgenCommSession {
		TcpClient _tcp;

		public KMCommandProcessor KMCommandProcessor { get; private set; }

		public bool IsConnected {
			get { return _tcp != null && _tcp.Connected; }
		}

		public void Connect(string host, int port) {
			Disconnect();
			_tcp = new TcpClient();
			_tcp.ReceiveTimeout = 1000;
			_tcp.SendTimeout = 1000;
			_tcp.Connect(host, port);
			KMCommandProcessor = new KMCommandProcessor(_tcp);
		}

		public void Disconnect() {
			if (_tcp != null) {
				_tcp.Close();
				_tcp = null;
			}
		}
	}
}
