/*
 * Shows eleven identical low-level command rows stacked in one window and funnels their read and
 * write clicks into the form's own two events. InitializeComponent hooks every row to the same
 * pair of private handlers. These handlers re-raise the click with unchanged arguments, including
 * the originating row as sender, so one subscriber serves all rows.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraDex.AmcTester
{
	public class LowLevelCommandsForm
		: AltaNix.SingleInstanceForm
	{
	#region "constructor / destructor"

		public LowLevelCommandsForm()
		{
			// Must run first: it creates the rows and wires their events, without which
			// ReadClicked and WriteClicked never fire.
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	#endregion

		/// <summary>
		/// The word count is a byte, so one request asks for at most 255 words.
		/// </summary>
		public delegate void AmcReadClickedEventHandler(ucLowLevelAmcCommand sender, byte address, byte index, byte offset, byte numWordsToRead);
		public delegate void AmcWriteClickedEventHandler(ucLowLevelAmcCommand sender, byte address, byte index, byte offset, byte[] bytesToSend);

		public event AmcReadClickedEventHandler ReadClicked;
		public event AmcWriteClickedEventHandler WriteClicked;

		private void ucLowLevelAmcCommand_ReadClicked(ucLowLevelAmcCommand sender, byte address, byte index, byte offset, byte numWordsToRead)
		{
			// With no subscriber the click is silently dropped; passing sender lets the subscriber
			// answer the right row.
			ReadClicked?.Invoke(sender, address, index, offset, numWordsToRead);
		}

		private void ucLowLevelAmcCommand_WriteClicked(ucLowLevelAmcCommand sender, byte address, byte index, byte offset, byte[] bytesToSend)
		{
			WriteClicked?.Invoke(sender, address, index, offset, bytesToSend);
		}

		/// <summary>
		/// Rows start at y=12 and step 28 pixels, so the eleventh sits at 12+10*28=292.
		/// </summary>
		private ucLowLevelAmcCommand ucLowLevelAmcCommand1;
		private ucLowLevelAmcCommand ucLowLevelAmcCommand2;
		private ucLowLevelAmcCommand ucLowLevelAmcCommand3;
		private ucLowLevelAmcCommand ucLowLevelAmcCommand4;
		private ucLowLevelAmcCommand ucLowLevelAmcCommand5;
		private ucLowLevelAmcCommand ucLowLevelAmcCommand6;
		private ucLowLevelAmcCommand ucLowLevelAmcCommand7;
		private ucLowLevelAmcCommand ucLowLevelAmcCommand8;
		private ucLowLevelAmcCommand ucLowLevelAmcCommand9;
		private ucLowLevelAmcCommand ucLowLevelAmcCommand10;
		private ucLowLevelAmcCommand ucLowLevelAmcCommand11;

		private System.ComponentModel.IContainer components = null;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.ucLowLevelAmcCommand1 = new ucLowLevelAmcCommand();
			this.ucLowLevelAmcCommand2 = new ucLowLevelAmcCommand();
			this.ucLowLevelAmcCommand3 = new ucLowLevelAmcCommand();
			this.ucLowLevelAmcCommand4 = new ucLowLevelAmcCommand();
			this.ucLowLevelAmcCommand5 = new ucLowLevelAmcCommand();
			this.ucLowLevelAmcCommand6 = new ucLowLevelAmcCommand();
			this.ucLowLevelAmcCommand7 = new ucLowLevelAmcCommand();
			this.ucLowLevelAmcCommand8 = new ucLowLevelAmcCommand();
			this.ucLowLevelAmcCommand9 = new ucLowLevelAmcCommand();
			this.ucLowLevelAmcCommand10 = new ucLowLevelAmcCommand();
			this.ucLowLevelAmcCommand11 = new ucLowLevelAmcCommand();
			SuspendLayout();
			//
			//ucLowLevelAmcCommand1
			//
			this.ucLowLevelAmcCommand1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ucLowLevelAmcCommand1.HexData = "hex data";
			this.ucLowLevelAmcCommand1.Location = new Point(12, 12);
			this.ucLowLevelAmcCommand1.Margin = new Padding(0);
			this.ucLowLevelAmcCommand1.Name = "ucLowLevelAmcCommand1";
			this.ucLowLevelAmcCommand1.Size = new Size(581, 28);
			this.ucLowLevelAmcCommand1.TabIndex = 0;
			this.ucLowLevelAmcCommand1.ReadClicked += new AmcReadClickedEventHandler(ucLowLevelAmcCommand_ReadClicked);
			this.ucLowLevelAmcCommand1.WriteClicked += new AmcWriteClickedEventHandler(ucLowLevelAmcCommand_WriteClicked);
			//
			//ucLowLevelAmcCommand2
			//
			this.ucLowLevelAmcCommand2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ucLowLevelAmcCommand2.HexData = "hex data";
			this.ucLowLevelAmcCommand2.Location = new Point(12, 40);
			this.ucLowLevelAmcCommand2.Margin = new Padding(0);
			this.ucLowLevelAmcCommand2.Name = "ucLowLevelAmcCommand2";
			this.ucLowLevelAmcCommand2.Size = new Size(581, 28);
			this.ucLowLevelAmcCommand2.TabIndex = 0;
			this.ucLowLevelAmcCommand2.ReadClicked += new AmcReadClickedEventHandler(ucLowLevelAmcCommand_ReadClicked);
			this.ucLowLevelAmcCommand2.WriteClicked += new AmcWriteClickedEventHandler(ucLowLevelAmcCommand_WriteClicked);
			//
			//ucLowLevelAmcCommand3
			//
			this.ucLowLevelAmcCommand3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ucLowLevelAmcCommand3.HexData = "hex data";
			this.ucLowLevelAmcCommand3.Location = new Point(12, 68);
			this.ucLowLevelAmcCommand3.Margin = new Padding(0);
			this.ucLowLevelAmcCommand3.Name = "ucLowLevelAmcCommand3";
			this.ucLowLevelAmcCommand3.Size = new Size(581, 28);
			this.ucLowLevelAmcCommand3.TabIndex = 0;
			this.ucLowLevelAmcCommand3.ReadClicked += new AmcReadClickedEventHandler(ucLowLevelAmcCommand_ReadClicked);
			this.ucLowLevelAmcCommand3.WriteClicked += new AmcWriteClickedEventHandler(ucLowLevelAmcCommand_WriteClicked);
			//
			//ucLowLevelAmcCommand4
			//
			this.ucLowLevelAmcCommand4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ucLowLevelAmcCommand4.HexData = "hex data";
			this.ucLowLevelAmcCommand4.Location = new Point(12, 96);
			this.ucLowLevelAmcCommand4.Margin = new Padding(0);
			this.ucLowLevelAmcCommand4.Name = "ucLowLevelAmcCommand4";
			this.ucLowLevelAmcCommand4.Size = new Size(581, 28);
			this.ucLowLevelAmcCommand4.TabIndex = 0;
			this.ucLowLevelAmcCommand4.ReadClicked += new AmcReadClickedEventHandler(ucLowLevelAmcCommand_ReadClicked);
			this.ucLowLevelAmcCommand4.WriteClicked += new AmcWriteClickedEventHandler(ucLowLevelAmcCommand_WriteClicked);
			//
			//ucLowLevelAmcCommand5
			//
			this.ucLowLevelAmcCommand5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ucLowLevelAmcCommand5.HexData = "hex data";
			this.ucLowLevelAmcCommand5.Location = new Point(12, 124);
			this.ucLowLevelAmcCommand5.Margin = new Padding(0);
			this.ucLowLevelAmcCommand5.Name = "ucLowLevelAmcCommand5";
			this.ucLowLevelAmcCommand5.Size = new Size(581, 28);
			this.ucLowLevelAmcCommand5.TabIndex = 0;
			this.ucLowLevelAmcCommand5.ReadClicked += new AmcReadClickedEventHandler(ucLowLevelAmcCommand_ReadClicked);
			this.ucLowLevelAmcCommand5.WriteClicked += new AmcWriteClickedEventHandler(ucLowLevelAmcCommand_WriteClicked);
			//
			//ucLowLevelAmcCommand6
			//
			this.ucLowLevelAmcCommand6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ucLowLevelAmcCommand6.HexData = "hex data";
			this.ucLowLevelAmcCommand6.Location = new Point(12, 152);
			this.ucLowLevelAmcCommand6.Margin = new Padding(0);
			this.ucLowLevelAmcCommand6.Name = "ucLowLevelAmcCommand6";
			this.ucLowLevelAmcCommand6.Size = new Size(581, 28);
			this.ucLowLevelAmcCommand6.TabIndex = 0;
			this.ucLowLevelAmcCommand6.ReadClicked += new AmcReadClickedEventHandler(ucLowLevelAmcCommand_ReadClicked);
			this.ucLowLevelAmcCommand6.WriteClicked += new AmcWriteClickedEventHandler(ucLowLevelAmcCommand_WriteClicked);
			//
			//ucLowLevelAmcCommand7
			//
			this.ucLowLevelAmcCommand7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ucLowLevelAmcCommand7.HexData = "hex data";
			this.ucLowLevelAmcCommand7.Location = new Point(12, 180);
			this.ucLowLevelAmcCommand7.Margin = new Padding(0);
			this.ucLowLevelAmcCommand7.Name = "ucLowLevelAmcCommand7";
			this.ucLowLevelAmcCommand7.Size = new Size(581, 28);
			this.ucLowLevelAmcCommand7.TabIndex = 0;
			this.ucLowLevelAmcCommand7.ReadClicked += new AmcReadClickedEventHandler(ucLowLevelAmcCommand_ReadClicked);
			this.ucLowLevelAmcCommand7.WriteClicked += new AmcWriteClickedEventHandler(ucLowLevelAmcCommand_WriteClicked);
			//
			//ucLowLevelAmcCommand8
			//
			this.ucLowLevelAmcCommand8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ucLowLevelAmcCommand8.HexData = "hex data";
			this.ucLowLevelAmcCommand8.Location = new Point(12, 208);
			this.ucLowLevelAmcCommand8.Margin = new Padding(0);
			this.ucLowLevelAmcCommand8.Name = "ucLowLevelAmcCommand8";
			this.ucLowLevelAmcCommand8.Size = new Size(581, 28);
			this.ucLowLevelAmcCommand8.TabIndex = 0;
			this.ucLowLevelAmcCommand8.ReadClicked += new AmcReadClickedEventHandler(ucLowLevelAmcCommand_ReadClicked);
			this.ucLowLevelAmcCommand8.WriteClicked += new AmcWriteClickedEventHandler(ucLowLevelAmcCommand_WriteClicked);
			//
			//ucLowLevelAmcCommand9
			//
			this.ucLowLevelAmcCommand9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ucLowLevelAmcCommand9.HexData = "hex data";
			this.ucLowLevelAmcCommand9.Location = new Point(12, 236);
			this.ucLowLevelAmcCommand9.Margin = new Padding(0);
			this.ucLowLevelAmcCommand9.Name = "ucLowLevelAmcCommand9";
			this.ucLowLevelAmcCommand9.Size = new Size(581, 28);
			this.ucLowLevelAmcCommand9.TabIndex = 0;
			this.ucLowLevelAmcCommand9.ReadClicked += new AmcReadClickedEventHandler(ucLowLevelAmcCommand_ReadClicked);
			this.ucLowLevelAmcCommand9.WriteClicked += new AmcWriteClickedEventHandler(ucLowLevelAmcCommand_WriteClicked);
			//
			//ucLowLevelAmcCommand10
			//
			this.ucLowLevelAmcCommand10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ucLowLevelAmcCommand10.HexData = "hex data";
			this.ucLowLevelAmcCommand10.Location = new Point(12, 264);
			this.ucLowLevelAmcCommand10.Margin = new Padding(0);
			this.ucLowLevelAmcCommand10.Name = "ucLowLevelAmcCommand10";
			this.ucLowLevelAmcCommand10.Size = new Size(581, 28);
			this.ucLowLevelAmcCommand10.TabIndex = 0;
			this.ucLowLevelAmcCommand10.ReadClicked += new AmcReadClickedEventHandler(ucLowLevelAmcCommand_ReadClicked);
			this.ucLowLevelAmcCommand10.WriteClicked += new AmcWriteClickedEventHandler(ucLowLevelAmcCommand_WriteClicked);
			//
			//ucLowLevelAmcCommand11
			//
			this.ucLowLevelAmcCommand11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ucLowLevelAmcCommand11.HexData = "hex data";
			this.ucLowLevelAmcCommand11.Location = new Point(12, 292);
			this.ucLowLevelAmcCommand11.Margin = new Padding(0);
			this.ucLowLevelAmcCommand11.Name = "ucLowLevelAmcCommand11";
			this.ucLowLevelAmcCommand11.Size = new Size(581, 28);
			this.ucLowLevelAmcCommand11.TabIndex = 0;
			this.ucLowLevelAmcCommand11.ReadClicked += new AmcReadClickedEventHandler(ucLowLevelAmcCommand_ReadClicked);
			this.ucLowLevelAmcCommand11.WriteClicked += new AmcWriteClickedEventHandler(ucLowLevelAmcCommand_WriteClicked);
			//
			//LowLevelCommandsForm
			//
			AutoScaleDimensions = new SizeF(6.0F, 13.0F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(605, 333);
			this.Controls.Add(this.ucLowLevelAmcCommand11);
			this.Controls.Add(this.ucLowLevelAmcCommand10);
			this.Controls.Add(this.ucLowLevelAmcCommand9);
			this.Controls.Add(this.ucLowLevelAmcCommand8);
			this.Controls.Add(this.ucLowLevelAmcCommand7);
			this.Controls.Add(this.ucLowLevelAmcCommand6);
			this.Controls.Add(this.ucLowLevelAmcCommand5);
			this.Controls.Add(this.ucLowLevelAmcCommand4);
			this.Controls.Add(this.ucLowLevelAmcCommand3);
			this.Controls.Add(this.ucLowLevelAmcCommand2);
			this.Controls.Add(this.ucLowLevelAmcCommand1);
			this.Name = "LowLevelCommandsForm";
			this.Text = "Low level commands";
			ResumeLayout(false);
		}
	}
}
