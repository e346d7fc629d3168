/*
 * Connects one or two AmcDrive instances over serial ports picked in two port selectors and hands
 * them to the axis, mount-control and low-level command windows. The chosen port names are stored
 * in AmcTester.cfg and reloaded at startup. Drive and form messages go through Log into a list,
 * and a 200 ms timer flushes that list into the log text box. In single-port mode _axis1 points at
 * the same drive as _axis0, so every consumer of _axis1 talks through the first port.
 */
using TalviRen;
using TalviRen.Config;
using AltaNix;
using TalviRen.Hardware.Amc;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Windows.Forms;

namespace AlraDex.AmcTester {

	public partial class AmcTesterForm : Form {

		private AmcDrive _axis0 = new AmcDrive();
		/// <summary>
		/// Assigned only in buttonConnect_Click: either a second drive on the second port or the
		/// same instance as _axis0.
		/// </summary>
		private AmcDrive _axis1;
		private Configuration _cfg;
		/// <summary>
		/// Filled by Log and emptied by FlushLog on each timer tick, so log text reaches the text
		/// box in batches.
		/// </summary>
		private List<string> _linesToLog = new List<string>();
		/// <summary>
		/// Cleared while ReadConfig sets the selectors. If setting SelectedPort raises
		/// SelectedPortChanged, WriteConfig would otherwise save mid-load: loading ComPort=COM3
		/// would store ComPort2 as the second selector's designer value COM1 before the saved
		/// ComPort2 is read back.
		/// </summary>
		private bool _okToWriteConfig = true;

		private GraphForm _graphForm;
		private LowLevelCommandsForm _lowLevelCommandsForm;
		private TalviRen.UserControls.ucComPortSelector ucComPortSelector1;
		private System.Windows.Forms.Button buttonConnect;
		private System.Windows.Forms.TextBox textBoxLog;
		private System.Windows.Forms.Button buttonDisconnect;
		private System.Windows.Forms.CheckBox checkBoxLogComm;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem viewToolStripMenuItem;
		private ToolStripMenuItem graphToolStripMenuItem;
		private ToolStripMenuItem lowlevelCommandsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mountControlToolStripMenuItem;
		private System.Windows.Forms.Button buttonAxis1;
		private System.Windows.Forms.Button buttonAxis2;
		private System.Windows.Forms.Button buttonMountControl;
		private System.Windows.Forms.Button buttonCountIncoming;
		private System.Windows.Forms.Button buttonClearLog;
		private System.Windows.Forms.Timer timerFlushLog;
		private TalviRen.UserControls.ucComPortSelector ucComPortSelector2;
		private System.Windows.Forms.CheckBox checkBoxDualPortMode;

		public AmcTesterForm() {
			InitializeComponent();
			_graphForm = new GraphForm();
			_graphForm.Owner = this;

			_lowLevelCommandsForm = new LowLevelCommandsForm();
			_lowLevelCommandsForm.Owner = this;
			_lowLevelCommandsForm.ReadClicked += new LowLevelCommandsForm.AmcReadClickedEventHandler(_lowLevelCommandsForm_ReadClicked);
			_lowLevelCommandsForm.WriteClicked += new LowLevelCommandsForm.AmcWriteClickedEventHandler(_lowLevelCommandsForm_WriteClicked);

			_axis0.TextLogged += new Action<string>(Log);

			// Called directly to copy the checkbox state into the drive; only _axis0 exists yet,
			// so only it is updated.
			checkBoxLogComm_CheckedChanged(null, null);
			UpdateGui();
			UpdateDualPortMode();
			ReadConfig();
		}

		void ReadConfig() {
			_cfg = new Configuration("AmcTester.cfg");
			_cfg.Load();
			_okToWriteConfig = false;
			ucComPortSelector1.SelectedPort = _cfg.Get("ComPort", "COM1");
			ucComPortSelector2.SelectedPort = _cfg.Get("ComPort2", "COM1");
			_okToWriteConfig = true;
		}

		void WriteConfig() {
			if(_okToWriteConfig) {
				_cfg.Set("ComPort", ucComPortSelector1.SelectedPort);
				_cfg.Set("ComPort2", ucComPortSelector2.SelectedPort);
				_cfg.Save();
			}
		}

		/// <summary>
		/// Only queues the line; e.g. "14:03:07.125 Connected to COM3" appears in the text box at
		/// the next timer tick.
		/// </summary>
		private void Log(string text) {
			_linesToLog.Add(DateTime.Now.ToString("HH:mm:ss.fff ") + text);
		}

		private void FlushLog() {
			foreach(var line in _linesToLog) {
				textBoxLog.AppendText(line + Environment.NewLine);
			}
			_linesToLog.Clear();
		}

		/// <summary>
		/// Connection state is judged from _axis0 alone, even in dual-port mode.
		/// </summary>
		private void UpdateGui() {
			var isConnected = _axis0.IsConnected;
			buttonConnect.Enabled = !isConnected;
			buttonDisconnect.Enabled = isConnected;
		}

		/// <summary>
		/// Both ports open at 115200 baud. Dual-port mode builds a fresh second drive on every
		/// connect, and its logging flag is set here because the checkbox handler only reached
		/// drives that existed earlier. UpdateGui runs even after an exception, so the buttons
		/// match whatever actually connected.
		/// </summary>
		private void buttonConnect_Click(object sender, EventArgs e) {
			try {
				var portName = ucComPortSelector1.SelectedPort;
				_axis0.Connect(portName, 115200);
				if(checkBoxDualPortMode.Checked) {
					var port1Name = ucComPortSelector2.SelectedPort;
					_axis1 = new AmcDrive();
					_axis1.TextLogged += new Action<string>(Log);
					_axis1.Connect(port1Name, 115200);
					_axis1.LoggingEnabled = checkBoxLogComm.Checked;
				} else {
					_axis1 = _axis0;
				}
				Log("Connected to " + portName);

			} catch(Exception ex) {
				MessageBox.Show(ex.Message);
			}
			UpdateGui();
		}

		/// <summary>
		/// Separate try blocks let the second drive be disconnected even if the first fails; in
		/// single-port mode the same drive is disconnected twice.
		/// </summary>
		private void buttonDisconnect_Click(object sender, EventArgs e) {
			try {
				_axis0.Disconnect();
			} catch(Exception ex) {
				MessageBox.Show(ex.Message);
			}
			try {
				_axis1.Disconnect();
			} catch(Exception ex) {
				MessageBox.Show(ex.Message);
			}
			UpdateGui();
		}

		/// <summary>
		/// Raw read through _axis0 only; the returned bytes go back as hex into the command control
		/// that raised the event, and the status and response code are logged.
		/// </summary>
		private void _lowLevelCommandsForm_ReadClicked(ucLowLevelAmcCommand sender, byte address, byte index,
			byte offset, byte numWordsToRead) {
			try {
				var response = _axis0.ReadValues(address, index, offset, numWordsToRead);
				sender.HexData = StringUtil.ToHexString(response.DataBytes);
				Log(string.Format("{0} {1}", response.Status1, response.ResponseCode));
			} catch(Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}

		private void _lowLevelCommandsForm_WriteClicked(ucLowLevelAmcCommand sender, byte address, byte index,
			byte offset, byte[] bytesToSend) {
			try {
				var response = _axis0.WriteValues(address, index, offset, bytesToSend);
				Log(string.Format("{0} {1}", response.Status1, response.ResponseCode));
			} catch(Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}

		private void checkBoxLogComm_CheckedChanged(object sender, EventArgs e) {
			_axis0.LoggingEnabled = checkBoxLogComm.Checked;
			if(_axis1 != null)
				_axis1.LoggingEnabled = checkBoxLogComm.Checked;
		}

		private void ucComPortSelector_SelectedPortChanged(object sender, EventArgs e) {
			WriteConfig();
		}

		private void graphToolStripMenuItem_Click(object sender, EventArgs e) {
			_graphForm.Show();
		}

		private void lowlevelCommandsToolStripMenuItem_Click(object sender, EventArgs e) {
			_lowLevelCommandsForm.Show();
		}

		/// <summary>
		/// Axis 1 uses _axis0 with drive address 1; axis 2 uses _axis1 with address 2, which is the
		/// same drive in single-port mode.
		/// </summary>
		private void buttonAxis1_Click(object sender, EventArgs e) {
			var axisForm = new AmcAxisForm(_axis0);
			axisForm.Address = 1;
			axisForm.TextLogged += new Action<string>(Log);
			axisForm.Show();
		}

		private void buttonAxis2_Click(object sender, EventArgs e) {
			var axisForm = new AmcAxisForm(_axis1);
			axisForm.Address = 2;
			axisForm.TextLogged += new Action<string>(Log);
			axisForm.Show();
		}

		private void buttonMountControl_Click(object sender, EventArgs e) {
			var mountControlForm = new MountControlForm(_axis0, _axis1);
			mountControlForm.Show();
		}

		private void mountControlToolStripMenuItem_Click(object sender, EventArgs e) {
			buttonMountControl_Click(sender, e);
		}

		/// <summary>
		/// Polls _axis0's port in a busy loop on the UI thread for half a second, reading whatever
		/// is buffered; the rate is total / 0.5, e.g. 5760 bytes gives 11520 bytes per sec.
		/// </summary>
		private void buttonCountIncoming_Click(object sender, EventArgs e) {
			try {
				int total = 0;
				var stopwatch = Stopwatch.StartNew();
				while(stopwatch.ElapsedMilliseconds < 500) {
					var bytesToRead = _axis0.Port.BytesToRead;
					var bytes = new byte[bytesToRead];
					var numBytesRead = _axis0.Port.Read(bytes, 0, bytesToRead);
					total += numBytesRead;
				}
				Log(string.Format("{0} bytes read in 0.5 sec ({1} bytes per sec)", total, total / 0.5));
			} catch(Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}

		private void buttonClearLog_Click(object sender, EventArgs e) {
			textBoxLog.Clear();
		}

		private void timerFlushLog_Tick(object sender, EventArgs e) {
			FlushLog();
		}

		private void checkBoxDualPortMode_CheckedChanged(object sender, EventArgs e) {
			UpdateDualPortMode();
		}

		/// <summary>
		/// The second port selector is usable only when dual-port mode is checked.
		/// </summary>
		private void UpdateDualPortMode() {
			ucComPortSelector2.Enabled = checkBoxDualPortMode.Checked;
		}
	}

	class PvtPoint {
		public int PositionCounts;
		public double CountsPerSec;
		public int DeltaMsec;
	}
}
