/*
 * Runs an interactive terminal that talks to a device over one serial port or one TCP socket,
 * either connected out or accepted by listening. A WinForms timer polls the open link on the UI
 * thread, and received chunks go through ProcessReceivedBytes. Typed commands, packet builder
 * forms, presets and timed sends all end in SendBytes. _sessionState and _timeSinceLastReceived
 * are shared between the send and receive paths and decide where SEND and RECV lines begin.
 * Everything echoed to the terminal is also appended to the log file while one is open.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Serial.Mono;
using TalviRen.Config;
using AltaNix;
using TalviRen.Net;

namespace AlraDex.ComTerminal {
	/// <summary>
	/// Provides a user interface for a computer to communicate directly with a
	/// device using a serial (COM) port or a TCP/IP socket.
	/// </summary>
	public class ComTerminalForm : Form {

		#region member variables

		/// <summary>
		/// Created once in the constructor and reopened on every Connect; its open state drives
		/// EnableDisableControls and the serial branch of SendBytes.
		/// </summary>
		private SerialPort     _port;
		/// <summary>
		/// The active socket, from either Connect or an accepted Listen; null when there is none,
		/// and set to null after a read error or Disconnect.
		/// </summary>
		private Socket         _sock;
		/// <summary>
		/// Closed by SocketAcceptCallback right after its first connection, so each Listen click
		/// accepts one client.
		/// </summary>
		private Socket         _listener;
		/// <summary>
		/// Non-null only while logging; Write and WriteLine flush after every call, so the file
		/// stays current if the program stops.
		/// </summary>
		private StreamWriter   _logFile;
		private AuxPacketBuilderForm _efaPacketBuilderForm;
		private SiTechPacketBuilderForm _sitechPacketBuilderForm;
		private AmcPacketBuilderForm _amcPacketBuilderForm;
		private PresetCommandsForm _presetCommandsForm;
		/// <summary>
		/// Records whether the terminal last showed RECV or SEND output, so each direction change
		/// starts a new line.
		/// </summary>
		private ComSessionState _sessionState = ComSessionState.Unknown;
		private bool _ctsPinChangeState;
		private Configuration _config;
		/// <summary>
		/// Restarted on every received chunk; ProcessReceivedBytes compares its elapsed time with
		/// the consolidation timeout.
		/// </summary>
		private Stopwatch _timeSinceLastReceived = Stopwatch.StartNew();
		/// <summary>
		/// Chunks arriving within this many ms of the previous chunk join the same RECV line. With
		/// 300, chunks at 0, 250 and 500 ms share one line, and a chunk at 900 ms starts a new one.
		/// </summary>
		private int _receiveConsolidationTimeoutMsec = 300;
		/// <summary>
		/// Shows send and encoding errors from UcTextTerminal_CommandEntered without a modal
		/// dialog.
		/// </summary>
		private AltaNix.Controls.PopupControl errorPopup = new AltaNix.Controls.PopupControl();
		private IContainer components = null;

		#endregion

		#region control members

		private Panel panel3;
		private CheckBox checkBoxShowNewlineOutput;
		private ToolStripMenuItem buildSiTechPacketToolStripMenuItem;
		private CheckBox checkBoxAutoCarriageReturn;
		private CheckBox checkBoxAutoNewline;
		private Label label4;
		private Label label3;
		private Panel panelRtsCts;
		private Button buttonDisconnectTcp;
		private Button buttonListen;
		private Button buttonConnectTcp;
		private TextBox textBoxTcpPort;
		private TextBox textBoxTcpAddress;
		private CheckBox checkBoxAutoRts;
		private TalviRen.UserControls.ucComPortSelector comPortSelector;
		private ToolStripMenuItem buildEFAPacketToolStripMenuItem;
		private ToolStripMenuItem toolsToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem recordLogToolStripMenuItem;
		private ToolStripMenuItem fileToolStripMenuItem;
		private MenuStrip menuStrip1;
		private ContextMenuStrip contextMenuStrip1;
		private Panel panel1;
		private Panel panel2;
		private RadioButton radioButtonOutputHexBytes;
		private Label label2;
		private RadioButton radioButtonOutputEscapedText;
		private Label labelDsr;
		private Label labelCd;
		private CheckBox checkBoxDtr;
		private CheckBox checkBoxRts;
		private Label labelCts;
		private System.Windows.Forms.Timer timerRefresh;
		private RadioButton radioButtonInputEscapedText;
		private Panel panelBottomControls;
		private RadioButton radioButtonInputRawText;
		private RadioButton radioButtonInputHexBytes;
		private Label label1;
		private Button buttonDisconnect;
		private Button buttonConnect;
		private TalviRen.UserControls.ucTextTerminal ucTextTerminal;
		private ToolStripMenuItem presetsToolStripMenuItem;
		private TalviRen.UserControls.ucDoubleUpDown numericAutoRtsMsec;
		private Label label5;
		private ToolStripMenuItem buildAMCPacketToolStripMenuItem;
		private ComboBox comboBoxBaud;
		private ToolStripMenuItem setupToolStripMenuItem;
		private ToolStripMenuItem eFADeltaTCelestronToolStripMenuItem;
		private ToolStripMenuItem elmoMotionControllerToolStripMenuItem;
		private ToolStripMenuItem timedSendToolStripMenuItem;
		private ToolStripMenuItem optionsToolStripMenuItem;
		private ToolStripMenuItem showTimestampsToolStripMenuItem;
		private ToolStripMenuItem setReceiveConsolidationTimeoutToolStripMenuItem;
		private ToolStripMenuItem setTimerIntervalToolStripMenuItem;

		#endregion

		#region constructor etc.

		/// <summary>
		/// Controls must exist before the saved COM port and TCP settings are loaded into them, so
		/// InitializeComponent runs first; missing config keys fall back to the given defaults.
		/// </summary>
		public ComTerminalForm() {
			InitializeComponent();
			_config = new Configuration("ComTerminalForm.cfg");
			_config.Load();
			comPortSelector.SelectedPort = _config.Get("ComPort", "COM1");
			textBoxTcpAddress.Text = _config.Get("TcpAddress", "192.168.10.100");
			textBoxTcpPort.Text = _config.Get("TcpPort", "2242");
			_port = new SerialPort();
			// A serial write that blocks longer than 500 ms throws, and the send path reports it
			// in the error popup.
			_port.WriteTimeout = 500;
			// The helper forms are created once and owned by this form, so Show redisplays the
			// same instance with its contents kept.
			_efaPacketBuilderForm = new AuxPacketBuilderForm();
			_efaPacketBuilderForm.Owner = this;
			_efaPacketBuilderForm.BuildButtonClick += _efaPacketBuilderForm_BuildButtonClick;
			_efaPacketBuilderForm.SendButtonClick += _efaPacketBuilderForm_SendButtonClick;
			_sitechPacketBuilderForm = new SiTechPacketBuilderForm();
			_sitechPacketBuilderForm.Owner = this;
			_sitechPacketBuilderForm.SendButtonClicked += _sitechPacketBuilderForm_SendClicked;
			_amcPacketBuilderForm = new AmcPacketBuilderForm();
			_amcPacketBuilderForm.Owner = this;
			_amcPacketBuilderForm.BuildClicked += _amcPacketBuilderForm_BuildClicked;
			_amcPacketBuilderForm.SendClicked += _amcPacketBuilderForm_SendClicked;
			_presetCommandsForm = new PresetCommandsForm();
			_presetCommandsForm.Owner = this;
			_presetCommandsForm.SendClicked += _presetCommandsForm_SendClicked;
			_presetCommandsForm.GetClicked += _presetCommandsForm_GetClicked;

			// Selects the first baud entry, 19200.
			comboBoxBaud.SelectedIndex = 0;

			errorPopup = AltaNix.Controls.PopupControl.CreateReusable(this, "", DockStyle.Top);
			// Sets the initial enabled state before the first timer tick.
			EnableDisableControls();

			AltaNix.AutoTabOrder.Apply(this, 7);

		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null)
					components.Dispose();
				_efaPacketBuilderForm.Dispose();
				_sitechPacketBuilderForm.Dispose();
				if (_port != null) {
					_port.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region miscellaneous implementation

		/// <summary>
		/// Connect controls work only while neither link is active, so the UI opens at most one
		/// link at a time. Because this runs on every tick, it also picks up links closed by error
		/// handlers or by the accept callback.
		/// </summary>
		private void EnableDisableControls() {
			bool serialPortIsOpen = _port.IsOpen;
			bool serialPortIsClosed = !serialPortIsOpen;
			bool socketIsConnected = this.IsSocketConnected;
			bool socketIsDisconnected = !socketIsConnected;

			this.comPortSelector.Enabled = serialPortIsClosed && socketIsDisconnected;
			this.buttonConnect.Enabled = serialPortIsClosed && socketIsDisconnected;
			this.buttonConnectTcp.Enabled = serialPortIsClosed && socketIsDisconnected;
			this.buttonDisconnect.Enabled = serialPortIsOpen;
			this.buttonDisconnectTcp.Enabled = socketIsConnected;
			this.panelRtsCts.Enabled = serialPortIsOpen;
		}

		private bool IsSocketConnected {
			get { return SocketUtils.IsConnected(_sock); }
		}

		/// <summary>
		/// Formatting is applied only when args are given, so received text containing braces is
		/// passed through unchanged.
		/// </summary>
		private void Write(string text, params object[] args) {
			if (args.Length > 0)
				text = text.Fmt(args);
			this.ucTextTerminal.Write(text);
			if (_logFile != null) {
				_logFile.Write(text);
				_logFile.Flush();
			}
		}

		private void WriteLine(string text, params object[] args) {
			if (args.Length > 0)
				text = text.Fmt(args);
			this.ucTextTerminal.WriteLine(text);
			if (_logFile != null) {
				_logFile.Write(text);
				_logFile.Write(Environment.NewLine);
				_logFile.Flush();
			}
		}

		private void WriteLine() {
			this.WriteLine("");
		}

		/// <summary>
		/// Keeps reading until BytesToRead is 0, so bytes that arrive during the loop join the same
		/// chunk and are shown together.
		/// </summary>
		private void ReadSerialBytes() {
			var bytes = new List<byte>();
			while (_port.BytesToRead > 0) {
				var bytesRead = new byte[_port.BytesToRead];
				this._port.Read(bytesRead, 0, bytesRead.Length);
				bytes.AddRange(bytesRead);
			}
			this.ProcessReceivedBytes(bytes.ToArray());
		}

		/// <summary>
		/// Only the first numBytesReceived bytes of each buffer are kept, since Receive can return
		/// fewer bytes than Available reported.
		/// </summary>
		private void ReadSocketBytes() {
			var bytes = new List<byte>();
			while (_sock.Available > 0) {
				var bytesRead = new byte[_sock.Available];
				var numBytesReceived = _sock.Receive(bytesRead);
				for (var i = 0; i < numBytesReceived; ++i) {
					bytes.Add(bytesRead[i]);
				}
			}
			this.ProcessReceivedBytes(bytes.ToArray());
		}

		/// <summary>
		/// Turns one received chunk into terminal text using the output mode. Hex output adds a
		/// trailing space so that chunks joined on one line stay separated.
		/// </summary>
		private void ProcessReceivedBytes(byte[] bytesRead) {
			var sTimestamp = "";
			if (showTimestampsToolStripMenuItem.Checked) {
				sTimestamp = Timestamp.Now.HourToMillisecond() + " ";
			}
			var s = "";
			if (radioButtonOutputEscapedText.Checked) {
				s = StringUtil.ToPythonicEscapedString(bytesRead, !checkBoxShowNewlineOutput.Checked);
			}
			else if (radioButtonOutputHexBytes.Checked) {
				s = StringUtil.ToHexString(bytesRead) + " ";
			}
			// Three cases follow. After a receive with a gap over the timeout, the line is closed
			// and a new RECV line opens. After a receive within the timeout, text is appended with
			// no prefix. After a send or at start, a RECV prefix opens the line, which SendBytes
			// has already ended.
			if (_sessionState == ComSessionState.JustReceived
				&& _timeSinceLastReceived.ElapsedMilliseconds > _receiveConsolidationTimeoutMsec)
			{
				this.WriteLine();
				this.Write(sTimestamp + "RECV: ");
			}
			else if (_sessionState != ComSessionState.JustReceived) {
				this.Write(sTimestamp + "RECV: ");
				_sessionState = ComSessionState.JustReceived;
			}
			// Restarted after the decision, so the gap is measured between chunk arrivals and not
			// from the start of the line.
			_timeSinceLastReceived = Stopwatch.StartNew();
			this.Write(s);
		}

		/// <summary>
		/// Yellow marks an asserted input line, and ResetBackColor returns the label to its default
		/// color.
		/// </summary>
		private void UpdatePinLights() {
			bool ctsState = _port.CtsHolding;
			bool cdState = _port.CDHolding;
			bool dsrState = _port.DsrHolding;
			if (ctsState)
				this.labelCts.BackColor = Color.Yellow;
			else
				this.labelCts.ResetBackColor();
			if (cdState)
				this.labelCd.BackColor = Color.Yellow;
			else
				this.labelCd.ResetBackColor();
			if (dsrState)
				this.labelDsr.BackColor = Color.Yellow;
			else
				this.labelDsr.ResetBackColor();
		}

		/// <summary>
		/// Runs on the UI thread, so reading and writing to controls need no marshalling. The
		/// polling interval also limits how finely chunk gaps can be measured.
		/// </summary>
		private void TimerRefresh_Tick(object sender, EventArgs e) {
			this.EnableDisableControls();
			if (_port.IsOpen) {
				try {
					if (_port.BytesToRead > 0) {
						this.ReadSerialBytes();
					}
					this.UpdatePinLights();
				}
				catch (IOException ex) {
					// Closing the port lets the next tick re-enable Connect.
					_port.Close();
					AltaNix.GuiUtil.ErrorDialog("Error reading port: " + ex);
				}
			}
			try {
				if (_sock != null && _sock.Connected && _sock.Available > 0) {
					this.ReadSocketBytes();
				}
			}
			catch (SocketException ex) {
				_sock.Close();
				// Set to null so later ticks skip the socket and the TCP Connect button comes
				// back.
				_sock = null;
				AltaNix.GuiUtil.ErrorDialog("Error reading socket: " + ex);
			}
		}

		private void _efaPacketBuilderForm_SendButtonClick(object sender, EventArgs e) {
			// The builder produces hex text, and the input mode decides how
			// UcTextTerminal_CommandEntered parses the command, so hex is selected first.
			radioButtonInputHexBytes.Checked = true;
			ucTextTerminal.CommandText = _efaPacketBuilderForm.PacketHexBytes;
			ucTextTerminal.SendCurrentCommand();
		}

		private void _efaPacketBuilderForm_BuildButtonClick(object sender, EventArgs e) {
			radioButtonInputHexBytes.Checked = true;
			ucTextTerminal.CommandText = _efaPacketBuilderForm.PacketHexBytes;
		}

		/// <summary>
		/// Send uses the string passed with the event, while Build reads the form's PacketHexBytes
		/// property.
		/// </summary>
		private void _amcPacketBuilderForm_SendClicked(string command) {
			radioButtonInputHexBytes.Checked = true;
			ucTextTerminal.CommandText = command;
			ucTextTerminal.SendCurrentCommand();
		}

		private void _amcPacketBuilderForm_BuildClicked(string command) {
			radioButtonInputHexBytes.Checked = true;
			ucTextTerminal.CommandText = _amcPacketBuilderForm.PacketHexBytes;
		}

		/// <summary>
		/// The input mode is left unchanged, so preset text is parsed with whichever mode is
		/// currently selected.
		/// </summary>
		private void _presetCommandsForm_SendClicked(string commandToSend) {
			ucTextTerminal.CommandText = commandToSend;
			ucTextTerminal.SendCurrentCommand();
		}

		/// <summary>
		/// Lets the presets form capture the command currently typed.
		/// </summary>
		private string _presetCommandsForm_GetClicked() {
			return ucTextTerminal.CommandText;
		}

		#endregion

		#region event handlers

		/// <summary>
		/// The baud combo accepts free text, so a non-numeric entry makes int.Parse throw; the
		/// dialog shows the error and the port stays closed.
		/// </summary>
		private void ButtonConnect_Click(object sender, EventArgs e) {
			try {
				_port.PortName = comPortSelector.SelectedPort;
				_port.BaudRate = int.Parse(comboBoxBaud.Text);
				_port.Open();
				this.UpdatePinLights();
				_ctsPinChangeState = _port.CtsHolding;
				// Setting the checkboxes fires their CheckedChanged handlers, which write the
				// port's own RTS and DTR values back to it.
				checkBoxRts.Checked = _port.RtsEnable;
				checkBoxDtr.Checked = _port.DtrEnable;
			}
			catch (Exception ex) {
				AltaNix.GuiUtil.ErrorDialog(ex.Message);
			}
		}

		/// <summary>
		/// The controls update on the next timer tick.
		/// </summary>
		private void ButtonDisconnect_Click(object sender, EventArgs e) {
			_port.Close();
		}

		private void CheckBoxRts_CheckedChanged(object sender, EventArgs e) {
			_port.RtsEnable = checkBoxRts.Checked;
		}

		private void CheckBoxDtr_CheckedChanged(object sender, EventArgs e) {
			_port.DtrEnable = checkBoxDtr.Checked;
		}

		private void UcTextTerminal_CommandEntered(object sender, TalviRen.UserControls.CommandEnteredEventArgs e) {
			// Marking the session as sent before encoding means the next reply always opens a
			// fresh RECV line, even if encoding or sending fails below. An open RECV line is ended
			// first, so the SEND echo starts on its own line.
			if (_sessionState == ComSessionState.JustReceived) {
				this.WriteLine();
			}
			_sessionState = ComSessionState.JustSent;
			// With Auto RTS on, RTS is raised before the bytes go out and lowered in the finally
			// block, even when encoding or sending fails.
			if (_port.IsOpen && checkBoxAutoRts.Checked) {
				_port.RtsEnable = true;
			}
			try {
				try {
					var bytes = new List<byte>();
					if (radioButtonInputHexBytes.Checked) {
						// Raw text uses ASCII encoding, so characters outside ASCII are sent as
						// '?'.
						bytes.AddRange(StringUtil.HexStringToBytes(e.Command));
					}
					else if (radioButtonInputRawText.Checked) {
						var encoding = new ASCIIEncoding();
						bytes.AddRange(encoding.GetBytes(e.Command));
					}
					else if (radioButtonInputEscapedText.Checked) {
						bytes.AddRange(StringUtil.PythonicEscapedStringToBytes(e.Command));
					}
					// CR is placed before LF when both are selected. For example, raw "AB" with
					// both checked becomes 41 42 0D 0A.
					if (checkBoxAutoCarriageReturn.Checked && checkBoxAutoNewline.Checked) {
						bytes.Add(13);
						bytes.Add(10);
					}
					else if (checkBoxAutoCarriageReturn.Checked) {
						bytes.Add(13);
					}
					else if (checkBoxAutoNewline.Checked) {
						bytes.Add(10);
					}
					var byteArrayToSend = bytes.ToArray();

					this.SendBytes(byteArrayToSend);
				}
				catch (Exception ex) {
					// This also catches the "Not connected" exception from SendBytes and serial
					// write timeouts.
					errorPopup.Show(ex.Message);
				}
			}
			finally {
				try {
					if (_port.IsOpen && checkBoxAutoRts.Checked) {
						// Wait before lowering RTS to give the other side
						// enough time to deal with the data.
						Thread.Sleep(numericAutoRtsMsec.IntValue);
						_port.RtsEnable = false;
					}
				}
				catch {
					// Ignore
				}
			}
		}

		/// <summary>
		/// Public, unlike the other members, so other forms can send through this terminal. The
		/// echo is chosen by the input mode: escaped or raw input is echoed as escaped text, and
		/// hex input as hex.
		/// </summary>
		public void SendBytes(byte[] byteArrayToSend) {
			// When called from UcTextTerminal_CommandEntered the state is already JustSent, so no
			// second line break is written here.
			if (_sessionState == ComSessionState.JustReceived) {
				this.WriteLine();
			}
			var sTimestamp = "";
			if (showTimestampsToolStripMenuItem.Checked) {
				sTimestamp = Timestamp.Now.HourToMillisecond() + " ";
			}
			if (radioButtonInputEscapedText.Checked || radioButtonInputRawText.Checked) {
				this.WriteLine(sTimestamp + "SEND: " + StringUtil.ToPythonicEscapedString(byteArrayToSend,
					!checkBoxShowNewlineOutput.Checked));
			}
			else if (radioButtonInputHexBytes.Checked) {
				this.WriteLine(sTimestamp + "SEND: " + StringUtil.ToHexString(byteArrayToSend));
			}
			// Timed sends come here directly, so the next reply opens a fresh RECV line too.
			_sessionState = ComSessionState.JustSent;
			// Serial is checked first, so it takes the data if both links are somehow open. The
			// echo above is written even when neither is open and the exception below is thrown.
			if (_port.IsOpen) {
				// Mono SerialPort doesn't allow sending all bytes at once
				// and freezes, so there's a hack where you have to send one
				// byte at a time.
				foreach (var b in byteArrayToSend) {
					_port.Write(new[] {b}, 0, 1);
				}
			}
			else if (_sock != null && _sock.Connected) {
				_sock.Send(byteArrayToSend);
			}
			else {
				throw new Exception("Not connected");
			}
		}

		/// <summary>
		/// CheckOnClick toggles Checked before Click is raised, so Checked already holds the new
		/// state here. File.AppendText adds to an existing file rather than replacing it.
		/// </summary>
		private void RecordLogToolStripMenuItem_Click(object sender, EventArgs e) {
			if (recordLogToolStripMenuItem.Checked) {
				using (var dlg = new SaveFileDialog()) {
					dlg.DefaultExt = "txt";
					dlg.Filter = "Log files (*.txt)|*.txt";
					if (dlg.ShowDialog() == DialogResult.OK) {
						try {
							_logFile = File.AppendText(dlg.FileName);
						}
						catch (Exception ex) {
							AltaNix.GuiUtil.ErrorDialog("Error writing to file: " + ex.Message);
						}
					}
				}
			}
			else {
				if (_logFile != null) {
					_logFile.Close();
					_logFile = null;
				}
			}
		}

		private void BuildEFAPacketToolStripMenuItem_Click(object sender, EventArgs e) {
			this._efaPacketBuilderForm.Show();
		}

		private void ExitToolStripMenuItem_Click(object sender, EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// The address and port are saved before parsing, so the entered text is kept even when the
		/// connection fails.
		/// </summary>
		private void ButtonConnectTcp_Click(object sender, EventArgs e) {
			try {
				_config.Set("TcpAddress", this.textBoxTcpAddress.Text);
				_config.Set("TcpPort", this.textBoxTcpPort.Text);
				_config.TrySave();
				var port = int.Parse(this.textBoxTcpPort.Text);
				_sock = SocketUtils.OpenTcpSocket(this.textBoxTcpAddress.Text, port, 1000);
			}
			catch (Exception ex) {
				AltaNix.GuiUtil.ErrorDialog(ex.Message);
				_sock = null;
			}
		}

		private void ButtonDisconnectTcp_Click(object sender, EventArgs e) {
			if (_sock != null) {
				// Disconnect(false) leaves the socket unusable, so the reference is dropped, and
				// the next Connect or Listen creates a new one.
				_sock.Disconnect(false);
				_sock = null;
			}
		}

		/// <summary>
		/// BeginAccept returns at once; the accepted socket appears in _sock later, and the timer
		/// starts reading it on the next tick.
		/// </summary>
		private void ButtonListen_Click(object sender, EventArgs e) {
			try {
				var port = int.Parse(this.textBoxTcpPort.Text);
				_listener = SocketUtils.TcpServerSocket(port);

				_listener.BeginAccept(this.SocketAcceptCallback, _listener);
			}
			catch (Exception ex) {
				AltaNix.GuiUtil.ErrorDialog(ex.Message);
			}
		}

		/// <summary>
		/// Runs on a thread-pool thread, not the UI thread; it only stores the socket and leaves
		/// all UI work to the timer.
		/// </summary>
		private void SocketAcceptCallback(IAsyncResult ar) {
			var listener = (Socket)ar.AsyncState;
			_sock = listener.EndAccept(ar);
			listener.Close();
		}

		private void BuildSiTechPacketToolStripMenuItem_Click(object sender, EventArgs e) {
			this._sitechPacketBuilderForm.Show();
		}

		private void _sitechPacketBuilderForm_SendClicked(object sender, EventArgs e) {
			// The bytes are shown as escaped text with escaped input selected, so
			// UcTextTerminal_CommandEntered decodes them back into bytes before sending.
			this.radioButtonInputEscapedText.Checked = true;
			this.ucTextTerminal.CommandText = StringUtil.ToPythonicEscapedString(_sitechPacketBuilderForm.CommandBytes, false);
			this.ucTextTerminal.SendCurrentCommand();
		}

		private void ComPortSelector_SelectedPortChanged(object sender, EventArgs e) {
			// Saved on every change, so the last chosen port is restored at the next start.
			this._config.Set("ComPort", this.comPortSelector.SelectedPort);
			this._config.Save();
		}

		/// <summary>
		/// The newline checkbox only affects escaped output, so it is enabled only in that mode.
		/// </summary>
		private void RadioButtonOutputEscapedText_CheckedChanged(object sender, EventArgs e) {
			this.checkBoxShowNewlineOutput.Enabled = this.radioButtonOutputEscapedText.Checked;
		}


		private void presetsToolStripMenuItem_Click(object sender, EventArgs e) {
			this._presetCommandsForm.Show();
		}

		private void checkBoxAutoRts_CheckedChanged(object sender, EventArgs e) {
			this.numericAutoRtsMsec.Enabled = this.checkBoxAutoRts.Checked;
		}

		private void buildAMCPacketToolStripMenuItem_Click(object sender, EventArgs e) {
			this._amcPacketBuilderForm.Show();
		}

		private void eFADeltaTCelestronToolStripMenuItem_Click(object sender, EventArgs e) {
			// The baud is read only in ButtonConnect_Click, so this and the other setup presets
			// take effect on the next Connect.
			this.comboBoxBaud.Text = "19200";
			radioButtonInputHexBytes.Checked = true;
			radioButtonOutputHexBytes.Checked = true;
			checkBoxAutoCarriageReturn.Checked = false;
		}

		private void elmoMotionControllerToolStripMenuItem_Click(object sender, EventArgs e) {
			this.comboBoxBaud.Text = "115200";
			radioButtonInputEscapedText.Checked = true;
			radioButtonOutputEscapedText.Checked = true;
			checkBoxAutoCarriageReturn.Checked = true;
		}

		private void timedSendToolStripMenuItem_Click(object sender, EventArgs e) {
			// A new form is created on each click and given this form so that it can send.
			new TimedSendForm(this).Show();
		}

		private void setReceiveConsolidationTimeoutToolStripMenuItem_Click(object sender, EventArgs e) {
			// The current value is passed by ref as the dialog's default. -1 disables
			// consolidation because elapsed time is never below 0, so every chunk starts a new
			// RECV line.
			int timeoutMsec = _receiveConsolidationTimeoutMsec;
			InputPromptDialog.PopulateSingleInput("Consolidate bytes received within (msec), -1 to disable:",
				ref timeoutMsec);
			_receiveConsolidationTimeoutMsec = timeoutMsec;
		}

		private void showTimestampsToolStripMenuItem_Click(object sender, EventArgs e) {
			// Runs after CheckOnClick has toggled the item, so the notes are printed only when
			// timestamps are turned on.
			if (showTimestampsToolStripMenuItem.Checked) {
				this.WriteLine($"Note: refresh timer is set to {this.timerRefresh.Interval} msec.");
				this.WriteLine($"Bytes received within {_receiveConsolidationTimeoutMsec} msec are consolidated into a single RECV line.");
			}
		}

		private void setTimerIntervalToolStripMenuItem_Click(object sender, EventArgs e) {
			int newTimerIntervalMsec = InputPromptDialog.GetSingleInput(
				"Polling interval (msec):",
				this.timerRefresh.Interval);
			// Values of 0 or less are ignored, since Timer.Interval must be positive.
			if (newTimerIntervalMsec > 0) {
				this.timerRefresh.Interval = newTimerIntervalMsec;
			}
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// The timer is enabled here with a 20 ms interval, which starts polling. Hex input and
		/// output and Auto RTS at 20 ms are the defaults, and the TCP text boxes are overwritten by
		/// config values in the constructor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComTerminalForm));
			this.buttonConnect = new System.Windows.Forms.Button();
			this.buttonDisconnect = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.radioButtonInputHexBytes = new System.Windows.Forms.RadioButton();
			this.radioButtonInputRawText = new System.Windows.Forms.RadioButton();
			this.panelBottomControls = new System.Windows.Forms.Panel();
			this.panelRtsCts = new System.Windows.Forms.Panel();
			this.numericAutoRtsMsec = new TalviRen.UserControls.ucDoubleUpDown();
			this.checkBoxRts = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.labelCd = new System.Windows.Forms.Label();
			this.checkBoxAutoRts = new System.Windows.Forms.CheckBox();
			this.labelCts = new System.Windows.Forms.Label();
			this.labelDsr = new System.Windows.Forms.Label();
			this.checkBoxDtr = new System.Windows.Forms.CheckBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.radioButtonOutputHexBytes = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.radioButtonOutputEscapedText = new System.Windows.Forms.RadioButton();
			this.checkBoxShowNewlineOutput = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.radioButtonInputEscapedText = new System.Windows.Forms.RadioButton();
			this.checkBoxAutoNewline = new System.Windows.Forms.CheckBox();
			this.checkBoxAutoCarriageReturn = new System.Windows.Forms.CheckBox();
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.recordLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buildEFAPacketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buildSiTechPacketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buildAMCPacketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.presetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eFADeltaTCelestronToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.elmoMotionControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.textBoxTcpAddress = new System.Windows.Forms.TextBox();
			this.textBoxTcpPort = new System.Windows.Forms.TextBox();
			this.buttonConnectTcp = new System.Windows.Forms.Button();
			this.buttonListen = new System.Windows.Forms.Button();
			this.buttonDisconnectTcp = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.comboBoxBaud = new System.Windows.Forms.ComboBox();
			this.comPortSelector = new TalviRen.UserControls.ucComPortSelector();
			this.ucTextTerminal = new TalviRen.UserControls.ucTextTerminal();
			this.timedSendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showTimestampsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setReceiveConsolidationTimeoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setTimerIntervalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panelBottomControls.SuspendLayout();
			this.panelRtsCts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericAutoRtsMsec)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			//
			// buttonConnect
			//
			this.buttonConnect.Location = new System.Drawing.Point(257, 3);
			this.buttonConnect.Name = "buttonConnect";
			this.buttonConnect.Size = new System.Drawing.Size(75, 23);
			this.buttonConnect.TabIndex = 1;
			this.buttonConnect.Text = "&Connect";
			this.buttonConnect.UseVisualStyleBackColor = true;
			this.buttonConnect.Click += new System.EventHandler(this.ButtonConnect_Click);
			//
			// buttonDisconnect
			//
			this.buttonDisconnect.Location = new System.Drawing.Point(338, 3);
			this.buttonDisconnect.Name = "buttonDisconnect";
			this.buttonDisconnect.Size = new System.Drawing.Size(75, 23);
			this.buttonDisconnect.TabIndex = 2;
			this.buttonDisconnect.Text = "&Disconnect";
			this.buttonDisconnect.UseVisualStyleBackColor = true;
			this.buttonDisconnect.Click += new System.EventHandler(this.ButtonDisconnect_Click);
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(34, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Input:";
			//
			// radioButtonInputHexBytes
			//
			this.radioButtonInputHexBytes.AutoSize = true;
			this.radioButtonInputHexBytes.Checked = true;
			this.radioButtonInputHexBytes.Location = new System.Drawing.Point(55, 3);
			this.radioButtonInputHexBytes.Name = "radioButtonInputHexBytes";
			this.radioButtonInputHexBytes.Size = new System.Drawing.Size(72, 17);
			this.radioButtonInputHexBytes.TabIndex = 1;
			this.radioButtonInputHexBytes.TabStop = true;
			this.radioButtonInputHexBytes.Text = "&Hex bytes";
			this.radioButtonInputHexBytes.UseVisualStyleBackColor = true;
			//
			// radioButtonInputRawText
			//
			this.radioButtonInputRawText.AutoSize = true;
			this.radioButtonInputRawText.Location = new System.Drawing.Point(226, 3);
			this.radioButtonInputRawText.Name = "radioButtonInputRawText";
			this.radioButtonInputRawText.Size = new System.Drawing.Size(67, 17);
			this.radioButtonInputRawText.TabIndex = 3;
			this.radioButtonInputRawText.Text = "Ra&w text";
			this.radioButtonInputRawText.UseVisualStyleBackColor = true;
			//
			// panelBottomControls
			//
			this.panelBottomControls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelBottomControls.Controls.Add(this.panelRtsCts);
			this.panelBottomControls.Controls.Add(this.panel2);
			this.panelBottomControls.Controls.Add(this.panel1);
			this.panelBottomControls.Location = new System.Drawing.Point(10, 376);
			this.panelBottomControls.Name = "panelBottomControls";
			this.panelBottomControls.Size = new System.Drawing.Size(513, 70);
			this.panelBottomControls.TabIndex = 5;
			//
			// panelRtsCts
			//
			this.panelRtsCts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelRtsCts.Controls.Add(this.numericAutoRtsMsec);
			this.panelRtsCts.Controls.Add(this.checkBoxRts);
			this.panelRtsCts.Controls.Add(this.label5);
			this.panelRtsCts.Controls.Add(this.labelCd);
			this.panelRtsCts.Controls.Add(this.checkBoxAutoRts);
			this.panelRtsCts.Controls.Add(this.labelCts);
			this.panelRtsCts.Controls.Add(this.labelDsr);
			this.panelRtsCts.Controls.Add(this.checkBoxDtr);
			this.panelRtsCts.Location = new System.Drawing.Point(319, 0);
			this.panelRtsCts.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.panelRtsCts.Name = "panelRtsCts";
			this.panelRtsCts.Size = new System.Drawing.Size(191, 68);
			this.panelRtsCts.TabIndex = 7;
			//
			// numericAutoRtsMsec
			//
			this.numericAutoRtsMsec.DoubleValue = 20D;
			this.numericAutoRtsMsec.IntValue = 20;
			this.numericAutoRtsMsec.Location = new System.Drawing.Point(83, 45);
			this.numericAutoRtsMsec.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numericAutoRtsMsec.Name = "numericAutoRtsMsec";
			this.numericAutoRtsMsec.Size = new System.Drawing.Size(40, 20);
			this.numericAutoRtsMsec.TabIndex = 7;
			this.numericAutoRtsMsec.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
			//
			// checkBoxRts
			//
			this.checkBoxRts.AutoSize = true;
			this.checkBoxRts.Location = new System.Drawing.Point(3, 5);
			this.checkBoxRts.Name = "checkBoxRts";
			this.checkBoxRts.Size = new System.Drawing.Size(48, 17);
			this.checkBoxRts.TabIndex = 1;
			this.checkBoxRts.Text = "RTS";
			this.checkBoxRts.UseVisualStyleBackColor = true;
			this.checkBoxRts.CheckedChanged += new System.EventHandler(this.CheckBoxRts_CheckedChanged);
			//
			// label5
			//
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(129, 47);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(20, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "ms";
			//
			// labelCd
			//
			this.labelCd.AutoSize = true;
			this.labelCd.Location = new System.Drawing.Point(93, 29);
			this.labelCd.Name = "labelCd";
			this.labelCd.Size = new System.Drawing.Size(30, 13);
			this.labelCd.TabIndex = 6;
			this.labelCd.Text = "DCD";
			//
			// checkBoxAutoRts
			//
			this.checkBoxAutoRts.AutoSize = true;
			this.checkBoxAutoRts.Checked = true;
			this.checkBoxAutoRts.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxAutoRts.Location = new System.Drawing.Point(3, 47);
			this.checkBoxAutoRts.Name = "checkBoxAutoRts";
			this.checkBoxAutoRts.Size = new System.Drawing.Size(73, 17);
			this.checkBoxAutoRts.TabIndex = 3;
			this.checkBoxAutoRts.Text = "Auto RTS";
			this.checkBoxAutoRts.UseVisualStyleBackColor = true;
			this.checkBoxAutoRts.CheckedChanged += new System.EventHandler(this.checkBoxAutoRts_CheckedChanged);
			//
			// labelCts
			//
			this.labelCts.AutoSize = true;
			this.labelCts.Location = new System.Drawing.Point(57, 6);
			this.labelCts.Name = "labelCts";
			this.labelCts.Size = new System.Drawing.Size(28, 13);
			this.labelCts.TabIndex = 2;
			this.labelCts.Text = "CTS";
			//
			// labelDsr
			//
			this.labelDsr.AutoSize = true;
			this.labelDsr.Location = new System.Drawing.Point(57, 29);
			this.labelDsr.Name = "labelDsr";
			this.labelDsr.Size = new System.Drawing.Size(30, 13);
			this.labelDsr.TabIndex = 5;
			this.labelDsr.Text = "DSR";
			//
			// checkBoxDtr
			//
			this.checkBoxDtr.AutoSize = true;
			this.checkBoxDtr.Location = new System.Drawing.Point(3, 28);
			this.checkBoxDtr.Name = "checkBoxDtr";
			this.checkBoxDtr.Size = new System.Drawing.Size(49, 17);
			this.checkBoxDtr.TabIndex = 4;
			this.checkBoxDtr.Text = "DTR";
			this.checkBoxDtr.UseVisualStyleBackColor = true;
			this.checkBoxDtr.CheckedChanged += new System.EventHandler(this.CheckBoxDtr_CheckedChanged);
			//
			// panel2
			//
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.radioButtonOutputHexBytes);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.radioButtonOutputEscapedText);
			this.panel2.Controls.Add(this.checkBoxShowNewlineOutput);
			this.panel2.Location = new System.Drawing.Point(0, 44);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(316, 24);
			this.panel2.TabIndex = 6;
			//
			// radioButtonOutputHexBytes
			//
			this.radioButtonOutputHexBytes.AutoSize = true;
			this.radioButtonOutputHexBytes.Checked = true;
			this.radioButtonOutputHexBytes.Location = new System.Drawing.Point(55, 2);
			this.radioButtonOutputHexBytes.Name = "radioButtonOutputHexBytes";
			this.radioButtonOutputHexBytes.Size = new System.Drawing.Size(72, 17);
			this.radioButtonOutputHexBytes.TabIndex = 1;
			this.radioButtonOutputHexBytes.TabStop = true;
			this.radioButtonOutputHexBytes.Text = "He&x bytes";
			this.radioButtonOutputHexBytes.UseVisualStyleBackColor = true;
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(42, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Output:";
			//
			// radioButtonOutputEscapedText
			//
			this.radioButtonOutputEscapedText.AutoSize = true;
			this.radioButtonOutputEscapedText.Location = new System.Drawing.Point(133, 2);
			this.radioButtonOutputEscapedText.Name = "radioButtonOutputEscapedText";
			this.radioButtonOutputEscapedText.Size = new System.Drawing.Size(87, 17);
			this.radioButtonOutputEscapedText.TabIndex = 2;
			this.radioButtonOutputEscapedText.Text = "E&scaped text";
			this.radioButtonOutputEscapedText.UseVisualStyleBackColor = true;
			this.radioButtonOutputEscapedText.CheckedChanged += new System.EventHandler(this.RadioButtonOutputEscapedText_CheckedChanged);
			//
			// checkBoxShowNewlineOutput
			//
			this.checkBoxShowNewlineOutput.AutoSize = true;
			this.checkBoxShowNewlineOutput.Checked = true;
			this.checkBoxShowNewlineOutput.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxShowNewlineOutput.Enabled = false;
			this.checkBoxShowNewlineOutput.Location = new System.Drawing.Point(223, 3);
			this.checkBoxShowNewlineOutput.Name = "checkBoxShowNewlineOutput";
			this.checkBoxShowNewlineOutput.Size = new System.Drawing.Size(90, 17);
			this.checkBoxShowNewlineOutput.TabIndex = 4;
			this.checkBoxShowNewlineOutput.Text = "Escaped \\r\\n";
			this.checkBoxShowNewlineOutput.UseVisualStyleBackColor = true;
			//
			// panel1
			//
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.radioButtonInputEscapedText);
			this.panel1.Controls.Add(this.radioButtonInputHexBytes);
			this.panel1.Controls.Add(this.radioButtonInputRawText);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.checkBoxAutoNewline);
			this.panel1.Controls.Add(this.checkBoxAutoCarriageReturn);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(316, 45);
			this.panel1.TabIndex = 0;
			//
			// radioButtonInputEscapedText
			//
			this.radioButtonInputEscapedText.AutoSize = true;
			this.radioButtonInputEscapedText.Location = new System.Drawing.Point(133, 3);
			this.radioButtonInputEscapedText.Name = "radioButtonInputEscapedText";
			this.radioButtonInputEscapedText.Size = new System.Drawing.Size(87, 17);
			this.radioButtonInputEscapedText.TabIndex = 2;
			this.radioButtonInputEscapedText.Text = "&Escaped text";
			this.radioButtonInputEscapedText.UseVisualStyleBackColor = true;
			//
			// checkBoxAutoNewline
			//
			this.checkBoxAutoNewline.AutoSize = true;
			this.checkBoxAutoNewline.Location = new System.Drawing.Point(133, 25);
			this.checkBoxAutoNewline.Name = "checkBoxAutoNewline";
			this.checkBoxAutoNewline.Size = new System.Drawing.Size(77, 17);
			this.checkBoxAutoNewline.TabIndex = 4;
			this.checkBoxAutoNewline.Text = "Append \\n";
			this.checkBoxAutoNewline.UseVisualStyleBackColor = true;
			//
			// checkBoxAutoCarriageReturn
			//
			this.checkBoxAutoCarriageReturn.AutoSize = true;
			this.checkBoxAutoCarriageReturn.Location = new System.Drawing.Point(55, 25);
			this.checkBoxAutoCarriageReturn.Name = "checkBoxAutoCarriageReturn";
			this.checkBoxAutoCarriageReturn.Size = new System.Drawing.Size(74, 17);
			this.checkBoxAutoCarriageReturn.TabIndex = 4;
			this.checkBoxAutoCarriageReturn.Text = "Append \\r";
			this.checkBoxAutoCarriageReturn.UseVisualStyleBackColor = true;
			//
			// timerRefresh
			//
			this.timerRefresh.Enabled = true;
			this.timerRefresh.Interval = 20;
			this.timerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
			//
			// contextMenuStrip1
			//
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
			//
			// menuStrip1
			//
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.optionsToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(537, 24);
			this.menuStrip1.TabIndex = 7;
			this.menuStrip1.Text = "menuStrip1";
			//
			// fileToolStripMenuItem
			//
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recordLogToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			//
			// recordLogToolStripMenuItem
			//
			this.recordLogToolStripMenuItem.CheckOnClick = true;
			this.recordLogToolStripMenuItem.Name = "recordLogToolStripMenuItem";
			this.recordLogToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.recordLogToolStripMenuItem.Text = "&Record log...";
			this.recordLogToolStripMenuItem.Click += new System.EventHandler(this.RecordLogToolStripMenuItem_Click);
			//
			// exitToolStripMenuItem
			//
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
			//
			// toolsToolStripMenuItem
			//
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buildEFAPacketToolStripMenuItem,
            this.buildSiTechPacketToolStripMenuItem,
            this.buildAMCPacketToolStripMenuItem,
            this.presetsToolStripMenuItem,
			this.timedSendToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
			this.toolsToolStripMenuItem.Text = "&Tools";
			//
			// buildEFAPacketToolStripMenuItem
			//
			this.buildEFAPacketToolStripMenuItem.Name = "buildEFAPacketToolStripMenuItem";
			this.buildEFAPacketToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.buildEFAPacketToolStripMenuItem.Text = "&Build Aux/EFA/DeltaT packet...";
			this.buildEFAPacketToolStripMenuItem.Click += new System.EventHandler(this.BuildEFAPacketToolStripMenuItem_Click);
			//
			// buildSiTechPacketToolStripMenuItem
			//
			this.buildSiTechPacketToolStripMenuItem.Name = "buildSiTechPacketToolStripMenuItem";
			this.buildSiTechPacketToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.buildSiTechPacketToolStripMenuItem.Text = "&Build SiTech packet...";
			this.buildSiTechPacketToolStripMenuItem.Click += new System.EventHandler(this.BuildSiTechPacketToolStripMenuItem_Click);
			//
			// buildAMCPacketToolStripMenuItem
			//
			this.buildAMCPacketToolStripMenuItem.Name = "buildAMCPacketToolStripMenuItem";
			this.buildAMCPacketToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.buildAMCPacketToolStripMenuItem.Text = "Build AMC packet...";
			this.buildAMCPacketToolStripMenuItem.Click += new System.EventHandler(this.buildAMCPacketToolStripMenuItem_Click);
			//
			// presetsToolStripMenuItem
			//
			this.presetsToolStripMenuItem.Name = "presetsToolStripMenuItem";
			this.presetsToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.presetsToolStripMenuItem.Text = "Presets...";
			this.presetsToolStripMenuItem.Click += new System.EventHandler(this.presetsToolStripMenuItem_Click);
			//
			// setupToolStripMenuItem
			//
			this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eFADeltaTCelestronToolStripMenuItem,
            this.elmoMotionControllerToolStripMenuItem});
			this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
			this.setupToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
			this.setupToolStripMenuItem.Text = "&Setup";
			//
			// eFADeltaTCelestronToolStripMenuItem
			//
			this.eFADeltaTCelestronToolStripMenuItem.Name = "eFADeltaTCelestronToolStripMenuItem";
			this.eFADeltaTCelestronToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.eFADeltaTCelestronToolStripMenuItem.Text = "EFA / Delta-T / Celestron";
			this.eFADeltaTCelestronToolStripMenuItem.Click += new System.EventHandler(this.eFADeltaTCelestronToolStripMenuItem_Click);
			//
			// elmoMotionControllerToolStripMenuItem
			//
			this.elmoMotionControllerToolStripMenuItem.Name = "elmoMotionControllerToolStripMenuItem";
			this.elmoMotionControllerToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.elmoMotionControllerToolStripMenuItem.Text = "Elmo motion controller";
			this.elmoMotionControllerToolStripMenuItem.Click += new System.EventHandler(this.elmoMotionControllerToolStripMenuItem_Click);
			//
			// textBoxTcpAddress
			//
			this.textBoxTcpAddress.Location = new System.Drawing.Point(66, 61);
			this.textBoxTcpAddress.Name = "textBoxTcpAddress";
			this.textBoxTcpAddress.Size = new System.Drawing.Size(103, 20);
			this.textBoxTcpAddress.TabIndex = 3;
			this.textBoxTcpAddress.Text = "127.0.0.1";
			//
			// textBoxTcpPort
			//
			this.textBoxTcpPort.Location = new System.Drawing.Point(175, 61);
			this.textBoxTcpPort.Name = "textBoxTcpPort";
			this.textBoxTcpPort.Size = new System.Drawing.Size(54, 20);
			this.textBoxTcpPort.TabIndex = 4;
			this.textBoxTcpPort.Text = "5006";
			//
			// buttonConnectTcp
			//
			this.buttonConnectTcp.Location = new System.Drawing.Point(235, 59);
			this.buttonConnectTcp.Name = "buttonConnectTcp";
			this.buttonConnectTcp.Size = new System.Drawing.Size(75, 23);
			this.buttonConnectTcp.TabIndex = 5;
			this.buttonConnectTcp.Text = "Connect";
			this.buttonConnectTcp.UseVisualStyleBackColor = true;
			this.buttonConnectTcp.Click += new System.EventHandler(this.ButtonConnectTcp_Click);
			//
			// buttonListen
			//
			this.buttonListen.Location = new System.Drawing.Point(314, 59);
			this.buttonListen.Name = "buttonListen";
			this.buttonListen.Size = new System.Drawing.Size(75, 23);
			this.buttonListen.TabIndex = 6;
			this.buttonListen.Text = "Listen";
			this.buttonListen.UseVisualStyleBackColor = true;
			this.buttonListen.Click += new System.EventHandler(this.ButtonListen_Click);
			//
			// buttonDisconnectTcp
			//
			this.buttonDisconnectTcp.Location = new System.Drawing.Point(395, 59);
			this.buttonDisconnectTcp.Name = "buttonDisconnectTcp";
			this.buttonDisconnectTcp.Size = new System.Drawing.Size(75, 23);
			this.buttonDisconnectTcp.TabIndex = 7;
			this.buttonDisconnectTcp.Text = "Disconnect";
			this.buttonDisconnectTcp.UseVisualStyleBackColor = true;
			this.buttonDisconnectTcp.Click += new System.EventHandler(this.ButtonDisconnectTcp_Click);
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(15, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "&Address:";
			//
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(121, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(35, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "Baud:";
			//
			// panel3
			//
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.comboBoxBaud);
			this.panel3.Controls.Add(this.label4);
			this.panel3.Controls.Add(this.comPortSelector);
			this.panel3.Controls.Add(this.buttonDisconnect);
			this.panel3.Controls.Add(this.buttonConnect);
			this.panel3.Location = new System.Drawing.Point(10, 27);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(460, 29);
			this.panel3.TabIndex = 10;
			//
			// comboBoxBaud
			//
			this.comboBoxBaud.FormattingEnabled = true;
			this.comboBoxBaud.Items.AddRange(new object[] {
            "19200",
            "115200"});
			this.comboBoxBaud.Location = new System.Drawing.Point(162, 4);
			this.comboBoxBaud.Name = "comboBoxBaud";
			this.comboBoxBaud.Size = new System.Drawing.Size(89, 21);
			this.comboBoxBaud.TabIndex = 11;
			//
			// comPortSelector
			//
			this.comPortSelector.AutoSize = true;
			this.comPortSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.comPortSelector.BackColor = System.Drawing.Color.Transparent;
			this.comPortSelector.ButtonBackColor = System.Drawing.Color.Transparent;
			this.comPortSelector.ButtonFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.comPortSelector.Location = new System.Drawing.Point(4, 2);
			this.comPortSelector.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
			this.comPortSelector.Name = "comPortSelector";
			this.comPortSelector.SelectedPort = "COM1";
			this.comPortSelector.Size = new System.Drawing.Size(114, 23);
			this.comPortSelector.TabIndex = 0;
			this.comPortSelector.SelectedPortChanged += new System.EventHandler(this.ComPortSelector_SelectedPortChanged);
			//
			// ucTextTerminal
			//
			this.ucTextTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ucTextTerminal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ucTextTerminal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); ;
			this.ucTextTerminal.CommandText = "";
			this.ucTextTerminal.EchoInput = false;
			this.ucTextTerminal.Location = new System.Drawing.Point(10, 88);
			this.ucTextTerminal.Name = "ucTextTerminal";
			this.ucTextTerminal.Size = new System.Drawing.Size(513, 285);
			this.ucTextTerminal.TabIndex = 8;
			this.ucTextTerminal.CommandEntered += new TalviRen.UserControls.CommandEnteredEventHandler(this.UcTextTerminal_CommandEntered);
			//
			// timedSendToolStripMenuItem
			//
			this.timedSendToolStripMenuItem.Name = "timedSendToolStripMenuItem";
			this.timedSendToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.timedSendToolStripMenuItem.Text = "Timed send...";
			this.timedSendToolStripMenuItem.Click += new System.EventHandler(this.timedSendToolStripMenuItem_Click);
			//
			// optionsToolStripMenuItem
			//
			this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showTimestampsToolStripMenuItem,
            this.setReceiveConsolidationTimeoutToolStripMenuItem,
			this.setTimerIntervalToolStripMenuItem});
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
			this.optionsToolStripMenuItem.Text = "&Options";
			//
			// showTimestampsToolStripMenuItem
			//
			this.showTimestampsToolStripMenuItem.CheckOnClick = true;
			this.showTimestampsToolStripMenuItem.Name = "showTimestampsToolStripMenuItem";
			this.showTimestampsToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
			this.showTimestampsToolStripMenuItem.Text = "Show timestamps";
			this.showTimestampsToolStripMenuItem.Click += new System.EventHandler(this.showTimestampsToolStripMenuItem_Click);
			//
			// setReceiveConsolidationTimeoutToolStripMenuItem
			//
			this.setReceiveConsolidationTimeoutToolStripMenuItem.Name = "setReceiveConsolidationTimeoutToolStripMenuItem";
			this.setReceiveConsolidationTimeoutToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
			this.setReceiveConsolidationTimeoutToolStripMenuItem.Text = "Set receive consolidation timeout...";
			this.setReceiveConsolidationTimeoutToolStripMenuItem.Click += new System.EventHandler(this.setReceiveConsolidationTimeoutToolStripMenuItem_Click);
			//
			// setTimerIntervalToolStripMenuItem
			//
			this.setTimerIntervalToolStripMenuItem.Name = "setTimerIntervalToolStripMenuItem";
			this.setTimerIntervalToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
			this.setTimerIntervalToolStripMenuItem.Text = "Set timer interval...";
			this.setTimerIntervalToolStripMenuItem.Click += new System.EventHandler(this.setTimerIntervalToolStripMenuItem_Click);
			//
			// ComTerminalForm
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(537, 451);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.panelBottomControls);
			this.Controls.Add(this.buttonConnectTcp);
			this.Controls.Add(this.buttonListen);
			this.Controls.Add(this.textBoxTcpPort);
			this.Controls.Add(this.buttonDisconnectTcp);
			this.Controls.Add(this.textBoxTcpAddress);
			this.Controls.Add(this.ucTextTerminal);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "ComTerminalForm";
			this.Text = "Communication Terminal";
			this.panelBottomControls.ResumeLayout(false);
			this.panelRtsCts.ResumeLayout(false);
			this.panelRtsCts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericAutoRtsMsec)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

	}
}
