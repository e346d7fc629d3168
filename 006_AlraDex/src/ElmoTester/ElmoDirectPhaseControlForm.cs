/*
 * Drives the motor's electrical angle directly through a shared command session. Buttons switch
 * the drive to stepper mode, set the current, go to or jog an angle and stop. A timer polls the
 * angle, and two links open graph windows. Every button handler runs its commands through
 * LogOnError, so a failed command becomes a line in the log box. Angles are converted at 512 steps
 * per 360 electrical degrees.
 */
using TalviRen.Hardware;
using System;
using System.Windows.Forms;
using TalviRen.Maths;
using TalviRen.Hardware.Elmo;
using AltaNix;

namespace AlraDex.ElmoTester {
    public partial class ElmoDirectPhaseControlForm : System.Windows.Forms.Form {
        /// <summary>
        /// Passed in by the caller and handed on to every graph window opened from the two links.
        /// </summary>
        private ElmoCommSession _elmo;

        public ElmoDirectPhaseControlForm(ElmoCommSession elmo) {
            InitializeComponent();
            _elmo = elmo;

            AutoTabOrder.Apply(this, 7);
            UpDownAdjust.EnableForAllNumericUpDowns(this);
        }

        private void Log(string message) {
            textBoxLog.AppendText(message + Environment.NewLine);
        }

        /// <summary>
        /// If one command throws, the later ones are skipped and the error is logged, so the motor
        /// can be left off (MO=0).
        /// </summary>
        private void buttonStepperMode_Click(object sender, EventArgs e) {
            LogOnError(() => {
                _elmo.SendCommand("MO=0");
                _elmo.SendCommand("UM=3");
                _elmo.SendCommand("MO=1");
                Log("Switched to stepper mode");
            });
        }


        /// <summary>
        /// Runs the action and turns any exception into a log line, so a failed command ends the
        /// rest of that sequence without closing the form.
        /// </summary>
        private void LogOnError(Action a) {
            try {
                a();
            } catch (Exception ex) {
                Log("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Polling runs only while the box is checked; the tick handler unchecks it on error, which
        /// stops the timer again.
        /// </summary>
        private void checkBoxMonitorAngle_CheckedChanged(object sender, EventArgs e) {
            timerRefresh.Enabled = checkBoxMonitorAngle.Checked;
        }

        private void timerRefresh_Tick(object sender, EventArgs e) {
            try {
                int stepsSinceReset = _elmo.GetInt("DV[8]");
                // Example: 600 steps gives 421.875 degrees, shown as 422 with 62 mod; negative
                // counts stay negative, since C# % keeps the sign.
                double degsSinceReset = stepsSinceReset / 512.0 * 360;
                double degsMod360 = degsSinceReset % 360;

                labelElecAngle.Text = String.Format("{0:0} deg [{1:0} mod], {2} steps", degsSinceReset, degsMod360, stepsSinceReset);
            } catch (Exception ex) {
                // Unchecking raises CheckedChanged, which disables the timer, so a read error is
                // logged once rather than every 200 ms.
                checkBoxMonitorAngle.Checked = false;
                Log("Error reading electrcial angle: " + ex.Message);
            }
        }

        private void buttonGoto_Click(object sender, EventArgs e) {
            LogOnError(() => {
                double amps = numericCurrentAmps.DoubleValue;
                double degsElectrical = (double)numericTargetElecAngleDegs.DoubleValue;
                double speedDegsElectrical = (double)numericElecAngleDegsPerSec.DoubleValue;

                // Example: 90 degrees gives 128 steps and 90 degs/sec gives 128 steps/sec; 1
                // degree rounds from 1.42 down to 1 step.
                int steps = MathUtil.RoundInt((double)(degsElectrical * 512.0 / 360.0));
                int speedSteps = MathUtil.RoundInt((double)(speedDegsElectrical * 512.0 / 360.0));

                // Current, target and speed are all set before BG, so the move starts with these
                // values.
                _elmo.SetValue("TC", amps);
                _elmo.SetValue("PA", steps);
                _elmo.SetValue("SP", speedSteps);
                _elmo.SendCommand("BG");
                Log(String.Format("Go to electrical angle {0:0.00} degs at {1:0.00} degs/sec, driving {2} amps", degsElectrical, speedDegsElectrical, amps));
            });
        }

        private void buttonZero_Click(object sender, EventArgs e) {
            LogOnError(() => {
                // Sets the current to zero before stopping, so the motor is left unpowered as well
                // as halted.
                _elmo.SetValue("TC", 0);
                _elmo.SendCommand("ST");
                Log("Stopping electrical angle and setting current to 0");
            });
        }

        private void buttonJogNegative_Click(object sender, EventArgs e) {
            Jog(-1);
        }

        /// <summary>
        /// The sign, +1 or -1, sets the jog direction; the speed comes from the same field Goto
        /// uses.
        /// </summary>
        private void Jog(int sign) {
            LogOnError(() => {
                double amps = numericCurrentAmps.DoubleValue;
                double speedDegsElectrical = (double)numericElecAngleDegsPerSec.DoubleValue;

                int speedSteps = MathUtil.RoundInt(speedDegsElectrical * 512.0 / 360.0);

                _elmo.SetValue("TC", amps);
                _elmo.SetValue("JP", sign * speedSteps);
                _elmo.SendCommand("BG");
                Log(String.Format("Jog {0:0.00} elec degs/sec, driving {1} amps", speedDegsElectrical, amps));
            });
        }

        private void buttonJogPositive_Click(object sender, EventArgs e) {
            Jog(1);
        }

        private void buttonStop_Click(object sender, EventArgs e) {
            LogOnError(() => {
                // Unlike Zero, this leaves TC as it was.
                _elmo.SendCommand("ST");
                Log("Stopping phase angle advancement (MAY STILL BE DRIVING CURRENT)");
            });
        }

        private void linkMotorPhaseGraph_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Plots the three channels AN[3] to AN[5] against X item "0".
            var newFrom = new ElmoGraphForm(_elmo);
            newFrom.SelectXItem("0");
            newFrom.SelectY1Item("AN[3]");
            newFrom.SelectY2Item("AN[4]");
            newFrom.SelectY3Item("AN[5]");
            newFrom.ShowY1Rms = false;
            newFrom.ApplySelectedIndexes();
            newFrom.Show();
        }

        /// <summary>
        /// Plots a single trace, IQ, against X item "0".
        /// </summary>
        private void linkMotorCurrentGraph_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            var newFrom = new ElmoGraphForm(_elmo);
            newFrom.SelectXItem("0");
            newFrom.SelectY1Item("IQ");
            newFrom.ShowY1Rms = false;
            newFrom.ApplySelectedIndexes();
            newFrom.Show();
        }
    }
}
