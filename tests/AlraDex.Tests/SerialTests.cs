/*
 * Drives the ComTerminal and Serial Interceptor forms through their private click and tick
 * handlers, reached by reflection, against real byte streams. socat pseudo-terminal pairs stand in
 * for serial links and loopback sockets stand in for TCP peers, and the test reads and writes the
 * far end itself. The forms report through the message loop, so every wait pumps messages with
 * WaitFor. Where a form fills its text boxes from a timer, the test also calls that tick handler
 * by hand. The packet classes (AuxPacket, C3Packet) and the port dialog are checked directly,
 * without a connection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AlraDex.ComTerminal;
using AlraDex.SerialInterceptor;
using TalviRen;
using TalviRen.Hardware.Efa;
using TalviRen.Hardware.Parker;
using TalviRen.UserControls;
using Xunit;

namespace AlraDex.Tests
{
    /// <summary>
    /// ComTerminal, Serial Interceptor and the serial layer under them. The pty tests need the
    /// pty shim in the test process: run dotnet test with LD_PRELOAD=stubs/ptyshim/libptyshim.so.
    /// </summary>
    public class SerialTests
    {
        /// <summary>
        /// Instance members of any visibility, so the helpers below reach designer fields and
        /// private handlers; static members are not found with these flags.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// A misspelled field name makes GetField return null, and the call then throws
        /// NullReferenceException rather than a clear message.
        /// </summary>
        static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Any).GetValue(o);
        /// <summary>
        /// Handlers are called with a null sender throughout, so only handlers that ignore sender
        /// can be driven this way; exceptions from the target arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args);
        /// <summary>
        /// The terminal's log text lives inside the ucTextTerminal user control, one reflection hop
        /// further down.
        /// </summary>
        static string Output(ComTerminalForm f) => Get<TextBox>(Get<ucTextTerminal>(f, "ucTextTerminal"), "textBoxOutput").Text;

        /// <summary>Pumps the form's messages and runs action until check holds or 3 s pass.</summary>
        static bool WaitFor(Func<bool> check, Action action = null)
        {
            // The deadline is 3 s of wall time and each pass sleeps 20 ms, so a check is retried
            // at most about 150 times.
            var sw = Stopwatch.StartNew();
            while (!check() && sw.ElapsedMilliseconds < 3000)
            {
                // Lets posted Invoke calls and form events run on this thread, which is the forms'
                // UI thread in these tests.
                Application.DoEvents();
                action?.Invoke();
                Thread.Sleep(20);
            }
            // Checked once more after the loop, so a condition that became true during the last
            // sleep still counts; callers assert on this value.
            return check();
        }

        /// <summary>A socat pty pair; the tool opens A, the test plays the device on B.</summary>
        sealed class PtyPair : IDisposable
        {
            readonly Process _socat;
            /// <summary>
            /// Symlink paths inside a fresh temp directory, not the pty device names themselves.
            /// </summary>
            public readonly string A, B;

            public PtyPair()
            {
                // Fails fast with a hint when the shim is not loaded into this process, instead of
                // failing later when a pty is opened.
                Assert.True(File.ReadAllText("/proc/self/maps").Contains("libptyshim"),
                    "Run the tests with LD_PRELOAD=<repo>/stubs/ptyshim/libptyshim.so (the pty shim)");
                var dir = Path.Combine(Path.GetTempPath(), "alradex-pty-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                A = Path.Combine(dir, "A");
                B = Path.Combine(dir, "B");
                // raw,echo=0 on both ends passes bytes through unchanged and without echo, so what
                // the tool sends on A arrives byte for byte on B and nothing reflects back.
                _socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={A} pty,raw,echo=0,link={B}") { UseShellExecute = false });
                // socat creates the links asynchronously; waiting here keeps a test from opening A
                // before it exists.
                Assert.True(WaitFor(() => File.Exists(A) && File.Exists(B)), "socat made no ptys");
            }

            public System.IO.Ports.SerialPort OpenB()
            {
                // The TalviRen serial port class, used as a System.IO.Ports.SerialPort; the 3 s
                // ReadTimeout bounds blocking reads by the test.
                var port = new TalviRen.Serial.Mono.SerialPort(B, 115200) { ReadTimeout = 3000 };
                port.Open();
                return port;
            }

            public void Dispose()
            {
                // Killing socat closes both ptys; WaitForExit makes sure it is gone before the
                // next test creates another pair.
                _socat.Kill();
                _socat.WaitForExit();
            }
        }

        /// <summary>Reads count bytes while pumping messages (the interceptor reports through Invoke).</summary>
        static byte[] ReadExactly(System.IO.Ports.SerialPort port, int count)
        {
            var got = new System.Collections.Generic.List<byte>();
            WaitFor(() => got.Count >= count, () =>
            {
                // Sized to what is buffered now, which may be zero; Read can fill fewer bytes, and
                // Take keeps only those.
                var buf = new byte[port.BytesToRead];
                got.AddRange(buf.Take(port.Read(buf, 0, buf.Length)));
            });
            // On timeout this returns the bytes gathered so far, which the caller's Assert.Equal
            // then reports; it can also return more than count if extra bytes arrived in one read.
            return got.ToArray();
        }

        /// <summary>A ComTerminal connected as a TCP client to a local listener.</summary>
        static ComTerminalForm TcpTerminal(out Socket server)
        {
            // Port 0 lets the OS pick a free port, read back from LocalEndpoint below, so parallel
            // runs do not collide.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var form = new ComTerminalForm();
            Get<TextBox>(form, "textBoxTcpAddress").Text = "127.0.0.1";
            Get<TextBox>(form, "textBoxTcpPort").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            Call(form, "ButtonConnectTcp_Click", null, EventArgs.Empty);
            // Blocks until the form's connection is accepted; stopping the listener afterwards
            // leaves the accepted socket open.
            server = listener.AcceptSocket();
            server.ReceiveTimeout = 3000;
            listener.Stop();
            return form;
        }

        /// <summary>
        /// Loops because one Receive may return only part of the data; 0 means the peer closed, and
        /// the 5 s timeout turns a silent peer into a SocketException.
        /// </summary>
        static byte[] Receive(Socket s, int count)
        {
            var buf = new byte[count];
            s.ReceiveTimeout = 5000;
            for (int n = 0; n < count;)
            {
                int got = s.Receive(buf, n, count - n, SocketFlags.None);
                if (got == 0)
                    throw new IOException("Connection closed after " + n + " of " + count + " bytes");
                n += got;
            }
            return buf;
        }

        /// <summary>
        /// Goes through the terminal's own send path, so input-mode parsing and error reporting
        /// apply exactly as for typed commands.
        /// </summary>
        static void Send(ComTerminalForm form, string command)
        {
            var terminal = Get<ucTextTerminal>(form, "ucTextTerminal");
            terminal.CommandText = command;
            terminal.SendCurrentCommand();
        }

        /// <summary>
        /// Hex is the form's starting input mode, since the test sends hex without choosing one.
        /// The reply OK\r is ASCII 4F 4B 0D and must show as hex under RECV, with the sent bytes
        /// under SEND.
        /// </summary>
        [Fact]
        public void ComTerminalSendsHexOverPtyAndShowsRecv()
        {
            using (var pty = new PtyPair())
            using (var form = new ComTerminalForm())
            using (var device = pty.OpenB())
            {
                Get<ucComPortSelector>(form, "comPortSelector").SelectedPort = pty.A;
                Call(form, "ButtonConnect_Click", null, EventArgs.Empty);
                Send(form, "3B 03 20 01 E0 FC");
                Assert.Equal(new byte[] { 0x3B, 0x03, 0x20, 0x01, 0xE0, 0xFC }, ReadExactly(device, 6));

                device.Write("OK\r");
                // Received data reaches the log only when the refresh handler runs, so it is
                // called on every wait pass.
                Assert.True(WaitFor(() => Output(form).Contains("RECV: 4F 4B 0D"), () => Call(form, "TimerRefresh_Tick", null, EventArgs.Empty)), Output(form));
                Assert.Contains("SEND: 3B 03 20 01 E0 FC", Output(form));
            }
        }

        /// <summary>
        /// The Elmo preset leaves the terminal in escaped-text mode with a CR line end, so PU\x01
        /// goes out as P, U, byte 1 and then 13.
        /// </summary>
        [Fact]
        public void ComTerminalTcpClientSendsEscapedTextWithCrAndShowsReplyAsText()
        {
            using (var form = TcpTerminal(out var server))
            {
                Call(form, "elmoMotionControllerToolStripMenuItem_Click", null, EventArgs.Empty);
                Send(form, "PU\\x01");
                Assert.Equal(new byte[] { (byte)'P', (byte)'U', 1, 13 }, Receive(server, 4));

                // "Escaped \r\n" is checked: CR and LF show escaped.
                server.Send(Encoding.ASCII.GetBytes("123;\r\n"));
                Assert.True(WaitFor(() => Output(form).Contains("RECV: 123;\\r\\n"), () => Call(form, "TimerRefresh_Tick", null, EventArgs.Empty)), Output(form));
                server.Close();
            }
        }

        /// <summary>
        /// Both inputs fail to parse and the popup names the problem. The 100 ms pause gives any
        /// stray bytes time to reach the server, so an Available of 0 shows that neither command
        /// sent anything.
        /// </summary>
        [Fact]
        public void ComTerminalBadHexOrEscapeShowsErrorAndSendsNothing()
        {
            using (var form = TcpTerminal(out var server))
            {
                var popup = Get<AltaNix.Controls.PopupControl>(form, "errorPopup");
                Send(form, "3B 0G");
                Assert.Contains("Invalid hex", popup.Text);
                Get<RadioButton>(form, "radioButtonInputEscapedText").Checked = true;
                Send(form, "AB\\q");
                Assert.Contains("Unknown escape", popup.Text);
                Thread.Sleep(100);
                Assert.Equal(0, server.Available);
                server.Close();
            }
        }

        [Fact]
        public void ComTerminalListenAcceptsOneClient()
        {
            using (var form = new ComTerminalForm())
            {
                // Borrows a free port from a probe listener and frees it again, so the form can
                // listen on it.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                var port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Get<TextBox>(form, "textBoxTcpPort").Text = port.ToString();
                Call(form, "ButtonListen_Click", null, EventArgs.Empty);
                using (var client = new TcpClient("127.0.0.1", port))
                {
                    // _sock becomes non-null once the form has accepted the client; sending before
                    // that would have no peer.
                    Assert.True(WaitFor(() => Get<Socket>(form, "_sock") != null));
                    Send(form, "AA 55");
                    client.ReceiveTimeout = 3000;
                    Assert.Equal(new byte[] { 0xAA, 0x55 }, Receive(client.Client, 2));
                }
            }
        }

        /// <summary>
        /// Script syntax as used here: sendhex followed by hex bytes, # starting a comment, and
        /// wait followed by a delay in ms. Bytes are collected as they arrive, since they may come
        /// in separate segments.
        /// </summary>
        [Fact]
        public void ComTerminalTimedSendRunsTheScript()
        {
            using (var form = TcpTerminal(out var server))
            using (var timed = new TimedSendForm(form))
            {
                // Creating the handle lets the script's thread marshal its sends onto the
                // terminal's UI thread.
                var h = form.Handle;
                Get<TextBox>(timed, "textBoxSendValues").Text = "sendhex 01 02 # first\r\nwait 50\r\nsendhex CC";
                Call(timed, "buttonSend_Click", null, EventArgs.Empty);
                var got = new System.Collections.Generic.List<byte>();
                Assert.True(WaitFor(() => got.Count == 3, () => { while (server.Available > 0) got.AddRange(Receive(server, server.Available)); }));
                Assert.Equal(new byte[] { 1, 2, 0xCC }, got);
                server.Close();
            }
        }

        /// <summary>
        /// ParseCommands turns the script into actions. Running the first action after the terminal
        /// is disposed, as the script thread would after a close, must not throw. The form is
        /// disposed by hand rather than by using, to get that order.
        /// </summary>
        [Fact]
        public void ComTerminalTimedSendOutlivesTheClosedTerminal()
        {
            var form = TcpTerminal(out var server);
            var h = form.Handle;
            using (var timed = new TimedSendForm(form))
            {
                Get<TextBox>(timed, "textBoxSendValues").Text = "sendhex 01";
                var commands = (System.Collections.Generic.List<Action>)Call(timed, "ParseCommands");
                form.Dispose();
                commands[0]();    // as the script's thread runs it
            }
            server.Close();
        }

        /// <summary>
        /// The Aux builder's starting values give the same six bytes the first test sends. The AMC
        /// and SiTech builders send their packets straight out over TCP.
        /// </summary>
        [Fact]
        public void ComTerminalPacketBuildersAndPresetsFillTheCommand()
        {
            using (var form = TcpTerminal(out var server))
            {
                var terminal = Get<ucTextTerminal>(form, "ucTextTerminal");
                var aux = Get<AuxPacketBuilderForm>(form, "_efaPacketBuilderForm");
                Call(Get<ucAuxPacketBuilder>(aux, "ucEfaPacketBuilder"), "ButtonBuildPacket_Click", null, EventArgs.Empty);
                Assert.Equal("3B 03 20 01 E0 FC", terminal.CommandText);

                var amc = Get<AmcPacketBuilderForm>(form, "_amcPacketBuilderForm");
                Get<RadioButton>(amc, "radioButtonWrite").Checked = true;
                // The static builder rejects this set of arguments with FormatException before any
                // data is typed.
                Assert.Throws<FormatException>(() => AmcPacketBuilderForm.BuildPacket(0x3F, 0, 0, 0, new byte[3]));
                Get<TextBox>(amc, "textBoxData").Text = "01 02";
                // Send switches the input to hex, so the packet goes out as bytes from any input mode.
                Get<RadioButton>(form, "radioButtonInputEscapedText").Checked = true;
                Call(amc, "buttonSend_Click", null, EventArgs.Empty);
                // Twelve bytes go out; the test checks bytes 0 to 5 and the two data bytes at
                // offsets 8 and 9, leaving the other four unchecked.
                var sent = Receive(server, 12);
                Assert.Equal(new byte[] { 0xA5, 0x3F, 0x02, 0x00, 0x00, 0x01 }, sent.Take(6));
                Assert.Equal(new byte[] { 1, 2 }, sent.Skip(8).Take(2));

                var siTech = Get<SiTechPacketBuilderForm>(form, "_sitechPacketBuilderForm");
                Call(siTech, "ButtonSend_Click", null, EventArgs.Empty);
                var expected = Encoding.ASCII.GetBytes("YXY\r").ToList();
                // When enabled, the checksum is the byte sum truncated to 8 bits: Y 89 + X 88 + Y
                // 89 + CR 13 = 279, and (byte)279 is 23.
                if (Get<CheckBox>(siTech, "checkBoxAddChecksum").Checked)
                    expected.Add((byte)expected.Sum(b => b));
                Assert.Equal(expected, Receive(server, expected.Count));
                server.Close();
            }
        }

        /// <summary>
        /// A round trip must keep addresses, command and data. FromBytes must reject a flipped
        /// checksum bit, a frame one byte short and a first byte other than 0x3B, each with
        /// FormatException.
        /// </summary>
        [Fact]
        public void AuxPacketEncodesDecodesAndRejectsBadFrames()
        {
            var packet = new AuxPacket(AuxAddress.Pc_SRS, AuxAddress.Mcu_Main, (GenericAuxCommand)0x26, new byte[] { 0x05, 0xFF });
            var bytes = packet.ToBytes();
            Assert.Equal(new byte[] { 0x3B, 0x05, 0x20, 0x01, 0x26, 0x05, 0xFF, 0xB0 }, bytes);
            var back = AuxPacket.FromBytes(bytes);
            Assert.Equal(AuxAddress.Pc_SRS, back.SourceAddress);
            Assert.Equal(AuxAddress.Mcu_Main, back.ReceiverAddress);
            Assert.Equal((GenericAuxCommand)0x26, back.Command);
            Assert.Equal(new byte[] { 0x05, 0xFF }, back.DataBytes);

            var badChecksum = (byte[])bytes.Clone();
            badChecksum[7] ^= 1;
            Assert.Contains("checksum", Assert.Throws<FormatException>(() => AuxPacket.FromBytes(badChecksum)).Message);
            Assert.Throws<FormatException>(() => AuxPacket.FromBytes(bytes.Take(7).ToArray()));
            var badPreamble = (byte[])bytes.Clone();
            badPreamble[0] = 0x3C;
            Assert.Throws<FormatException>(() => AuxPacket.FromBytes(badPreamble));

            // The passthru form carries the same command 0x26 and data 05 FF and ends with the
            // value passed in; with four data bytes and value 1 it throws ArgumentException
            // instead.
            Assert.Equal(new byte[] { 0x50, 0x03, 0x01, 0x26, 0x05, 0xFF, 0x00, 0x02 }, packet.ToBytesPassthru(2));
            Assert.Throws<ArgumentException>(() => new AuxPacket(AuxAddress.Pc_SRS, AuxAddress.Mcu_Main, 0, new byte[4]).ToBytesPassthru(1));
        }

        /// <summary>
        /// A non-blank custom name enables the button and becomes SelectedPort; whitespace alone
        /// disables the button and makes SelectedPort null.
        /// </summary>
        [Fact]
        public void PortDialogTakesACustomPortName()
        {
            using (var dialog = new AltaNix.ComPortIdentificationDialog())
            {
                var custom = Get<TextBox>(dialog, "textBoxCustomPortName");
                var use = Get<Button>(dialog, "buttonUseSelected");
                custom.Text = "/tmp/pty/ttyV0";
                Assert.True(use.Enabled);
                Assert.Equal("/tmp/pty/ttyV0", dialog.SelectedPort);
                custom.Text = "  ";
                Assert.False(use.Enabled);
                Assert.Null(dialog.SelectedPort);
            }
        }

        /// <summary>
        /// Port1 is the host side and Port2 the device side; the test plays both ends on the B
        /// links. The handle is needed for the interceptor's Invoke reports, and linking is
        /// complete once Unlink becomes enabled.
        /// </summary>
        static SerialInterceptorForm LinkedInterceptor(PtyPair host, PtyPair device)
        {
            var form = new SerialInterceptorForm();
            var h = form.Handle;
            Get<ucComPortSelector>(form, "portSelector1").SelectedPort = host.A;
            Get<ucComPortSelector>(form, "portSelector2").SelectedPort = device.A;
            Call(form, "buttonLink_Click", null, EventArgs.Empty);
            Assert.True(WaitFor(() => Get<Button>(form, "buttonUnlink").Enabled, () => Call(form, "timerRefresh_Tick", null, EventArgs.Empty)));
            return form;
        }

        static string Log(SerialInterceptorForm f) => Get<TextBox>(f, "textBoxLog").Text;

        /// <summary>
        /// Traffic from Port1 is logged as SEND and traffic from Port2 as RECV, so the device's
        /// reply shows under RECV with CR escaped.
        /// </summary>
        [Fact]
        public void InterceptorCopiesBothWaysAndLogsSendRecv()
        {
            using (var host = new PtyPair())
            using (var device = new PtyPair())
            using (var form = LinkedInterceptor(host, device))
            using (var hostPort = host.OpenB())
            using (var devicePort = device.OpenB())
            {
                hostPort.Write("SR\r");
                Assert.Equal("SR\r", Encoding.ASCII.GetString(ReadExactly(devicePort, 3)));
                devicePort.Write("123\r");
                Assert.Equal("123\r", Encoding.ASCII.GetString(ReadExactly(hostPort, 4)));
                Assert.True(WaitFor(() => Log(form).Contains("RECV: 123\\r"), () => Call(form, "timerRefresh_Tick", null, EventArgs.Empty)), Log(form));
                // SR\r is in the exclude filter the designer fills in.
                Assert.DoesNotContain("SEND:", Log(form));
                Call(form, "buttonUnlink_Click", null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Forward drop settings go through the error form's Apply, while reverse settings are set
        /// straight on the interceptor object. Probability 1 drops both bytes, logs each and
        /// delivers nothing; probability 0 with dropping still enabled passes all 200 bytes, 0 to
        /// 199, in order.
        /// </summary>
        [Fact]
        public void InterceptorDropsEveryByteAtProbabilityOneAndNoneAtZero()
        {
            using (var host = new PtyPair())
            using (var device = new PtyPair())
            using (var form = LinkedInterceptor(host, device))
            using (var hostPort = host.OpenB())
            using (var devicePort = device.OpenB())
            {
                var errors = Get<CommErrorForm>(form, "_commErrorForm");
                var forward = Get<ucCommErrors>(errors, "ucCommErrorsForward");
                Get<CheckBox>(forward, "checkBoxDropRandomBytes").Checked = true;
                Get<ucDoubleUpDown>(forward, "numericDropRandomProbability").DoubleValue = 1;
                Call(errors, "buttonApply_Click", null, EventArgs.Empty);

                hostPort.Write(new byte[] { 0xAB, 0xCD }, 0, 2);
                // Waits for the later byte's entry, so by then the earlier one has been logged
                // too.
                Assert.True(WaitFor(() => Log(form).Contains("DROP: CD from Port1"), () => Call(form, "timerRefresh_Tick", null, EventArgs.Empty)), Log(form));
                Assert.Contains("DROP: AB from Port1", Log(form));
                Assert.Equal(0, devicePort.BytesToRead);

                var thread = Get<object>(form, "_interceptor");
                thread.GetType().GetProperty("ReverseCommErrorSettings").SetValue(thread,
                    new CommErrorSettings { DropRandomBytes = true, DropRandomBytesProbability = 0 });
                var data = Enumerable.Range(0, 200).Select(i => (byte)i).ToArray();
                devicePort.Write(data, 0, data.Length);
                Assert.Equal(data, ReadExactly(hostPort, data.Length));
            }
        }

        /// <summary>
        /// No ports are linked: fresh C3 readers are set by hand and bytes are fed to the handler
        /// directly. The second Port1 chunk holds the same request with extra bytes around it, and
        /// the count of 2 shows it was recognized. Count items are keyed by kind and object id with
        /// a trailing space.
        /// </summary>
        [Fact]
        public void InterceptorParsesC3AndCountsMessages()
        {
            using (var form = new SerialInterceptorForm())
            {
                Get<CheckBox>(form, "checkBoxParseCompax3").Checked = true;
                // An empty exclude filter keeps the designer's default filter from hiding these
                // packets.
                Get<TextBox>(form, "textBoxExcludeFilter").Text = "";
                form.GetType().GetField("_port1C3PacketReader", Any).SetValue(form, new C3Packet());
                form.GetType().GetField("_port2C3PacketReader", Any).SetValue(form, new C3Packet());
                Call(form, "HandleBytesIntercepted", new byte[] { 0xA5, 0x01, 0x03, 0x00, 0x78 }, SourcePort.Port1);
                Call(form, "HandleBytesIntercepted", new byte[] { 0x03, 0xA5, 0x01, 0x03, 0x00, 0x78, 0x03 }, SourcePort.Port1);
                Call(form, "HandleBytesIntercepted", new byte[] { 0xA5, 0x02, 0x02, 0xFF, 0xFE }, SourcePort.Port2);
                Assert.Contains("PORT1 C3: RdObj: 120.3", Log(form));
                Assert.Contains("PORT2 C3: RdRsp: FF FE   ||| Responding to: RdObj: 120.3", Log(form));

                var counts = Get<ListView>(Get<MessageCountForm>(form, "_messageCountForm"), "listViewMessages");
                Assert.Equal("2", counts.Items["RdObj 120.3 "].SubItems[1].Text);
                Assert.Equal("FF FE", counts.Items["RdRsp 120.3 "].SubItems[2].Text);
            }
        }

        /// <summary>
        /// The helper asserts the packet is unfinished before each byte and finished after the
        /// last, so each frame must end exactly on its final byte.
        /// </summary>
        [Fact]
        public void C3PacketDecodesEachKindAndRefusesBadValues()
        {
            C3Packet Read(params byte[] bytes)
            {
                var p = new C3Packet();
                foreach (var b in bytes)
                {
                    Assert.False(p.IsPacketFinished);
                    p.AddByte(b);
                }
                Assert.True(p.IsPacketFinished);
                return p;
            }

            var write = Read(0xA5, 0x03, 0x07, 0x03, 0xE8, 0x01, 0xFF, 0xFF, 0xFF, 0x9C);
            Assert.Equal(C3PacketType.WriteObject, write.PacketType);
            Assert.Equal("1000.1", write.WriteObjectId.ToString());
            Assert.Equal(-100, write.GetValue(C3DataType.Unknown));
            Assert.Throws<FormatException>(() => write.GetValue(C3DataType.Int16));
            // ASCII commands end at CR, which is not part of AsciiCommand; a single ACK (0x06) or
            // NAK (0x15) byte is a complete packet on its own.
            Assert.Equal("O1111", Read(Encoding.ASCII.GetBytes("O1111\r")).AsciiCommand);
            Assert.Equal(C3PacketType.PositiveAcknowledgment, Read(0x06).PacketType);
            Assert.Equal(C3PacketType.NegativeAcknowledgment, Read(0x15).PacketType);
            Assert.Throws<FormatException>(() => Read(0xA5, 0x02, 0x03, 1, 2, 3).GetValue(C3DataType.Unknown));
            // A finished packet refuses further bytes rather than starting a new one.
            Assert.Throws<InvalidOperationException>(() => Read(0x06).AddByte(0x06));
        }
    }
}
