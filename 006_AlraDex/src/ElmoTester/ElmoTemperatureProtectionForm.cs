/*
 * Lets an operator manage the drive's temperature protection: two settings are read from or
 * written to the drive's user variables, the running user program is told to take them, and the
 * drive's settings can be saved to flash. All calls go through the one ElmoCommSession given to
 * the constructor, and all run on the UI thread. A 500 ms timer keeps showing the thermistor
 * voltage, its Celsius value and the program status. Send only writes the variables, and set-up is
 * the separate step that asks the program to take them.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

using AltaNix;
using TalviRen.Hardware.Elmo;

namespace AlraDex.ElmoTester
{
    /// <summary>
    /// The T600's motor temperature protection, run by the drive's user program: it watches the
    /// thermistor on AN[1] and stops the motor once the voltage has passed UF[1] UI[4] times in a
    /// row. Writing UI[3]=-1 asks the running program to take the settings; it answers 99000002.
    /// </summary>
    public partial class ElmoTemperatureProtectionForm : SingleInstanceForm
    {
        private const int ProgramSetUpDoneCode = 99000002;
        /// <summary>
        /// The form only uses this session; nothing here opens, closes or disposes it.
        /// </summary>
        private ElmoCommSession _elmo;

        public ElmoTemperatureProtectionForm(ElmoCommSession elmo)
        {
            InitializeComponent();

            _elmo = elmo;
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            try
            {
                // UF[1] is read before UI[4], so if the second read fails, the voltage box already
                // shows the drive's value while the count box keeps its old one.
                numericMaxTempVolts.DoubleValue = _elmo.GetDouble("UF[1]");
                numericThresholdMaxCount.IntValue = _elmo.GetInt("UI[4]");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error reading settings: " + ex.Message);
            }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes go in the same order, so a failure on UI[4] leaves the new UF[1] already
                // on the drive.
                _elmo.SetValue("UF[1]", numericMaxTempVolts.DoubleValue);
                _elmo.SetValue("UI[4]", numericThresholdMaxCount.IntValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error sending settings: " + ex.Message);
            }
        }

        private void buttonSetUpProgram_Click(object sender, EventArgs e)
        {
            try
            {
                // PS must read 1 for the program to count as running; any other value stops here,
                // before UI[3] is touched.
                if (_elmo.GetInt("PS") != 1)
                {
                    MessageBox.Show("The temperature monitor's user program is not running");
                    return;
                }

                _elmo.SendCommand("UI[3]=-1");
                // The program answers within its next few cycles.
                var sw = Stopwatch.StartNew();
                // Polls every 50 ms for up to 2000 ms, which is about 40 reads of UI[3]. Because
                // this loop runs on the UI thread, the window and the refresh timer do not respond
                // until it ends.
                while (sw.ElapsedMilliseconds < 2000)
                {
                    if (_elmo.GetInt("UI[3]") == ProgramSetUpDoneCode)
                    {
                        MessageBox.Show("Temperature monitor is set up");
                        return;
                    }
                    Thread.Sleep(50);
                }
                MessageBox.Show("The user program did not confirm the set-up");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error setting up the user program: " + ex.Message);
            }
        }

        private void buttonSaveToFlash_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveToFlash returns the time it took, shown with one decimal: 1234.56 is shown
                // as 1234.6.
                double msec = ElmoController.SaveToFlash(_elmo);
                MessageBox.Show(string.Format("Saved in {0:0.0} milliseconds", msec));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving: " + ex.Message);
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // Runs every 500 ms. It does nothing while the window is hidden or the session is
            // disconnected, so no reads are tried then.
            if (!Visible || !_elmo.IsConnected)
                return;

            try
            {
                double volts = _elmo.GetDouble("AN[1]");
                labelTemperature.Text = string.Format("Thermistor: {0:0.000} V ({1:0.0} C)", volts, ElmoTemperature.VoltageToC(volts));
                labelProgramStatus.Text = "Program: " + ElmoController.ProgramStatusToString(_elmo.GetInt("PS"));
            }
            catch (Exception ex)
            {
                // Only the temperature label shows the error; the program label keeps its last
                // text.
                labelTemperature.Text = "Error: " + ex.Message;
            }
        }
    }
}
