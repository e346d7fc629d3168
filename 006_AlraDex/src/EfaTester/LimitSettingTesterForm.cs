using System;
using System.Diagnostics;
using System.Windows.Forms;
using AltaNix;
using TalviRen;
using TalviRen.Hardware.Efa;

namespace AlraDex.EfaTester
{
	/// <summary>
	/// Sets an axis's slew limits, reads them back, then sends the axis past each one and checks
	/// that it stops at the limit.
	/// </summary>
	public partial class LimitSettingTesterForm : Form
	{
		public LimitSettingTesterForm()
		{
			InitializeComponent();
			foreach (EfaAxisName name in Enum.GetValues(typeof(EfaAxisName)))
				comboBoxAxis.Items.Add(name);
			comboBoxAxis.SelectedIndex = 0;
		}

		public EfaKit Efa { get; set; }

		private void Log(string line)
		{
			textBoxResults.AppendText(line + Environment.NewLine);
		}

		/// <summary>Waits up to 60 s for the move to end and returns where the axis stands.</summary>
		private static int WaitForStop(EfaAxis axis)
		{
			var sw = Stopwatch.StartNew();
			while (axis.GetGotoStatus() == GotoStatus.Status_InProgress && sw.ElapsedMilliseconds < 60000)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(50);
			}
			return EfaKit.ToSigned24(axis.GetPosition());
		}

		private bool Check(string what, int actual, int expected)
		{
			Log("{0}: {1}, expected {2}: {3}".Fmt(what, actual, expected, actual == expected ? "PASS" : "FAIL"));
			return actual == expected;
		}

		private void buttonRun_Click(object sender, EventArgs e)
		{
			int min = numericMinLimit.IntValue;
			int max = numericMaxLimit.IntValue;
			try
			{
				EfaAxis axis = Efa.GetAxis((EfaAxisName)comboBoxAxis.SelectedItem);
				axis.SetMinSlewLimit(min);
				axis.SetMaxSlewLimit(max);
				bool pass = Check("Min limit read back", axis.GetMinSlewLimit(), min);
				pass &= Check("Max limit read back", axis.GetMaxSlewLimit(), max);
				axis.GotoCoarse(max + (max - min) / 10 + 1);
				pass &= Check("Goto past max stops at", WaitForStop(axis), max);
				axis.GotoCoarse(min - (max - min) / 10 - 1);
				pass &= Check("Goto past min stops at", WaitForStop(axis), min);
				Log(pass ? "All passed" : "FAILED");
			}
			catch (Exception ex)
			{
				Log("Error: " + ex.Message);
			}
		}
	}
}
