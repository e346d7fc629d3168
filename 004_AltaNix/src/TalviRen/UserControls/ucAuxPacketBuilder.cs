/*
 * Builds AuxPacket frames from the sender, receiver and command drop-downs and a hex data field,
 * and writes the resulting bytes as hex into the packet text box; Parse reverses this by filling
 * the inputs from that text box. Optional hex boxes beside each drop-down override the selected
 * value. BuildPacket validates every input before anything is written, and the Build and Send
 * events fire only after it succeeds. A host handling them reads the bytes back through
 * PacketHexBytes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TalviRen.Hardware.Efa;
using AltaNix;

namespace TalviRen.UserControls
{
	/// <summary>
	/// A user control for building instances of <see cref="AuxPacket"/>.
	/// </summary>
	public partial class ucAuxPacketBuilder : UserControl
	{
		/// <summary>Will be raised when the "Build" button is clicked and a packet has been built.</summary>
		/// <remarks>Will only be raised when the input is valid and a packet can be built.</remarks>
		public event EventHandler BuildButtonClick;

		/// <summary>Will be raised when the "Send" button is clicked and a packet has been built.</summary>
		/// <remarks>Will only be raised when the input is valid and a packet can be built.</remarks>
		public event EventHandler SendButtonClick;

		/// <summary>
		/// Creates an instance of the control.
		/// </summary>
		public ucAuxPacketBuilder()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because the combo boxes are created there.
			PopulateComboBoxes();
		}

		/// <summary>Gets or sets whether the "Send" button is enabled - i.e. whether a packet can be built and sent.</summary>
		public bool SendButtonEnabled
		{
			// The designer starts this button disabled, so Send stays unavailable until the host
			// sets this to true.
			get => buttonBuildAndSendPacket.Enabled;
			set => buttonBuildAndSendPacket.Enabled = value;
		}

		/// <summary>Gets or sets the packet in hex string format - e.g. "00 11 22 33 44" - to edit and send.</summary>
		public string PacketHexBytes
		{
			get => textBoxPacketBytes.Text;
			set => textBoxPacketBytes.Text = value;
		}

		/// <summary>
		/// Selecting a default in each list means the casts of SelectedItem in BuildPacket have a
		/// value from the start.
		/// </summary>
		private void PopulateComboBoxes()
		{
			foreach (var address in Enum.GetValues(typeof(AuxAddress)))
			{
				comboBoxSenderAddress.Items.Add(address);
				comboBoxReceiverAddress.Items.Add(address);
			}
			comboBoxSenderAddress.SelectedItem = AuxAddress.Pc_SRS;
			comboBoxReceiverAddress.SelectedItem = AuxAddress.Mcu_Main;

			foreach (var command in Enum.GetValues(typeof(EfaCommand)))
				comboBoxCommand.Items.Add(command);
			comboBoxCommand.SelectedItem = EfaCommand.PcConnect;
		}

		/// <summary>
		/// Builds an <see cref="AuxPacket"/> based on the inputs and displays the resulting byte array in the window.
		/// </summary>
		/// <returns>True if the packet was built successfully (i.e. the input was valid) and false otherwise.</returns>
		private bool BuildPacket()
		{
			// Build the byte array for the data bytes
			byte[] dataBytes;
			// Whitespace-only input gives a zero-length data array instead of being handed to the
			// hex parser.
			if (textBoxDataHexBytes.Text.Trim().Length == 0)
			{
				dataBytes = new byte[0];
			}
			else
			{
				try
				{
					dataBytes = StringUtil.HexStringToBytes(textBoxDataHexBytes.Text);
				}
				catch (Exception ex)
				{
					GuiUtil.ErrorDialog("Invalid data bytes: " + ex.Message, "Invalid input");
					// Returning before the packet text is touched leaves the previous output in
					// place on any input error.
					return false;
				}
			}

			// Start with the values from the dropdowns
			var senderAddress = (AuxAddress)comboBoxSenderAddress.SelectedItem;
			var receiverAddress = (AuxAddress)comboBoxReceiverAddress.SelectedItem;
			// The command list holds EfaCommand values, so each one is unboxed as EfaCommand first
			// and then converted to GenericAuxCommand; the hex override below goes through the
			// same two casts.
			var command = (GenericAuxCommand)(EfaCommand)comboBoxCommand.SelectedItem;

			// Then override using the hex-string address/commands if they're entered
			if (textBoxSenderAddressHex.Text != "")
			{
				try
				{
					// Base-16 parsing turns "1F" into 31, and an optional "0x" prefix is accepted.
					// The enum cast does not check that the number is a defined AuxAddress, so any
					// int-sized value is used as given.
					senderAddress = (AuxAddress)Convert.ToInt32(textBoxSenderAddressHex.Text, 16);
				}
				catch (Exception ex)
				{
					MessageBox.Show("Invalid sender address: " + ex.Message);
					return false;
				}	
			}

			if (textBoxReceiverAddressHex.Text != "")
			{
				try
				{
					receiverAddress = (AuxAddress)Convert.ToInt32(textBoxReceiverAddressHex.Text, 16);
				}
				catch (Exception ex)
				{
					MessageBox.Show("Invalid receiver address: " + ex.Message);
					return false;
				}
			}

			if (textBoxCommandHex.Text != "")
			{
				try
				{
					command = (GenericAuxCommand)(EfaCommand)Convert.ToInt32(textBoxCommandHex.Text, 16);
				}
				catch (Exception ex)
				{
					MessageBox.Show("Invalid command: " + ex.Message);
					return false;
				}
			}

			// Reached only when the data and all three overrides have parsed.
			var packet = new AuxPacket(senderAddress, receiverAddress, command, dataBytes);

			if (checkBoxHandControlFormat.Checked)
			{
				byte responseSize;
				try
				{
					// Parsed as decimal into a byte, so "3" gives 3, while "256", "-1" or an empty
					// box throw and are reported below.
					responseSize = Convert.ToByte(textBoxResponseSize.Text);
				}
				catch (Exception ex)
				{
					MessageBox.Show("Invalid repsonse size: " + ex.Message);
					return false;
				}
				// The passthru form needs the response size; the plain form is used whenever the
				// checkbox is clear.
				textBoxPacketBytes.Text = packet.ToBytesPassthru(responseSize).ToHexString();
			}
			else
				textBoxPacketBytes.Text = packet.ToBytes().ToHexString();

			// The click handlers raise their events only on this result.
			return true;
		}

		private void ButtonBuildPacket_Click(object sender, EventArgs e)
		{
			// The packet text box has already been updated at this point, so BuildButtonClick
			// handlers can read PacketHexBytes.
			if (BuildPacket())
				BuildButtonClick?.Invoke(this, e);
		}

		private void ButtonBuildAndSendPacket_Click(object sender, EventArgs e)
		{
			if (BuildPacket())
				SendButtonClick?.Invoke(this, e);
		}

		private void ButtonParsePacket_Click(object sender, EventArgs e)
		{
			// Parse the hex input
			byte[] bytes;
			try
			{
				// Any error in the two parsing steps shows a dialog and returns without changing
				// the inputs.
				bytes = StringUtil.HexStringToBytes(textBoxPacketBytes.Text);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog("Bad input: " + ex.Message);
				return;
			}

			// Parse the packet
			AuxPacket packet;
			try
			{
				packet = AuxPacket.FromBytes(bytes);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog("Bad packet format: " + ex.Message);
				return;
			}

			// Set the UI based on the result
			comboBoxSenderAddress.SelectedItem = packet.SourceAddress;
			// The hex override boxes are not cleared here, so any text left in them still wins
			// over these selections on the next Build.
			comboBoxReceiverAddress.SelectedItem = packet.ReceiverAddress;
			comboBoxCommand.SelectedItem = packet.Command;
			textBoxDataHexBytes.Text = packet.DataBytes.ToHexString();
		}

		/// <summary>
		/// Keeps Parse disabled while the packet box is blank or holds only whitespace.
		/// </summary>
		private void TextBoxPacketBytes_TextChanged(object sender, EventArgs e) => buttonParsePacket.Enabled = textBoxPacketBytes.Text.Trim().Length > 0;
		
		private void checkBoxHandControlFormat_CheckedChanged(object sender, EventArgs e)
		{
			// BuildPacket reads the response size only while this box is checked, so the field is
			// editable only then.
			textBoxResponseSize.Enabled = checkBoxHandControlFormat.Checked;
		}
	}

	partial class ucAuxPacketBuilder
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Only the components container is disposed here; the child controls are disposed by
			// the base class.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBoxDataHexBytes = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonBuildAndSendPacket = new System.Windows.Forms.Button();
			this.buttonBuildPacket = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxCommand = new System.Windows.Forms.ComboBox();
			this.comboBoxReceiverAddress = new System.Windows.Forms.ComboBox();
			this.comboBoxSenderAddress = new System.Windows.Forms.ComboBox();
			this.textBoxPacketBytes = new System.Windows.Forms.TextBox();
			this.buttonParsePacket = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxSenderAddressHex = new System.Windows.Forms.TextBox();
			this.textBoxReceiverAddressHex = new System.Windows.Forms.TextBox();
			this.textBoxCommandHex = new System.Windows.Forms.TextBox();
			this.checkBoxHandControlFormat = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxResponseSize = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textBoxDataHexBytes
			// 
			this.textBoxDataHexBytes.Location = new System.Drawing.Point(72, 92);
			this.textBoxDataHexBytes.Name = "textBoxDataHexBytes";
			this.textBoxDataHexBytes.Size = new System.Drawing.Size(121, 20);
			this.textBoxDataHexBytes.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(6, 95);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 18);
			this.label4.TabIndex = 6;
			this.label4.Text = "Data (hex):";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(6, 68);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 18);
			this.label3.TabIndex = 4;
			this.label3.Text = "Command:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(6, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 18);
			this.label2.TabIndex = 2;
			this.label2.Text = "Receiver:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// buttonBuildAndSendPacket
			// 
			this.buttonBuildAndSendPacket.Enabled = false;
			this.buttonBuildAndSendPacket.Location = new System.Drawing.Point(160, 176);
			this.buttonBuildAndSendPacket.Name = "buttonBuildAndSendPacket";
			this.buttonBuildAndSendPacket.Size = new System.Drawing.Size(80, 23);
			this.buttonBuildAndSendPacket.TabIndex = 9;
			this.buttonBuildAndSendPacket.Text = "&Send";
			this.buttonBuildAndSendPacket.UseVisualStyleBackColor = true;
			this.buttonBuildAndSendPacket.Click += new System.EventHandler(this.ButtonBuildAndSendPacket_Click);
			// 
			// buttonBuildPacket
			// 
			this.buttonBuildPacket.Location = new System.Drawing.Point(72, 176);
			this.buttonBuildPacket.Name = "buttonBuildPacket";
			this.buttonBuildPacket.Size = new System.Drawing.Size(80, 23);
			this.buttonBuildPacket.TabIndex = 8;
			this.buttonBuildPacket.Text = "&Build";
			this.buttonBuildPacket.UseVisualStyleBackColor = true;
			this.buttonBuildPacket.Click += new System.EventHandler(this.ButtonBuildPacket_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(6, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Sender:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// comboBoxCommand
			// 
			this.comboBoxCommand.DropDownHeight = 300;
			this.comboBoxCommand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCommand.DropDownWidth = 180;
			this.comboBoxCommand.FormattingEnabled = true;
			this.comboBoxCommand.IntegralHeight = false;
			this.comboBoxCommand.Location = new System.Drawing.Point(72, 65);
			this.comboBoxCommand.Name = "comboBoxCommand";
			this.comboBoxCommand.Size = new System.Drawing.Size(121, 21);
			this.comboBoxCommand.TabIndex = 5;
			// 
			// comboBoxReceiverAddress
			// 
			this.comboBoxReceiverAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxReceiverAddress.FormattingEnabled = true;
			this.comboBoxReceiverAddress.Location = new System.Drawing.Point(72, 38);
			this.comboBoxReceiverAddress.Name = "comboBoxReceiverAddress";
			this.comboBoxReceiverAddress.Size = new System.Drawing.Size(121, 21);
			this.comboBoxReceiverAddress.TabIndex = 3;
			// 
			// comboBoxSenderAddress
			// 
			this.comboBoxSenderAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSenderAddress.FormattingEnabled = true;
			this.comboBoxSenderAddress.Location = new System.Drawing.Point(72, 11);
			this.comboBoxSenderAddress.Name = "comboBoxSenderAddress";
			this.comboBoxSenderAddress.Size = new System.Drawing.Size(121, 21);
			this.comboBoxSenderAddress.TabIndex = 1;
			// 
			// textBoxPacketBytes
			// 
			this.textBoxPacketBytes.Location = new System.Drawing.Point(6, 231);
			this.textBoxPacketBytes.Multiline = true;
			this.textBoxPacketBytes.Name = "textBoxPacketBytes";
			this.textBoxPacketBytes.Size = new System.Drawing.Size(234, 37);
			this.textBoxPacketBytes.TabIndex = 10;
			this.textBoxPacketBytes.Text = "AA BB CC DDAA BB CC DDAA BB CC DDAA BB CC DDAA BB CC DD";
			this.textBoxPacketBytes.TextChanged += new System.EventHandler(this.TextBoxPacketBytes_TextChanged);
			// 
			// buttonParsePacket
			// 
			this.buttonParsePacket.Location = new System.Drawing.Point(160, 205);
			this.buttonParsePacket.Name = "buttonParsePacket";
			this.buttonParsePacket.Size = new System.Drawing.Size(80, 23);
			this.buttonParsePacket.TabIndex = 11;
			this.buttonParsePacket.Text = "&Parse";
			this.buttonParsePacket.UseVisualStyleBackColor = true;
			this.buttonParsePacket.Click += new System.EventHandler(this.ButtonParsePacket_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(6, 214);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(114, 14);
			this.label5.TabIndex = 6;
			this.label5.Text = "Packet bytes (hex):";
			// 
			// textBoxSenderAddressHex
			// 
			this.textBoxSenderAddressHex.Location = new System.Drawing.Point(199, 11);
			this.textBoxSenderAddressHex.Name = "textBoxSenderAddressHex";
			this.textBoxSenderAddressHex.Size = new System.Drawing.Size(41, 20);
			this.textBoxSenderAddressHex.TabIndex = 12;
			// 
			// textBoxReceiverAddressHex
			// 
			this.textBoxReceiverAddressHex.Location = new System.Drawing.Point(199, 38);
			this.textBoxReceiverAddressHex.Name = "textBoxReceiverAddressHex";
			this.textBoxReceiverAddressHex.Size = new System.Drawing.Size(41, 20);
			this.textBoxReceiverAddressHex.TabIndex = 12;
			// 
			// textBoxCommandHex
			// 
			this.textBoxCommandHex.Location = new System.Drawing.Point(199, 65);
			this.textBoxCommandHex.Name = "textBoxCommandHex";
			this.textBoxCommandHex.Size = new System.Drawing.Size(41, 20);
			this.textBoxCommandHex.TabIndex = 12;
			// 
			// checkBoxHandControlFormat
			// 
			this.checkBoxHandControlFormat.AutoSize = true;
			this.checkBoxHandControlFormat.Location = new System.Drawing.Point(72, 118);
			this.checkBoxHandControlFormat.Name = "checkBoxHandControlFormat";
			this.checkBoxHandControlFormat.Size = new System.Drawing.Size(162, 17);
			this.checkBoxHandControlFormat.TabIndex = 13;
			this.checkBoxHandControlFormat.Text = "Hand control passthru format";
			this.checkBoxHandControlFormat.UseVisualStyleBackColor = true;
			this.checkBoxHandControlFormat.CheckedChanged += new System.EventHandler(this.checkBoxHandControlFormat_CheckedChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(68, 144);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(86, 18);
			this.label6.TabIndex = 6;
			this.label6.Text = "Response size:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBoxResponseSize
			// 
			this.textBoxResponseSize.Enabled = false;
			this.textBoxResponseSize.Location = new System.Drawing.Point(160, 141);
			this.textBoxResponseSize.Name = "textBoxResponseSize";
			this.textBoxResponseSize.Size = new System.Drawing.Size(68, 20);
			this.textBoxResponseSize.TabIndex = 7;
			this.textBoxResponseSize.Text = "3";
			// 
			// ucAuxPacketBuilder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkBoxHandControlFormat);
			this.Controls.Add(this.textBoxCommandHex);
			this.Controls.Add(this.textBoxReceiverAddressHex);
			this.Controls.Add(this.textBoxSenderAddressHex);
			this.Controls.Add(this.buttonParsePacket);
			this.Controls.Add(this.textBoxPacketBytes);
			this.Controls.Add(this.textBoxResponseSize);
			this.Controls.Add(this.textBoxDataHexBytes);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.buttonBuildAndSendPacket);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.comboBoxSenderAddress);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBoxReceiverAddress);
			this.Controls.Add(this.comboBoxCommand);
			this.Controls.Add(this.buttonBuildPacket);
			this.Controls.Add(this.label1);
			this.Name = "ucAuxPacketBuilder";
			this.Size = new System.Drawing.Size(250, 271);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		/// <summary>
		/// Child controls created and placed in InitializeComponent; the code above reads and
		/// writes them directly.
		/// </summary>
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button buttonParsePacket;
		private System.Windows.Forms.TextBox textBoxPacketBytes;
		private System.Windows.Forms.ComboBox comboBoxSenderAddress;
		private System.Windows.Forms.ComboBox comboBoxReceiverAddress;
		private System.Windows.Forms.ComboBox comboBoxCommand;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonBuildPacket;
		private System.Windows.Forms.Button buttonBuildAndSendPacket;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBoxDataHexBytes;
		private System.Windows.Forms.TextBox textBoxSenderAddressHex;
		private System.Windows.Forms.TextBox textBoxReceiverAddressHex;
		private System.Windows.Forms.TextBox textBoxCommandHex;
		private System.Windows.Forms.CheckBox checkBoxHandControlFormat;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxResponseSize;
	}
}
