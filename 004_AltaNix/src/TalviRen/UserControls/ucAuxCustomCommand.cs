/*
 * Provides one row of a form for a hand-typed AUX command. Both the Send button and the 500 ms
 * timer call Send, which parses the hex fields and then raises SendClicked with the payload. The
 * host reads Address and Command from the sender and writes the answer into ResponsePayloadText.
 * Bad input stops auto-sending and shows the parse error in place of a reply.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TalviRen.Hardware.Efa;

namespace TalviRen.UserControls
{
	/// <summary>
	/// Only the payload is passed; a handler reads Address and Command from the sender.
	/// </summary>
	public delegate void AuxCustomCommandHandler(ucAuxCustomCommand sender, byte[] payloadToSend);

	/// <summary>
	/// One row of a raw AUX command: the receiver, the command (hex) and the payload (hex), a Send
	/// button and the reply's payload. With Auto ticked the row sends itself every half second.
	/// The host does the sending, in its SendClicked handler, and shows the reply through
	/// ResponsePayloadText.
	/// </summary>
	public partial class ucAuxCustomCommand : UserControl
	{
		public event AuxCustomCommandHandler SendClicked;

		public ucAuxCustomCommand()
		{
			InitializeComponent();
			// Every AuxAddress value is listed. Because the combo is a DropDownList, SelectedItem
			// stays one of these values once FM200 has been chosen.
			foreach (var address in Enum.GetValues(typeof(AuxAddress)))
				comboBoxAddress.Items.Add(address);
			comboBoxAddress.SelectedItem = AuxAddress.FM200;
		}

		/// <summary>
		/// Casts the selected item back to the enum.
		/// </summary>
		public AuxAddress Address => (AuxAddress)comboBoxAddress.SelectedItem;

		/// <summary>The command typed in hex, e.g. "01" or "0xFE".</summary>
		public GenericAuxCommand Command => (GenericAuxCommand)Convert.ToByte(textBoxCommand.Text.Trim(), 16);

		/// <summary>The payload typed in hex; blank is none.</summary>
		public byte[] PayloadToSend => textBoxPayload.Text.Trim().Length == 0 ? new byte[0] : StringUtil.HexStringToBytes(textBoxPayload.Text);

		public string ResponsePayloadText
		{
			get => textBoxResponse.Text;
			set => textBoxResponse.Text = value;
		}

		public bool AutoRefresh
		{
			get => checkBoxAutoRefresh.Checked;
			set => checkBoxAutoRefresh.Checked = value;
		}

		private void Send()
		{
			byte[] payload;
			try
			{
				// Reading the properties does the parsing. Bad hex, a value over FF, or any other
				// parse exception ends up in the catch.
				payload = PayloadToSend;
				// Evaluated only so a bad command throws here and not inside the host's handler.
				_ = Command;    // the command must be hex too
			}
			catch (Exception ex)
			{
				// Unticking Auto stops the timer through CheckedChanged, so the same error is not
				// repeated every 500 ms.
				AutoRefresh = false;
				ResponsePayloadText = "Bad input: " + ex.Message;
				return;
			}
			// With no handler attached, nothing is sent and the response box is left as it was.
			SendClicked?.Invoke(this, payload);
		}

		private void buttonSend_Click(object sender, EventArgs e) => Send();

		/// <summary>
		/// A Windows Forms timer ticks on the UI thread, so Send and the host's handler always run
		/// there.
		/// </summary>
		private void checkBoxAutoRefresh_CheckedChanged(object sender, EventArgs e) => timerAutoRefresh.Enabled = checkBoxAutoRefresh.Checked;

		private void timerAutoRefresh_Tick(object sender, EventArgs e) => Send();
	}

	partial class ucAuxCustomCommand
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposing components also disposes the timer created with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.comboBoxAddress = new System.Windows.Forms.ComboBox();
			this.textBoxCommand = new System.Windows.Forms.TextBox();
			this.textBoxPayload = new System.Windows.Forms.TextBox();
			this.buttonSend = new System.Windows.Forms.Button();
			this.textBoxResponse = new System.Windows.Forms.TextBox();
			this.checkBoxAutoRefresh = new System.Windows.Forms.CheckBox();
			this.timerAutoRefresh = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// comboBoxAddress
			// 
			this.comboBoxAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAddress.FormattingEnabled = true;
			this.comboBoxAddress.Location = new System.Drawing.Point(0, 1);
			this.comboBoxAddress.Name = "comboBoxAddress";
			this.comboBoxAddress.Size = new System.Drawing.Size(110, 21);
			this.comboBoxAddress.TabIndex = 0;
			// 
			// textBoxCommand
			// 
			this.textBoxCommand.Location = new System.Drawing.Point(116, 1);
			this.textBoxCommand.Name = "textBoxCommand";
			this.textBoxCommand.Size = new System.Drawing.Size(36, 20);
			this.textBoxCommand.TabIndex = 1;
			this.textBoxCommand.Text = "FE";
			// 
			// textBoxPayload
			// 
			this.textBoxPayload.Location = new System.Drawing.Point(158, 1);
			this.textBoxPayload.Name = "textBoxPayload";
			this.textBoxPayload.Size = new System.Drawing.Size(130, 20);
			this.textBoxPayload.TabIndex = 2;
			// 
			// buttonSend
			// 
			this.buttonSend.Location = new System.Drawing.Point(294, 0);
			this.buttonSend.Name = "buttonSend";
			this.buttonSend.Size = new System.Drawing.Size(50, 23);
			this.buttonSend.TabIndex = 3;
			this.buttonSend.Text = "Send";
			this.buttonSend.UseVisualStyleBackColor = true;
			this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
			// 
			// textBoxResponse
			// 
			this.textBoxResponse.Location = new System.Drawing.Point(350, 1);
			this.textBoxResponse.Name = "textBoxResponse";
			this.textBoxResponse.ReadOnly = true;
			this.textBoxResponse.Size = new System.Drawing.Size(200, 20);
			this.textBoxResponse.TabIndex = 4;
			// 
			// checkBoxAutoRefresh
			// 
			this.checkBoxAutoRefresh.AutoSize = true;
			this.checkBoxAutoRefresh.Location = new System.Drawing.Point(556, 3);
			this.checkBoxAutoRefresh.Name = "checkBoxAutoRefresh";
			this.checkBoxAutoRefresh.Size = new System.Drawing.Size(48, 17);
			this.checkBoxAutoRefresh.TabIndex = 5;
			this.checkBoxAutoRefresh.Text = "Auto";
			this.checkBoxAutoRefresh.UseVisualStyleBackColor = true;
			this.checkBoxAutoRefresh.CheckedChanged += new System.EventHandler(this.checkBoxAutoRefresh_CheckedChanged);
			// 
			// timerAutoRefresh
			// 
			this.timerAutoRefresh.Interval = 500;
			this.timerAutoRefresh.Tick += new System.EventHandler(this.timerAutoRefresh_Tick);
			// 
			// ucAuxCustomCommand
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkBoxAutoRefresh);
			this.Controls.Add(this.textBoxResponse);
			this.Controls.Add(this.buttonSend);
			this.Controls.Add(this.textBoxPayload);
			this.Controls.Add(this.textBoxCommand);
			this.Controls.Add(this.comboBoxAddress);
			this.Name = "ucAuxCustomCommand";
			this.Size = new System.Drawing.Size(606, 24);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ComboBox comboBoxAddress;
		private System.Windows.Forms.TextBox textBoxCommand;
		private System.Windows.Forms.TextBox textBoxPayload;
		private System.Windows.Forms.Button buttonSend;
		private System.Windows.Forms.TextBox textBoxResponse;
		private System.Windows.Forms.CheckBox checkBoxAutoRefresh;
		private System.Windows.Forms.Timer timerAutoRefresh;
	}
}
