/*
 * Lets a user view and change current-loop gains and PWM timing values on an Elmo drive through a
 * shared ElmoCommSession. Values are read into up-down controls and written back to the drive, and
 * each current-loop transfer is logged in a history text box. Edits to KP[1] or KI[1] can be sent
 * right away while the auto-send box is checked. Changes to TS or XP[2] refresh an estimated PWM
 * frequency label. Save to flash is a separate step, after values have been sent.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;

using TalviRen.Hardware.Elmo;
using AltaNix;
using AltaNix;


namespace AlraDex.ElmoTester
{
    public partial class ElmoPwmParametersForm : SingleInstanceForm
    {
        /// <summary>
        /// Drive session that every read, write and command in this form goes through.
        /// </summary>
        private ElmoCommSession _elmo;

        public ElmoPwmParametersForm(ElmoCommSession elmo)
        {
            
            InitializeComponent();

            _elmo = elmo;

            UpDownAdjust.EnableUpDownNumberAdjustment(this.numericKp1);
            UpDownAdjust.EnableUpDownNumberAdjustment(this.numericKi1);

        }

        private void buttonCurrentLoopParamsRead_Click(object sender, EventArgs e)
        {
            ReadMotorCurrentLoopParams();
        }

        /// <summary>
        /// Returns true after both gains are read and shown, or false after an error message.
        /// </summary>
        private bool ReadMotorCurrentLoopParams()
        {

            // Auto-send is switched off while the controls are filled, because setting DoubleValue
            // fires ValueChanged, which would otherwise write the values straight back to the
            // drive.
            bool origSend = checkBoxAutoSendCurrentParams.Checked;
            checkBoxAutoSendCurrentParams.Checked = false;
            try
            {
                double kp1Orig = _elmo.GetDouble("KP[1]");
                double ki1Orig = _elmo.GetDouble("KI[1]");

                this.textBoxMotorLoopHistory.AppendText(string.Format("Read KP[1]={0}  KI[1]={1}{2}", kp1Orig, ki1Orig, Environment.NewLine));

                this.numericKp1.DoubleValue = kp1Orig;
                this.numericKi1.DoubleValue = ki1Orig;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error reading KP[1] and KI[1]: " + ex.ToString());
                return false;
            }
            finally
            {
                // Runs on success and on failure, so the user's auto-send choice is always put
                // back.
                checkBoxAutoSendCurrentParams.Checked = origSend;
            }
        }

        private void buttonCurrentLoopParamsSendZero_Click(object sender, EventArgs e)
        {
            try
            {
                // The values before and after zeroing are logged, so the old gains can be read
                // from the history and sent again later.
                double kp1Orig = _elmo.GetDouble("KP[1]");
                double ki1Orig = _elmo.GetDouble("KI[1]");

                this.textBoxMotorLoopHistory.AppendText(string.Format("Before setting zero: KP[1]={0}  KI[1]={1}{2}", kp1Orig, ki1Orig, Environment.NewLine));


                // set it to zero
                _elmo.SetValue("KP[1]", 0);
                _elmo.SetValue("KI[1]", 0);

                // Reads back from the drive, so the log shows what it actually holds rather than
                // what was sent.
                kp1Orig = _elmo.GetDouble("KP[1]");
                ki1Orig = _elmo.GetDouble("KI[1]");
                this.textBoxMotorLoopHistory.AppendText(string.Format("After setting zero: KP[1]={0}  KI[1]={1}{2}", kp1Orig, ki1Orig, Environment.NewLine));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        private void buttonCurrentLoopParamsSend_Click(object sender, EventArgs e)
        {
            SendCurrentLoopParams();
        }

        /// <summary>
        /// Sends whatever the two controls hold. Auto-send runs this on every change to either
        /// control.
        /// </summary>
        private void SendCurrentLoopParams()
        {
            try
            {
                _elmo.SetValue("KI[1]", this.numericKi1.DoubleValue);
                _elmo.SetValue("KP[1]", this.numericKp1.DoubleValue);

                // The log shows the control values, not values read back from the drive.
                this.textBoxMotorLoopHistory.AppendText(string.Format("Sent KP[1]={0}, KI[1]={1}{2}", numericKp1.DoubleValue, numericKi1.DoubleValue, Environment.NewLine));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void numericTs_ValueChanged(object sender, EventArgs e)
        {
            UpdatePwmFreq();
        }

        private void numericXp2_ValueChanged(object sender, EventArgs e)
        {
            UpdatePwmFreq();
        }

        private void UpdatePwmFreq()
        {
            double ts = numericTs.DoubleValue;
            double xp = numericXp2.DoubleValue;
            double freq;
            // The zero check avoids dividing by zero. For example, TS=50 µs and XP[2]=2 give 2 /
            // (2 × 0.00005) = 20000.0 hz.
            if (ts == 0 || xp == 0)
                freq = 0.0;
            else
                freq = xp / (2.0 * (ts / 1000000.0));
            labelPwmFreq.Text = string.Format("{0:0.0} hz", freq);
        }

        private void buttonReadPwm_Click(object sender, EventArgs e)
        {
            try
            {
                double xp = _elmo.GetDouble("XP[2]");
                double ts = _elmo.GetDouble("TS");
                // Each assignment fires ValueChanged, so the frequency label updates without a
                // separate call.
                numericXp2.DoubleValue = xp;
                numericTs.DoubleValue = ts;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error reading PWM parameters: " + ex.ToString());
            }
            
        }

        private void buttonSendPwm_Click(object sender, EventArgs e)
        {
            try
            {
                // The motor is turned off before XP[2] and TS are written, matching the button
                // caption. Both values are sent as integers.
                _elmo.SendCommand("MO=0");
                _elmo.SetValue("XP[2]", this.numericXp2.IntValue);
                _elmo.SetValue("TS", this.numericTs.IntValue);
                if (this.checkBoxMotorOnAfterSending.Checked)
                {
                    // Waits half a second after the writes before turning the motor back on.
                    Thread.Sleep(500);
                    _elmo.SendCommand("MO=1");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error reading PWM parameters: " + ex.ToString());
            }
        }

        private void buttonSaveToFlash_Click(object sender, EventArgs e)
        {
            try
            {
                // The returned time is shown to the user in milliseconds.
                double time = ElmoController.SaveToFlash(_elmo);
                MessageBox.Show(string.Format("Saved in {0:0.0} milliseconds", time));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving: " + ex);
            }
        }

        /// <summary>
        /// When auto-send is checked, each change sends both KP[1] and KI[1], not only the one that
        /// changed.
        /// </summary>
        private void numericKp1_ValueChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoSendCurrentParams.Checked)
                this.SendCurrentLoopParams();
        }

        private void numericKi1_ValueChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoSendCurrentParams.Checked)
                this.SendCurrentLoopParams();
        }

    }
}
