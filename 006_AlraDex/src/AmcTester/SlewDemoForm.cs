using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;

namespace AlraDex.AmcTester {
	/// <summary>
	/// Tours the mount through a list of positions (one "azimuth altitude" pair in degrees per
	/// line): a goto to each in turn at the set velocity and acceleration, a dwell once both axes
	/// are idle, then the next, over and over until Stop. It drives the mount control window's
	/// goto/idle/stop calls, so it runs only while that window's mount control is enabled.
	/// </summary>
	public partial class SlewDemoForm : AltaNix.SingleInstanceForm {
		private MountControlForm _mount;
		private List<double[]> _targets = new List<double[]>();
		private int _targetIndex;
		private bool _moving;
		private Stopwatch _dwell = new Stopwatch();

		public SlewDemoForm(MountControlForm mount) {
			InitializeComponent();
			_mount = mount;
		}

		private List<double[]> ParseTargets() {
			var targets = new List<double[]>();
			foreach(var line in textBoxTargets.Lines) {
				var fields = line.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
				if(fields.Length == 0)
					continue;
				if(fields.Length != 2)
					throw new FormatException("Each line needs an azimuth and an altitude: \"" + line + "\"");
				targets.Add(new[] { double.Parse(fields[0], CultureInfo.InvariantCulture), double.Parse(fields[1], CultureInfo.InvariantCulture) });
			}
			if(targets.Count == 0)
				throw new FormatException("No positions to slew to");
			return targets;
		}

		private void buttonStart_Click(object sender, EventArgs e) {
			if(!_mount.IsConnected) {
				labelStatus.Text = "Enable mount control first";
				return;
			}
			try {
				_targets = ParseTargets();
			} catch(FormatException ex) {
				labelStatus.Text = ex.Message;
				return;
			}
			_targetIndex = 0;
			GotoCurrentTarget();
			timerDemo.Start();
		}

		private void buttonStop_Click(object sender, EventArgs e) {
			StopDemo("Stopped");
			_mount.StopGoto();
		}

		private void StopDemo(string status) {
			timerDemo.Stop();
			_moving = false;
			labelStatus.Text = status;
		}

		private void GotoCurrentTarget() {
			var target = _targets[_targetIndex];
			labelStatus.Text = string.Format("Slewing to {0} of {1}: azm {2:0.0}, alt {3:0.0}", _targetIndex + 1, _targets.Count, target[0], target[1]);
			_moving = true;
			_mount.GotoAltAz(target[0], target[1], (double)numericVelocity.Value, (double)numericAccel.Value);
		}

		private void timerDemo_Tick(object sender, EventArgs e) {
			// A failed drive call clears the mount window's checkbox; the demo stops with it.
			if(!_mount.IsConnected) {
				StopDemo("Mount control was disabled");
				return;
			}
			if(_moving) {
				if(_mount.AxesAreIdle()) {
					_moving = false;
					_dwell.Restart();
					labelStatus.Text = string.Format("At {0} of {1}", _targetIndex + 1, _targets.Count);
				}
			} else if(_dwell.Elapsed.TotalSeconds >= (double)numericDwellSec.Value) {
				_targetIndex = (_targetIndex + 1) % _targets.Count;
				GotoCurrentTarget();
			}
		}
	}
}
