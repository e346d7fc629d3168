using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlraDex.KollmorgenTester {
	/// <summary>
	/// Bench tester for one Kollmorgen drive: connect over TCP, send parameter names or writes and read the
	/// answers, and open graphs of drive parameters. The graphs share this form's session.
	/// </summary>
	public partial class KollmorgenTesterForm : Form {
		KollmorgenCommSession _kmcomm = new KollmorgenCommSession();

		public KollmorgenTesterForm() {
			InitializeComponent();
			UpdateConnectionState();
		}

		private void UpdateConnectionState() {
			bool connected = _kmcomm.IsConnected;
			buttonConnect.Enabled = !connected;
			buttonDisconnect.Enabled = connected;
			buttonSend.Enabled = connected;
			labelStatus.Text = connected ? "Connected" : "Disconnected";
			labelStatus.ForeColor = connected ? Color.DarkGreen : Color.Black;
		}

		private void Log(string text) {
			textBoxLog.AppendText(text + Environment.NewLine);
		}

		private void buttonConnect_Click(object sender, EventArgs e) {
			try {
				_kmcomm.Connect(textBoxHost.Text.Trim(), int.Parse(textBoxPort.Text));
				Log("Connected to " + textBoxHost.Text.Trim() + ":" + textBoxPort.Text);
			} catch (Exception ex) {
				_kmcomm.Disconnect();
				MessageBox.Show(ex.Message);
			}
			UpdateConnectionState();
		}

		private void buttonDisconnect_Click(object sender, EventArgs e) {
			_kmcomm.Disconnect();
			Log("Disconnected");
			UpdateConnectionState();
		}

		/// <summary>
		/// Sends the text as typed, e.g. "VBUS.VALUE" or "VL.CMDU 100". A write answers with an empty line.
		/// </summary>
		private void buttonSend_Click(object sender, EventArgs e) {
			string cmd = textBoxCommand.Text.Trim();
			if (cmd == "") {
				return;
			}
			Log("--> " + cmd);
			try {
				Log(_kmcomm.KMCommandProcessor.SendReceive(cmd).Text);
			} catch (Exception ex) {
				Log(ex.Message);
			}
			textBoxCommand.Focus();
			textBoxCommand.SelectAll();
			// A failed link is closed by the processor.
			UpdateConnectionState();
		}

		private void buttonGraph_Click(object sender, EventArgs e) {
			new KollmorgenGraphForm(_kmcomm).Show();
		}

		private void buttonGraphPosition_Click(object sender, EventArgs e) {
			var form = new KollmorgenGraphForm(_kmcomm);
			form.SelectXItem("0");
			form.SelectY1Item("PL.FB");
			form.ApplySelectedIndexes();
			form.Show();
		}

		private void buttonGraphVelocity_Click(object sender, EventArgs e) {
			var form = new KollmorgenGraphForm(_kmcomm);
			form.SelectXItem("0");
			form.SelectY1Item("VL.FB");
			form.SetY2Item("VL.CMD");
			form.IsY2OnY2Axis = false;
			form.Last10Sec = true;
			form.ApplySelectedIndexes();
			form.Show();
		}

		private void buttonGraphCurrent_Click(object sender, EventArgs e) {
			var form = new KollmorgenGraphForm(_kmcomm);
			form.SelectXItem("0");
			form.SelectY1Item("IL.FB");
			form.SelectY2Item("IL.CMD");
			form.IsY2OnY2Axis = false;
			form.ShowY1Rms = true;
			form.Last10Sec = true;
			form.ApplySelectedIndexes();
			form.Show();
		}

		private void buttonGraphPower_Click(object sender, EventArgs e) {
			var form = new KollmorgenGraphForm(_kmcomm);
			form.SelectXItem("0");
			form.SelectY1Item("TEMP.CONTROL");
			form.SelectY2Item("VBUS.VALUE");
			form.SelectY3Item("TEMP.POWER1");
			form.IsY2OnY2Axis = true;
			form.ApplySelectedIndexes();
			form.Show();
		}

		private void KollmorgenTesterForm_FormClosed(object sender, FormClosedEventArgs e) {
			// Open graphs keep the session and idle while it is disconnected.
			_kmcomm.Disconnect();
		}
	}
}
