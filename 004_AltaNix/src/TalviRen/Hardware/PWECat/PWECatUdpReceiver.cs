using System;
using System.Net;
using System.Net.Sockets;

namespace TalviRen.Hardware.PWECat
{
    /// <summary>
    /// Listens for the status records a PWECat server streams by UDP (see CreateUdpStream) and keeps
    /// the latest one.
    /// </summary>
    public class PWECatUdpReceiver
    {
        readonly object _lock = new object();
        UdpClient _udp;
        byte[] _latest;
        DateTime _latestReceivedUtc;
        int _receivedCount;

        public bool IsListening => _udp != null;

        public IPEndPoint LocalEndPoint => (IPEndPoint)_udp?.Client.LocalEndPoint;

        /// <summary>
        /// Binds to ip:port (0.0.0.0 for every interface) and starts receiving.
        /// </summary>
        public void Listen(string ip, int port)
        {
            Close();
            _udp = new UdpClient(new IPEndPoint(IPAddress.Parse(ip), port));
            _receivedCount = 0;
            _latest = null;
            _udp.BeginReceive(OnReceive, _udp);
        }

        void OnReceive(IAsyncResult ar)
        {
            var udp = (UdpClient)ar.AsyncState;
            try
            {
                IPEndPoint from = null;
                byte[] data = udp.EndReceive(ar, ref from);
                lock (_lock)
                {
                    _latest = data;
                    _latestReceivedUtc = HighResolutionDateTime.UtcNow;
                    _receivedCount++;
                }
                udp.BeginReceive(OnReceive, udp);
            }
            catch (ObjectDisposedException)
            {
                // Closed.
            }
            catch (SocketException)
            {
                if (udp == _udp)
                    udp.BeginReceive(OnReceive, udp);
            }
        }

        /// <summary>
        /// The newest record received since the last call, or null when none came; receivedCount
        /// is the number of records received since Listen.
        /// </summary>
        public PWECatStatus ReadLatestStatus(int countsPerRev, out int receivedCount)
        {
            byte[] data;
            DateTime receivedUtc;
            lock (_lock)
            {
                receivedCount = _receivedCount;
                data = _latest;
                receivedUtc = _latestReceivedUtc;
                _latest = null;
            }
            if (data == null)
                return null;
            var status = PWECatStatus.Parse(data, countsPerRev);
            status.LocalReceiveDateTimeUtc = receivedUtc;
            return status;
        }

        public void Close()
        {
            _udp?.Close();
            _udp = null;
        }
    }
}
