using System;
using System.IO;
using System.Net.Sockets;
using TalviRen.Datastruct;

namespace TalviRen.Hardware.PWECat
{
    /// <summary>
    /// An error the PWECat server reported in a reply, or a reply that breaks the framing.
    /// </summary>
    public class PWECatException : Exception
    {
        public short ErrorCode { get; }

        public PWECatException(string message, short errorCode = 0) : base(message)
        {
            ErrorCode = errorCode;
        }
    }

    /// <summary>
    /// The TCP connection to a PWECat server and its request/reply framing (described at the top
    /// of PWECatClient). One request at a time: callers on other threads wait for the reply in
    /// progress.
    /// </summary>
    public class PWECatCommSession
    {
        readonly object _lock = new object();
        TcpClient _tcp;
        NetworkStream _stream;

        /// <summary>
        /// Byte order of every integer in the frames, header included; the server decides it.
        /// </summary>
        public Endianness Endianness { get; set; } = Endianness.LittleEndian;

        public int TimeoutMsec { get; set; } = 2000;

        public bool IsConnected => _tcp != null && _tcp.Connected;

        public void Connect(string ip, int port)
        {
            Disconnect();
            var tcp = new TcpClient();
            tcp.NoDelay = true;
            var result = tcp.BeginConnect(ip, port, null, null);
            if (!result.AsyncWaitHandle.WaitOne(TimeoutMsec))
            {
                tcp.Close();
                throw new TimeoutException(string.Format("No answer from {0}:{1}", ip, port));
            }
            tcp.EndConnect(result);
            tcp.ReceiveTimeout = TimeoutMsec;
            tcp.SendTimeout = TimeoutMsec;
            _tcp = tcp;
            _stream = tcp.GetStream();
        }

        public void Disconnect()
        {
            lock (_lock)
            {
                _stream?.Close();
                _tcp?.Close();
                _stream = null;
                _tcp = null;
            }
        }

        /// <summary>
        /// Sends the endianness probe (four zero bytes, the same in either byte order) and returns
        /// the server's four reply bytes: 0x01020304 in its own byte order.
        /// </summary>
        public byte[] SendProbe()
        {
            return Exchange(new byte[4], stream => ReadExactly(stream, 4));
        }

        /// <summary>
        /// Sends one command and returns the reply payload with the server's error code (0 = OK);
        /// an error code does not throw here, so a raw command can show it.
        /// </summary>
        public byte[] SendReceiveRaw(ushort command, byte[] payload, out short errorCode)
        {
            payload = payload ?? new byte[0];
            if (payload.Length > ushort.MaxValue)
                throw new ArgumentException("PWECat payload too long: " + payload.Length);
            var frame = new byte[4 + payload.Length];
            PutUInt16(frame, 0, command);
            PutUInt16(frame, 2, (ushort)payload.Length);
            Array.Copy(payload, 0, frame, 4, payload.Length);

            short error = 0;
            byte[] reply = Exchange(frame, stream =>
            {
                var parser = new EndianStructParser(ReadExactly(stream, 6), Endianness);
                ushort echo = parser.GetUInt16();
                error = parser.GetInt16();
                ushort length = parser.GetUInt16();
                byte[] data = ReadExactly(stream, length);
                if (echo != command)
                    throw new PWECatException(string.Format("Reply is for command 0x{0:X4}, expected 0x{1:X4}", echo, command));
                return data;
            });
            errorCode = error;
            return reply;
        }

        /// <summary>
        /// Sends one command and returns the reply payload; a non-zero error code throws a
        /// PWECatException carrying the server's message (the reply payload as text).
        /// </summary>
        public byte[] SendReceive(ushort command, byte[] payload)
        {
            byte[] reply = SendReceiveRaw(command, payload, out short errorCode);
            if (errorCode != 0)
            {
                throw new PWECatException(string.Format("PWECat command 0x{0:X4} failed with error {1}: {2}",
                    command, errorCode, System.Text.Encoding.ASCII.GetString(reply)), errorCode);
            }
            return reply;
        }

        /// <summary>
        /// Writes the request and reads the reply under the lock. A transport failure or a broken
        /// reply closes the connection, since the stream can no longer be trusted to be in step.
        /// </summary>
        T Exchange<T>(byte[] request, Func<NetworkStream, T> readReply)
        {
            lock (_lock)
            {
                if (_stream == null)
                    throw new InvalidOperationException("Not connected to a PWECat server");
                try
                {
                    _stream.Write(request, 0, request.Length);
                    return readReply(_stream);
                }
                catch (Exception ex) when (ex is IOException || ex is PWECatException || ex is ObjectDisposedException)
                {
                    _stream?.Close();
                    _tcp?.Close();
                    _stream = null;
                    _tcp = null;
                    throw;
                }
            }
        }

        static byte[] ReadExactly(NetworkStream stream, int count)
        {
            var buf = new byte[count];
            int got = 0;
            while (got < count)
            {
                int n = stream.Read(buf, got, count - got);
                if (n <= 0)
                    throw new IOException("PWECat server closed the connection");
                got += n;
            }
            return buf;
        }

        void PutUInt16(byte[] buf, int offset, ushort value)
        {
            bool big = Endianness == Endianness.BigEndian;
            buf[offset + (big ? 0 : 1)] = (byte)(value >> 8);
            buf[offset + (big ? 1 : 0)] = (byte)value;
        }
    }
}
