using System;
using System.Diagnostics;

namespace TalviRen.Hardware.Amc
{
    /// <summary>
    /// Advanced Motion Controls servo drives on one serial line (RS-232/485), each at its own
    /// address. Every request is a header A5, address, control, index, offset, word count,
    /// CRC-16 (CCITT: polynomial 0x1021, initial value 0, high byte first); a write adds its data
    /// words and their CRC. Control bits 0-1 are 1 for a write, 2 for a read; bits 2-5 a sequence
    /// number the reply repeats. The drive answers A5, FF, control, Status1, Status2, word count,
    /// CRC, then for a read the data words and their CRC. Data words are little-endian; a 32-bit
    /// value takes two words, low word first.
    ///
    /// The calls without an address go to DefaultAddress. Each throws when the drive does not
    /// answer within 500 ms, when the reply is damaged, and when the drive refuses the
    /// command; ReadValues and WriteValues return the drive's reply as it is.
    /// </summary>
    public class AmcDrive
    {
        public const byte DefaultAddress = 1;

        private const byte StartOfFrame = 0xA5;
        private const byte HostAddress = 0xFF;
        private const byte ControlWrite = 0x01;
        private const byte ControlRead = 0x02;

        // The drive's parameters: index, offset (in words).
        private const byte IndexControl = 0x01;        // offsets: 0 bridge (1 enable, 0 disable), 1 motion engine (1 enable, 0 disable, 2 abort move), 2 clear events (1)
        private const byte IndexStatus = 0x02;         // offsets: 0 status word (AmcDriveStatus), 2 motion engine status (0 disabled, 1 idle, 2 moving)
        private const byte IndexWriteAccess = 0x07;    // offset 0: 0x000F gives write access, 0 takes it back
        private const byte IndexMeasured = 0x10;       // offsets: 0 position (int32 counts, writable), 2 following error (int32 counts), 4 DC current (int16, 10 mA)
        private const byte IndexGoto = 0x45;           // offsets: 0 target (int32), 2 velocity (int32 counts/s), 4 acceleration (int32 counts/s^2); writing all three starts the move
        private const byte IndexStopDecel = 0x46;      // offset 0: stop deceleration (int32 counts/s^2)
        private const byte IndexJog = 0x47;           // offsets: 0 velocity (int32 counts/s), 2 accel/decel (int32 counts/s^2), 4 direction (int16 -1, 0, 1)

        private readonly object _lock = new object();
        private byte _sequence;

        public Serial.Mono.SerialPort Port { get; private set; }

        public bool IsConnected { get { return Port != null && Port.IsOpen; } }

        /// <summary>
        /// When set, each request and reply is handed to TextLogged as hex.
        /// </summary>
        public bool LoggingEnabled { get; set; }

        public event Action<string> TextLogged;

        private const int ReplyTimeoutMsec = 500;

        public void Connect(string portName, int baudRate)
        {
            Disconnect();
            var port = new Serial.Mono.SerialPort(portName, baudRate);
            port.ReadTimeout = ReplyTimeoutMsec;
            port.Open();
            Port = port;
        }

        /// <summary>
        /// Does nothing when not connected.
        /// </summary>
        public void Disconnect()
        {
            if (Port != null)
            {
                Port.Close();
                Port = null;
            }
        }

        #region Raw access

        public AmcResponse ReadValues(byte address, byte index, byte offset, byte numWords)
        {
            return Transact(address, ControlRead, index, offset, numWords, null);
        }

        public AmcResponse WriteValues(byte address, byte index, byte offset, byte[] bytesToSend)
        {
            if (bytesToSend.Length == 0 || bytesToSend.Length % 2 != 0)
                throw new ArgumentException("A write takes whole 16-bit words (an even number of bytes)");
            return Transact(address, ControlWrite, index, offset, (byte)(bytesToSend.Length / 2), bytesToSend);
        }

        /// <summary>
        /// CRC-16 CCITT (polynomial 0x1021, initial value 0, no final xor).
        /// </summary>
        public static ushort Crc16(byte[] data, int start, int count)
        {
            ushort crc = 0;
            for (int i = start; i < start + count; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }

        private AmcResponse Transact(byte address, byte control, byte index, byte offset, byte numWords, byte[] data)
        {
            if (!IsConnected)
                throw new InvalidOperationException("Not connected to the AMC drive");
            lock (_lock)
            {
                _sequence = (byte)((_sequence + 1) & 0x0F);
                control |= (byte)(_sequence << 2);
                var request = new byte[8 + (data == null ? 0 : data.Length + 2)];
                request[0] = StartOfFrame;
                request[1] = address;
                request[2] = control;
                request[3] = index;
                request[4] = offset;
                request[5] = numWords;
                PutCrc(request, 0, 6);
                if (data != null)
                {
                    Array.Copy(data, 0, request, 8, data.Length);
                    PutCrc(request, 8, data.Length);
                }

                Port.DiscardInBuffer();
                Log("TX " + StringUtil.ToHexString(request));
                Port.Write(request, 0, request.Length);

                var deadline = Stopwatch.StartNew();
                var header = new byte[8];
                do
                {
                    ReadExactly(header, 0, 1, address, deadline);
                } while (header[0] != StartOfFrame);
                ReadExactly(header, 1, 7, address, deadline);
                if (Crc16(header, 0, 6) != (header[6] << 8 | header[7]))
                    throw new Exception(Describe(address) + ": reply header has a bad CRC (" + StringUtil.ToHexString(header) + ")");
                if (header[1] != HostAddress || header[2] != control)
                    throw new Exception(Describe(address) + ": reply to another request (" + StringUtil.ToHexString(header) + ")");

                var replyData = new byte[header[5] * 2];
                if (replyData.Length > 0)
                {
                    var dataAndCrc = new byte[replyData.Length + 2];
                    ReadExactly(dataAndCrc, 0, dataAndCrc.Length, address, deadline);
                    if (Crc16(dataAndCrc, 0, replyData.Length) != (dataAndCrc[replyData.Length] << 8 | dataAndCrc[replyData.Length + 1]))
                        throw new Exception(Describe(address) + ": reply data has a bad CRC");
                    Array.Copy(dataAndCrc, replyData, replyData.Length);
                    Log("RX " + StringUtil.ToHexString(header) + " " + StringUtil.ToHexString(dataAndCrc));
                }
                else
                {
                    Log("RX " + StringUtil.ToHexString(header));
                }
                return new AmcResponse(header[3], replyData);
            }
        }

        private static void PutCrc(byte[] frame, int start, int count)
        {
            ushort crc = Crc16(frame, start, count);
            frame[start + count] = (byte)(crc >> 8);
            frame[start + count + 1] = (byte)crc;
        }

        private void ReadExactly(byte[] buffer, int start, int count, byte address, Stopwatch sinceRequest)
        {
            while (count > 0)
            {
                int left = ReplyTimeoutMsec - (int)sinceRequest.ElapsedMilliseconds;
                if (left <= 0)
                    throw new TimeoutException(Describe(address) + " did not answer within " + ReplyTimeoutMsec + " ms");
                Port.ReadTimeout = left;
                int n;
                try
                {
                    n = Port.Read(buffer, start, count);
                }
                catch (TimeoutException)
                {
                    throw new TimeoutException(Describe(address) + " did not answer within " + ReplyTimeoutMsec + " ms");
                }
                start += n;
                count -= n;
            }
        }

        private void Log(string text)
        {
            if (LoggingEnabled)
                TextLogged?.Invoke(text);
        }

        private static string Describe(byte address)
        {
            return "AMC drive " + address;
        }

        #endregion

        #region Values

        /// <summary>
        /// Reads numWords words and throws unless the drive completed the read.
        /// </summary>
        private byte[] Read(byte address, byte index, byte offset, byte numWords)
        {
            var response = ReadValues(address, index, offset, numWords);
            Check(address, response);
            if (response.DataBytes.Length != numWords * 2)
                throw new Exception(Describe(address) + ": " + response.DataBytes.Length + " data bytes in the reply, " + numWords * 2 + " asked for");
            return response.DataBytes;
        }

        private void Write(byte address, byte index, byte offset, params int[] int32s)
        {
            var data = new byte[int32s.Length * 4];
            for (int i = 0; i < int32s.Length; i++)
                Array.Copy(BitConverter.GetBytes(int32s[i]), 0, data, 4 * i, 4);
            Check(address, WriteValues(address, index, offset, data));
        }

        private void Write16(byte address, byte index, byte offset, short value)
        {
            Check(address, WriteValues(address, index, offset, BitConverter.GetBytes(value)));
        }

        private static void Check(byte address, AmcResponse response)
        {
            if (response.ResponseCode != AmcResponse.Complete)
                throw new Exception(Describe(address) + " refused the command: " + response);
        }

        #endregion

        #region Drive calls

        public int GetMeasuredPositionCounts() => GetMeasuredPositionCounts(DefaultAddress);
        public int GetMeasuredPositionCounts(byte address)
        {
            return BitConverter.ToInt32(Read(address, IndexMeasured, 0, 2), 0);
        }

        public int GetFollowingErrorCounts() => GetFollowingErrorCounts(DefaultAddress);
        public int GetFollowingErrorCounts(byte address)
        {
            return BitConverter.ToInt32(Read(address, IndexMeasured, 2, 2), 0);
        }

        public double GetMeasuredDcCurrentAmps() => GetMeasuredDcCurrentAmps(DefaultAddress);
        public double GetMeasuredDcCurrentAmps(byte address)
        {
            return BitConverter.ToInt16(Read(address, IndexMeasured, 4, 1), 0) / 100.0;
        }

        public AmcDriveStatus GetDriveStatus() => GetDriveStatus(DefaultAddress);
        public AmcDriveStatus GetDriveStatus(byte address)
        {
            return new AmcDriveStatus(BitConverter.ToUInt16(Read(address, IndexStatus, 0, 1), 0));
        }

        /// <summary>
        /// 0 disabled, 1 idle, 2 moving.
        /// </summary>
        public int GetMotionEngineStatus() => GetMotionEngineStatus(DefaultAddress);
        public int GetMotionEngineStatus(byte address)
        {
            return BitConverter.ToUInt16(Read(address, IndexStatus, 2, 1), 0);
        }

        public void SetWriteAccess(bool hasAccess) => SetWriteAccess(DefaultAddress, hasAccess);
        public void SetWriteAccess(byte address, bool hasAccess)
        {
            Write16(address, IndexWriteAccess, 0, (short)(hasAccess ? 0x000F : 0));
        }

        public void SetDriveEnabled(bool enabled) => SetDriveEnabled(DefaultAddress, enabled);
        public void SetDriveEnabled(byte address, bool enabled)
        {
            Write16(address, IndexControl, 0, (short)(enabled ? 1 : 0));
        }

        public void EnableMotionEngine() => EnableMotionEngine(DefaultAddress);
        public void EnableMotionEngine(byte address)
        {
            Write16(address, IndexControl, 1, 1);
        }

        public void DisableMotionEngine() => DisableMotionEngine(DefaultAddress);
        public void DisableMotionEngine(byte address)
        {
            Write16(address, IndexControl, 1, 0);
        }

        /// <summary>
        /// Stops a goto at the stop deceleration; the motion engine stays enabled.
        /// </summary>
        public void AbortMotionEngineMovement() => AbortMotionEngineMovement(DefaultAddress);
        public void AbortMotionEngineMovement(byte address)
        {
            Write16(address, IndexControl, 1, 2);
        }

        public void ClearEventHistory() => ClearEventHistory(DefaultAddress);
        public void ClearEventHistory(byte address)
        {
            Write16(address, IndexControl, 2, 1);
        }

        public void MotionEngineGoto(int positionCounts, int velocityCountsPerSec, int accelCountsPerSecSqr)
            => MotionEngineGoto(DefaultAddress, positionCounts, velocityCountsPerSec, accelCountsPerSecSqr);
        public void MotionEngineGoto(byte address, int positionCounts, int velocityCountsPerSec, int accelCountsPerSecSqr)
        {
            Write(address, IndexGoto, 0, positionCounts, velocityCountsPerSec, accelCountsPerSecSqr);
        }

        public void SetStopDecelerationCountsPerSecSqr(int decel) => SetStopDecelerationCountsPerSecSqr(DefaultAddress, decel);
        public void SetStopDecelerationCountsPerSecSqr(byte address, int decel)
        {
            Write(address, IndexStopDecel, 0, decel);
        }

        public void SetJogVelocityCountsPerSec(double velocity) => SetJogVelocityCountsPerSec(DefaultAddress, velocity);
        public void SetJogVelocityCountsPerSec(byte address, double velocity)
        {
            Write(address, IndexJog, 0, (int)Math.Round(velocity));
        }

        public void SetJogAccelDecelCountsPerSecSqr(double accel) => SetJogAccelDecelCountsPerSecSqr(DefaultAddress, accel);
        public void SetJogAccelDecelCountsPerSecSqr(byte address, double accel)
        {
            Write(address, IndexJog, 2, (int)Math.Round(accel));
        }

        /// <summary>
        /// Jogs at the jog velocity: direction 1 forward, -1 backward, 0 stops at the jog
        /// deceleration.
        /// </summary>
        public void Jog(int direction) => Jog(DefaultAddress, direction);
        public void Jog(byte address, int direction)
        {
            Write16(address, IndexJog, 4, (short)Math.Sign(direction));
        }

        /// <summary>
        /// Makes the present position read as positionCounts (a sync).
        /// </summary>
        public void SetPosition(int positionCounts) => SetPosition(DefaultAddress, positionCounts);
        public void SetPosition(byte address, int positionCounts)
        {
            Write(address, IndexMeasured, 0, positionCounts);
        }

        #endregion
    }
}
