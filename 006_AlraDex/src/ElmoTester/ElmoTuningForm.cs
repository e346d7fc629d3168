/*
 * Ties five drive gain and feed-forward commands to numeric boxes and moves their values between
 * the drive and the boxes as a group. The binding list built in the constructor is the only place
 * that pairs a command with its box, and its order is the order of every read and write. Saving to
 * flash is a separate button from Send.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AltaNix;
using TalviRen.Hardware.Elmo;

namespace AlraDex.ElmoTester
{
    /// <summary>
    /// The older tuning window: the velocity and position loop gains and the feed-forwards as
    /// numbers, read from and sent to the drive, and saved to flash on request.
    /// </summary>
    public partial class ElmoTuningForm : SingleInstanceForm
    {
        private ElmoCommSession _elmo;
        /// <summary>
        /// Adding a tuning value means adding a box in the designer and a binding here; the read
        /// and send loops need no change.
        /// </summary>
        private List<NumericCommandBinding> _commandBindings;

        public ElmoTuningForm(ElmoCommSession elmo)
        {
            InitializeComponent();

            _elmo = elmo;
            _commandBindings = new List<NumericCommandBinding>
            {
                new NumericCommandBinding("KP[2]", numericVelocityKp),
                new NumericCommandBinding("KI[2]", numericVelocityKi),
                new NumericCommandBinding("KP[3]", numericPositionKp),
                new NumericCommandBinding("FF[2]", numericVelocityFeedForward),
                new NumericCommandBinding("FF[1]", numericAccelFeedForward),
            };
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            // Stops at the first command that fails: the boxes before it already hold the drive's
            // values, and the rest keep what they showed.
            foreach (NumericCommandBinding binding in _commandBindings)
            {
                try
                {
                    binding.NumericControl.DoubleValue = _elmo.GetDouble(binding.Command);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error reading value '" + binding.Command + "': " + ex.Message);
                    return;
                }
            }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            // The gains take effect at once, also while the motor is on.
            foreach (NumericCommandBinding binding in _commandBindings)
            {
                try
                {
                    // The same stop rule applies here: the commands before the failure are already
                    // set on the drive, and later ones are not sent.
                    _elmo.SetValue(binding.Command, binding.NumericControl.DoubleValue);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error setting value '" + binding.Command + "': " + ex.Message);
                    return;
                }
            }
        }

        private void buttonSaveToFlash_Click(object sender, EventArgs e)
        {
            try
            {
                // The returned milliseconds are shown with one decimal, the same as in the
                // temperature window.
                double msec = ElmoController.SaveToFlash(_elmo);
                MessageBox.Show(string.Format("Saved in {0:0.0} milliseconds", msec));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving: " + ex.Message);
            }
        }
    }
}
