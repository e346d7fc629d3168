using System;
using System.Diagnostics;
using AltaNix;
using TalviRen;
using TalviRen.Hardware.Efa;

namespace AlraDex.EfaTester
{
	/// <summary>
	/// Sends an axis back and forth between two positions for a number of cycles, and logs where
	/// each goto ended and how long it took.
	/// </summary>
	public partial class EfaTesterOscillationForm : SingleInstanceForm
	{
		private readonly EfaKit _efa;
		private EfaAxis _axis;
		private int _target;
		private int _cyclesDone;
		private Stopwatch _moveTime;

		public EfaTesterOscillationForm(EfaKit efa)
		{
			InitializeComponent();
			_efa = efa;
			foreach (EfaAxisName name in Enum.GetValues(typeof(EfaAxisName)))
				comboBoxAxis.Items.Add(name);
			comboBoxAxis.SelectedIndex = 0;
		}

		private void Log(string line)
		{
			textBoxLog.AppendText(line + Environment.NewLine);
		}

		private void Goto(int target)
		{
			_target = target;
			_moveTime = Stopwatch.StartNew();
			if (checkBoxFine.Checked)
				_axis.GotoFine(target);
			else
				_axis.GotoCoarse(target);
		}

		private void buttonStart_Click(object sender, EventArgs e)
		{
			try
			{
				_axis = _efa.GetAxis((EfaAxisName)comboBoxAxis.SelectedItem);
				_cyclesDone = 0;
				Log("Start: {0} cycles between {1} and {2}".Fmt(numericCycles.IntValue, numericPositionA.IntValue, numericPositionB.IntValue));
				Goto(numericPositionA.IntValue);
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
				Log("Stopped after {0} cycles".Fmt(_cyclesDone));
			}
			catch (Exception ex)
			{
				Log("Error: " + ex.Message);
			}
		}

		/// <summary>
		/// When the goto is over, logs it and starts the next one. The first goto goes to A; A to B and back to A is a cycle.
		/// </summary>
		private void timerPoll_Tick(object sender, EventArgs e)
		{
			try
			{
				GotoStatus status = _axis.GetGotoStatus();
				if (status == GotoStatus.Status_InProgress)
					return;
				int pos = EfaKit.ToSigned24(_axis.GetPosition());
				Log("{0} at {1}: position {2} (error {3}), {4} ms".Fmt(status, _target, pos, pos - _target, _moveTime.ElapsedMilliseconds));
				if (status == GotoStatus.Status_Aborted)
				{
					timerPoll.Enabled = false;
					return;
				}
				if (_target == numericPositionB.IntValue)
				{
					_cyclesDone++;
					Goto(numericPositionA.IntValue);
					return;
				}
				if (_cyclesDone >= numericCycles.IntValue)
				{
					timerPoll.Enabled = false;
					Log("Done: {0} cycles".Fmt(_cyclesDone));
					return;
				}
				Goto(numericPositionB.IntValue);
			}
			catch (Exception ex)
			{
				timerPoll.Enabled = false;
				Log("Error: " + ex.Message);
			}
		}
	}
}
