using System;
using System.Collections.Generic;
using TalviRen;
using TalviRen.Hardware.Amc;

namespace AlraDex.ComTerminal {
	/// <summary>
	/// Builds an AMC drive packet as hex: a read of a number of 16-bit words, or a write of data
	/// bytes, at address/index/offset. The frame: A5, address, control (01 read, 02 write),
	/// index, offset, word count, CRC-16 (hi, lo) of those six bytes; a write then carries its
	/// data and the data's CRC-16. The CRC is AmcDrive's CRC-16.
	/// </summary>
	public partial class AmcPacketBuilderForm : AltaNix.SingleInstanceForm {
		public AmcPacketBuilderForm() {
			InitializeComponent();
		}

		public event Action<string> BuildClicked;
		public event Action<string> SendClicked;

		public string PacketHexBytes {
			get { return textBoxPacket.Text; }
		}

		public static byte[] BuildPacket(byte address, byte index, byte offset, byte numWordsToRead, byte[] bytesToWrite) {
			bool isWrite = bytesToWrite != null;
			if (isWrite && bytesToWrite.Length % 2 != 0)
				throw new FormatException("AMC data is 16-bit words: give an even number of bytes");
			var header = new List<byte> { 0xA5, address, (byte)(isWrite ? 0x02 : 0x01), index, offset,
				isWrite ? (byte)(bytesToWrite.Length / 2) : numWordsToRead };
			AddCrc(header);
			if (isWrite && bytesToWrite.Length > 0) {
				var data = new List<byte>(bytesToWrite);
				AddCrc(data);
				header.AddRange(data);
			}
			return header.ToArray();
		}

		static void AddCrc(List<byte> bytes) {
			ushort crc = AmcDrive.Crc16(bytes.ToArray(), 0, bytes.Count);
			bytes.Add((byte)(crc >> 8));
			bytes.Add((byte)crc);
		}

		bool Build() {
			try {
				var data = radioButtonWrite.Checked ? StringUtil.HexStringToBytes(textBoxData.Text) : null;
				textBoxPacket.Text = BuildPacket((byte)numericAddress.Value, (byte)numericIndex.Value, (byte)numericOffset.Value,
					(byte)numericNumWords.Value, data).ToHexString();
				return true;
			}
			catch (Exception ex) {
				AltaNix.GuiUtil.ErrorDialog(ex.Message, "Invalid input");
				return false;
			}
		}

		private void buttonBuild_Click(object sender, EventArgs e) {
			if (Build())
				BuildClicked?.Invoke(PacketHexBytes);
		}

		private void buttonSend_Click(object sender, EventArgs e) {
			if (Build())
				SendClicked?.Invoke(PacketHexBytes);
		}

		private void radioButtonWrite_CheckedChanged(object sender, EventArgs e) {
			numericNumWords.Enabled = !radioButtonWrite.Checked;
			textBoxData.Enabled = radioButtonWrite.Checked;
		}
	}
}
