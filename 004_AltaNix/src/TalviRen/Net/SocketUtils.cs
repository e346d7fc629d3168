using System;
using System.Net;
using System.Net.Sockets;

namespace TalviRen.Net
{
    public static class SocketUtils
    {
        /// <summary>
        /// False for null, a closed socket, or one whose peer has closed the connection.
        /// </summary>
        public static bool IsConnected(Socket socket)
        {
            if (socket == null)
                return false;
            try
            {
                // Readable with nothing to read means the peer has closed.
                return socket.Connected && !(socket.Poll(0, SelectMode.SelectRead) && socket.Available == 0);
            }
            catch (ObjectDisposedException)
            {
                return false;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// Connects a TCP socket to host:port, giving up after timeoutMsec.
        /// </summary>
        public static Socket OpenTcpSocket(string host, int port, int timeoutMsec)
        {
            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                var result = socket.BeginConnect(host, port, null, null);
                if (!result.AsyncWaitHandle.WaitOne(timeoutMsec))
                    throw new TimeoutException("Timed out connecting to " + host + ":" + port);
                socket.EndConnect(result);
                return socket;
            }
            catch
            {
                socket.Close();
                throw;
            }
        }

        /// <summary>
        /// A socket listening for TCP connections on port, on every local address.
        /// </summary>
        public static Socket TcpServerSocket(int port)
        {
            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.Bind(new IPEndPoint(IPAddress.Any, port));
            socket.Listen(1);
            return socket;
        }
    }
}
