using System;
using System.Collections;

using AltaNix;
using TalviRen.Hardware.Elmo;
using TalviRen.Maths;
using TalviRen.Scripting;

namespace AlraDex.ElmoTester
{
    /// <summary>
    /// Finds the encoder's index mark: arms the drive's index capture (as the tester's Arm button
    /// does), jogs until the capture fires, stops, and sets the encoder so that the index mark
    /// reads the given position. The encoder then counts as initialized (HF[2]). The defaults
    /// belong to the axis types, told apart by their counts per revolution.
    /// </summary>
    public partial class ElmoHomingForm : SingleInstanceForm
    {
        private ElmoCommSession _elmo;
        private YieldScript _homingScript;

        public ElmoHomingForm(ElmoCommSession elmo)
        {
            InitializeComponent();

            _elmo = elmo;
            numericCountsPerRev.IntValue = 18880000;
            numericVelocityDegsPerSec.DoubleValue = 3;
            numericMaxTravelDegs.DoubleValue = 400;
        }

        /// <summary>L-mount azimuth: 18880000 counts per revolution.</summary>
        public void SetAzmDefaults()
        {
            SetDefaults("L-mount azimuth", 18880000, 3.0, 0.0, false);
        }

        /// <summary>The newer L600 azimuth: 32000000 counts per revolution.</summary>
        public void SetAzmNewL600Defaults()
        {
            SetDefaults("L600 azimuth", 32000000, 3.0, 0.0, false);
        }

        /// <summary>L-mount altitude: 18880000 counts per revolution, searched downwards.</summary>
        public void SetAltDefaults()
        {
            SetDefaults("L-mount altitude", 18880000, 1.5, 0.0, true);
        }

        private void SetDefaults(string name, int countsPerRev, double velocityDegsPerSec, double indexPositionDegs, bool negativeDirection)
        {
            labelDefaults.Text = string.Format("Defaults: {0} ({1} counts/rev)", name, countsPerRev);
            numericCountsPerRev.IntValue = countsPerRev;
            numericVelocityDegsPerSec.DoubleValue = velocityDegsPerSec;
            numericIndexPositionDegs.DoubleValue = indexPositionDegs;
            checkBoxNegativeDirection.Checked = negativeDirection;
        }

        private void Log(string text)
        {
            textBoxLog.AppendText(DateTime.Now.ToString("HH:mm:ss") + " " + text + Environment.NewLine);
        }

        /// <summary>
        /// Starts homing; the form's timer runs it. Does nothing while a search is running.
        /// </summary>
        public void FindHome()
        {
            if (_homingScript != null)
                return;

            _homingScript = new YieldScript(FindHomeScript);
            buttonFindHome.Enabled = false;
            timerRefresh.Enabled = true;
        }

        private IEnumerator FindHomeScript(YieldScript ctx)
        {
            int countsPerRev = _elmo.GetInt("CA[18]");
            if (countsPerRev != numericCountsPerRev.IntValue)
                Log(string.Format("Warning: the drive has {0} counts/rev, not {1}", countsPerRev, numericCountsPerRev.IntValue));

            int sign = checkBoxNegativeDirection.Checked ? -1 : 1;
            int velocity = sign * MathUtil.RoundInt(numericVelocityDegsPerSec.DoubleValue / 360.0 * countsPerRev);
            double maxTravelCounts = numericMaxTravelDegs.DoubleValue / 360.0 * countsPerRev;

            ElmoController.ClearEncoderInitValue(_elmo);
            if (_elmo.GetInt("SO") == 0)
                _elmo.SendCommand("MO=1");

            _elmo.ClearRequests();
            _elmo.AddRequest("HM[3]=3");
            _elmo.AddRequest("HM[4]=2");
            _elmo.AddRequest("HM[5]=3");
            _elmo.AddRequest("HM[1]=1");
            _elmo.SendReceiveThrow();

            ctx.AddCancelHandler(() => _elmo.SendCommand("ST"));
            int startPosition = _elmo.GetInt("PX");
            _elmo.SetValue("JP", velocity);
            _elmo.SendCommand("BG");
            Log(string.Format("Searching for the index mark at {0} counts/sec", velocity));

            // HM[1] drops back to 0 when the index mark has been captured.
            while (_elmo.GetInt("HM[1]") != 0)
            {
                if (Math.Abs(_elmo.GetInt("PX") - startPosition) > maxTravelCounts)
                {
                    _elmo.SendCommand("ST");
                    _elmo.SendCommand("HM[1]=0");
                    Log(string.Format("No index mark found within {0} degrees", numericMaxTravelDegs.DoubleValue));
                    yield break;
                }
                yield return ctx.Delay(50);
            }

            _elmo.SendCommand("ST");
            int captured = _elmo.GetInt("HM[7]");
            int indexCounts = MathUtil.RoundInt(numericIndexPositionDegs.DoubleValue / 360.0 * countsPerRev);
            // The drive shifts the encoder in one step, so the axis may still be coming to rest.
            _elmo.SendCommand(string.Format("PX=PX-({0})+({1})", captured, indexCounts));
            ElmoController.RecordEncoderInitValue(_elmo, indexCounts);
            int newPosition = _elmo.GetInt("PX");
            Log(string.Format("Index mark captured at {0} counts; position now {1} counts ({2:0.0000} degs)",
                captured, newPosition, 360.0 * newPosition / countsPerRev));
        }

        private void buttonFindHome_Click(object sender, EventArgs e)
        {
            FindHome();
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (_homingScript != null)
                    _homingScript.Cancel();
                else
                    _elmo.SendCommand("ST");
                Log("Stopped");
            }
            catch (Exception ex)
            {
                Log("Error: " + ex.Message);
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                YieldScript.Step(ref _homingScript);
            }
            catch (Exception ex)
            {
                Log("Error: " + ex.Message);
            }

            if (_homingScript == null)
            {
                timerRefresh.Enabled = false;
                buttonFindHome.Enabled = true;
            }
        }
    }
}
