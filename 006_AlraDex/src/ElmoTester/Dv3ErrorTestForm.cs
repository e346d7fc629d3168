/*
 * Runs a single positioning test on an Elmo drive and reports the drive's value of DV[3]-OV[32]
 * after the move. Measure is a coroutine wrapped in a YieldScript. The Measure button creates it,
 * and timerRefresh_Tick advances it one Step per tick, so waits for the motor happen between ticks
 * instead of in a loop. Cancel forwards to the script, and the tick handler drops the script once
 * Step returns false or throws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using TalviRen.Hardware.Elmo;
using TalviRen.Scripting;
using TalviRen.Datastruct;

namespace AlraDex.ElmoTester
{
    public partial class Dv3ErrorTestForm : System.Windows.Forms.Form
    {
        private ElmoCommSession _elmo;
        /// <summary>
        /// Non-null only while a measurement is pending; the tick handler clears it when the script
        /// finishes or fails.
        /// </summary>
        private YieldScript _measureScript;
        //---------------------------------------------------------------
        public Dv3ErrorTestForm(ElmoCommSession elmo)
        {
            InitializeComponent();
            _elmo = elmo;
        }
        private void Log(string text)
        {
            textBoxLog.AppendText(text + Environment.NewLine);
        }
        private System.Collections.IEnumerator Measure(YieldScript ctx)
        {
            labelLastResult.Text = "...";
            // With the box checked, a running move is stopped with ST and MS is polled until it
            // reads 0 or 1, the values this method treats as idle. Otherwise a running move ends
            // the test at once.
            if (checkBoxAbortMove.Checked)
            {
                _elmo.SendCommand("ST");
                for (;;)
                {
                    int ms = _elmo.GetInt("MS");
                    if (ms == 1 || ms == 0)
                    {
                        Log("Previous move has ended");
                        break;
                    }
                    Log("Waiting for motor to stop...");
                    ctx.Delay(100.0);
                    yield return 0;
                }
            }
            else
            {
                int ms = _elmo.GetInt("MS");
                if (ms != 1 && ms != 0)
                {
                    Log("ERROR: Motor is currently moving");
                    yield break;
                }
            }

            int velTicksPerSec = numericMaxVelTicks.IntValue;
            // Moves to the absolute position held in DV[3] at the speed from the numeric box, and
            // BG starts the move.
            _elmo.SendCommand("PA=DV[3]");
            _elmo.SendCommand(string.Format("SP={0}", velTicksPerSec));
            _elmo.SendCommand("BG");

            // Wait for move to complete
            yield return 0;
            // The yield above lets one tick pass after BG before MS is first polled.
            for(;;)
            {
                int ms = _elmo.GetInt("MS");
                Log(string.Format("MS = {0}", ms));
                if (ms == 0 || ms == 1)
                {
                    Log("Move finished");
                    break;
                }
                ctx.Delay(100.0);
                yield return 0;
            }

            // The drive evaluates this expression; zero colours the result green and any other
            // value salmon.
            int dv3Error = _elmo.GetInt("DV[3]-OV[32]");
            Log(string.Format("DV[3]-OV[32] = {0}", dv3Error));
            labelLastResult.Text = dv3Error.ToString();
            if (dv3Error != 0)
            {
                labelLastResult.BackColor = Color.Salmon;
            }
            else
            {
                labelLastResult.BackColor = Color.LightGreen;
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (_measureScript != null)
            {
                try
                {
                    // Each tick runs the coroutine up to its next yield, and false means Measure
                    // has returned.
                    bool continueRunning = _measureScript.Step();
                    if (!continueRunning)
                    {
                        _measureScript = null;
                        Log("Script finished");
                    }
                }
                catch (Exception ex)
                {
                    // Clearing the script stops further steps; the result label is left showing
                    // "...".
                    _measureScript = null;
                    System.Windows.Forms.MessageBox.Show("Error running measurement: " + ex.Message);
                }
            }
        }

        private void buttonMeasure_Click(object sender, EventArgs e)
        {
            // Replaces any pending script without cancelling it. The timer is enabled from
            // construction, so it starts stepping the new script on its next tick.
            _measureScript = new YieldScript(Measure);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (_measureScript != null)
            {
                _measureScript.Cancel();
            }
        }
    }
}
