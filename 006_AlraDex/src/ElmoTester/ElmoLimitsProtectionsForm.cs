/*
 * Reads and writes a fixed set of drive parameters over a shared ElmoCommSession, with each
 * parameter tied to a numeric control through _commandBindings. Get values reads counts per
 * revolution from CA[18], then fills every bound control from the drive. Set values turns the
 * motor off if it was on, writes each writable binding, and then switches the motor back on. The
 * ValueChanged handlers update the side labels with amps or degrees. Degrees come from the cached
 * counts per revolution, so they read 0 until Get values has run once. The Graphs menu opens a
 * graph form preset with one drive expression.
 */
using TalviRen.Hardware.Elmo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlraDex.ElmoTester {
	public partial class ElmoLimitsProtectionsForm : AltaNix.SingleInstanceForm {
		private ElmoCommSession _elmo;
		/// <summary>
		/// Stays 0 until Get values succeeds; CountsToDegs treats 0 as unknown.
		/// </summary>
		private int _countsPerRev = 0;
		/// <summary>
		/// Read and write order follow the list order.
		/// </summary>
		private List<NumericCommandBinding> _commandBindings;

		public ElmoLimitsProtectionsForm(ElmoCommSession elmo) {
			InitializeComponent();

			_elmo = elmo;
			CreateCommandBindings();

			AltaNix.AutoTabOrder.Apply(this);
		}

		/// <summary>
		/// For example, with 4096 counts per revolution, 1024 counts gives 1024 * 360 / 4096 = 90
		/// degrees. The zero guard stops the double division from producing infinity or NaN.
		/// </summary>
		private double CountsToDegs(double counts) {
			if(_countsPerRev == 0) return 0;
			return counts * 360 / _countsPerRev;
		}

		private void buttonGetValues_Click(object sender, EventArgs e) {
			// This read is outside any try, so a failure here ends the handler before any
			// parameter is read. It happens before the loop, so any degree label recomputed while
			// the controls fill already uses the new count.
			_countsPerRev = _elmo.GetInt("CA[18]");
			foreach(NumericCommandBinding binding in _commandBindings) {
				// Each read has its own try, so a failing command shows a message and the
				// remaining parameters are still read.
				try {
					binding.NumericControl.DoubleValue = _elmo.GetDouble(binding.Command);
				} catch(Exception ex) {
					MessageBox.Show("Error reading value '" + binding.Command + "': " + ex.Message);
				}
			}
		}

		private void buttonSetValues_Click(object sender, EventArgs e) {
			bool motorWasOn;
			try {
				// A nonzero SO counts as motor on. If this read fails, nothing is written.
				motorWasOn = (_elmo.GetInt("SO") != 0);
			} catch(Exception ex) {
				MessageBox.Show("Error reading motor state: " + ex.Message);
				return;
			}

			// If the motor is on, then we need to turn it off before we set the values!!
			if(motorWasOn) {
				try {
					_elmo.SendCommand("MO=0");
				} catch(Exception ex) {
					MessageBox.Show("Error turning motor off: " + ex.Message);
					return;
				}
			}

			foreach(NumericCommandBinding binding in _commandBindings) {
				// BV and MC are display-only bindings and are never written.
				if(binding.IsReadOnly) continue;
				try {
					_elmo.SetValue(binding.Command, binding.NumericControl.DoubleValue);
				} catch(Exception ex) {
					MessageBox.Show("Error setting value '" + binding.Command + "': " + ex.Message);
					// Returning here leaves the later parameters unwritten, and the motor stays
					// off even if it was on before.
					return;
				}
			}

			// The motor is only switched back on if it was on before the writes.
			if(motorWasOn) {
				try {
					_elmo.SendCommand("MO=1");
				} catch(Exception ex) {
					MessageBox.Show("Error turning motor back on: " + ex.Message);
				}
			}
		}

		private void CreateCommandBindings() {
			_commandBindings = new List<NumericCommandBinding>();
			// The third constructor argument is the read-only flag that Set values checks.
			_commandBindings.AddRange(new NumericCommandBinding[]
			   {
				  new NumericCommandBinding("BV", numericBusVoltage, true),
				  new NumericCommandBinding("MC", numericMaxCurrent, true),
				  new NumericCommandBinding("PL[1]", numericMaxMotorCurrent, false),
				  new NumericCommandBinding("PL[2]", numericMaxCurrentTimeSec, false),
				  new NumericCommandBinding("CL[1]", numericContinuousCurrentAmps, false),
				  new NumericCommandBinding("CL[2]", numericStuckCurrentPercent, false),
				  new NumericCommandBinding("CL[3]", numericStuckSpeed, false),
				  new NumericCommandBinding("CL[4]", numericStuckTime, false),
				  new NumericCommandBinding("VH[2]", numericVelocityLimit, false),
				  new NumericCommandBinding("VL[3]", numericMinPositionLimit, false),
				  new NumericCommandBinding("VH[3]", numericMaxPositionLimit, false),

				  new NumericCommandBinding("ER[2]", numericMaxVelocityError, false),
				  new NumericCommandBinding("ER[3]", numericMaxPositionError, false),
			   });
		}

		private double StuckCurrentAmps {
			// For example, 50 percent of a 2.0 amp continuous current gives 0.5 * 2.0 = 1.0 amp.
			get { return (numericStuckCurrentPercent.DoubleValue / 100.0) * numericContinuousCurrentAmps.DoubleValue; }
		}

		private void numericStuckCurrentPercent_ValueChanged(object sender, EventArgs e) {
			labelStuckCurrentAmps.Text = string.Format("{0:0.000} amps", StuckCurrentAmps);
		}

		private void numericContinuousCurrentAmps_ValueChanged(object sender, EventArgs e) {
			labelStuckCurrentAmps.Text = string.Format("{0:0.000} amps", StuckCurrentAmps);
		}

		private void ReportDegs(Label label, NumericUpDown numeric, string format, string units) {
			// Converts the control's decimal Value to double before converting counts to degrees,
			// then appends the units after a space.
			label.Text = CountsToDegs((double)numeric.Value).ToString(format) + " " + units;
		}

		private void numericStuckSpeed_ValueChanged(object sender, EventArgs e) {
			ReportDegs(labelStuckSpeedDegsPerSec, numericStuckSpeed, "0.000", "degs/sec");
		}

		private void numericVelocityLimit_ValueChanged(object sender, EventArgs e) {
			ReportDegs(labelVelLimitDegsPerSec, numericVelocityLimit, "0.000", "degs/sec");
		}

		private void numericMinPositionLimit_ValueChanged(object sender, EventArgs e) {
			ReportDegs(labelMinPosLimitDegs, numericMinPositionLimit, "0.000", "degs");
		}

		private void numericMaxPositionLimit_ValueChanged(object sender, EventArgs e) {
			ReportDegs(labelMaxPosLimitDegs, numericMaxPositionLimit, "0.000", "degs");
		}

		private void numericMaxVelocityError_ValueChanged(object sender, EventArgs e) {
			ReportDegs(labelMaxVelErrorDegsPerSec, numericMaxVelocityError, "0.000", "degs/sec");
		}

		private void numericMaxPositionError_ValueChanged(object sender, EventArgs e) {
			ReportDegs(labelMaxPosErrorDegs, numericMaxPositionError, "0.000", "degs");
		}

		private void buttonSaveToFlash_Click(object sender, EventArgs e) {
			DialogResult result = MessageBox.Show("This will save the currently-set values to flash memory so that they are restored after the next power cycle." + System.Environment.NewLine + "Are you sure you want to proceed?", "Save to flash", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			// Any answer other than OK cancels without contacting the drive.
			if(result != DialogResult.OK) return;
			try {
				// The elapsed time that SaveToFlash returns is shown in milliseconds.
				double msecs = ElmoController.SaveToFlash(_elmo);
				MessageBox.Show(string.Format("Saved in {0:0.0} milliseconds", msecs));
			} catch(Exception ex) {
				MessageBox.Show("Error saving: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		private void currentWhenVXCL3ToolStripMenuItem_Click(object sender, EventArgs e) {
			// Each click creates a new graph form. It is shown first, and then its Y1 expression
			// is set and applied.
			ElmoGraphForm frm = new ElmoGraphForm(_elmo);
			frm.Show();
			// Plots IQ only while the magnitude of VX is below the stuck-speed threshold CL[3].
			frm.SetY1Item("(abs(VX)<CL[3])*IQ");
			frm.ApplySelectedIndexes();
		}

		private void dV2VXToolStripMenuItem_Click(object sender, EventArgs e) {
			ElmoGraphForm frm = new ElmoGraphForm(_elmo);
			frm.Show();
			frm.SetY1Item("DV[2]-VX");
			frm.ApplySelectedIndexes();
		}

		private void dV3PXToolStripMenuItem_Click(object sender, EventArgs e) {
			ElmoGraphForm frm = new ElmoGraphForm(_elmo);
			frm.Show();
			frm.SetY1Item("DV[3]-PX");
			frm.ApplySelectedIndexes();
		}

		private void velocitycountssecToolStripMenuItem_Click(object sender, EventArgs e) {
			ElmoGraphForm frm = new ElmoGraphForm(_elmo);
			frm.Show();
			frm.SetY1Item("VX");
			frm.ApplySelectedIndexes();
		}
	}
}
