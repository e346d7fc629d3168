/*
 * Keeps a settings form and the PointXPCore engine in step, both ways. The constructor fills the
 * controls from the engine and hooks DisplaySettings to ModelChanged, so later model changes
 * refresh the form. User edits go to the engine: check boxes and radio buttons pass through Apply,
 * and text boxes pass through ApplyText when focus leaves them. Apply wraps each change in
 * SuspendModelChanged and ResumeModelChanged(true). The _isDisplaying flag stops the form's own
 * refreshes from being written back as edits.
 */
using System;
using System.Windows.Forms;
using AltaNix;
using PXPLib;
using TalviRen;

namespace PXPLibWF
{
    /// <summary>
    /// Edits the model's site, mount and encoder settings. Each change goes straight to the engine,
    /// which refits the model.
    /// </summary>
    public partial class ModelSettingsForm : SingleInstanceForm
    {
        private readonly PointXPCore _pxp;

        /// <summary>
        /// True while DisplaySettings fills the controls, so their change events do not write the
        /// same values back.
        /// </summary>
        private bool _isDisplaying = false;

        public ModelSettingsForm(PointXPCore pxp)
        {
            InitializeComponent();

            _pxp = pxp;
            // Subscribed before the first fill, so model changes caused by this form's own edits
            // also refresh the controls.
            _pxp.ModelChanged += DisplaySettings;

            DisplaySettings();
        }

        private void DisplaySettings()
        {
            // Setting Checked below raises the CheckedChanged handlers, and each would call Apply
            // and refit without this flag.
            _isDisplaying = true;

            textBoxLatitude.Text = _pxp.Latitude.ToStringInvariant();
            textBoxLongitude.Text = _pxp.Longitude.ToStringInvariant();
            textBoxTemperature.Text = _pxp.Temperature.ToStringInvariant();
            textBoxPressure.Text = _pxp.Pressure.ToStringInvariant();
            checkBoxEnableRefraction.Checked = _pxp.EnableRefraction;

            radioButtonAltAz.Checked = _pxp.IsAltAz;
            // The mount type comes from two flags, and IsAltAz wins. For example, IsAltAz false
            // with IsGEM true checks GEM, and both false checks plain equatorial.
            radioButtonEquatorial.Checked = !_pxp.IsAltAz && !_pxp.IsGEM;
            radioButtonGem.Checked = !_pxp.IsAltAz && _pxp.IsGEM;
            checkBoxAutoRotateSouth.Checked = _pxp.AutoRotateSouthernHemisphereEquatorialsToSCP;
            checkBoxCustomPolarAltitude.Checked = _pxp.UseCustomPolarAltitude;
            textBoxCustomPolarAltitude.Text = _pxp.CustomPolarAltitudeDegs.ToStringInvariant();
            // Enablement follows the engine's flag, so it changes only when DisplaySettings runs
            // again.
            textBoxCustomPolarAltitude.Enabled = _pxp.UseCustomPolarAltitude;

            textBoxPhiCountsPerRev.Text = _pxp.PhiCountsPerRev.ToStringInvariant();
            checkBoxPhiPosCW.Checked = _pxp.PhiPosCW;
            textBoxThetaCountsPerRev.Text = _pxp.ThetaCountsPerRev.ToStringInvariant();
            checkBoxThetaPosUp.Checked = _pxp.ThetaPosUp;
            textBoxMaxSensitivity.Text = _pxp.MaxSensitivity.ToStringInvariant();

            _isDisplaying = false;
        }

        /// <summary>
        /// Makes one change and refits once. Some settings are plain properties that do not refit
        /// by themselves, so the refit is forced. A refused value is reported and the form shows
        /// the model's settings again.
        /// </summary>
        private void Apply(Action change)
        {
            if (_isDisplaying)
                return;

            // Suspending lets a change that sets several properties, such as the mount's two
            // flags, end in one refit.
            _pxp.SuspendModelChanged();
            try
            {
                change();
            }
            catch (Exception ex)
            {
                // A throwing setter skips the rest of the change, but the resume below still runs.
                MessageBox.Show(ex.Message, "Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Runs after success and after a refused value alike, so suspend and resume stay
            // paired.
            _pxp.ResumeModelChanged(true);
        }

        /// <summary>
        /// A text box is applied when the user leaves it after editing it.
        /// </summary>
        private void ApplyText(TextBox textBox, Action<double> setter)
        {
            // Modified is false when the user has not typed since the box was filled, so tabbing
            // through an untouched box applies nothing.
            if (_isDisplaying || !textBox.Modified)
                return;
            // Cleared before parsing so a later Leave without new typing does not apply the value
            // again or repeat the error.
            textBox.Modified = false;

            double value;
            if (StringUtil.TryParseDoubleStrict(textBox.Text, out value))
                Apply(() => setter(value));
            else
            {
                MessageBox.Show("Invalid input: " + textBox.Text);
                // Puts the engine's current values back, replacing the bad text.
                DisplaySettings();
            }
        }

        private void textBoxLatitude_Leave(object sender, EventArgs e)
        {
            ApplyText(textBoxLatitude, v => _pxp.Latitude = v);
        }

        private void textBoxLongitude_Leave(object sender, EventArgs e)
        {
            ApplyText(textBoxLongitude, v => _pxp.Longitude = v);
        }

        private void textBoxTemperature_Leave(object sender, EventArgs e)
        {
            ApplyText(textBoxTemperature, v => _pxp.Temperature = v);
        }

        private void textBoxPressure_Leave(object sender, EventArgs e)
        {
            ApplyText(textBoxPressure, v => _pxp.Pressure = v);
        }

        private void textBoxCustomPolarAltitude_Leave(object sender, EventArgs e)
        {
            ApplyText(textBoxCustomPolarAltitude, v => _pxp.CustomPolarAltitudeDegs = v);
        }

        private void textBoxPhiCountsPerRev_Leave(object sender, EventArgs e)
        {
            ApplyText(textBoxPhiCountsPerRev, v => _pxp.PhiCountsPerRev = v);
        }

        private void textBoxThetaCountsPerRev_Leave(object sender, EventArgs e)
        {
            ApplyText(textBoxThetaCountsPerRev, v => _pxp.ThetaCountsPerRev = v);
        }

        private void textBoxMaxSensitivity_Leave(object sender, EventArgs e)
        {
            ApplyText(textBoxMaxSensitivity, v => _pxp.MaxSensitivity = v);
        }

        private void checkBoxEnableRefraction_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => _pxp.EnableRefraction = checkBoxEnableRefraction.Checked);
        }

        /// <summary>
        /// Shared by the three mount radio buttons; only the one that becomes checked acts.
        /// </summary>
        private void radioButtonMount_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the mount raises CheckedChanged on the button being unchecked too.
            // Returning here means one switch applies once, not twice.
            if (!((RadioButton)sender).Checked)
                return;
            Apply(() =>
            {
                // Both flags are set inside one Apply from the sender. For example, the GEM button
                // gives IsAltAz false and IsGEM true, and the equatorial button sets both false.
                _pxp.IsAltAz = sender == radioButtonAltAz;
                _pxp.IsGEM = sender == radioButtonGem;
            });
        }

        private void checkBoxAutoRotateSouth_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => _pxp.AutoRotateSouthernHemisphereEquatorialsToSCP = checkBoxAutoRotateSouth.Checked);
        }

        private void checkBoxCustomPolarAltitude_CheckedChanged(object sender, EventArgs e)
        {
            // The custom altitude box is not enabled or disabled here. It follows the engine's
            // flag on the next DisplaySettings.
            Apply(() => _pxp.UseCustomPolarAltitude = checkBoxCustomPolarAltitude.Checked);
        }

        private void checkBoxPhiPosCW_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => _pxp.PhiPosCW = checkBoxPhiPosCW.Checked);
        }

        private void checkBoxThetaPosUp_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => _pxp.ThetaPosUp = checkBoxThetaPosUp.Checked);
        }
    }
}
