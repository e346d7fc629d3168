using System;
using System.Text;

using AltaNix;
using TalviRen.Hardware.Elmo;
using TalviRen.Maths;

namespace AlraDex.ElmoTester
{
    /// <summary>
    /// Statistics of the measured motor current (IQ) over a sliding window: with the motor
    /// enabled and standing still, its spread is the current loop's noise. The tester passes the
    /// motor state on each refresh; the statistics start over when it changes, so they never mix
    /// the two states.
    /// </summary>
    public partial class ElmoCurrentNoiseStatsForm : SingleInstanceForm
    {
        private ElmoCommSession _elmo;
        private RollingStatsCalculator _stats = new RollingStatsCalculator();
        private bool? _motorEnabled;

        public ElmoCurrentNoiseStatsForm(ElmoCommSession elmo)
        {
            InitializeComponent();

            _elmo = elmo;
            numericWindowSec.DoubleValue = 10;
        }

        public void SetMotorEnabled(bool isEnabled)
        {
            if (_motorEnabled == isEnabled)
                return;

            _motorEnabled = isEnabled;
            _stats.Clear();
            labelMotorState.Text = isEnabled ? "Motor: enabled" : "Motor: disabled";
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            _stats.Clear();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (!Visible || !_elmo.IsConnected)
                return;

            try
            {
                _stats.MaxAgeSeconds = numericWindowSec.DoubleValue;
                _stats.Add(_elmo.GetDouble("IQ"));
            }
            catch (Exception ex)
            {
                textBoxStats.Text = "Error: " + ex.Message;
                return;
            }

            var sb = new StringBuilder();
            sb.AppendLine(string.Format("Samples:  {0}", _stats.NumSamples));
            sb.AppendLine(string.Format("Mean:     {0:0.0000} A", _stats.Mean));
            sb.AppendLine(string.Format("RMS:      {0:0.0000} A", _stats.Rms));
            sb.AppendLine(string.Format("Std dev:  {0:0.0000} A", _stats.StdDevP));
            textBoxStats.Text = sb.ToString();
        }
    }
}
