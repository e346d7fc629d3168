/*
 * Drives an Elmo axis from a WinForms tool to locate region-sensor transitions and to centre the
 * axis between them. Sensor states arrive from outside through SetSensors, and the form is
 * disabled through SensorDataMissing. The refresh timer is the single heartbeat: on each tick it
 * enables or disables buttons, finishes a simple search once the target sensor changes, and
 * advances the FindCenterOfNowrap coroutine by one step. The simple searches and the centring
 * script both drive the axis through the command helpers, which convert degrees to drive units
 * with CA[18]/360 and send a BG after each new target.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

using TalviRen.Scripting;
using AltaNix;
using TalviRen.Hardware.Elmo;

namespace AlraDex.ElmoTester
{
    public partial class ElmoFindNoWrapForm : SingleInstanceForm
    {
        ElmoCommSession _elmo;

        /// <summary>
        /// Selects which sensor the simple search watches: the CW region sensor when true, the CCW
        /// region sensor otherwise.
        /// </summary>
        bool _isTargetSensorCwRegion;
        /// <summary>
        /// Set to the opposite of the watched sensor's value when the search starts, so the search
        /// ends on the first change of that sensor.
        /// </summary>
        bool _targetSensorDesiredState;

        /// <summary>
        /// Non-null while the centring coroutine runs; the timer steps it and clears it when it
        /// finishes.
        /// </summary>
        YieldScript _nowrapCenterScript;

        /// <summary>
        /// Called from outside with fresh sensor readings; it re-enables the form and hides the
        /// warning shown by SensorDataMissing.
        /// </summary>
        public void SetSensors(bool ccwSensor, bool cwSensor)
        {
            CcwSensor = ccwSensor;
            CwSensor = cwSensor;
            Enabled = true;
            labelNoDataWarning.Visible = false;
        }

        public void SensorDataMissing()
        {
            Enabled = false;
            labelNoDataWarning.Visible = true;
        }

        bool CcwSensor { get; set; }

        bool CwSensor { get; set; }

        public ElmoFindNoWrapForm(ElmoCommSession elmo)
        {
            InitializeComponent();
            _elmo = elmo;
        }

        void Log(string text)
        {
            textBoxStatus.AppendText(text + Environment.NewLine);
        }

        /// <summary>
        /// With the WinForms Timer default interval of 100 ms, this runs about ten times a second,
        /// which sets how often sensors are checked and how far the axis moves between checks.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            bool connected = _elmo.IsConnected;
            // When the drive is disconnected, every action button is disabled and nothing else is
            // done, so a running script is not stepped.
            if (!connected)
            {
                // this shouldn't ever happen
                buttonFindCcwRegionTransition.Enabled = false;
                buttonFindCwRegionTransition.Enabled = false;
                buttonStop.Enabled = false;
                buttonGotoCenter.Enabled = false;

                return;
            }

            buttonStop.Enabled = true;

            // for buttons that use a script, the script has to be done before we can execute the scripts
            bool scriptActive = false;

            // Step resumes the coroutine from its last yield. scriptActive is still true on the
            // tick the script finishes, so the find buttons are re-enabled one tick later.
            if (_nowrapCenterScript != null)
            {
                bool running = _nowrapCenterScript.Step();
                if (!running)
                {
                    _nowrapCenterScript = null;
                }

                scriptActive = true;
            }

            if (scriptActive)
            {
                buttonFindCcwRegionTransition.Enabled = false;
                buttonFindCwRegionTransition.Enabled = false;
            }
            else
            {
                buttonFindCcwRegionTransition.Enabled = true;
                buttonFindCwRegionTransition.Enabled = true;
            }

            // Go to centre stays disabled during a simple search, but its script does not block
            // itself; clicking it again replaces the running script.
            if (!_isFindingNoWrap)
            {
                buttonGotoCenter.Enabled = true;
            }
            else
            {
                buttonGotoCenter.Enabled = false;
                // check if we are finding the nowrap
                bool thisSensor;
                if (_isTargetSensorCwRegion)
                    thisSensor = CwSensor;
                else
                    thisSensor = CcwSensor;

                // Example: a CW search that starts with CwSensor true sets the desired state to
                // false, so it stops on the first tick that reports CwSensor false.
                if (thisSensor == _targetSensorDesiredState)
                {
                    // we found the target sensor!
                    Log("Region sensor found");

                    // stop finding
                    StopFindingNoWrap();

                    return;
                }
            }
        }


        /// <summary>
        /// Returns +1 for positive and -1 for negative motion. Example: with useCwRegionSensor true
        /// and cwRegionValue true, it returns -1, moving negative to find where the CW sensor
        /// drops.
        /// </summary>
        int TargetDirectionToFindTransition(
            bool useCwRegionSensor, 
            bool cwRegionValue, bool ccwRegionValue)
        {
            // If you're not in the region that has its sensor changing, then go in a direction that will
            // allow you to find that change
            if (useCwRegionSensor)
            {
                if (cwRegionValue)
                {
                    // find high->low transition
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (ccwRegionValue)
                {
                    // find high->low transition
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
        }

        bool _isFindingNoWrap = false;

        private void buttonFindNoWrap_Click(object sender, EventArgs e)
        {
            StartFindingRegionSensorTransition(true);
        }

        /// <summary>
        /// Stops any simple search and cancels the centring script, which triggers the cancel
        /// handler registered inside FindCenterOfNowrap.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            StopFindingNoWrap();

            if (_nowrapCenterScript != null)
            {
                _nowrapCenterScript.Cancel();
            }
        }

        void SetVelDegsPerSec(double velDegsPerSec)
        {
            // InvariantCulture keeps the decimal point a dot in the command string, whatever the
            // locale. The drive computes the speed itself from CA[18]/360 times degrees per
            // second.
            _elmo.SendCommand(string.Format(CultureInfo.InvariantCulture, "SP=CA[18]/360.0*{0}", velDegsPerSec));
        }

        /// <summary>
        /// Absolute move; this method does not set a speed, so SetVelDegsPerSec must be called
        /// first.
        /// </summary>
        void GotoDegs(double targetDegs)
        {
            // use speed already set
            _elmo.SendCommand(string.Format(CultureInfo.InvariantCulture, "PA={0:0.0000000}/360.0*CA[18]", targetDegs));
            _elmo.SendCommand("BG");
        }

        void MoveOneRevInDirection(int direction)
        {
            // Example: direction -1 requests -360 degrees from the current position. The searches
            // rely on the sensor stopping the axis before that full turn ends.
            MoveDeltaDegs(direction * 360);
        }

        void MoveDeltaDegs(double deltaDegs)
        {
            // Relative move measured from the present position PX, converted to drive units with
            // the same CA[18]/360 factor.
            _elmo.SendCommand(string.Format(CultureInfo.InvariantCulture, "PA=PX+CA[18]/360.0*{0}", deltaDegs));
            _elmo.SendCommand("BG");
        }

        void StopAxis()
        {
            _elmo.SendCommand("ST");
        }

        /// <summary>
        /// Refuses to move when the motor is off. The search flags are set only after the motion
        /// commands succeed, so a failed command leaves no search pending.
        /// </summary>
        void StartFindingRegionSensorTransition(bool useCwRegionSensor)
        {
            bool enabled = IsMotorEnabled();
            if (!enabled)
            {
                Log("ERROR: motor is not enabled!");
                return;
            }

            int direction = TargetDirectionToFindTransition(
                useCwRegionSensor, CwSensor, CcwSensor);
            string directionText;
            if (direction < 0)
                directionText = "negative";
            else
                directionText = "positive";

            double velDegsPerSec = numericVelocityDegsPerSec.DoubleValue;

            Log(string.Format("In clockwise (positive) region: {0}", CwSensor));
            Log(string.Format("In counterclockwise (negative) region: {0}", CcwSensor));
            Log(string.Format("Moving {0} towards region sensor transition at {1} degs per sec",
                directionText, velDegsPerSec));
            
            try
            {
                SetVelDegsPerSec(velDegsPerSec);

                MoveOneRevInDirection(direction);
            }
            catch (Exception ex)
            {
                Log(ex.ToString());
                return;
            }

            // The desired state comes from the sensor value read before the move starts, which is
            // the value the timer waits to see change.
            _isTargetSensorCwRegion = useCwRegionSensor;
            if (useCwRegionSensor)
                _targetSensorDesiredState = !CwSensor;
            else
                _targetSensorDesiredState = !CcwSensor;

            _isFindingNoWrap = true;
        }



        /// <summary>
        /// The flag is cleared even when the stop command throws; the exception is only logged.
        /// </summary>
        void StopFindingNoWrap()
        {
            Log("Stopping");

            try
            {
                StopAxis();
            }
            catch (Exception ex)
            {
                Log(ex.ToString());
            }

            _isFindingNoWrap = false;
        }

        double GetPosDegs()
        {
            // Inverse of the move conversion. PX is the position in drive units, and scaling by
            // 360/CA[18] gives degrees.
            return _elmo.GetDouble("360.0/CA[18]*PX");
        }


        private void buttonFindCwRegionSensor_Click(object sender, EventArgs e)
        {
            StartFindingRegionSensorTransition(true);
        }

        private void buttonFindCcwRegionSensor_Click(object sender, EventArgs e)
        {
            StartFindingRegionSensorTransition(false);
        }

        private void linkLabelAxisBitsGraph_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Not yet implemented");
        }

        private void buttonGotoCenter_Click(object sender, EventArgs e)
        {
            // Only creates the script; the timer tick drives it, one step at a time.
            _nowrapCenterScript = new YieldScript(FindCenterOfNowrap);
        }

        bool IsMotorEnabled()
        {
            // The motor counts as enabled only when SO reads exactly 1.
            return 1 == _elmo.GetInt("SO");
        }

        /// <summary>
        /// WARNING: Do NOT call this method directly, this is a coroutine and only works when
        /// called by YieldScript.Run or other coroutine-executing classes
        /// </summary>
        IEnumerator FindCenterOfNowrap()
        {
            Log(string.Format("In clockwise (positive) region: {0}", CwSensor));
            Log(string.Format("In counterclockwise (negative) region: {0}", CcwSensor));

            bool isEnabled = IsMotorEnabled();
            if (!isEnabled)
            {
                Log("ERROR: motor is not enabled!");
                yield break;
            }

            // Runs when the script is cancelled, either by Stop or by a failed motion command
            // below, so the axis is halted.
            _nowrapCenterScript.AddCancelHandler(() =>
            {
                Log("Stopping...");
                StopAxis();
            });

            // track if this changes
            bool lastCwRegion = CwSensor;
            bool lastCcwRegion = CcwSensor;

            double velDegsPerSec = numericVelocityDegsPerSec.DoubleValue;

            // if we are in the ccw region, move until we are not in the ccw region
            bool isCompletelyInCcwRegion = CcwSensor && !CwSensor;
            // Phase one runs only when the CCW sensor alone is on; it moves positive until that
            // stops being true.
            if (isCompletelyInCcwRegion)
            {
                Log(string.Format("Moving positive towards NoWrap at {0} degs per sec", velDegsPerSec));

                try
                {
                    SetVelDegsPerSec(velDegsPerSec);
                    MoveOneRevInDirection(1);
                }
                catch (Exception ex)
                {
                    Log(ex.ToString());

                    _nowrapCenterScript.Cancel();
                }

                // Each yield hands control back until the next timer tick, which gives SetSensors
                // time to deliver readings taken after the move started.
                yield return 0; // important delay or else we will incorrectly find isCompletelyInCcwRegion = true

                while (true)
                {
                    isCompletelyInCcwRegion = CcwSensor && !CwSensor;

                    if (!isCompletelyInCcwRegion)
                    {
                        StopAxis();
                        double posDegs = GetPosDegs();
                        Log(string.Format("At {0:0.00000}, ccw={1}, cw={2}", posDegs, CcwSensor, CwSensor));
                        break;
                    }

                    yield return 0;
                }
            }

            // now move until we are in the ccw region
            Log(string.Format("Moving negative until CCW of NoWrap at {0} degs per sec", velDegsPerSec));

            try
            {
                SetVelDegsPerSec(velDegsPerSec);
                MoveOneRevInDirection(-1);
            }
            catch (Exception ex)
            {
                Log(ex.ToString());

                _nowrapCenterScript.Cancel();
            }

            yield return 0; // also better to delay here, add in case of unknown bugs

            while (true)
            {
                // Phase two moves negative until the CCW sensor alone is on, leaving the axis just
                // on the CCW side of the region where the sensors change.
                isCompletelyInCcwRegion = CcwSensor && !CwSensor;

                if (isCompletelyInCcwRegion)
                {
                    StopAxis();
                    double posDegs = GetPosDegs();
                    Log(string.Format("At {0:0.00000}, ccw={1}, cw={2}", posDegs, CcwSensor, CwSensor));
                    break;
                }

                yield return 0;
            }

            // now sweep through moving in the positive direction - keep track of all of the rising and falling edges
            // then, goto the position midway between the

            double slowDegsPerSec = numericSlowSweepDegsPerSec.DoubleValue;

            bool hasCcwRisingEdge = false;
            double ccwRisingEdge = 0;

            bool hasCcwFallingEdge = false;
            double ccwFallingEdge = 0;

            bool hasCwRisingEdge = false;
            double cwRisingEdge = 0;

            bool hasCwFallingEdge = false;
            double cwFallingEdge = 0;

            // Resets the previous sensor values to the current readings, so the first sweep pass
            // cannot report a false edge.
            lastCwRegion = CwSensor;
            lastCcwRegion = CcwSensor;

            Log(string.Format("Sweeping through NoWrap in positive direction at {0} degs per sec", slowDegsPerSec));

            SetVelDegsPerSec(slowDegsPerSec);
            MoveDeltaDegs(90);

            yield return 0;

            int sweepStep = 0;

            // Each pass compares the current readings with the previous tick's readings and stamps
            // any change with the position read now. A later change of the same kind overwrites
            // the earlier position. Example: at 0.5 degs/sec and 100 ms ticks, each edge is placed
            // within about 0.05 degrees.
            while (true)
            {
                double posDegs = GetPosDegs();

                if (!lastCwRegion && CwSensor)
                {
                    cwRisingEdge = posDegs;
                    hasCwRisingEdge = true;
                    Log(string.Format("CW rising edge at {0}", posDegs));
                }

                if (lastCwRegion && !CwSensor)
                {
                    cwFallingEdge = posDegs;
                    hasCwFallingEdge = true;
                    Log(string.Format("CW falling edge at {0}", posDegs));
                }

                if (!lastCcwRegion && CcwSensor)
                {
                    ccwRisingEdge = posDegs;
                    hasCcwRisingEdge = true;
                    Log(string.Format("CCW rising edge at {0}", posDegs));
                }

                if (lastCcwRegion && !CcwSensor)
                {
                    ccwFallingEdge = posDegs;
                    hasCcwFallingEdge = true;
                    Log(string.Format("CCW falling edge at {0}", posDegs));
                }

                lastCwRegion = CwSensor;
                lastCcwRegion = CcwSensor;

                // we always continue moving in the same direction, even after we detect the edges
                if (sweepStep == 0)
                {
                    // Step 0 sweeps positive until both a CW rising edge and a CCW falling edge
                    // are seen, then sends a -90 degree move. Step 1 waits for a CW falling edge
                    // and a CCW rising edge, which can come from the reverse pass, and then stops.
                    if (hasCwRisingEdge && hasCcwFallingEdge)
                    {
                        // we found what we wanted, move in the other direction
                        MoveDeltaDegs(-90);
                        sweepStep++;
                    }
                }
                
                if (sweepStep == 1)
                {
                    if (hasCwFallingEdge && hasCcwRisingEdge)
                    {
                        StopAxis();
                        break;
                    }
                }

                yield return 0;
            }

            // now calculate and goto the midpoints
            double outerMidpoint = (cwFallingEdge + ccwFallingEdge) / 2.0;
            double innerMidpoint = (cwRisingEdge + ccwRisingEdge) / 2.0;

            Log(string.Format("Midpoint of falling (outer) edges: {0}", outerMidpoint));
            Log(string.Format("Midpoint of rising (inner) edges: {0}", innerMidpoint));
            Log(string.Format("Goto center of nowrap: {0}", outerMidpoint));
            
            // Restores the normal speed before the absolute move, because GotoDegs keeps whatever
            // speed was last set.
            SetVelDegsPerSec(velDegsPerSec);

            GotoDegs(outerMidpoint);

            // The script ends one tick after the move is sent; it does not wait for the move to
            // finish before logging DONE.
            yield return 0;

            Log("DONE!");
        }

    }
}
