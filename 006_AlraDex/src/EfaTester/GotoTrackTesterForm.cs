using System;
using System.Diagnostics;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Hardware.Efa;

namespace AlraDex.EfaTester
{
	/// <summary>
	/// Starts a goto that ends in tracking (GotoRate) and logs, while it runs, the axis position
	/// against the moving target (target + rate * time), the difference and the goto status: how
	/// the goto hands over to tracking.
	/// </summary>
	public partial class GotoTrackTesterForm : Form
	{
		private readonly EfaKit _efa;
		private EfaAxis _axis;
		private Stopwatch _time;
		private int _target;
		private int _rate;

		public GotoTrackTesterForm(EfaKit efa)
		{
			InitializeComponent();
			_efa = efa;
			foreach (EfaAxisName name in Enum.GetValues(typeof(EfaAxisName)))
				comboBoxAxis.Items.Add(name);
			comboBoxAxis.SelectedItem = EfaAxisName.CelestronAzmRa;
		}

		private void Log(string line)
		{
			textBoxLog.AppendText(line + Environment.NewLine);
		}

		private void buttonStart_Click(object sender, EventArgs e)
		{
			try
			{
				_axis = _efa.GetAxis((EfaAxisName)comboBoxAxis.SelectedItem);
				_target = numericTarget.IntValue;
				_rate = numericRate.IntValue;
				_time = Stopwatch.StartNew();
				_axis.GotoRate(_target, _rate);
				Log("Goto {0} then track at {1} ticks/s".Fmt(_target, _rate));
				timerPoll.Enabled = true;
			}
			catch (Exception ex)
			{
				Log("Error: " + ex.Message);
			}
		}

		private void buttonStop_Click(object sender, EventArgs e)
		{
			timerPoll.Enabled = false;
			try
			{
				_axis?.Stop();
			}
			catch (Exception ex)
			{
				Log("Error: " + ex.Message);
			}
		}

		private void timerPoll_Tick(object sender, EventArgs e)
		{
			try
			{
				double t = _time.Elapsed.TotalSeconds;
				int pos = EfaKit.ToSigned24(_axis.GetPosition());
				GotoStatus status = _axis.GetGotoStatus();
				int expected = _target + (int)Math.Round(_rate * t);
				Log("{0:0.00} s: position {1}, target {2}, difference {3}, {4}".Fmt(t, pos, expected, pos - expected, status));
			}
			catch (Exception ex)
			{
				timerPoll.Enabled = false;
				Log("Error: " + ex.Message);
			}
		}
	}
}
