using System;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using TalviRen.Hardware.Elmo;
using TalviRen.UserControls;

namespace AlraDex.ElmoTester
{
    /// <summary>
    /// Apply an impulse command through the amplifier
    /// </summary>
    public partial class ElmoImpulseForm : Form
    {
        ElmoCommSession _elmo;

        /// <summary>
        /// Setup
        /// </summary>
        public ElmoImpulseForm(ElmoCommSession elmo)
        {
            InitializeComponent();
            this._elmo = elmo;

            AltaNix.AutoTabOrder.Apply(this);
        }

        private void Log(string text)
        {
            // The log grows without limit; each entry is one line.
            textBoxLog.AppendText(text + Environment.NewLine);
        }

        private void buttonGo_Click(object sender, EventArgs e)
        {
            // Values are read before the try, so a failed read is not logged here.
            var durationMsec = numericDurationMsec.DoubleValue;
            var amplitudeAmps = numericAmps.DoubleValue;
            try
            {
                PeformImpulse(durationMsec, amplitudeAmps);
            }
            catch (Exception ex)
            {
                Log("ERROR: " + ex.Message);
            }
        }

        /// <summary>
        /// Saves the drive settings, jogs in reverse, then ramps back to zero under torque
        /// feedforward, and always tries to restore the saved values.
        /// </summary>
        private void PeformImpulse(double durationMsec, double amplitudeAmps)
        {
            // The "safest" way would probably to apply a short, limited velocity command.
            // We're trying to minimize extra motion oscillations while ensuring a sane result
            var sw = Stopwatch.StartNew();

            // Get and store current configuration

            var umRevert = _elmo.GetInt("UM");
            var sfRevert = _elmo.GetInt("SF");

            var kp2Revert = _elmo.GetDouble("KP[2]"); // Revert to original position gain
            var er2Revert = _elmo.GetInt("ER[2]"); // Revert to original position error limit
            var er3Revert = _elmo.GetInt("ER[3]"); // Revert to original velocity error limit

            var ff1Revert = _elmo.GetDouble("FF[1]"); // for setting torque scale and then reverting
            // AC, DC and SD are read as ints but held as doubles, and are written back as doubles.
            double acRevert = _elmo.GetInt("AC"); // for reverting
            double dcRevert = _elmo.GetInt("DC"); // for reverting
            double sdRevert = _elmo.GetInt("SD"); // for reverting

            double pulseTorqueToCurrentFeedForward = 0.0001;
            // Scale amps to counts/sec² by dividing by the pulse feedforward, so 1 A gives accel
            // 10000; for 10 msec that makes vel 100 counts/sec.
            int accel = (int)(amplitudeAmps /  pulseTorqueToCurrentFeedForward);
            int vel = (int)(accel * durationMsec / 1000.0);
            // The sign stays in vel and so sets the jog direction; AC, DC and SD take only the
            // magnitude.
            accel = System.Math.Abs(accel);

            Log(string.Format("Use FF1={0}, accel={1}, vel={2}", pulseTorqueToCurrentFeedForward, accel, vel));

            try
            {
                // Set parameters which we want to keep for the entire pulse:
                _elmo.SetValue("SF", 0); // Use counts per sec for velocity

                // Stop nicely
                _elmo.SetValue("MO", 0);
                _elmo.SetValue("KP[2]", 0); // No position KP
                // Large error limits keep the drive from faulting on tracking error while position
                // gain is zero.
                _elmo.SetValue("ER[2]", 99999999); // Infinite error limit for position
                _elmo.SetValue("ER[3]", 99999999); // Infinite error limit for velocity
                _elmo.SetValue("FF[1]", 0); // No torque to current feedforward
                _elmo.SetValue("AC", 10000000);
                _elmo.SetValue("DC", 10000000);
                _elmo.SetValue("SD", 10000000);

                // Start planned motion
                _elmo.SetValue("MO", 1); // motor on

                // First phase - jog in reverse.
                _elmo.SetValue("JV", -vel);
                _elmo.SendCommand("BG");  // Do not wait for motion
                // Lets the reverse jog begin before the forward pulse reprograms FF[1] and the
                // ramps.
                Thread.Sleep(10); // Wait a little to let the first command run

                // Second phase - accelerate in forward direction using the torque feedforward
                _elmo.SetValue("FF[1]", pulseTorqueToCurrentFeedForward); // Torque to current scale factor for the pulse
                _elmo.SetValue("AC", accel);
                _elmo.SetValue("DC", accel);
                _elmo.SetValue("SD", accel);

                // The jog speed is the byproduct of amps * time (where vel=amps*time/0.0001).
                _elmo.SetValue("JV", 0);
                // Ramping from -vel to 0 at accel takes about durationMsec, and FF[1] turns that
                // acceleration into the current pulse.
                _elmo.SendCommand("BG");// Do not wait for motion

                // Sleep for the specified time
                Thread.Sleep((int)(durationMsec * 1.1));
            }
            finally
            {
                // Restore all settings
                try
                {
                    // Motor off comes before the restores so the original gains and ramps never
                    // act on a moving, energized motor.
                    _elmo.SetValue("MO", 0); // Motor off
                    _elmo.SetValue("UM", umRevert);
                    _elmo.SetValue("SF", sfRevert);
                    _elmo.SetValue("KP[2]", kp2Revert);
                    _elmo.SetValue("ER[2]", er2Revert);
                    _elmo.SetValue("ER[3]", er3Revert);
                    _elmo.SetValue("FF[1]", ff1Revert);
                    _elmo.SetValue("AC", acRevert);
                    _elmo.SetValue("DC", dcRevert);
                    _elmo.SetValue("SD", sdRevert);
                }
                catch (Exception e)
                {
                    // The error is rethrown after logging, so buttonGo_Click logs it again and
                    // "Done" is not written.
                    Log("ERROR RESTORING ORIGINAL PARAMETERS: " + e.Message);
                    throw;
                }
            }

            Log(string.Format("Done in {0} msec", sw.ElapsedMilliseconds));

        }

        private void linkLabelRecorder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var form = new ElmoRecorderForm(_elmo);
            // Non-modal, so the recorder can stay open while impulses are applied.
            form.Show(); // Don't modal show because we want to rethink tunings at the same time.
        }
    }
}
