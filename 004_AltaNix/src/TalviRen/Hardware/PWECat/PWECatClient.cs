// PWECat wire format (TCP, default port 5500). Every integer, header included, is in the server's
// byte order (little-endian by default, big-endian on older servers).
//
//   request: u16 command, u16 payload length, payload
//   reply:   u16 command (echoed), i16 error code (0 = OK), u16 payload length, payload
//            (with a non-zero error code the payload is the error text, ASCII)
//
// The one exception is the endianness probe: the client sends four zero bytes (command 0, length 0,
// the same in either order) and the server answers with exactly four bytes, 0x01020304 in its own
// byte order, no header. Strings are ASCII and run to the end of the payload.
//
//   id    command              request payload            reply payload
//   0x01  GetVersion           -                          i32 major, i32 minor, i32 build
//   0x02  GetVersionString     -                          text
//   0x03  TestPayload          b h H i I l L f d (test)   text: the values as the server read them
//   0x04  GetCountsPerRev      u16 axis (1-based)         i32
//   0x05  GetStatus            -                          status record (PWECatStatus.Parse)
//   0x06  SetCyclicMode        u8 on                      -
//   0x07  SetCyclicDelay       u16 usec                   -
//   0x08  Goto                 u8 axis, i32 pos, vel, acc, dec (counts)   -
//   0x09  EnableMotor          u8 axis                    -
//   0x0A  DisableMotor         u8 axis                    -
//   0x0B  SetEncoder           u16 axis (1-based), i32 counts             -
//   0x0C  SetControlWord       u8 axis, u16 word          -
//   0x0D  CreateUdpStream      u16 port, text ip          -
//   0x0E  CloseUdpStream       -                          -
//   0x10  SetEoeNode           i32 node                   -
//   0x11  SetEoeTimeoutUsec    u16 usec                   -
//   0x12  SetEoeEnabled        u8                         -
//   0x13  SetEoeSendEnabled    u8                         -
//   0x14  SetEoeReceiveMode    u8 (0 off, 1 original, 2 callback)   -
//   0x15  MBoxReceive          i32 node                   -
//   0x16  ConfigDC             -                          -
//   0x17  SetOpMode            u8 (1 OP, 0 PREOP)         -
//   0x18  SetOpModeV2          u16 AL state               -
//   0x19  GetSettings          -                          i32 eoe node, u16 eoe timeout, u8 eoe on,
//                                                         u8 eoe send, u8 eoe receive mode, i32 mailbox
//                                                         receives, u8 dc configured, u16 requested AL state
//   0x20  APRD                 i16 adp, u16 ado, u16 len  u16 wkc, data
//   0x21  APWR                 i16 adp, u16 ado, u16 len, data            u16 wkc
//   0x22  FPRD                 u16 adp, u16 ado, u16 len  u16 wkc, data
//   0x23  SingleIter           -                          -
//   0x24  SdoRead              u16 slave, u16 index, u8 sub, u16 max len  data
//   0x25  SdoWrite             u16 slave, u16 index, u8 sub, data         u16 wkc
//   0x26  ElmoGet              u16 slave, text command    data (the drive's bytes, little-endian)
//   0x27  ElmoSetInt           u16 slave, i32 value, text command         -
//
// Goto, Enable, Disable and SetControlWord number axes from 0; GetCountsPerRev and SetEncoder from 1.
// Register reads and writes (AL control, status, watchdog, ...) go through APRD/APWR with the node
// position as a negative auto-increment address. The UDP status stream carries the GetStatus record.
using System;
using System.Collections.Generic;
using System.Text;
using TalviRen.Datastruct;

namespace TalviRen.Hardware.PWECat
{
    /// <summary>
    /// The commands of a PWECat server (an EtherCAT master) over a PWECatCommSession.
    /// </summary>
    public class PWECatClient
    {
        public const int DefaultPort = 5500;

        /// <summary>
        /// The values TestPayload sends, one per struct format character.
        /// </summary>
        static readonly object[] TestValues = { (byte)0xA5, (short)-12345, (ushort)54321, -123456789, 3123456789u,
            -1234567890123456789L, 12345678901234567890UL, 1.5f, -2.25e10 };
        const string TestFormat = "bhHiIlLfd";

        PWECatCommSession _comm;

        /// <summary>
        /// With a null session the client makes its own.
        /// </summary>
        public PWECatClient(PWECatCommSession comm, Endianness endianness = Endianness.LittleEndian)
        {
            _comm = comm ?? new PWECatCommSession();
            Endianness = endianness;
        }

        public Endianness Endianness
        {
            get => _comm.Endianness;
            set => _comm.Endianness = value;
        }

        public bool IsConnected => _comm.IsConnected;

        public void Connect(string ip, int port = DefaultPort) => _comm.Connect(ip, port);

        public void Disconnect() => _comm.Disconnect();

        #region Encoding

        /// <summary>
        /// Encodes the values one after another in the server's byte order; strings as ASCII.
        /// </summary>
        byte[] Pack(params object[] values)
        {
            var bytes = new List<byte>();
            foreach (object v in values)
            {
                byte[] b;
                switch (v)
                {
                    case byte x: bytes.Add(x); continue;
                    case string s: bytes.AddRange(Encoding.ASCII.GetBytes(s)); continue;
                    case byte[] raw: bytes.AddRange(raw); continue;
                    case short x: b = BitConverter.GetBytes(x); break;
                    case ushort x: b = BitConverter.GetBytes(x); break;
                    case int x: b = BitConverter.GetBytes(x); break;
                    case uint x: b = BitConverter.GetBytes(x); break;
                    case long x: b = BitConverter.GetBytes(x); break;
                    case ulong x: b = BitConverter.GetBytes(x); break;
                    case float x: b = BitConverter.GetBytes(x); break;
                    case double x: b = BitConverter.GetBytes(x); break;
                    default: throw new ArgumentException("Cannot encode " + v?.GetType());
                }
                if (BitConverter.IsLittleEndian != (Endianness == Endianness.LittleEndian))
                    Array.Reverse(b);
                bytes.AddRange(b);
            }
            return bytes.ToArray();
        }

        byte[] Send(ushort command, params object[] values) => _comm.SendReceive(command, Pack(values));

        EndianStructParser SendParse(ushort command, params object[] values) =>
            new EndianStructParser(Send(command, values), Endianness);

        #endregion

        #region Server

        /// <summary>
        /// Asks the server for its byte order and uses it from now on.
        /// </summary>
        public Endianness DetectAndSetEndianness()
        {
            byte[] reply = _comm.SendProbe();
            if (reply[0] == 4 && reply[1] == 3 && reply[2] == 2 && reply[3] == 1)
                Endianness = Endianness.LittleEndian;
            else if (reply[0] == 1 && reply[1] == 2 && reply[2] == 3 && reply[3] == 4)
                Endianness = Endianness.BigEndian;
            else
                throw new PWECatException("Endianness probe answered with unknown bytes " + StringUtil.ToHexString(reply));
            return Endianness;
        }

        public void GetVersion(out int major, out int minor, out int build)
        {
            var p = SendParse(0x01);
            major = p.GetInt32();
            minor = p.GetInt32();
            build = p.GetInt32();
        }

        public string GetVersionString() => Encoding.ASCII.GetString(Send(0x02));

        /// <summary>
        /// Sends one value of every struct type and compares them with what the server says it
        /// read: a text report, one line per value and an overall verdict.
        /// </summary>
        public string TestPayload()
        {
            string[] read = Encoding.ASCII.GetString(Send(0x03, TestValues)).Split(' ');
            var report = new StringBuilder();
            bool allOk = read.Length == TestValues.Length;
            for (int i = 0; i < TestValues.Length; i++)
            {
                string sent = Convert.ToString(TestValues[i], System.Globalization.CultureInfo.InvariantCulture);
                string got = i < read.Length ? read[i] : "(missing)";
                bool ok = sent == got;
                allOk &= ok;
                report.AppendLine(string.Format("  {0} sent {1}, server read {2}: {3}", TestFormat[i], sent, got, ok ? "OK" : "MISMATCH"));
            }
            string order = Endianness == Endianness.BigEndian ? "big-endian" : "little-endian";
            report.Append((allOk ? "Payload test passed (" : "Payload test FAILED (") + order + ")");
            return report.ToString();
        }

        public int GetCountsPerRev(int axis) => SendParse(0x04, (ushort)axis).GetInt32();

        /// <summary>
        /// Polls the status record; the round trip of this request is kept in the status.
        /// </summary>
        public PWECatStatus GetStatus(int countsPerRev)
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            byte[] record = Send(0x05);
            double roundTripMsec = sw.Elapsed.TotalMilliseconds;
            var status = PWECatStatus.Parse(record, countsPerRev);
            status.TcpStatusRoundTripMsec = roundTripMsec;
            return status;
        }

        public void SetCyclicMode(bool on) => Send(0x06, (byte)(on ? 1 : 0));

        public void SetCyclicDelay(ushort usec) => Send(0x07, usec);

        public void CreateUdpStream(string ip, int port) => Send(0x0D, (ushort)port, ip);

        public void CloseUdpStream() => Send(0x0E);

        public void SetEoeNode(int node) => Send(0x10, node);

        public void SetEoeTimeoutUsec(ushort usec) => Send(0x11, usec);

        public void SetEoeEnabled(bool enabled) => Send(0x12, (byte)(enabled ? 1 : 0));

        public void SetEoeSendEnabled(bool enabled) => Send(0x13, (byte)(enabled ? 1 : 0));

        public void SetEoeReceiveMode(int mode) => Send(0x14, (byte)mode);

        public void MBoxReceive(int node) => Send(0x15, node);

        public void ConfigDC() => Send(0x16);

        /// <summary>
        /// True requests OP, false PREOP, for every node.
        /// </summary>
        public void SetOpMode(bool op) => Send(0x17, (byte)(op ? 1 : 0));

        /// <summary>
        /// Requests an AL state (2 PREOP, 4 SAFEOP, 8 OP) for every node.
        /// </summary>
        public void SetOpModeV2(int alState) => Send(0x18, (ushort)alState);

        #endregion

        #region Axes

        public void Goto(byte axis, int targetPosCounts, int targetVelCounts, int accelCounts, int decelCounts) =>
            Send(0x08, axis, targetPosCounts, targetVelCounts, accelCounts, decelCounts);

        public void EnableMotor(byte axis) => Send(0x09, axis);

        public void DisableMotor(byte axis) => Send(0x0A, axis);

        public void SetEncoder(ushort axis, int counts) => Send(0x0B, axis, counts);

        public void SetControlWord(byte axis, ushort controlWord) => Send(0x0C, axis, controlWord);

        #endregion

        #region Low level

        public int APRD(short adp, ushort ado, ushort length, out byte[] data) => ReadWithWkc(0x20, adp, ado, length, out data);

        public int FPRD(ushort adp, ushort ado, ushort length, out byte[] data) => ReadWithWkc(0x22, adp, ado, length, out data);

        public int APWR(short adp, ushort ado, ushort length, byte[] data) => SendParse(0x21, adp, ado, length, data).GetUInt16();

        int ReadWithWkc(ushort command, object adp, ushort ado, ushort length, out byte[] data)
        {
            byte[] reply = Send(command, adp, ado, length);
            int wkc = new EndianStructParser(reply, Endianness).GetUInt16();
            data = new byte[reply.Length - 2];
            Array.Copy(reply, 2, data, 0, data.Length);
            return wkc;
        }

        public void SingleIter() => Send(0x23);

        /// <summary>
        /// Reads a register of the node at a position; a working counter of 0 means no node
        /// answered and throws.
        /// </summary>
        byte[] ReadRegister(short node, ushort address, ushort length)
        {
            if (APRD((short)-node, address, length, out byte[] data) == 0)
                throw new PWECatException(string.Format("No node at position {0} answered the read of 0x{1:X4}", node, address));
            return data;
        }

        void WriteRegister(short node, ushort address, byte[] data)
        {
            if (APWR((short)-node, address, (ushort)data.Length, data) == 0)
                throw new PWECatException(string.Format("No node at position {0} answered the write of 0x{1:X4}", node, address));
        }

        // ESC registers are little-endian on the bus whatever the server's byte order.
        static readonly EndianBitConverter _bus = new EndianBitConverter(Endianness.LittleEndian);

        public PWECatALControl GetALControl(short node) => (PWECatALControl)_bus.BytesToUInt16(ReadRegister(node, PWECatRegisters.ALControl, 2), 0);

        public void SetALControl(short node, byte alControl) => WriteRegister(node, PWECatRegisters.ALControl, new byte[] { alControl, 0 });

        public PWECatALStatus GetALStatus(short node) => (PWECatALStatus)_bus.BytesToUInt16(ReadRegister(node, PWECatRegisters.ALStatus, 2), 0);

        public PWECatALStatusCode GetALStatusCode(short node) => (PWECatALStatusCode)_bus.BytesToUInt16(ReadRegister(node, PWECatRegisters.ALStatusCode, 2), 0);

        /// <summary>
        /// In 0.1 ms units.
        /// </summary>
        public int GetProcessDataWatchdogThreshold(short node) => _bus.BytesToUInt16(ReadRegister(node, PWECatRegisters.ProcessDataWatchdog, 2), 0);

        public void SetProcessDataWatchdogThreshold(short node, ushort threshold) =>
            WriteRegister(node, PWECatRegisters.ProcessDataWatchdog, new byte[] { (byte)threshold, (byte)(threshold >> 8) });

        public uint GetDLControl(short node) => _bus.BytesToUInt32(ReadRegister(node, PWECatRegisters.DLControl, 4), 0);

        public int GetDLStatus(short node) => _bus.BytesToUInt16(ReadRegister(node, PWECatRegisters.DLStatus, 2), 0);

        public ushort GetConfiguredAddress(short node) => _bus.BytesToUInt16(ReadRegister(node, PWECatRegisters.ConfiguredAddress, 2), 0);

        public ushort GetConfiguredAlias(short node) => _bus.BytesToUInt16(ReadRegister(node, PWECatRegisters.ConfiguredAlias, 2), 0);

        /// <summary>
        /// Reads at most maxLength bytes of an SDO; maxLength comes back as the length read.
        /// </summary>
        public byte[] SdoRead(ushort slave, ushort index, byte subindex, ref ushort maxLength)
        {
            byte[] data = Send(0x24, slave, index, subindex, maxLength);
            maxLength = (ushort)data.Length;
            return data;
        }

        public int SdoWrite(ushort slave, ushort index, byte subindex, byte[] data) =>
            SendParse(0x25, slave, index, subindex, data).GetUInt16();

        /// <summary>
        /// An Elmo command's value as the drive's bytes (little-endian), e.g. "CA[18]".
        /// </summary>
        public byte[] ElmoGetBytes(ushort slave, string command) => Send(0x26, slave, command);

        public void ElmoSetInt(ushort slave, string command, int value) => Send(0x27, slave, value, command);

        #endregion
    }
}
