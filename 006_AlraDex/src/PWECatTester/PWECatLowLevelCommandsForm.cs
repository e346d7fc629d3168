/*
 * Turns button clicks into single EtherCAT operations on a shared PWECatClient and writes each
 * result to the log box. Register reads and writes (APRD, FPRD, APWR) take the node from
 * numericSlaveAddress and the register from the address combo. Read results are decoded with the
 * struct format in textBoxResponseFormat, which follows the selected register's data type. SDO and
 * Elmo commands share the numericSdoReadSlave node field. Status, watchdog and AL control actions
 * share numericStatusNodeIndex. Every handler runs inside LogIfError, so a failed call ends up as
 * text in the log instead of escaping the click event.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using TalviRen;
using TalviRen.Datastruct;
using TalviRen.Hardware.PWECat;
using TalviRen.ComboBoxItems;

namespace AlraDex.PWECatTester
{
	public partial class PWECatLowLevelCommandsForm : Form
	{
		private PWECatClient _client;
		/// <summary>
		/// Little-endian decoder for SDO and Elmo reply bytes, matching the little-endian raw dumps
		/// shown elsewhere.
		/// </summary>
		private EndianBitConverter _bitConverter = new EndianBitConverter(Endianness.Little);

		/// <summary>
		/// Chooses how SDO read bytes are shown. Bytes has no branch of its own, so it logs only
		/// the hex dump.
		/// </summary>
		private enum SdoType
		{
			Int,
			Bytes,
			String,
		}

		/// <summary>
		/// The client is only stored here, so the caller must supply it. The combos are filled
		/// after InitializeComponent because the designer creates them and wires their events.
		/// </summary>
		public PWECatLowLevelCommandsForm(PWECatClient client)
		{
			InitializeComponent();
			AltaNix.AutoTabOrder.Apply(this, 7);
			this._client = client;
			PopulateRegisters();
			PopulateSdoTypes();
			PopulateSdoObjects();

			toolTip1.SetToolTip(labelStructFormat, "Use one or more of the following characters to describe the format:\n b: byte\n h: int16\n H: uint16\n i: int32\n I: uint32\n l: int64\n L: uint64\n f: float\n d: double");
			toolTip1.SetToolTip(textBoxResponseFormat, "Use one or more of the following characters to describe the format:\n b: byte\n h: int16\n H: uint16\n i: int32\n I: uint32\n l: int64\n L: uint64\n f: float\n d: double");
		}

		private void PopulateRegisters()
		{
			comboBoxAddressHex.Items.Clear();
			foreach (PWECatRegister r in PWECatRegisters.All)
			{
				string displayText = string.Format("{0:X4} - {1}", r.Address, r.Description);
				ComboBoxItem<PWECatRegister> cbi = new ComboBoxItem<PWECatRegister>(displayText, r);
				comboBoxAddressHex.Items.Add(cbi);
			}
			// Selecting the first entry raises SelectedIndexChanged, which presets the response
			// format from that register's data type.
			comboBoxAddressHex.SelectedIndex = 0;
		}

		private void PopulateSdoObjects()
		{
			comboBoxSdoIndex.Items.Clear();
			foreach (PWECatSdoObject o in PWECatSdoObjects.All)
			{
				ComboBoxItem<PWECatSdoObject> cbi = new ComboBoxItem<PWECatSdoObject>(o.ToString(), o);
				comboBoxSdoIndex.Items.Add(cbi);
			}
			comboBoxSdoIndex.SelectedIndex = 0;
		}

		private void PopulateSdoTypes()
		{
			// Clearing first drops any design-time entries, leaving only these three typed items.
			comboBoxSdoType.Items.Clear();
			comboBoxSdoType.Items.Add(new ComboBoxItem<SdoType>("int", SdoType.Int));
			comboBoxSdoType.Items.Add(new ComboBoxItem<SdoType>("bytes", SdoType.Bytes));
			comboBoxSdoType.Items.Add(new ComboBoxItem<SdoType>("string", SdoType.String));
			comboBoxSdoType.SelectedIndex = 0;
		}

		private void Log(string text)
		{
			textBoxLog.AppendText(text + Environment.NewLine);
		}

		/// <summary>
		/// Catches every exception from the action and logs its full text, so a bad hex string or a
		/// failed bus call leaves the form usable.
		/// </summary>
		private void LogIfError(Action action)
		{
			try
			{
				action();
			}
			catch (Exception exc)
			{
				this.Log(exc.ToString());
			}
		}

		/// <summary>
		/// Reads the combo text rather than the selected item, so both picked entries and typed
		/// addresses work. For example, "0130 - something" keeps "0130" and parses it as hex 0x130
		/// = 304, and a typed "1A" gives 26.
		/// </summary>
		private UInt16 GetAddress()
		{
			string addrHexStr = comboBoxAddressHex.Text.Trim();
			addrHexStr = addrHexStr.Split('-')[0].Trim();
			return Convert.ToUInt16(addrHexStr, 16);
		}

		/// <summary>
		/// The index is parsed as hex but the subindex as decimal. For example, "6041.2 name" keeps
		/// "6041.2", giving index 0x6041 = 24641 and subindex 2. A bare "1018" gives subindex 0,
		/// and "1.2.3" throws.
		/// </summary>
		private void ParseSdoIndexSubindex(string str, out UInt16 index, out byte subindex)
		{
			str = str.Split(new char[] { ' ' })[0].Trim();
			string[] split = str.Split(new char[] { '.' });
			string subindexStr = "0";
			if (split.Length > 2)
			{
				throw new ArgumentException("Invalid SDO Index.Subindex string");
			}
			if (split.Length == 2)
			{
				subindexStr = split[1];
			}
			index = Convert.ToUInt16(split[0], 16);
			subindex = Convert.ToByte(subindexStr);
		}

		private void buttonAutoIncrementRead_Click(object sender, EventArgs e)
		{
			this.LogIfError(() =>
			{
				Int16 slaveAddress = (Int16)this.numericSlaveAddress.IntValue;
				UInt16 addr = this.GetAddress();
				// Sizes the read from the format string, so the reply holds exactly what the
				// format will decode. For example, "iH" requests the combined size of an int32 and
				// a uint16.
				UInt16 responseDataLength = (UInt16)EndianStructParser.GetFormatSizeBytes(this.textBoxResponseFormat.Text);
				// auto-increment so always pass positive address
				slaveAddress = (Int16)(-slaveAddress);
				byte[] data;
				// The WKC is logged as returned, so a maintainer can tell whether any slave
				// answered.
				int wkc = _client.APRD(slaveAddress, addr, responseDataLength, out data);
				Log(string.Format("WKC: {0}", wkc));
				ShowResponseData(data);
			});
		}

		/// <summary>
		/// Decodes the bytes once per format character, in order. Only int and uint values get a
		/// binary view, sized from the boxed value at 32 bits and grouped in fours. Other types
		/// print just their type and value.
		/// </summary>
		private void ShowResponseData(byte[] data)
		{
			Log("Raw bytes: " + TalviRen.StringUtil.ToHexString(data) + " (little-endian)");
			EndianStructParser parser = new EndianStructParser(data, Endianness.Little);
			object[] values = parser.GetValues(this.textBoxResponseFormat.Text);
			string binaryStr;
			foreach (object v in values)
			{
				binaryStr = "";
				if (v is int)
				{
					int intVal = (int)v;
					binaryStr = TalviRen.StringUtil.ToBinaryString(intVal, (Marshal.SizeOf(v) * 8), 4);
				}
				else if (v is uint)
				{
					uint uintVal = (uint)v;
					binaryStr = TalviRen.StringUtil.ToBinaryString(uintVal, (Marshal.SizeOf(v) * 8), 4);
				}
				Log(string.Format("  {0}: {1}   {2}", v.GetType(), v, binaryStr ));
			}
		}

		private void buttonAutoIncrementWrite_Click(object sender, EventArgs e)
		{
			this.LogIfError(() =>
			{
				Int16 slaveAddress = (Int16)this.numericSlaveAddress.IntValue;
				UInt16 addr = this.GetAddress();
				// The write length comes from the parsed bytes, so "00 01 02 03" writes 4 bytes.
				byte[] data = StringUtil.HexStringToBytes(this.textBoxWriteDataHex.Text);
				UInt16 length = (UInt16)data.Length;
				// auto-increment so always pass positive address
				slaveAddress = (Int16)(-slaveAddress);
				int wkc = _client.APWR(slaveAddress, addr, length, data);
				Log(string.Format("WKC: {0}", wkc));
			});
		}

		private void buttonConfiguredAddressRead_Click(object sender, EventArgs e)
		{
			this.LogIfError(() =>
			{
				// Configured-address reads use the node value unsigned and not negated, unlike the
				// auto-increment handlers.
				UInt16 slaveAddress = (UInt16)this.numericSlaveAddress.IntValue;
				UInt16 addr = this.GetAddress();
				UInt16 responseDataLength = (UInt16)EndianStructParser.GetFormatSizeBytes(this.textBoxResponseFormat.Text);
				byte[] data;
				int wkc = _client.FPRD(slaveAddress, addr, responseDataLength, out data);
				Log(string.Format("WKC: {0}", wkc));
				ShowResponseData(data);
			});
		}

		private void buttonDoSingleIter_Click(object sender, EventArgs e)
		{
			this.LogIfError(() =>
			{
				_client.SingleIter();
			});
		}

		private void comboBoxAddressHex_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxAddressHex.SelectedIndex == -1) { return; }
			ComboBoxItem<PWECatRegister> cbi = this.comboBoxAddressHex.SelectedItem as ComboBoxItem<PWECatRegister>;
			if (cbi == null) { return; }
			// Converts the register's data type into a one-character format code, so reads decode
			// at that register's natural width.
			textBoxResponseFormat.Text = EndianStructParser.TypeToFormatCode(cbi.Value.DataType).ToString();
		}

		private void buttonGetNodeStatus_Click(object sender, EventArgs e)
		{
			this.LogIfError(() =>
			{
				Int16 slaveAddress = (Int16)this.numericStatusNodeIndex.IntValue;
				Log("AL Control: " + _client.GetALControl(slaveAddress).ToString());
				Log("AL Status: " + _client.GetALStatus(slaveAddress));
				Log("AL Status code: " + _client.GetALStatusCode(slaveAddress));
				// The status readout labels this value as 0.1 ms units.
				Log("PD watchdog (in 0.1 msec units): " + _client.GetProcessDataWatchdogThreshold(slaveAddress));
				Log("DL control: " + StringUtil.ToBinaryString(_client.GetDLControl(slaveAddress), 32, 4));
				Log("DL status: " + StringUtil.ToBinaryString(_client.GetDLStatus(slaveAddress), 16, 4));
				Log("Configured address: " + _client.GetConfiguredAddress(slaveAddress).ToString());
				Log("Configured alias: " + _client.GetConfiguredAlias(slaveAddress).ToString());
			});
		}

		private void buttonGetWatchdog_Click(object sender, EventArgs e)
		{
			this.LogIfError(() =>
			{
				Int16 slaveIndex = (Int16)numericStatusNodeIndex.IntValue;
				Log(String.Format("Getting process data watchdog for node {0}...", slaveIndex));
				int result = _client.GetProcessDataWatchdogThreshold(slaveIndex);
				Log(String.Format("Watchdog is currently {0}", result));
			});
		}

		private void buttonSetWatchdog_Click(object sender, EventArgs e)
		{
			this.LogIfError(() =>
			{
				Int16 slaveIndex = (Int16)numericStatusNodeIndex.IntValue;
				// The value is sent unscaled, so under the 0.1 ms labelling above, the default
				// 60000 means 6 seconds. The control's maximum of 65535 keeps the UInt16 cast in
				// range.
				UInt16 ms = (UInt16)numericSetWatchdog.Value;
				Log(String.Format("Setting process data watchdog to {0} for node {1}...", ms, slaveIndex));
				_client.SetProcessDataWatchdogThreshold(slaveIndex, ms);
			});
		}

		private void buttonSdoRead_Click(object sender, EventArgs e)
		{
			this.LogIfError(() =>
			{
				UInt16 slaveAddress = (UInt16)this.numericSdoReadSlave.IntValue;
				UInt16 index;
				byte subindex;
				this.ParseSdoIndexSubindex(comboBoxSdoIndex.Text, out index, out subindex);
				UInt16 maxLength = (UInt16)this.numericSdoReadLength.IntValue;
				// maxLength is passed by ref, but only the returned array's length is reported.
				byte[] result = _client.SdoRead(slaveAddress, index, subindex, ref maxLength);
				Log(string.Format("SDO Read {0} bytes: ", result.Length) + TalviRen.StringUtil.ToHexString(result));
				ComboBoxItem<SdoType> cbi = this.comboBoxSdoType.SelectedItem as ComboBoxItem<SdoType>;
				if (cbi != null)
				{
					if (cbi.Value == SdoType.Int)
					{
						// Width selects the integer view: 1 byte, 2 bytes, or the first 4 of a
						// longer reply. A 3-byte result gets only the hex dump.
						if (result.Length == 1)
						{
							Log("  byte: " + result[0]);
						}
						else if (result.Length == 2)
						{
							Log("  short: " + _bitConverter.BytesToInt16(result, 0));
						}
						else if (result.Length >= 4)
						{
							Log("  int: " + _bitConverter.BytesToInt32(result, 0));
						}
					}
					else if (cbi.Value == SdoType.String)
					{
						// Each byte is decoded as ASCII.
						Log("  string: " + System.Text.Encoding.ASCII.GetString(result));
					}
				}
			});
		}

		private void buttonSdoWrite_Click(object sender, EventArgs e)
		{
			this.LogIfError(() =>
			{
				UInt16 slaveAddress = (UInt16)this.numericSdoReadSlave.IntValue;
				UInt16 index;
				byte subindex;
				this.ParseSdoIndexSubindex(comboBoxSdoIndex.Text, out index, out subindex);
				byte[] data = StringUtil.HexStringToBytes(this.textBoxSdoWriteHexBytes.Text);
				int wkc = _client.SdoWrite(slaveAddress, index, subindex, data);
				Log("SDO write WKC: " + wkc);
			});
		}

		private void buttonElmoGet_Click(object sender, EventArgs e)
		{
			this.LogIfError(() =>
			{
				string cmd = this.textBoxElmoGetCommand.Text;
				// The same first four bytes are shown as int, uint and float, because the reply
				// carries no type. A shorter reply makes the conversion throw, and LogIfError logs
				// it.
				byte[] data = _client.ElmoGetBytes((UInt16)this.numericSdoReadSlave.IntValue, cmd);
				Log("Bytes: " + TalviRen.StringUtil.ToHexString(data));
				Log("Int: " + _bitConverter.BytesToInt32(data, 0));
				Log("UInt: " + _bitConverter.BytesToUInt32(data, 0));
				Log("Float: " + _bitConverter.BytesToFloat(data, 0));
			});
		}

		private void buttonElmoSet_Click(object sender, EventArgs e)
		{
			this.LogIfError(() =>
			{
				// Set reuses the Get command text box, so the same command name is read and
				// written.
				string cmd = this.textBoxElmoGetCommand.Text;
				int value = this.numericElmoSetInt.IntValue;
				_client.ElmoSetInt((UInt16)this.numericSdoReadSlave.IntValue, cmd, value);
				Log(string.Format("Set {0} = {1}", cmd, value));
			});
		}

		private void setPreOpModeACKToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.LogIfError(() =>
			{
				// Both flags are OR-ed into one AL control byte, so the state change and the error
				// acknowledge go out in a single write.
				byte alControl = (byte)(PWECatALControl.ChangeALStateTo_Preoperational | PWECatALControl.AcknowledgeErrors);
				Int16 slaveIndex = (Int16)this.numericStatusNodeIndex.IntValue;
				_client.SetALControl(slaveIndex, alControl);
				Log(String.Format("Set AL control = 0x{0:X2} for node {1}", alControl, slaveIndex));
				// AL status is read back straight after the write, so the log shows whether the
				// node accepted the change.
				Log("AL status = " + _client.GetALStatus(slaveIndex));
			});
		}
	}
}
