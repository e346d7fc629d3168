using System;
using System.Windows.Forms;
using TalviRen;

namespace AlraDex.AmcTester {
	/// <summary>
	/// One row of the low-level commands window: drive address, index and offset (hex), a word
	/// count, the data as hex bytes, and Read and Write buttons. Read asks for the count of words
	/// and shows the reply in the hex box (through HexData, set by the handler); Write sends the
	/// hex box's bytes.
	/// </summary>
	public partial class ucLowLevelAmcCommand : UserControl {

		public event LowLevelCommandsForm.AmcReadClickedEventHandler ReadClicked;
		public event LowLevelCommandsForm.AmcWriteClickedEventHandler WriteClicked;

		public ucLowLevelAmcCommand() {
			InitializeComponent();
		}

		public string HexData {
			get { return textBoxHexData.Text; }
			set { textBoxHexData.Text = value; }
		}

		private void buttonRead_Click(object sender, EventArgs e) {
			ReadClicked?.Invoke(this, (byte)numericAddress.Value, (byte)numericIndex.Value, (byte)numericOffset.Value, (byte)numericNumWords.Value);
		}

		private void buttonWrite_Click(object sender, EventArgs e) {
			byte[] bytes;
			try {
				bytes = StringUtil.HexStringToBytes(textBoxHexData.Text);
			} catch(Exception ex) {
				MessageBox.Show("Bad hex data: " + ex.Message);
				return;
			}
			WriteClicked?.Invoke(this, (byte)numericAddress.Value, (byte)numericIndex.Value, (byte)numericOffset.Value, bytes);
		}
	}
}
