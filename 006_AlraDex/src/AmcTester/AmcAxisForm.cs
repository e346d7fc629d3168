using System;
using System.Windows.Forms;
using TalviRen.Hardware.Amc;

namespace AlraDex.AmcTester {
	/// <summary>
	/// One drive's window: its status, position, following error and current (read on Refresh,
	/// or every 200 ms while Auto refresh is ticked), write access, enable/disable, clear events,
	/// goto, jog (while a jog button is held), set position and stop. Every call goes to Address
	/// on the drive's port.
	/// </summary>
	public partial class AmcAxisForm : Form {
		private AmcDrive _drive;
		private byte _address = AmcDrive.DefaultAddress;

		public event Action<string> TextLogged;

		public AmcAxisForm(AmcDrive drive) {
			InitializeComponent();
			_drive = drive;
			Address = AmcDrive.DefaultAddress;
		}

		public byte Address {
			get { return _address; }
			set {
				_address = value;
				Text = "AMC axis " + value;
			}
		}

		private void Log(string text) {
			TextLogged?.Invoke("Axis " + Address + ": " + text);
		}

		/// <summary>
		/// Runs a drive action; a failure is shown and stops the auto refresh, so the timer does not
		/// pile up messages.
		/// </summary>
		private void Run(string description, Action action) {
			try {
				if(description != null)
					Log(description);
				action();
			} catch(Exception ex) {
				checkBoxAutoRefresh.Checked = false;
				Log(ex.Message);
				MessageBox.Show(ex.Message, Text);
			}
		}

		private void RefreshValues() {
			var status = _drive.GetDriveStatus(Address);
			labelStatus.Text = status.ToString();
			labelPosition.Text = _drive.GetMeasuredPositionCounts(Address).ToString();
			labelFollowingError.Text = _drive.GetFollowingErrorCounts(Address).ToString();
			labelCurrent.Text = _drive.GetMeasuredDcCurrentAmps(Address).ToString("0.00") + " A";
			labelMotionEngine.Text = _drive.GetMotionEngineStatus(Address).ToString();
		}

		private void buttonRefresh_Click(object sender, EventArgs e) {
			Run(null, RefreshValues);
		}

		private void timerRefresh_Tick(object sender, EventArgs e) {
			if(checkBoxAutoRefresh.Checked)
				Run(null, RefreshValues);
		}

		private void checkBoxWriteAccess_CheckedChanged(object sender, EventArgs e) {
			Run("write access " + (checkBoxWriteAccess.Checked ? "on" : "off"), () => _drive.SetWriteAccess(Address, checkBoxWriteAccess.Checked));
		}

		private void buttonEnable_Click(object sender, EventArgs e) {
			Run("enable", () => _drive.SetDriveEnabled(Address, true));
		}

		private void buttonDisable_Click(object sender, EventArgs e) {
			Run("disable", () => _drive.SetDriveEnabled(Address, false));
		}

		private void buttonClearEvents_Click(object sender, EventArgs e) {
			Run("clear events", () => _drive.ClearEventHistory(Address));
		}

		private void buttonGoto_Click(object sender, EventArgs e) {
			int position = (int)numericGotoPosition.Value;
			int velocity = (int)numericGotoVelocity.Value;
			int accel = (int)numericGotoAccel.Value;
			Run($"goto {position} at {velocity} counts/s, {accel} counts/s²", () => {
				_drive.SetStopDecelerationCountsPerSecSqr(Address, accel);
				_drive.EnableMotionEngine(Address);
				_drive.MotionEngineGoto(Address, position, velocity, accel);
			});
		}

		private void buttonStop_Click(object sender, EventArgs e) {
			Run("stop", () => _drive.AbortMotionEngineMovement(Address));
		}

		private void buttonSetPosition_Click(object sender, EventArgs e) {
			int position = (int)numericSetPosition.Value;
			Run("set position " + position, () => {
				_drive.DisableMotionEngine(Address);
				_drive.SetPosition(Address, position);
			});
		}

		/// <summary>
		/// The jog runs while a jog button is held: the motion engine is disabled, the jog velocity
		/// and the goto acceleration are set, and the jog starts; releasing the button stops it.
		/// </summary>
		private void Jog(int direction) {
			double velocity = (double)numericJogVelocity.Value;
			double accel = (double)numericGotoAccel.Value;
			Run(direction == 0 ? "jog stop" : "jog " + (direction > 0 ? "+" : "-"), () => {
				if(direction != 0) {
					_drive.DisableMotionEngine(Address);
					_drive.SetJogVelocityCountsPerSec(Address, velocity);
					_drive.SetJogAccelDecelCountsPerSecSqr(Address, accel);
				}
				_drive.Jog(Address, direction);
			});
		}

		private void buttonJogPositive_MouseDown(object sender, MouseEventArgs e) {
			Jog(1);
		}

		private void buttonJogNegative_MouseDown(object sender, MouseEventArgs e) {
			Jog(-1);
		}

		private void buttonJog_MouseUp(object sender, MouseEventArgs e) {
			Jog(0);
		}
	}
}
