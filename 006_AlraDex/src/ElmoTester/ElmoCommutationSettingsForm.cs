/*
 * Each form control here is tied to one drive variable name through the binding list, and all
 * three buttons work from that list or the shared session. Read copies drive values into the
 * controls, Send copies control values to the drive, and Save to flash asks the drive to keep its
 * current values. Errors are reported in message boxes rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AltaNix;
using TalviRen.Hardware.Elmo;

namespace AlraDex.ElmoTester
{
    /// <summary>
    /// The drive's commutation settings (CA[1..7], CA[17], CA[25]): the Hall sensors' inversion
    /// and order, the commutation angle and method, and the motor phase order. The drive takes
    /// them only with the motor off, so Send switches it off around the writes.
    /// </summary>
    public partial class ElmoCommutationSettingsForm : SingleInstanceForm
    {
        private ElmoCommSession _elmo;
        private List<NumericCommandBinding> _commandBindings;

        public ElmoCommutationSettingsForm(ElmoCommSession elmo)
        {
            InitializeComponent();

            _elmo = elmo;
            // The list order sets the order of both reads and writes.
            _commandBindings = new List<NumericCommandBinding>
            {
                new NumericCommandBinding("CA[1]", numericInvertHall1),
                new NumericCommandBinding("CA[2]", numericInvertHall2),
                new NumericCommandBinding("CA[3]", numericInvertHall3),
                new NumericCommandBinding("CA[4]", numericHallOrder1),
                new NumericCommandBinding("CA[5]", numericHallOrder2),
                new NumericCommandBinding("CA[6]", numericHallOrder3),
                new NumericCommandBinding("CA[7]", numericCommutationAngle),
                new NumericCommandBinding("CA[17]", numericCommutationMethod),
                new NumericCommandBinding("CA[25]", numericPhaseConnection),
            };
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            foreach (NumericCommandBinding binding in _commandBindings)
            {
                try
                {
                    // Values travel as integers through IntValue, so any fraction in a control is
                    // not what the drive receives.
                    binding.NumericControl.IntValue = _elmo.GetInt(binding.Command);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error reading value '" + binding.Command + "': " + ex.Message);
                    // Reading stops at the first failure, so earlier controls already hold drive
                    // values and later ones keep their old values.
                    return;
                }
            }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            try
            {
                // The motor state is read before it is switched off, so Send restores only a motor
                // that was on.
                bool motorWasOn = _elmo.GetInt("SO") != 0;
                if (motorWasOn)
                    _elmo.SendCommand("MO=0");

                // A failing write throws out of the loop, so items earlier in the list are already
                // sent and later ones are not.
                foreach (NumericCommandBinding binding in _commandBindings)
                    _elmo.SetValue(binding.Command, binding.NumericControl.IntValue);

                // The motor stays off after a failed write, since the commutation may be wrong.
                if (motorWasOn)
                    _elmo.SendCommand("MO=1");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error setting commutation values: " + ex.Message);
            }
        }

        private void buttonSaveToFlash_Click(object sender, EventArgs e)
        {
            try
            {
                double msec = ElmoController.SaveToFlash(_elmo);
                // The elapsed time is shown with one decimal, so 12.34 becomes "12.3".
                MessageBox.Show(string.Format("Saved in {0:0.0} milliseconds", msec));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving: " + ex.Message);
            }
        }
    }
}
