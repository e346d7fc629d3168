using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using TalviRen.Maths.Histograms;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// One link to the AUX bus, over a serial port or TCP. SendReceiveRetry sends a packet to an
    /// address and returns the reply from it, sending again after a timeout or a damaged reply.
    /// Packets are framed 3B, length, source, destination, command, data, checksum (the AUX bus's
    /// published framing; see AuxPacket).
    /// </summary>
    public class AuxCommSession : IDisposable
    {
        public const int DefaultBaudRate = 19200;
        private const byte StartByte = 0x3B;

        private readonly bool _rtsCts;
        private readonly int _baudRate;
        private readonly string _name;
        private readonly AuxAddress _sourceAddress = AuxAddress.MasterPc;
        private readonly object _lock = new object();
        private SerialPort _port;
        private TcpClient _tcp;
        private NetworkStream _tcpStream;

        /// <summary>
        /// rtsCts turns on hardware handshaking; a baud rate below 1 means DefaultBaudRate; name
        /// starts the error messages.
        /// </summary>
        public AuxCommSession(bool rtsCts, int baudRate, string name)
        {
            _rtsCts = rtsCts;
            _baudRate = baudRate > 0 ? baudRate : DefaultBaudRate;
            _name = name;
        }

        public int NumRetries { get; set; } = 3;
        public int PacketReadTimeoutMsec { get; set; } = 500;
        public int SleepAfterResponseMsec { get; set; } = 0;
        public int NumPacketsSent { get; private set; }
        public int TotalRetries { get; private set; }
        public Histogram RoundTripTimeMsecHistogram { get; private set; } = new Histogram(100, 0, 1000);

        public bool IsConnected => (_port != null && _port.IsOpen) || (_tcp != null && _tcp.Connected);

        public void Connect(string port)
        {
            Disconnect();
            var serial = new SerialPort(port, _baudRate, Parity.None, 8, StopBits.One);
            serial.Handshake = _rtsCts ? Handshake.RequestToSend : Handshake.None;
            serial.Open();
            _port = serial;
        }

        public void ConnectTcp(string ip, int port)
        {
            Disconnect();
            var tcp = new TcpClient();
            tcp.NoDelay = true;
            tcp.Connect(ip, port);
            _tcp = tcp;
            _tcpStream = tcp.GetStream();
        }

        public void Disconnect()
        {
            if (_port != null)
            {
                _port.Close();
                _port = null;
            }
            if (_tcp != null)
            {
                _tcp.Close();
                _tcp = null;
                _tcpStream = null;
            }
        }

        public void Dispose()
        {
            Disconnect();
        }

        public void WriteBytes(byte[] bytes)
        {
            if (_port != null)
                _port.Write(bytes, 0, bytes.Length);
            else if (_tcpStream != null)
                _tcpStream.Write(bytes, 0, bytes.Length);
            else
                throw new IOException(_name + ": not connected");
        }

        /// <summary>
        /// Reads count bytes, each within PacketReadTimeoutMsec; throws TimeoutException when one does not come.
        /// </summary>
        public byte[] ReadRawBytes(int count)
        {
            var bytes = new byte[count];
            for (int i = 0; i < count; i++)
                bytes[i] = ReadByte(PacketReadTimeoutMsec);
            return bytes;
        }

        /// <summary>
        /// Sends the packet and returns the receiver's reply to it. A reply that does not come
        /// within PacketReadTimeoutMsec, or comes with a bad checksum, is tried again up to
        /// NumRetries times; then the last error is thrown. Lost links (IOException) are not retried.
        /// </summary>
        public AuxPacket SendReceiveRetry(AuxAddress address, GenericAuxCommand command, byte[] data)
        {
            var request = new AuxPacket(_sourceAddress, address, command, data ?? new byte[0]).ToBytes().ToArray();
            return Exchange(request, () => ReadReply(address, command));
        }

        /// <summary>
        /// The same through a hand control in pass-through mode: the packet goes out in its
        /// 8-byte pass-through form, and the hand control answers with the reply's responseSize
        /// data bytes and '#' (a responseSize below 0 reads up to the first '#'). The reply is
        /// returned as the packet the receiver sent.
        /// </summary>
        public AuxPacket SendReceivePassthruRetry(AuxAddress address, GenericAuxCommand command, byte[] data, int responseSize)
        {
            var request = new AuxPacket(_sourceAddress, address, command, data).ToBytesPassthru((byte)Math.Max(responseSize, 0));
            return Exchange(request, () =>
            {
                var deadline = Stopwatch.StartNew();
                var bytes = new System.Collections.Generic.List<byte>();
                byte b;
                while ((b = ReadByte(Remaining(deadline))) != '#' || (responseSize >= 0 && bytes.Count < responseSize))
                    bytes.Add(b);
                if (responseSize >= 0 && bytes.Count != responseSize)
                    throw new InvalidDataException(_name + ": pass-through reply " + StringUtil.ToHexString(bytes) + " has no '#' after " + responseSize + " bytes");
                return new AuxPacket(address, _sourceAddress, command, bytes.ToArray());
            });
        }

        private AuxPacket Exchange(byte[] request, Func<AuxPacket> readReply)
        {
            lock (_lock)
            {
                for (int attempt = 0; ; attempt++)
                {
                    if (attempt > 0)
                        TotalRetries++;
                    try
                    {
                        DiscardInput();
                        var sw = Stopwatch.StartNew();
                        WriteBytes(request);
                        NumPacketsSent++;
                        var reply = readReply();
                        RoundTripTimeMsecHistogram.AddValue(sw.Elapsed.TotalMilliseconds);
                        if (SleepAfterResponseMsec > 0)
                            Thread.Sleep(SleepAfterResponseMsec);
                        return reply;
                    }
                    catch (Exception ex) when ((ex is TimeoutException || ex is InvalidDataException) && attempt < NumRetries)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Reads packets until the one from address answering command; other packets (our own
        /// echo on a shared line, other talkers) are skipped.
        /// </summary>
        private AuxPacket ReadReply(AuxAddress address, GenericAuxCommand command)
        {
            var deadline = Stopwatch.StartNew();
            while (true)
            {
                while (ReadByte(Remaining(deadline)) != StartByte)
                {
                }
                byte length = ReadByte(Remaining(deadline));
                var frame = new byte[length + 3];
                frame[0] = StartByte;
                frame[1] = length;
                for (int i = 2; i < frame.Length; i++)
                    frame[i] = ReadByte(Remaining(deadline));
                // The checksum makes length..checksum sum to 0 (mod 256).
                if (frame.Skip(1).Aggregate(0, (sum, b) => sum + b) % 256 != 0)
                    throw new InvalidDataException(_name + ": bad checksum in reply " + StringUtil.ToHexString(frame));
                if (length < 3)
                    continue;
                var packet = AuxPacket.FromBytes(frame);
                if (packet.SourceAddress == address && packet.ReceiverAddress == _sourceAddress && packet.Command == command)
                    return packet;
            }
        }

        private int Remaining(Stopwatch deadline)
        {
            int msec = PacketReadTimeoutMsec - (int)deadline.ElapsedMilliseconds;
            if (msec <= 0)
                throw new TimeoutException(_name + ": no reply within " + PacketReadTimeoutMsec + " ms");
            return msec;
        }

        private byte ReadByte(int timeoutMsec)
        {
            if (_port != null)
            {
                _port.ReadTimeout = timeoutMsec;
                return (byte)_port.ReadByte();
            }
            if (_tcpStream == null)
                throw new IOException(_name + ": not connected");
            _tcp.Client.ReceiveTimeout = timeoutMsec;
            int b;
            try
            {
                b = _tcpStream.ReadByte();
            }
            catch (IOException ex) when (ex.InnerException is SocketException se && (se.SocketErrorCode == SocketError.TimedOut || se.SocketErrorCode == SocketError.WouldBlock))
            {
                throw new TimeoutException(_name + ": no reply within " + timeoutMsec + " ms");
            }
            if (b < 0)
                throw new IOException(_name + ": the connection was closed");
            return (byte)b;
        }

        private void DiscardInput()
        {
            if (_port != null)
                _port.DiscardInBuffer();
            else if (_tcpStream != null)
                while (_tcpStream.DataAvailable)
                    _tcpStream.ReadByte();
        }
    }
}
