using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace AlraDex.KollmorgenTester {
	/// <summary>
	/// Sends one command line to the drive and waits for its answer up to the "-->" prompt (framing in
	/// KollmorgenCommSession.cs). The tester and its graph forms share one processor on the UI thread.
	/// </summary>
	public class KMCommandProcessor {
		const string Prompt = "-->";

		TcpClient _tcp;

		public KMCommandProcessor(TcpClient tcp) {
			_tcp = tcp;
		}

		/// <summary>
		/// Throws when the drive answers "Error: ..." or the link fails. A failed link is closed, so the
		/// session reads as disconnected.
		/// </summary>
		public KMResponse SendReceive(string cmd) {
			var answer = new StringBuilder();
			try {
				NetworkStream stream = _tcp.GetStream();
				byte[] bytes = Encoding.ASCII.GetBytes(cmd + "\r\n");
				stream.Write(bytes, 0, bytes.Length);

				var buffer = new byte[256];
				while (!answer.ToString().EndsWith(Prompt)) {
					int n = stream.Read(buffer, 0, buffer.Length);
					if (n == 0) {
						throw new IOException("The drive closed the connection.");
					}
					answer.Append(Encoding.ASCII.GetString(buffer, 0, n));
				}
			} catch (IOException) {
				_tcp.Close();
				throw;
			}

			string text = answer.ToString(0, answer.Length - Prompt.Length).Trim();
			if (text.StartsWith("Error", StringComparison.OrdinalIgnoreCase)) {
				throw new Exception(cmd + ": " + text);
			}
			return new KMResponse(text);
		}
	}
}
