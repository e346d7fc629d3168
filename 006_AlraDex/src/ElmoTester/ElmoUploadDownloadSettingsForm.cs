using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AltaNix;
using TalviRen.Hardware.Elmo;
using TalviRen;
using System.Linq;

namespace AlraDex.ElmoTester
{
	/// <summary>
	/// Utility form for reading and writing drive parameters
	/// </summary>
	public partial class ElmoUploadDownloadSettingsForm : SingleInstanceForm
	{
		GprmFile _loadedGprm;
		ElmoCommSession _elmo;
		List<string> _paramsToRead;
		/// <summary>
		/// This flag is shared by both Stop buttons. Each transfer clears it when it starts.
		/// </summary>
		bool _stopTransferRequested = false;

		public const string GprmFilenameFilter = "GPRM files (*.gprm)|*.gprm|All files|*.*";

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="elmo"></param>
		public ElmoUploadDownloadSettingsForm(ElmoCommSession elmo)
		{
			InitializeComponent();
			_elmo = elmo;
			// The template array is copied, so loading another template replaces this list without
			// touching the shared array.
			_paramsToRead = new List<string>(ElmoParameterList.Twitter_01_01_15_Params);

		}

		/// <summary>
		/// Save as... button pressed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonSaveAs_Click(object sender, EventArgs e)
		{
			// This stays null until a read completes or a template file is loaded.
			if (_loadedGprm == null)
			{
				GuiUtil.ErrorDialog("Please read parameters from the drive first");
				return;
			}

			using (SaveFileDialog sd = new SaveFileDialog())
			{
				sd.Filter = GprmFilenameFilter;
				sd.DefaultExt = "gprm";
				if (sd.ShowDialog() != DialogResult.OK)
					return;

				try
				{
					_loadedGprm.Save(sd.FileName);
					buttonSaveAs.BackColor = Control.DefaultBackColor;
				}
				catch (Exception ex)
				{
					GuiUtil.ErrorDialog("Error saving file: " + ex.Message);
					return;
				}
			}
		}

		/// <summary>
		/// Read parameters from controller button pressed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonReadParamsFromController_Click(object sender, EventArgs e)
		{
			buttonSaveAs.BackColor = Control.DefaultBackColor;

			if (_paramsToRead == null)
			{
				GuiUtil.ErrorDialog("Please load a template parameter file first. (This will go away eventually)");
				return;
			}

			if (!_elmo.IsConnected)
			{
				GuiUtil.ErrorDialog("Not connected to controller");
				return;
			}

			GprmFile gp = new GprmFile();
			gp.SetUploadTimeToNow();

			this._stopTransferRequested = false;

			this.textBoxLog.Clear();

			// Up to six parameters are queued and sent in one exchange. For example, 20 parameters
			// go out as bursts of 6, 6, 6 and 2.
			const int requestsPerBurst = 6;

			Stopwatch sw = Stopwatch.StartNew();
			Stopwatch swgui = Stopwatch.StartNew();

			int n = 0;
			while (n < _paramsToRead.Count)
			{
				// Cancelling returns before _loadedGprm is assigned, so a partial read is
				// discarded and the previous result is kept.
				if (this._stopTransferRequested)
				{
					this.labelReadProgress.Text = "Cancelled";
					return;
				}
				_elmo.ClearRequests();
				List<ElmoRequest> requestsThisBurst = new List<ElmoRequest>();

				for (int i = 0; i < requestsPerBurst && n < _paramsToRead.Count; i++)
				{
					string command = _paramsToRead[n];
					n++;
					ElmoRequest rq = _elmo.AddRequest(command, ElmoRequest.ResponseType.AsciiString);

					requestsThisBurst.Add(rq);

				}

				try
				{
					_elmo.SendReceiveThrow();
				}
				catch (ElmoException ex)
				{
					// Maybe a write-only parameter?
					Log("WARNING: " + ex.Message);
				}
				catch (Exception ex)
				{
					MessageBox.Show("ERROR reading parameters: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// Fill results into GPRM
				foreach (ElmoRequest rq in requestsThisBurst)
				{
					// A request that failed leaves its parameter out of the GPRM rather than
					// stored empty. An ElmoException for the burst is only logged, so the burst's
					// good replies are still kept.
					if (!rq.HasError)
					{
						string name = rq.Command;
						string value = rq.ResponseAsString;
						gp.SetString(name, value);
					}
				}

				// The read loop runs on the UI thread, so DoEvents here is the only point where a
				// Stop click can be handled and set _stopTransferRequested. Refreshes are
				// throttled to one every 100 ms or more, so a burst that finishes sooner does not
				// repaint.
				if (swgui.ElapsedMilliseconds > 100)
				{
					labelReadProgress.Text = String.Format("{0} / {1} values read", n, _paramsToRead.Count);
					Application.DoEvents();
					swgui = Stopwatch.StartNew();
				}

				if (this.checkBoxPauseBetweenReads.Checked)
				{
					// The pause blocks the UI thread for up to 500 ms, the upper limit set in the
					// designer.
					Thread.Sleep(this.numericPauseBetwenReadMsec.IntValue);
				}
			}

			// A few other set parameters
			gp.DriveFirmwareVersion = _elmo.GetString("VR");
			gp.SerialNumber = _elmo.GetString("SN[4]");
			gp.PalVersion = _elmo.GetString("AA[29]");

			try
			{
				// SPECIAL: CRC checksum isn't valid until you save to flash
				// and cycle power.  Here we invalidate if there's an error.
				gp.CRC = _elmo.GetString("OV[52]");
			}
			catch (ElmoException ex)
			{
				int errorNumber = ex.ElmoErrorCode;
				// Only error 142 blanks the CRC and logs a warning. Any other ElmoException code
				// is also caught here, and the CRC keeps whatever value the GprmFile holds.
				if (errorNumber == 142)
				{
					gp.CRC = "";
					Log("WARNING: CRC data is not yet valid. You may not have saved to flash yet.");
				}
			}

			sw.Stop();
			this.labelReadProgress.Text = String.Format("Finished in {0:0.0} seconds", sw.Elapsed.TotalSeconds);


			// The yellow Save as button marks a read that has not been saved. It is reset on a
			// successful save or when a new read starts.
			_loadedGprm = gp;
			this.textBoxLog.Text += _loadedGprm.ToString();
			buttonSaveAs.BackColor = Color.Yellow;
		}

		/// <summary>
		/// Send parameters to controller
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonSendParamsToController_Click(object sender, EventArgs e)
		{
			this._stopTransferRequested = false;
			buttonSaveToFlash.BackColor = Control.DefaultBackColor;

			string filename;
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.Filter = GprmFilenameFilter;
				if (ofd.ShowDialog() != DialogResult.OK)
					return;

				filename = ofd.FileName;
			}

			// Load GPRM
			GprmFile gp;
			try
			{
				gp = GprmFile.Read(filename);
			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog("Error reading GPRM file: " + ex.Message);
				return;
			}

			// Check whether user program currently running, which cannot be properly stopped using ST.

			try
			{
				// The status register is read before anything is sent, so cancelling the warning
				// dialog leaves the controller untouched.
				int singleBitStatus = _elmo.GetInt("SR");
				ElmoStatusRegister sr = new ElmoStatusRegister(singleBitStatus);
				string warning = "";
				bool restartUserProgram = false;
				if (sr.IsUserProgramRunning)
				{
					warning += "On-board user program is running and will need to be stopped." + Environment.NewLine;
					restartUserProgram = true;
				}
				if (sr.MotorEnabled)
					warning += "Motor is currently enabled and will need to be disabled." + Environment.NewLine;

				if (warning != "")
				{
					DialogResult dur = MessageBox.Show(warning, "Actions required", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
					if (dur != DialogResult.OK)
						return;
				}

				this.textBoxLog.Clear();
				Log("Sending parameters...");
				Stopwatch sw = Stopwatch.StartNew();

				// Stop user program
				// MO=0.  Have to do this before running KL, since KL doesn't happen
				// until 'MO=0' command is read from the buffer...which will never happen if
				// the program isn't stopped.
				//
				// NOTE: In cases we write back all parameters, the following commands are explicitly set
				//
				// KL
				// MO=0


				_elmo.SendCommand("KL");
				_elmo.SendCommand("MO=0");

				bool first = true;
				Stopwatch swgui = Stopwatch.StartNew();
				// Parameters are written in the file's key order.
				string[] keys = gp.OrderedKeys.ToArray();

				for (int n = 0; n < keys.Length; n++)
				{
					string parameterName = keys[n];
					string parameterValue = gp.GetString(parameterName, -1);

					// Peak current parameters are not written
					if (first == true && parameterName.StartsWith("PP["))
					{
						// first is never cleared, so every key starting with "PP[" is skipped, not
						// just the first one.
						continue;
					}

					string sendWithValue = parameterName + "=" + parameterValue;

					try
					{
						_elmo.SendCommand(sendWithValue);
					}
					catch (ElmoException ex)
					{
						// May be a read-only parameter
						Log("WARNING: " + ex.Message);
					}

					if (swgui.ElapsedMilliseconds > 100)
					{
						this.labelSendProgress.Text = String.Format("{0} / {1} values sent", n, keys.Length);
						swgui = Stopwatch.StartNew();
						Application.DoEvents();
					}

					// Stop is checked after each write, so an abort leaves some parameters written
					// and the rest unchanged. It also skips restarting the user program.
					if (this._stopTransferRequested)
					{
						this.labelSendProgress.Text = "Cancelled";
						GuiUtil.ErrorDialog(
							"Transfer aborted" + Environment.NewLine + "CONTROLLER MAY BE IN AN INCONSISTENT STATE." + Environment.NewLine +
							"Either write a full new set of parameters, or power cycle to restore old parameters");
						return;
					}
				}

				if (restartUserProgram)
				{
					// The program is restarted only if it was running before the transfer. The
					// motor is not re-enabled here.
					_elmo.SendCommand("XQ##main");
				}

				sw.Stop();
				Log("Finished");
				labelSendProgress.Text = String.Format("Finished in {0:0.0} seconds", sw.Elapsed.TotalSeconds);
				// Yellow marks values that were sent but not yet saved to flash. A successful
				// flash save resets it.
				this.buttonSaveToFlash.BackColor = Color.Yellow;

			}
			catch (Exception ex)
			{
				GuiUtil.ErrorDialog("Error sending parameters: " + ex.Message);
			}



		}

		/// <summary>
		/// "Read parameter list" menu item pressed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void readParameterListTemplateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.Filter = GprmFilenameFilter;
				if (ofd.ShowDialog() != DialogResult.OK)
					return;

				// This replaces both the read list and _loadedGprm, so Save as writes this file's
				// values until the next read from the controller.
				try
				{
					this._loadedGprm = GprmFile.Read(ofd.FileName);
				}
				catch (Exception ex)
				{
					GuiUtil.ErrorDialog("Error reading GPRM file: " + ex.Message);
					return;
				}
				this._paramsToRead = new List<string>();

				StringBuilder sb = new StringBuilder();
				bool containsNT = false;
				foreach (string s in this._loadedGprm.OrderedKeys)
				{
					sb.AppendLine(s);
					this._paramsToRead.Add(s);

					// A missing NT[256] only produces a warning. The list is still accepted.
					if (s == "NT[256]")
						containsNT = true;
				}

				textBoxLog.Text = sb.ToString();

				if (!containsNT)
				{
					textBoxLog.AppendText(Environment.NewLine + "WARNING: NT[256] NOT INCLUDED!" + Environment.NewLine);
				}
			}
		}

		/// <summary>
		/// Compare gprm to loaded template 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void compareGprmToLoadedTemplateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.Filter = GprmFilenameFilter;
				if (ofd.ShowDialog() != DialogResult.OK)
					return;

				GprmFile gf;
				try
				{
					gf = GprmFile.Read(ofd.FileName);
				}
				catch (Exception ex)
				{
					GuiUtil.ErrorDialog("Error reading GPRM file: " + ex.Message);
					return;
				}

				// List parameters, if any missing from list, show

				StringBuilder sb = new StringBuilder();

				string gfilename = Path.GetFileName(ofd.FileName);
				sb.AppendLine("In '" + gfilename + "', but not in loaded template:");
				foreach (string s in gf.OrderedKeys)
				{
					// Names must match exactly. Values are shown only for this side, because the
					// template holds names only.
					if (!this._paramsToRead.Contains(s))
						sb.AppendLine(s + "  (= " + gf.GetString(s, -1) + ')');
				}
				sb.AppendLine("------------------");
				sb.AppendLine("In loaded template, but not in '" + gfilename + "':");
				foreach (string s in this._paramsToRead)
				{
					if (!gf.OrderedKeys.Contains(s))
						sb.AppendLine(s);
				}
				sb.AppendLine("------------------");




				textBoxLog.Text = sb.ToString();
			}

		}

		/// <summary>
		/// "Generate template code" menu item pressed... 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void generateTemplateCodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendLine(String.Format("// {0} parameters listed", this._paramsToRead.Count));
			sb.AppendLine("// Copy and paste this as needed");
			sb.AppendLine("string[] paramsToRead = new string[] {");

			foreach (string param in this._paramsToRead)
			{
				// Each entry ends with a comma, which a C# array initializer accepts even on the
				// last element.
				sb.AppendLine("    \"" + param + "\",");
			}
			sb.AppendLine("};");
			this.textBoxLog.Text = sb.ToString();
		}

		/// <summary>
		/// Helper method to write a line to log.
		/// </summary>
		/// <param name="text"></param>
		private void Log(string text)
		{
			this.textBoxLog.AppendText(text + Environment.NewLine);
		}

		/// <summary>
		/// Save to flash button pressed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonSaveToFlash_Click(object sender, EventArgs e)
		{
			DialogResult dr = MessageBox.Show("This will save the parameters that are currently in use on this axis to flash memory. The same parameters will be loaded the next time the mount is powered on. Do you wish to continue?", "Save to flash", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if (dr != DialogResult.OK)
				return;

			try
			{
				double ms = ElmoController.SaveToFlash(_elmo);
				MessageBox.Show(String.Format("Saved to flash in {0} milliseconds", ms), "Saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
				buttonSaveToFlash.BackColor = Control.DefaultBackColor;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error saving to flash: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Handler for stop reading button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonStopReading_Click(object sender, EventArgs e)
		{
			this._stopTransferRequested = true;
		}

		/// <summary>
		/// Stop write button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonStopWriting_Click(object sender, EventArgs e)
		{
			this._stopTransferRequested = true;
		}

		/// <summary>
		/// Show loaded template parameters
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void showLoadedTemplateParametersToolStripMenuItem_Click(object sender, EventArgs e)
		{
			StringBuilder sb = new StringBuilder();
			foreach (string p in this._paramsToRead)
				sb.AppendLine(p);
			textBoxLog.Text = sb.ToString();
		}
	}
}
