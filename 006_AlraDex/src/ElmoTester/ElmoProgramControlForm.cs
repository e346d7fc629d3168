/*
 * Drives a user program on a connected device through a shared command session and reads its
 * memory back for display. Run, halt, resume, kill and erase send short text commands, then
 * refresh the PS/CC status line. Memory and program reads go through ElmoUploadDownload. A program
 * read first reads the table of contents to find the user program area, then reads either the
 * whole area (slow) or only its text backup segment (fast). Every handler runs synchronously on
 * the UI thread inside LogOnError, so failures become "Error:" lines in the log box.
 */
using TalviRen.Hardware.Elmo;
using AltaNix;
using System;
using System.Windows.Forms;
using static AlraDex.ElmoTester.ElmoUploadDownload;
using TalviRen;
using TalviRen.UserControls;

namespace AlraDex.ElmoTester
{
	public class ElmoProgramControlForm : SingleInstanceForm
	{
		private Button buttonKill;
		private Button buttonGetStatus;
		private TextBox textBoxProgramStatus;
		private Button buttonRunFunc;
		private Button buttonClearProgram;
		private TextBox textBoxFuncName;
		private Button buttonHalt;
		private Button buttonResume;
		private TextBox textBoxLog;
		private Button buttonReadAddress;
		private TextBox textBoxAddress;
		private TalviRen.UserControls.ucDoubleUpDown numericReadSize;
		private Label label1;
		private Button buttonReadTOC;
		private Button buttonReadProgramSlow;
		private Button buttonReadProgFast;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The form does not own this session: Dispose releases only the designer components and
		/// leaves the session open.
		/// </summary>
		ElmoCommSession _elmo;

		public ElmoProgramControlForm(ElmoCommSession elmo)
		{
			InitializeComponent();
			_elmo = elmo;
		}

		void Log(string text)
		{
			textBoxLog.AppendText(text + Environment.NewLine);
		}

		/// <summary>
		/// The first exception ends the action and only its message is logged, so later steps such
		/// as ShowStatus are skipped after a failed command.
		/// </summary>
		void LogOnError(Action a)
		{
			try
			{
				a();
			}
			catch (Exception ex)
			{
				Log("Error: " + ex.Message);
			}
		}

		private void buttonGetStatus_Click(object sender, EventArgs e)
		{
			LogOnError(() =>
			{
				ShowStatus();
			});
		}

		/// <summary>
		/// PS is turned into text by the controller helper and CC is shown in decimal, so a CC of
		/// 1234 gives "&lt;status text&gt;, checksum=1234".
		/// </summary>
		string GetStatus()
		{
			int ps = _elmo.GetInt("PS");
			string psString = ElmoController.ProgramStatusToString(ps);
			int cc = _elmo.GetInt("CC");
			return $"{psString}, checksum={cc}";
		}

		void ShowStatus()
		{
			string status = GetStatus();
			textBoxProgramStatus.Text = status;
			Log(status);
		}

		private void buttonRunFunc_Click(object sender, EventArgs e)
		{
			LogOnError(() =>
			{
				string funcName = textBoxFuncName.Text;
				Log("Running func '" + funcName + "'");
				// The text box content is appended unchecked, so an empty box sends just "XQ##".
				_elmo.SendCommand("XQ##" + funcName);
				ShowStatus();
			});
		}

		private void buttonKill_Click(object sender, EventArgs e)
		{
			LogOnError(() =>
			{
				Log("Killing program (need to restart with XQ)");
				_elmo.SendCommand("KL");
				ShowStatus();
			});
		}

		private void buttonHalt_Click(object sender, EventArgs e)
		{
			LogOnError(() =>
			{
				Log("Pausing program (resume with XC)");
				_elmo.SendCommand("HP");
				ShowStatus();
			});
		}

		private void buttonResume_Click(object sender, EventArgs e)
		{
			LogOnError(() =>
			{
				Log("Resuming program");
				_elmo.SendCommand("XC");
				ShowStatus();
			});
		}

		private void buttonClearProgram_Click(object sender, EventArgs e)
		{
			// The erase command is sent only when the user clicks OK; Cancel or closing the box
			// returns without contacting the device.
			var result = MessageBox.Show("This will ERASE the stored user program. Are you sure you want to continue?",
				"Erase program", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
			if (result != DialogResult.OK)
				return;

			LogOnError(() =>
			{
				_elmo.SendCommand("CP");
				ShowStatus();
			});
		}

		private void buttonReadAddress_Click(object sender, EventArgs e)
		{
			LogOnError(() =>
			{
				// Base-16 parsing accepts the "0x" prefix, so the default "0x10000" gives 65536;
				// input that is not hex throws and is logged.
				int startAddr = Convert.ToInt32(textBoxAddress.Text, 16);
				int bytesCount = numericReadSize.IntValue;
				byte[] data = ElmoUploadDownload.ReadMemory(_elmo, startAddr, bytesCount);
				Log($"Read {data.Length} bytes:");
				// Rows show 16 bytes each and are labelled by offset from the start of the read,
				// not by absolute address; 120 bytes give rows 0x0000 through 0x0070.
				for (int i = 0; i < data.Length; i += 16)
				{
					Log($"0x{i:X4}: {TalviRen.StringUtil.ToHexString(data, i, 16)}");
				}
			});
		}

		private void buttonReadTOC_Click(object sender, EventArgs e)
		{
			LogOnError(() =>
			{
				byte[] toc = ElmoUploadDownload.ReadTOC(_elmo);
				ElmoUploadDownload.ParseTOC(toc, out int startUserProgPart, out int userProgMaxLen);
				Log($"startUserProgPart=0x{startUserProgPart:X}");
				Log($"userProgMaxLen=0x{userProgMaxLen:X}");
			});
		}

		private void buttonReadProgram_Click(object sender, EventArgs e)
		{
			LogOnError(() =>
			{
				// The whole user program area is read, which is why this path is slow;
				// ExtractProgram then finds the text segment from the header inside that buffer.
				byte[] toc = ElmoUploadDownload.ReadTOC(_elmo);
				ElmoUploadDownload.ParseTOC(toc, out int startUserProgPart, out int userProgMaxLen);

				byte[] data = ElmoUploadDownload.ReadMemory(_elmo, startUserProgPart, userProgMaxLen);
                string program = ElmoUploadDownload.ExtractProgram(data);
                // A multiline TextBox needs CRLF to break lines, so bare LF from the device text
                // is widened.
                Log(program.Replace("\n", "\r\n"));
            });
		}

		private void buttonReadProgFast_Click(object sender, EventArgs e)
		{
            LogOnError(() =>
            {
	            byte[] toc = ElmoUploadDownload.ReadTOC(_elmo);
                ElmoUploadDownload.ParseTOC(toc, out int startUserProgPart, out int userProgMaxLen);

				// Only a 20-byte header is read first; the segment offset it holds is relative to
				// the start of the area, and the buffer read next begins at the segment, so
				// extraction uses offset 0.
				ElmoUploadDownload.GetTextBackupInfo(_elmo, startUserProgPart, out int textBackupOffset, out int textBackupLength);
				Log($"Text backup offset={textBackupOffset}, length={textBackupLength}");

                byte[] data = ElmoUploadDownload.ReadMemory(_elmo, startUserProgPart + textBackupOffset, textBackupLength);
				string prog = ExtractProgram(data, 0, textBackupLength);
                Log(prog.Replace("\n", "\r\n"));
            });
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.buttonKill = new System.Windows.Forms.Button();
			this.buttonGetStatus = new System.Windows.Forms.Button();
			this.textBoxProgramStatus = new System.Windows.Forms.TextBox();
			this.buttonRunFunc = new System.Windows.Forms.Button();
			this.buttonClearProgram = new System.Windows.Forms.Button();
			this.textBoxFuncName = new System.Windows.Forms.TextBox();
			this.buttonHalt = new System.Windows.Forms.Button();
			this.buttonResume = new System.Windows.Forms.Button();
			this.textBoxLog = new System.Windows.Forms.TextBox();
			this.buttonReadAddress = new System.Windows.Forms.Button();
			this.textBoxAddress = new System.Windows.Forms.TextBox();
			this.numericReadSize = new TalviRen.UserControls.ucDoubleUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonReadTOC = new System.Windows.Forms.Button();
			this.buttonReadProgramSlow = new System.Windows.Forms.Button();
			this.buttonReadProgFast = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericReadSize)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonKill
			// 
			this.buttonKill.Location = new System.Drawing.Point(260, 80);
			this.buttonKill.Name = "buttonKill";
			this.buttonKill.Size = new System.Drawing.Size(162, 23);
			this.buttonKill.TabIndex = 0;
			this.buttonKill.Text = "Kill user program (KL)";
			this.buttonKill.UseVisualStyleBackColor = true;
			this.buttonKill.Click += new System.EventHandler(this.buttonKill_Click);
			// 
			// buttonGetStatus
			// 
			this.buttonGetStatus.Location = new System.Drawing.Point(12, 12);
			this.buttonGetStatus.Name = "buttonGetStatus";
			this.buttonGetStatus.Size = new System.Drawing.Size(162, 23);
			this.buttonGetStatus.TabIndex = 0;
			this.buttonGetStatus.Text = "Get status (PS, CC)";
			this.buttonGetStatus.UseVisualStyleBackColor = true;
			this.buttonGetStatus.Click += new System.EventHandler(this.buttonGetStatus_Click);
			// 
			// textBoxProgramStatus
			// 
			this.textBoxProgramStatus.Location = new System.Drawing.Point(180, 14);
			this.textBoxProgramStatus.Name = "textBoxProgramStatus";
			this.textBoxProgramStatus.Size = new System.Drawing.Size(312, 20);
			this.textBoxProgramStatus.TabIndex = 1;
			// 
			// buttonRunFunc
			// 
			this.buttonRunFunc.Location = new System.Drawing.Point(12, 80);
			this.buttonRunFunc.Name = "buttonRunFunc";
			this.buttonRunFunc.Size = new System.Drawing.Size(162, 23);
			this.buttonRunFunc.TabIndex = 0;
			this.buttonRunFunc.Text = "Run function (XQ##):";
			this.buttonRunFunc.UseVisualStyleBackColor = true;
			this.buttonRunFunc.Click += new System.EventHandler(this.buttonRunFunc_Click);
			// 
			// buttonClearProgram
			// 
			this.buttonClearProgram.Location = new System.Drawing.Point(12, 153);
			this.buttonClearProgram.Name = "buttonClearProgram";
			this.buttonClearProgram.Size = new System.Drawing.Size(162, 23);
			this.buttonClearProgram.TabIndex = 0;
			this.buttonClearProgram.Text = "Clear program (CP)";
			this.buttonClearProgram.UseVisualStyleBackColor = true;
			this.buttonClearProgram.Click += new System.EventHandler(this.buttonClearProgram_Click);
			// 
			// textBoxFuncName
			// 
			this.textBoxFuncName.Location = new System.Drawing.Point(180, 82);
			this.textBoxFuncName.Name = "textBoxFuncName";
			this.textBoxFuncName.Size = new System.Drawing.Size(74, 20);
			this.textBoxFuncName.TabIndex = 1;
			this.textBoxFuncName.Text = "main";
			// 
			// buttonHalt
			// 
			this.buttonHalt.Location = new System.Drawing.Point(12, 109);
			this.buttonHalt.Name = "buttonHalt";
			this.buttonHalt.Size = new System.Drawing.Size(162, 23);
			this.buttonHalt.TabIndex = 0;
			this.buttonHalt.Text = "Halt/pause Program (HP)";
			this.buttonHalt.UseVisualStyleBackColor = true;
			this.buttonHalt.Click += new System.EventHandler(this.buttonHalt_Click);
			// 
			// buttonResume
			// 
			this.buttonResume.Location = new System.Drawing.Point(180, 109);
			this.buttonResume.Name = "buttonResume";
			this.buttonResume.Size = new System.Drawing.Size(162, 23);
			this.buttonResume.TabIndex = 0;
			this.buttonResume.Text = "Resume Program (XC)";
			this.buttonResume.UseVisualStyleBackColor = true;
			this.buttonResume.Click += new System.EventHandler(this.buttonResume_Click);
			// 
			// textBoxLog
			// 
			this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxLog.Location = new System.Drawing.Point(12, 329);
			this.textBoxLog.Multiline = true;
			this.textBoxLog.Name = "textBoxLog";
			this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxLog.Size = new System.Drawing.Size(704, 176);
			this.textBoxLog.TabIndex = 1;
			// 
			// buttonReadAddress
			// 
			this.buttonReadAddress.Location = new System.Drawing.Point(12, 220);
			this.buttonReadAddress.Name = "buttonReadAddress";
			this.buttonReadAddress.Size = new System.Drawing.Size(162, 23);
			this.buttonReadAddress.TabIndex = 0;
			this.buttonReadAddress.Text = "Read address";
			this.buttonReadAddress.UseVisualStyleBackColor = true;
			this.buttonReadAddress.Click += new System.EventHandler(this.buttonReadAddress_Click);
			// 
			// textBoxAddress
			// 
			this.textBoxAddress.Location = new System.Drawing.Point(180, 222);
			this.textBoxAddress.Name = "textBoxAddress";
			this.textBoxAddress.Size = new System.Drawing.Size(74, 20);
			this.textBoxAddress.TabIndex = 1;
			this.textBoxAddress.Text = "0x10000";
			// 
			// numericReadSize
			// 
			this.numericReadSize.DoubleValue = 120D;
			this.numericReadSize.IntValue = 120;
			this.numericReadSize.Location = new System.Drawing.Point(302, 222);
			this.numericReadSize.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numericReadSize.Name = "numericReadSize";
			this.numericReadSize.Size = new System.Drawing.Size(67, 20);
			this.numericReadSize.TabIndex = 2;
			this.numericReadSize.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(266, 225);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(30, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Size:";
			// 
			// buttonReadTOC
			// 
			this.buttonReadTOC.Location = new System.Drawing.Point(12, 249);
			this.buttonReadTOC.Name = "buttonReadTOC";
			this.buttonReadTOC.Size = new System.Drawing.Size(162, 23);
			this.buttonReadTOC.TabIndex = 0;
			this.buttonReadTOC.Text = "Read table of contents";
			this.buttonReadTOC.UseVisualStyleBackColor = true;
			this.buttonReadTOC.Click += new System.EventHandler(this.buttonReadTOC_Click);
			// 
			// buttonReadProgramSlow
			// 
			this.buttonReadProgramSlow.Location = new System.Drawing.Point(180, 249);
			this.buttonReadProgramSlow.Name = "buttonReadProgramSlow";
			this.buttonReadProgramSlow.Size = new System.Drawing.Size(162, 23);
			this.buttonReadProgramSlow.TabIndex = 0;
			this.buttonReadProgramSlow.Text = "Read program (slow)";
			this.buttonReadProgramSlow.UseVisualStyleBackColor = true;
			this.buttonReadProgramSlow.Click += new System.EventHandler(this.buttonReadProgram_Click);
			// 
			// buttonReadProgFast
			// 
			this.buttonReadProgFast.Location = new System.Drawing.Point(348, 248);
			this.buttonReadProgFast.Name = "buttonReadProgFast";
			this.buttonReadProgFast.Size = new System.Drawing.Size(162, 23);
			this.buttonReadProgFast.TabIndex = 0;
			this.buttonReadProgFast.Text = "Read program (fast)";
			this.buttonReadProgFast.UseVisualStyleBackColor = true;
			this.buttonReadProgFast.Click += new System.EventHandler(this.buttonReadProgFast_Click);
			// 
			// ElmoProgramControlForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(728, 517);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numericReadSize);
			this.Controls.Add(this.textBoxAddress);
			this.Controls.Add(this.textBoxFuncName);
			this.Controls.Add(this.textBoxLog);
			this.Controls.Add(this.textBoxProgramStatus);
			this.Controls.Add(this.buttonGetStatus);
			this.Controls.Add(this.buttonResume);
			this.Controls.Add(this.buttonHalt);
			this.Controls.Add(this.buttonReadProgFast);
			this.Controls.Add(this.buttonReadProgramSlow);
			this.Controls.Add(this.buttonReadTOC);
			this.Controls.Add(this.buttonReadAddress);
			this.Controls.Add(this.buttonClearProgram);
			this.Controls.Add(this.buttonRunFunc);
			this.Controls.Add(this.buttonKill);
			this.Name = "ElmoProgramControlForm";
			this.Text = "User Program Control";
			((System.ComponentModel.ISupportInitialize)(this.numericReadSize)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
