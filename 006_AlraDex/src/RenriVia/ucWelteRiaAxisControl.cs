/*
 * Drives one axis from a panel. Goto, stop and find home go to the axis through Run, which reports
 * any exception in the error label. GetValues fetches a fixed list of values in one call and times
 * the round trip. It scales position, error and velocity from counts into the chosen unit and an
 * alternate unit, then sends the sample to the text box and to the graph and encoder compare
 * windows if they are open. Each child window is created on its first click and created again
 * after it has been closed. Units stay as raw counts until a SetDefaults method is called.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Hardware.Efa;

namespace AlraDex.RenriVia
{
    /// <summary>
    /// One WelteRia axis: its values (read on request, or on each UpdateValues while "Auto get
    /// values" is checked), goto, stop and find home, and its graph, tuning, settings and
    /// Elmo encoder compare windows. Positions are also shown in the axis's units
    /// (SetDefaultsSeries5Focuser/Rotator choose them).
    /// </summary>
    public partial class ucWelteRiaAxisControl : UserControl
    {
        /// <summary>
        /// GetValues pairs values[i] with PolledValues[i], and reads values[1] as ActualPos and
        /// values[6] as AxisStatusWord by position, so reordering this array changes what those
        /// lines read.
        /// </summary>
        private static readonly WelteRiaAxisValue[] PolledValues =
        {
            WelteRiaAxisValue.Clock, WelteRiaAxisValue.ActualPos, WelteRiaAxisValue.TargetPos, WelteRiaAxisValue.DevError,
            WelteRiaAxisValue.ActualVel, WelteRiaAxisValue.ActualCurrent, WelteRiaAxisValue.AxisStatusWord, WelteRiaAxisValue.OutputSign
        };

        private WelteRiaAxisClient _axis;
        private WelteRiaGraphForm _graphForm;
        private WelteRiaTuningForm _tuningForm;
        private AxisSettingsForm _settingsForm;
        private ElmoEncoderCompareForm _encoderCompareForm;
        /// <summary>
        /// Counts per displayed unit, and alternate units per unit; with both at 1 every scaled
        /// value equals the raw count.
        /// </summary>
        private double _countsPerUnit = 1;
        private double _altUnitsPerUnit = 1;
        private string _units = "counts";
        private string _altUnits = "counts";

        public ucWelteRiaAxisControl()
        {
            InitializeComponent();
        }

        public WelteRiaAxisClient Axis
        {
            get { return _axis; }
            set
            {
                _axis = value;
                // The address is shown as given and as two-digit hex of its integer value.
                labelAxis.Text = value == null ? "(no axis)" : string.Format("Axis {0} (0x{1:X2})", value.Address, (int)value.Address);
            }
        }

        public bool AutoGetValues
        {
            get { return checkBoxAutoGetValues.Checked; }
            set { checkBoxAutoGetValues.Checked = value; }
        }

        /// <summary>
        /// Positions in microns (inches), 1 count per micron; moves at 500 counts/s.
        /// </summary>
        public void SetDefaultsSeries5Focuser()
        {
            // Example: 12700 counts show as 12700 microns, and 12700 / 25400 gives 0.5 inches.
            SetUnits(1.0, "microns", 1 / 25400.0, "inches");
            numericGotoVelocity.Value = 500;
        }

        /// <summary>
        /// Positions in degrees (arcsec), 3637248 counts per turn; moves at 1 deg/s.
        /// </summary>
        public void SetDefaultsSeries5Rotator()
        {
            // 3637248 / 360 is about 10103.47 counts per degree and there are 3600 arcsec per
            // degree, so the 10103 counts/s set below is about 1 degree per second, truncated to
            // an integer.
            SetUnits(3637248 / 360.0, "degs", 3600, "arcsec");
            numericGotoVelocity.Value = 10103;
        }

        private void SetUnits(double countsPerUnit, string units, double altUnitsPerUnit, string altUnits)
        {
            _countsPerUnit = countsPerUnit;
            _units = units;
            _altUnitsPerUnit = altUnitsPerUnit;
            _altUnits = altUnits;
        }

        public void FindHome()
        {
            Run(() => _axis.FindHome());
        }

        /// <summary>
        /// Reads the values while "Auto get values" is checked (the tester's timer calls this).
        /// </summary>
        public void UpdateValues()
        {
            if (AutoGetValues && _axis != null)
                GetValues();
        }

        /// <summary>
        /// Reads the axis values into the text box and the graph. An error turns auto-get off.
        /// </summary>
        private void GetValues()
        {
            try
            {
                // The request time is taken before the call and the response time after it, so
                // RoundTripMsec covers the whole GetValues exchange.
                var sample = new DataSample(HighResolutionDateTime.UtcNow);
                var values = _axis.GetValues(PolledValues);
                sample.ResponseReceivedTime = HighResolutionDateTime.UtcNow;
                sample.RoundTripMsec = (sample.ResponseReceivedTime - sample.RequestSentTime).TotalMilliseconds;
                for (int i = 0; i < PolledValues.Length; i++)
                    sample.SetValue(PolledValues[i], Convert.ToDouble(values[i]));
                sample.Units = _units;
                sample.AltUnits = _altUnits;
                // Example with the focuser units: ActualPos 12700 counts divided by 1 gives 12700
                // microns, and times 1/25400 gives 0.5 inches; error and velocity scale the same
                // way.
                sample.ScaledPosition = sample.GetValue(WelteRiaAxisValue.ActualPos) / _countsPerUnit;
                sample.ScaledPositionAlt = sample.ScaledPosition * _altUnitsPerUnit;
                sample.ScaledPositionError = sample.GetValue(WelteRiaAxisValue.DevError) / _countsPerUnit;
                sample.ScaledPositionErrorAlt = sample.ScaledPositionError * _altUnitsPerUnit;
                sample.ScaledVelocity = sample.GetValue(WelteRiaAxisValue.ActualVel) / _countsPerUnit;
                sample.ScaledVelocityAlt = sample.ScaledVelocity * _altUnitsPerUnit;

                var sb = new StringBuilder();
                sb.AppendLine($"Position: {sample.GetValue(WelteRiaAxisValue.ActualPos)} counts ({sample.ScaledPosition:0.####} {_units})");
                sb.AppendLine($"Target: {sample.GetValue(WelteRiaAxisValue.TargetPos)} counts, error: {sample.GetValue(WelteRiaAxisValue.DevError)} counts");
                sb.AppendLine($"Velocity: {sample.GetValue(WelteRiaAxisValue.ActualVel):0.#} counts/s ({sample.ScaledVelocity:0.####} {_units}/s)");
                sb.AppendLine($"Current: {sample.GetValue(WelteRiaAxisValue.ActualCurrent):0.###} A");
                // The status is parsed from the raw values entry, not from the double stored in
                // the sample.
                sb.Append("Status: " + WelteRiaAxisClient.ParseStatusWord((int)values[6]));
                textBoxValues.Text = sb.ToString();
                labelError.Text = "";

                // A window receives data only if its button has opened it at least once.
                _graphForm?.AddData(sample);
                _encoderCompareForm?.UpdateWelteRiaPosition((int)values[1]);
            }
            catch (Exception ex)
            {
                // Turning auto-get off stops UpdateValues from repeating a failing read on every
                // tick; a manual Get values click still tries again.
                AutoGetValues = false;
                labelError.Text = ex.Message;
            }
        }

        /// <summary>
        /// The error label is cleared only when an action succeeds, so a message stays until the
        /// next successful action.
        /// </summary>
        private void Run(Action action)
        {
            try
            {
                action();
                labelError.Text = "";
            }
            catch (Exception ex)
            {
                labelError.Text = ex.Message;
            }
        }

        private void buttonGetValues_Click(object sender, EventArgs e)
        {
            GetValues();
        }

        private void buttonGoto_Click(object sender, EventArgs e)
        {
            // The position and velocity fields hold decimals, and both are truncated to int here.
            Run(() => _axis.Goto((int)numericGotoPosition.Value, (int)numericGotoVelocity.Value, -1));
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            Run(() => _axis.Stop());
        }

        private void buttonFindHome_Click(object sender, EventArgs e)
        {
            FindHome();
        }

        private void buttonGraph_Click(object sender, EventArgs e)
        {
            // The existing window is reused while it is open; a closed, disposed one is replaced
            // by a new one.
            if (_graphForm == null || _graphForm.IsDisposed)
            {
                _graphForm = new WelteRiaGraphForm();
                _graphForm.Text = labelAxis.Text + " graph";
            }
            _graphForm.Show();
            _graphForm.BringToFront();
        }

        private void buttonTuning_Click(object sender, EventArgs e)
        {
            // The window gets the axis held at the moment it is created; assigning Axis later
            // affects only windows created after that.
            if (_tuningForm == null || _tuningForm.IsDisposed)
                _tuningForm = new WelteRiaTuningForm(_axis) { Text = labelAxis.Text + " tuning" };
            _tuningForm.Show();
            _tuningForm.BringToFront();
        }

        /// <summary>
        /// Tells the settings window that its values may be stale (the tester calls this on each connect).
        /// </summary>
        public void NewConnectionEstablished()
        {
            _settingsForm?.NewConnectionEstablished();
        }

        private void buttonSettings_Click(object sender, EventArgs e)
        {
            if (_settingsForm == null || _settingsForm.IsDisposed)
                _settingsForm = new AxisSettingsForm(_axis) { Text = labelAxis.Text + " settings" };
            _settingsForm.Show();
            _settingsForm.BringToFront();
        }

        private void buttonEncoderCompare_Click(object sender, EventArgs e)
        {
            if (_encoderCompareForm == null || _encoderCompareForm.IsDisposed)
                _encoderCompareForm = new ElmoEncoderCompareForm(this);
            _encoderCompareForm.Show();
            _encoderCompareForm.BringToFront();
        }
    }
}
