using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// ASCII command session with one Elmo drive over its USB serial port (115200 baud), UDP or
    /// TCP. Each request is sent as its command and a CR; the drive answers each in order with the
    /// echo "command;" and the response "value;" (empty for a command with no value, "?n;" for
    /// its error n). Requests are queued with AddRequest... and sent in bundles of at most
    /// MaxRequestsToBundle; a bundle that is not fully answered within DefaultTimeoutMsec is sent
    /// again, up to NumAttempts times. A drive's error reply marks its request (HasError); only the
    /// single calls (GetInt, SendCommand, ...) throw it as an ElmoException.
    /// </summary>
    public class ElmoCommSession
    {
        const byte Terminator = (byte)';';

        private readonly Action<string> _log;
        private readonly List<ElmoRequest> _requests = new List<ElmoRequest>();
        private readonly List<byte> _received = new List<byte>();
        private readonly byte[] _readBuffer = new byte[4096];
        private System.IO.Ports.SerialPort _serial;
        private TcpClient _tcp;
        private UdpClient _udp;
        private int _numSent;

        /// <param name="log">Where resends and resyncs are reported; null for nowhere.</param>
        public ElmoCommSession(Action<string> log)
        {
            _log = log;
        }

        public int DefaultTimeoutMsec { get; set; } = 500;
        public int NumAttempts { get; set; } = 3;
        /// <summary>Wait this long after sending before reading (0 = off).</summary>
        public int SleepBeforeReceiveMsec { get; set; }
        public int MaxRequestsToBundle { get; set; } = 99;
        /// <summary>Write a bundle with one write instead of one write per request (serial, TCP).</summary>
        public bool DoSingleWriteForRequests { get; set; }
        /// <summary>Send a bundle as one UDP datagram instead of one datagram per request.</summary>
        public bool DoSingleSendReceiveForRequests { get; set; }

        /// <summary>The number of queued requests.</summary>
        public int NumRequests => _requests.Count;
        public double LastRoundTripTimeMsec { get; private set; }
        public bool IsConnected => _serial != null || _tcp != null || _udp != null;

        private string _portName;

        #region Connection
        public void ConnectSerial(string portName, bool useNewSerialLib)
        {
            Disconnect();
            var port = useNewSerialLib ? new Serial.Mono.SerialPort(portName, 115200) : new System.IO.Ports.SerialPort(portName, 115200);
            port.Open();
            _serial = port;
            _portName = portName;
        }

        public void ConnectUdp(string host, int port)
        {
            Disconnect();
            var udp = new UdpClient();
            udp.Connect(host, port);
            _udp = udp;
        }

        public void ConnectTcp(string host, int port, bool disableDelayedAck, bool noDelay)
        {
            Disconnect();
            var tcp = new TcpClient();
            var connect = tcp.BeginConnect(host, port, null, null);
            if (!connect.AsyncWaitHandle.WaitOne(Math.Max(DefaultTimeoutMsec, 2000)))
            {
                tcp.Close();
                throw new TimeoutException($"No connection to {host}:{port}");
            }
            tcp.EndConnect(connect);
            tcp.NoDelay = noDelay;
            if (disableDelayedAck && Platform.IsWindows)
            {
                // SIO_TCP_SET_ACK_FREQUENCY: acknowledge every segment
                tcp.Client.IOControl(unchecked((int)0x98000017), BitConverter.GetBytes(1), null);
            }
            _tcp = tcp;
        }

        public void Disconnect()
        {
            _serial?.Close();
            _tcp?.Close();
            _udp?.Close();
            _serial = null;
            _tcp = null;
            _udp = null;
            _received.Clear();
        }

        /// <summary>
        /// True when the serial port is the drive's native USB port (a CDC port: ttyACM on Linux, or
        /// a port ElmoUsb finds), which takes no bundled requests.
        /// </summary>
        public bool HasNativeUsb()
        {
            if (_serial == null)
                return false;
            return _portName.Contains("ttyACM") || ElmoUsb.Ports().Contains(_portName);
        }

        /// <summary>
        /// Ends whatever the drive holds of a partial command and drops what it has sent.
        /// </summary>
        public void SyncCommStream()
        {
            _requests.Clear();
            _numSent = 0;
            Write(new[] { (byte)'\r' });
            Thread.Sleep(50);
            Drain();
        }

        private void Drain()
        {
            while (ReadSome(20) > 0)
            {
            }
            _received.Clear();
        }
        #endregion

        #region Single commands
        public string GetString(string command)
        {
            return SendOne(command, ElmoRequest.ResponseType.AsciiString).ResponseAsString;
        }

        public int GetInt(string command)
        {
            return SendOne(command, ElmoRequest.ResponseType.Int).ResponseAsInt;
        }

        public double GetDouble(string command)
        {
            return SendOne(command, ElmoRequest.ResponseType.StringResponse).ResponseAsDouble;
        }

        public void SendCommand(string command)
        {
            SendOne(command, ElmoRequest.ResponseType.Nothing);
        }

        public void SetValue(string name, int value)
        {
            SendCommand(name + "=" + value);
        }

        public void SetValue(string name, double value)
        {
            SendCommand(name + "=" + value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
        }

        public void SetValue(string name, string value)
        {
            SendCommand(name + "=" + value);
        }

        /// <summary>Sends one command on its own (queued requests are dropped).</summary>
        private ElmoRequest SendOne(string command, ElmoRequest.ResponseType type)
        {
            ClearRequests();
            var request = AddRequest(command, type);
            SendReceiveThrow();
            if (request.HasError)
                throw new ElmoException(request.ErrorCode, request.Command);
            return request;
        }
        #endregion

        #region Batches
        public void ClearRequests()
        {
            _requests.Clear();
            _numSent = 0;
        }

        public ElmoRequest AddRequest(string command)
        {
            return AddRequest(command, ElmoRequest.ResponseType.StringResponse);
        }

        public ElmoRequest AddRequest(string command, ElmoRequest.ResponseType type)
        {
            var request = new ElmoRequest(command.Trim(), type);
            _requests.Add(request);
            return request;
        }

        public ElmoRequest AddSetValueRequest(string name, int value)
        {
            return AddRequest(name + "=" + value, ElmoRequest.ResponseType.Nothing);
        }

        public ElmoRequest AddCommandRequest(string command)
        {
            return AddRequest(command, ElmoRequest.ResponseType.Nothing);
        }

        /// <summary>
        /// Sends the queued requests in bundles and waits for every reply, sending a bundle again
        /// after a timeout or a garbled reply. Throws TimeoutException when the attempts run out.
        /// </summary>
        public void SendReceiveThrow()
        {
            CheckConnected();
            var timer = Stopwatch.StartNew();
            for (int start = 0; start < _requests.Count; start += Math.Max(1, MaxRequestsToBundle))
            {
                var bundle = _requests.Skip(start).Take(Math.Max(1, MaxRequestsToBundle)).ToList();
                for (int attempt = 1; ; attempt++)
                {
                    string failure;
                    try
                    {
                        Send(bundle);
                        failure = Receive(bundle, DefaultTimeoutMsec);
                    }
                    catch (Exception ex) when (ex is IOException || ex is SocketException || ex is ObjectDisposedException)
                    {
                        Disconnect();
                        throw new IOException("Communication with the drive failed: " + ex.Message, ex);
                    }
                    if (failure == null)
                        break;
                    if (attempt >= NumAttempts)
                        throw new TimeoutException($"{failure} (after {attempt} attempts)");
                    _log?.Invoke(failure + ", sending again");
                    Drain();
                }
            }
            _numSent = _requests.Count;
            LastRoundTripTimeMsec = timer.Elapsed.TotalMilliseconds;
        }

        /// <summary>Sends the queued requests without waiting; CheckResponses collects the replies.</summary>
        public void SendRequests()
        {
            CheckConnected();
            Send(_requests);
            _numSent = _requests.Count;
        }

        /// <summary>
        /// Waits up to msec for the replies to what SendRequests sent; throws TimeoutException when
        /// some are missing.
        /// </summary>
        public void CheckResponses(int msec)
        {
            CheckConnected();
            string failure = Receive(_requests.Take(_numSent).ToList(), msec);
            if (failure != null)
            {
                Drain();
                throw new TimeoutException(failure);
            }
        }

        private void CheckConnected()
        {
            if (!IsConnected)
                throw new InvalidOperationException("Not connected to an Elmo drive");
        }
        #endregion

        #region Transport
        private void Send(List<ElmoRequest> bundle)
        {
            foreach (var request in bundle)
                request.Reset();
            var commands = bundle.Select(r => Encoding.ASCII.GetBytes(r.Command + "\r")).ToList();
            bool single = _udp != null ? DoSingleSendReceiveForRequests : DoSingleWriteForRequests;
            if (single)
                Write(commands.SelectMany(c => c).ToArray());
            else
                commands.ForEach(Write);
        }

        private void Write(byte[] data)
        {
            if (_udp != null)
                _udp.Send(data, data.Length);
            else if (_tcp != null)
                _tcp.GetStream().Write(data, 0, data.Length);
            else
                _serial.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Reads the replies of the bundle, in order, into its requests. Returns null when all
        /// came, else what went wrong.
        /// </summary>
        private string Receive(List<ElmoRequest> bundle, int timeoutMsec)
        {
            if (SleepBeforeReceiveMsec > 0)
                Thread.Sleep(SleepBeforeReceiveMsec);
            var timer = Stopwatch.StartNew();
            foreach (var request in bundle)
            {
                byte[] echo = NextPart(timer, timeoutMsec);
                if (echo == null)
                    return "No reply from the drive to " + request.Command;
                request.SetEcho(echo);
                string echoText = Encoding.ASCII.GetString(echo, 0, echo.Length - 1).Trim();
                if (echoText != request.Command)
                    return $"Echo \"{echoText}\" does not match the command {request.Command}";
                byte[] response = NextPart(timer, timeoutMsec);
                if (response == null)
                    return "No response from the drive to " + request.Command;
                request.SetResponse(response);
            }
            return null;
        }

        /// <summary>The next ';'-terminated part of the reply, or null at the timeout.</summary>
        private byte[] NextPart(Stopwatch timer, int timeoutMsec)
        {
            while (true)
            {
                int end = _received.IndexOf(Terminator);
                if (end >= 0)
                {
                    var part = _received.Take(end + 1).ToArray();
                    _received.RemoveRange(0, end + 1);
                    return part;
                }
                int left = timeoutMsec - (int)timer.ElapsedMilliseconds;
                if (left <= 0 || ReadSome(left) == 0 && timer.ElapsedMilliseconds >= timeoutMsec)
                    return null;
            }
        }

        /// <summary>Appends what arrives within msec to the received bytes; returns how many came.</summary>
        private int ReadSome(int msec)
        {
            int n = 0;
            if (_udp != null)
            {
                if (_udp.Client.Poll(msec * 1000, SelectMode.SelectRead))
                {
                    IPEndPoint from = null;
                    byte[] datagram = _udp.Receive(ref from);
                    _received.AddRange(datagram);
                    n = datagram.Length;
                }
            }
            else if (_tcp != null)
            {
                if (_tcp.Client.Poll(msec * 1000, SelectMode.SelectRead))
                {
                    n = _tcp.GetStream().Read(_readBuffer, 0, _readBuffer.Length);
                    if (n == 0)
                        throw new IOException("The drive closed the connection");
                }
            }
            else
            {
                _serial.ReadTimeout = Math.Max(1, msec);
                try
                {
                    n = _serial.Read(_readBuffer, 0, _readBuffer.Length);
                }
                catch (TimeoutException)
                {
                }
            }
            if (_udp == null)
                _received.AddRange(_readBuffer.Take(n));
            return n;
        }
        #endregion
    }
}
