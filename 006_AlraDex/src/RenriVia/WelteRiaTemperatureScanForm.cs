/*
 * Drives a temperature client from a WinForms form through two timer-driven tests and an on-demand
 * scratchpad dump, writing every result to the log text box. The ID test reads every sensor's ID
 * on each tick, can rescan every N iterations, and counts how often each distinct result line
 * appears so it can flag lists it has not seen before. The scratchpad test reads one sensor per
 * tick in round-robin order. Both tests share the iteration counter and cached sensor count, and
 * each Start handler resets them and disables the other test's timer.
 */
using TalviRen.Hardware.Efa;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

namespace AlraDex.RenriVia
{
    public partial class WelteRiaTemperatureScanForm : Form
    {
        /// <summary>
        /// Shared by both timed tests: each tick increments it first, then compares it against that
        /// test's iteration limit.
        /// </summary>
        private int _iteration = 0;

        /// <summary>
        /// -1 means the count is not known yet; the first tick of a run fills it in, and later
        /// ticks in the ID test compare against it.
        /// </summary>
        int _numTempSensors = -1;
        /// <summary>
        /// Keyed by the full "N sensors: id id ..." text, so lists that differ in count, in any ID
        /// or in order are counted separately.
        /// </summary>
        Dictionary<string, int> _sensorSetHistogram = 
            new Dictionary<string, int>();

        WelteRiaTemperatureClient _tempClient;

        public WelteRiaTemperatureScanForm(WelteRiaTemperatureClient client)
        {
            InitializeComponent();
            _tempClient = client;
        }

        /// <summary>
        /// Appends rather than replaces, so earlier runs stay in the log.
        /// </summary>
        private void Log(string text)
        {
            textBoxLog.AppendText(text + Environment.NewLine);
        }

        #region GetTempSensorID Test

        /// <summary>
        /// The histogram is cleared only here, so each ID run starts with every sensor list counted
        /// as new.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            timerGetScratchpadScript.Enabled = false;
            _iteration = 0;
            _numTempSensors = -1;
            _sensorSetHistogram.Clear();
            timerGetSensorIdScript.Interval = numericIntervalMsec.IntValue;
            timerGetSensorIdScript.Enabled = true;
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            timerGetSensorIdScript.Enabled = false;
        }

        /// <summary>
        /// Each tick reads one full sensor list, logs it with timing and tags, then applies the
        /// optional stop rules and the iteration limit.
        /// </summary>
        private void timerGetSensorIdScript_Tick(object sender, EventArgs e)
        {
            try
            {
                int numSensors = -1;

                _iteration++;

                var sw = Stopwatch.StartNew();


                bool rescanned = false;
                int rescanInterval = numericRescanInterval.IntValue;
                // A rescan happens when the interval is above zero and the iteration is a multiple
                // of it; with interval 5, iterations 5, 10 and 15 rescan, and 0 turns rescanning
                // off.
                if (rescanInterval > 0 && _iteration % rescanInterval == 0)
                {
                    rescanned = true;
                    numSensors = _tempClient.RescanForTempSensors();
                }

                // Reached when no rescan ran or the rescan returned a negative count; it uses the
                // cached count and queries the client only when nothing is cached.
                if (numSensors < 0)
                {
                    if (_numTempSensors < 0)
                    {
                        numSensors = _tempClient.GetNumTempSensors();
                    }
                    else
                    {
                        numSensors = _numTempSensors;
                    }
                }

                // The first tick's count becomes the baseline for the run, and it is not updated
                // when a later count differs.
                if (_numTempSensors < 0)
                {
                    _numTempSensors = numSensors;
                }

                StringBuilder sb = new StringBuilder();
                sb.Append(string.Format("{0} sensors: ", numSensors));
                bool unrecognized = false;

                for(int id=0; id<numSensors; id++)
                {
                    TempSensorID result;
                    // Either path casts the raw value to TempSensorID, and any value outside the
                    // enum marks the whole list unrecognized.
                    if(checkBoxUseScratchpadInsteadOfGetTempId.Checked)
                    {
                        var scratchpad = _tempClient.GetTempSensorScratchpad(id);
                        result = (TempSensorID)scratchpad.SensorId;
                    }
                    else
                    {
                        result = (TempSensorID)_tempClient.GetTempSensorId((byte)id);
                    }
                    sb.Append(string.Format("{0} ", result));
                    if(!Enum.IsDefined(typeof(TempSensorID), result))
                    {
                        unrecognized = true;
                    }
                }

                sw.Stop();
                
                string sensorSetString = sb.ToString();
                int numTimesSeen = 0;
                if (_sensorSetHistogram.ContainsKey(sensorSetString))
                {
                    numTimesSeen = _sensorSetHistogram[sensorSetString];
                }
                // A count of 1 after incrementing means this exact list string is new to the run,
                // which adds the NEW SENSOR LIST tag.
                numTimesSeen++;
                _sensorSetHistogram[sensorSetString] = numTimesSeen;
                string rescanStatus = "";
                if(rescanned)
                {
                    rescanStatus = " rescanned";
                }
                string errorStatus = "";
                if(unrecognized)
                {
                    errorStatus = " UNRECOGNIZED SENSOR";
                }
                if(numTimesSeen == 1)
                {
                    errorStatus += " NEW SENSOR LIST";
                }

                Log(string.Format("Iter {0}: {1} ({2} msec; Seen {3}x) {4} {5}",
                    _iteration, sensorSetString, sw.ElapsedMilliseconds, 
                    numTimesSeen, rescanStatus, errorStatus));

                // A changed count only stops the run when the checkbox is set; otherwise the run
                // goes on and the line logged above shows the new count.
                if(_numTempSensors != numSensors)
                {
                    if(checkBoxStopIfSensorCountChanges.Checked)
                    {
                        Log(string.Format("Sensor count changed from {0} to {1}. Stopping test.",
                            _numTempSensors, numSensors));
                        timerGetSensorIdScript.Enabled = false;
                    }
                }
                if(unrecognized && checkBoxStopIfUnecognizedId.Checked)
                {
                    Log("Unrecognized sensor ID. Stopping test.");
                    timerGetSensorIdScript.Enabled = false;
                }
            }
            catch(Exception ex)
            {
                Log(ex.ToString());
                timerGetSensorIdScript.Enabled = false;
            }

            // Checked even after an exception. Because _iteration is already 1 after the first
            // tick, a limit of 0 or 1 both stop after one tick.
            if(_iteration >= numericIterations.IntValue)
            {
                Log("Finished");
                timerGetSensorIdScript.Enabled = false;
            }
        }

        #endregion

        #region GetScratchpad Test

        /// <summary>
        /// Leaves the histogram alone, but resetting the count makes the first tick query the
        /// client again.
        /// </summary>
        private void buttonStartScratchpad_Click(object sender, EventArgs e)
        {
            _iteration = 0;
            _numTempSensors = -1;
            timerGetSensorIdScript.Enabled = false;
            timerGetScratchpadScript.Interval = numericGetScratchpadIntervalMsec.IntValue;
            timerGetScratchpadScript.Enabled = true;
        }

        private void buttonStopScratchpad_Click(object sender, EventArgs e)
        {
            timerGetScratchpadScript.Enabled = false;
        }

        private void timerGetScratchpadScript_Tick(object sender, EventArgs e)
        {
            try
            {
                _iteration++;

                if(_numTempSensors < 0)
                {
                    _numTempSensors = _tempClient.GetNumTempSensors();
                    Log(string.Format("{0} temp sensors", _numTempSensors));
                }

                var sw = Stopwatch.StartNew();

                // Since _iteration is already 1 on the first tick, with 3 sensors the order is 1,
                // 2, 0, 1 and so on.
                int index = _iteration % _numTempSensors;
                var rawScratchpad = _tempClient.GetTempSensorScratchpadRaw(index);
                var scratchpad = new TempSensorScratchpad(rawScratchpad);
                string unrecognized = "";
                if(!Enum.IsDefined(typeof(TempSensorID), (int)scratchpad.SensorId))
                {
                    unrecognized = "UNKNOWN SENSOR";
                }
                // Both tags add to the same trailing text, so one line can carry UNKNOWN SENSOR
                // and INVALID CRC together.
                if(!scratchpad.HasValidCrc)
                {
                    unrecognized += " INVALID CRC";
                }

                sw.Stop();
                Log(string.Format("Iter {0}, index {1}, {2}, {3} {4}ms {5}",
                    _iteration,
                    index, (TempSensorID)scratchpad.SensorId,
                    scratchpad, sw.ElapsedMilliseconds, unrecognized));
            }
            catch(Exception ex)
            {
                Log(ex.ToString());
                timerGetScratchpadScript.Enabled = false;
            }

            if(_iteration >= numericScratchpadIterations.IntValue)
            {
                Log("Finished");
                timerGetScratchpadScript.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the slot count set in the form, not the sensor count, so it can ask for slots
        /// beyond the sensors present. A parse failure is caught per slot so the remaining slots
        /// are still read, but a failed raw read jumps to the outer catch and replaces the log with
        /// the error.
        /// </summary>
        private void ReportAllScratchpads()
        {
            int numScratchpads = (int)numericScratchpadCount.Value;

            StringBuilder sb = new StringBuilder();
            try
            {
                for (int i = 0; i < numScratchpads; i++)
                {
                    var sw = Stopwatch.StartNew();

                    var rawScratchpad = _tempClient.GetTempSensorScratchpadRaw(i);
                    TempSensorScratchpad scratchpad = null;
                    string scratchpadDesc;
                    try
                    {
                        scratchpad = new TempSensorScratchpad(rawScratchpad);
                        scratchpadDesc = scratchpad.ToString();
                    }
                    catch (Exception ex)
                    {
                        scratchpadDesc = "Scratchpad error: " + ex.Message;
                    }
                    sw.Stop();
                    // When parsing failed, scratchpad is null and the comparison is false, so
                    // failed slots are still listed with the valid-CRC filter on.
                    if(scratchpad?.HasValidCrc == false && checkBoxScratchpadValidCrcOnly.Checked)
                    {
                        continue;
                    }
                    var str = "Index " + i + ": Scratch=" +
                        TalviRen.StringUtil.ToHexString(rawScratchpad);
                    // In append mode the hex and the description share one line and the report is
                    // appended to the log; otherwise they take two lines and the report replaces
                    // the log text.
                    if(checkBoxAppendScratchpadInfo.Checked)
                    {
                        sb.Append(str);
                    }
                    else
                    {
                        sb.AppendLine(str);
                    }
                    string time = string.Format(" ({0} ms)", sw.ElapsedMilliseconds);
                    sb.AppendLine(" " + scratchpadDesc + time);
                }
                if(checkBoxAppendScratchpadInfo.Checked)
                {
                    textBoxLog.AppendText(sb.ToString());
                }
                else
                {
                    textBoxLog.Text = sb.ToString();
                }
            }
            catch (Exception ex)
            {
                textBoxLog.Text = "Error: " + ex.Message;
            }
        }

        private void buttonGetAllScratchpads_Click(object sender, EventArgs e)
        {
            ReportAllScratchpads();
        }

        private void timerGetScratchpad2_Tick(object sender, EventArgs e)
        {
            // The checkbox is checked again here, so a tick already queued after it is unticked
            // does no reading.
            if(checkBoxAutoReadScratchpad.Checked)
            {
                ReportAllScratchpads();
            }
        }

        private void checkBoxAutoReadScratchpad_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box starts the repeated report and unticking it stops it; nothing else
            // in the form enables this timer.
            timerGetScratchpad2.Enabled = checkBoxAutoReadScratchpad.Checked;
        }
        #endregion
    }
}
