using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace TalviRen.Net
{
    /// <summary>
    /// One SNTP (RFC 4330) query over UDP. NtpServer is a host name or address, optionally with
    /// ":port" (default 123). After GetNetworkTime the members hold the reply and the clock error
    /// estimated from the four timestamps: T1 request left here, T2 server received it, T3 reply
    /// left the server, T4 reply arrived here.
    /// </summary>
    public class SntpClient
    {
        const int DefaultPort = 123;
        const int TimeoutMsec = 3000;
        const int PacketLength = 48;
        static readonly DateTime NtpEpoch = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public string NtpServer { get; set; }
        public bool UseHighResDateTimeIfAvailable { get; set; }

        public IPAddress ResolvedIpAddress { get; private set; }
        public byte[] LatestRawBytes { get; private set; }
        public int LI { get; private set; }
        public int Stratum { get; private set; }
        public string ReferenceIdentifier { get; private set; }

        DateTime UtcWhenRequestSent { get; set; }
        public DateTime UtcWhenServerReceivedRequest { get; private set; }
        public DateTime UtcWhenReplyDepartedServer { get; private set; }
        DateTime UtcWhenReplyReceived { get; set; }

        /// <summary>Time on the wire both ways: (T4 - T1) - (T3 - T2).</summary>
        public TimeSpan RoundTripTime
        {
            get { return (UtcWhenReplyReceived - UtcWhenRequestSent) - (UtcWhenReplyDepartedServer - UtcWhenServerReceivedRequest); }
        }

        /// <summary>((T2 - T1) + (T3 - T4)) / 2: the middle of the range below.</summary>
        public TimeSpan EstimatedClockError_ActualMinusLocal
        {
            get { return TimeSpan.FromTicks((MinimumClockError_ActualMinusLocal.Ticks + MaximumClockError_ActualMinusLocal.Ticks) / 2); }
        }

        /// <summary>T3 - T4: the error if the reply took no time to arrive.</summary>
        public TimeSpan MinimumClockError_ActualMinusLocal
        {
            get { return UtcWhenReplyDepartedServer - UtcWhenReplyReceived; }
        }

        /// <summary>T2 - T1: the error if the request took no time to arrive.</summary>
        public TimeSpan MaximumClockError_ActualMinusLocal
        {
            get { return UtcWhenServerReceivedRequest - UtcWhenRequestSent; }
        }

        public double TimeSpentOnServerMsec
        {
            get { return (UtcWhenReplyDepartedServer - UtcWhenServerReceivedRequest).TotalMilliseconds; }
        }

        /// <summary>The local clock corrected by the estimated error.</summary>
        public DateTime EstimatedServerUtcNow
        {
            get { return LocalUtcNow + EstimatedClockError_ActualMinusLocal; }
        }

        DateTime LocalUtcNow
        {
            get { return UseHighResDateTimeIfAvailable ? HighResolutionDateTime.UtcNow : DateTime.UtcNow; }
        }

        /// <summary>
        /// Queries the server once and returns its time as estimated for the moment the reply
        /// arrived. Throws on timeout and on a reply that is not an SNTP server reply.
        /// </summary>
        public DateTime GetNetworkTime()
        {
            string host = NtpServer;
            int port = DefaultPort;
            int colon = host.LastIndexOf(':');
            if (colon > 0 && host.IndexOf(':') == colon)
            {
                port = int.Parse(host.Substring(colon + 1));
                host = host.Substring(0, colon);
            }
            ResolvedIpAddress = Dns.GetHostAddresses(host).First(a => a.AddressFamily == AddressFamily.InterNetwork);

            var request = new byte[PacketLength];
            request[0] = (0 << 6) | (4 << 3) | 3;   // LI 0, version 4, mode 3 (client)
            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.ReceiveTimeout = TimeoutMsec;
                socket.Connect(new IPEndPoint(ResolvedIpAddress, port));
                var reply = new byte[512];
                UtcWhenRequestSent = LocalUtcNow;
                WriteTimestamp(request, 40, UtcWhenRequestSent);
                socket.Send(request);
                int length = socket.Receive(reply);
                UtcWhenReplyReceived = LocalUtcNow;
                LatestRawBytes = reply.Take(length).ToArray();
            }

            var data = LatestRawBytes;
            if (data.Length < PacketLength)
                throw new Exception("SNTP reply from " + NtpServer + " is " + data.Length + " bytes, expected " + PacketLength);
            int mode = data[0] & 7;
            if (mode != 4)
                throw new Exception("SNTP reply from " + NtpServer + " has mode " + mode + ", expected 4 (server)");
            LI = data[0] >> 6;
            Stratum = data[1];
            ReferenceIdentifier = Stratum <= 1
                ? System.Text.Encoding.ASCII.GetString(data, 12, 4).TrimEnd('\0')
                : new IPAddress(data.Skip(12).Take(4).ToArray()).ToString();
            UtcWhenServerReceivedRequest = ReadTimestamp(data, 32);
            UtcWhenReplyDepartedServer = ReadTimestamp(data, 40);
            return UtcWhenReplyReceived + EstimatedClockError_ActualMinusLocal;
        }

        /// <summary>NTP timestamp: big-endian seconds since 1900 and 2^-32 fractions of a second.</summary>
        static DateTime ReadTimestamp(byte[] data, int offset)
        {
            ulong seconds = (ulong)data[offset] << 24 | (ulong)data[offset + 1] << 16 | (ulong)data[offset + 2] << 8 | data[offset + 3];
            ulong fraction = (ulong)data[offset + 4] << 24 | (ulong)data[offset + 5] << 16 | (ulong)data[offset + 6] << 8 | data[offset + 7];
            return NtpEpoch.AddTicks((long)(seconds * TimeSpan.TicksPerSecond + (fraction * TimeSpan.TicksPerSecond >> 32)));
        }

        static void WriteTimestamp(byte[] data, int offset, DateTime utc)
        {
            long ticks = (utc - NtpEpoch).Ticks;
            ulong seconds = (ulong)(ticks / TimeSpan.TicksPerSecond);
            ulong fraction = ((ulong)(ticks % TimeSpan.TicksPerSecond) << 32) / TimeSpan.TicksPerSecond;
            for (int i = 0; i < 4; i++)
            {
                data[offset + i] = (byte)(seconds >> (24 - 8 * i));
                data[offset + 4 + i] = (byte)(fraction >> (24 - 8 * i));
            }
        }
    }
}
