using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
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

        /// <summary>
        /// This machine's IPv4 address on the remote address's subnet (e.g. 192.168.10.5 for
        /// 192.168.10.50); loopback for a loopback remote; else the first IPv4 address that is up,
        /// or loopback when there is none.
        /// </summary>
        public static IPAddress GetLocalIPAddress(IPAddress remote)
        {
            if (IPAddress.IsLoopback(remote))
                return IPAddress.Loopback;
            var addresses = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a.Address))
                .ToList();
            byte[] rem = remote.GetAddressBytes();
            foreach (var a in addresses)
            {
                byte[] mask = a.IPv4Mask?.GetAddressBytes(), local = a.Address.GetAddressBytes();
                if (mask != null && rem.Length == 4 && Enumerable.Range(0, 4).All(i => (local[i] & mask[i]) == (rem[i] & mask[i])))
                    return a.Address;
            }
            return addresses.Count > 0 ? addresses[0].Address : IPAddress.Loopback;
        }
    }
}
