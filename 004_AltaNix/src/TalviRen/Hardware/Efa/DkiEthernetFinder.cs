/*
 * Looks for one board on the LAN from a background thread so the caller is never blocked, and
 * reports through properties the caller polls. BeginSearching resets the result, error and
 * stopwatch, then starts Search. Search broadcasts a single request and accepts the first valid
 * reply. It stores either LastResult or LastError, and only then clears IsSearching. A caller
 * should therefore read the result only after IsSearching turns false. Only one search should run
 * at a time, because all searches share these fields.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// Finds a board on the network with the Stellaris locator's UDP broadcast: the request
    /// FF 04 02 FB goes to port 23 of the broadcast address, and the first board that answers
    /// (FE, length, 02, board type, board ID, IP[4], MAC[6], version[4], title[64], checksum;
    /// all bytes sum to 0) is the result. The search runs on its own thread.
    /// </summary>
    public class DkiEthernetFinder
    {
        public const int LocatorPort = 23;
        /// <summary>
        /// Applies to each Receive call, not to the whole search.
        /// </summary>
        private const int ReplyTimeoutMsec = 1500;

        public class BoardInfo
        {
            public byte BoardType;
            public byte BoardId;
            public IPAddress IpAddress;
            public byte[] MacAddress;
            public uint FirmwareVersion;
            public string Title;
            public IPEndPoint RepliedFrom;

            public override string ToString()
            {
                return string.Format("IP address: {0}{1}MAC address: {2}{1}Board type: {3}, board ID: {4}{1}Firmware version: {5}{1}Title: {6}{1}Replied from: {7}",
                    IpAddress, Environment.NewLine, StringUtil.ToHexString(MacAddress), BoardType, BoardId, FirmwareVersion, Title, RepliedFrom);
            }
        }

        /// <summary>
        /// Volatile because the search thread writes it and other threads poll it.
        /// </summary>
        private volatile bool _isSearching;

        public bool IsSearching => _isSearching;
        public Stopwatch SearchTime { get; private set; } = new Stopwatch();
        public bool HasError => LastError != null;
        public Exception LastError { get; private set; }
        public BoardInfo LastResult { get; private set; }

        public void BeginSearching(string broadcastIp, string adapterIp)
        {
            // Clears old results before the thread starts, so a poll never sees a previous
            // search's answer.
            LastError = null;
            LastResult = null;
            _isSearching = true;
            SearchTime = Stopwatch.StartNew();
            // Marked as a background thread so a search still running cannot keep the process
            // alive on exit.
            var thread = new Thread(() => Search(broadcastIp, adapterIp)) { IsBackground = true, Name = "DkiEthernetFinder" };
            thread.Start();
        }

        private void Search(string broadcastIp, string adapterIp)
        {
            try
            {
                // Binds to the chosen adapter's address with port 0, letting the OS pick the local
                // port, so the broadcast leaves through that adapter.
                using (var udp = new UdpClient(new IPEndPoint(IPAddress.Parse(adapterIp), 0)))
                {
                    udp.EnableBroadcast = true;
                    // Each ignored packet restarts the wait, so steady unrelated traffic can
                    // stretch the search beyond 1500 ms.
                    udp.Client.ReceiveTimeout = ReplyTimeoutMsec;
                    var request = new byte[] { 0xFF, 0x04, 0x02, 0xFB };
                    udp.Send(request, request.Length, new IPEndPoint(IPAddress.Parse(broadcastIp), LocatorPort));
                    while (true)
                    {
                        var from = new IPEndPoint(IPAddress.Any, 0);
                        byte[] reply;
                        try
                        {
                            reply = udp.Receive(ref from);
                        }
                        catch (SocketException ex) when (ex.SocketErrorCode == SocketError.TimedOut)
                        {
                            // Turns a receive timeout into a TimeoutException, which the outer
                            // catch stores in LastError.
                            throw new TimeoutException("No board answered within " + ReplyTimeoutMsec + " ms");
                        }
                        // Our own broadcast may come back, and other traffic may arrive; only a locator reply counts.
                        if (reply.Length < 84 || reply[0] != 0xFE || reply[2] != 0x02 || reply.Aggregate(0, (s, b) => s + b) % 256 != 0)
                            continue;
                        LastResult = new BoardInfo {
                            BoardType = reply[3],
                            BoardId = reply[4],
                            IpAddress = new IPAddress(reply.Skip(5).Take(4).ToArray()),
                            MacAddress = reply.Skip(9).Take(6).ToArray(),
                            FirmwareVersion = BitConverter.ToUInt32(reply, 15),
                            Title = Encoding.ASCII.GetString(reply, 19, 64).TrimEnd('\0'),
                            RepliedFrom = from,
                        };
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                LastError = ex;
            }
            finally
            {
                // Runs on every path, so IsSearching always drops to false. It does so after
                // LastResult or LastError is set, so a poller that sees false also sees the
                // outcome.
                SearchTime.Stop();
                _isSearching = false;
            }
        }
    }
}
