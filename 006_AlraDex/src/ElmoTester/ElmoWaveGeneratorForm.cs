/*
 * Copies the waveform settings from the form's controls into an ElmoSignalGenerator built on the
 * session passed to the constructor. It then generates the wave at once, prepares it, or activates
 * it either now or at a scheduled UTC time. GuiToSignalGenerator runs before SetupAndGenerateWave
 * and SetupWave, so those calls see the current control values. A scheduled activation uses a
 * one-shot timer: the target time is kept in the timer's Tag, and the timer wakes about a second
 * early and hands that time to TimedActivate. A separate refresh timer re-reads the schedule text
 * on every tick to update the countdown label and the Cancel button.
 */
using TalviRen.Hardware.Elmo;
using TalviRen.UserControls;
using AltaNix;
using System;
using System.Windows.Forms;
using TalviRen;
using TalviRen.ComboBoxItems;
using AltaNix;

namespace AlraDex.ElmoTester
{
    public partial class ElmoWaveGeneratorForm : SingleInstanceForm
    {
        #region Fields

        /// <summary>
        /// The session given to the constructor; the signal generator is built on it, so both talk
        /// to the same connection.
        /// </summary>
        ElmoCommSession _elmo;
        ElmoSignalGenerator _signalGenerator;
        /// <summary>
        /// One-shot timer for scheduled activation; its Tag holds the target UTC time, set in
        /// buttonActivate_Click and read back in its Tick handler.
        /// </summary>
        System.Windows.Forms.Timer _scheduledStartWaveTimer;

        /// <summary>
        /// The int values are cast straight to ElmoSignalGenerator enums in GuiToSignalGenerator,
        /// so each must match that enum's numbering rather than the list position.
        /// </summary>
        ComboBoxItem<int> cbiControlModeCurrent = new ComboBoxItem<int>("Current", 1);
        ComboBoxItem<int> cbiControlModeVelocity = new ComboBoxItem<int>("Velocity", 2);
        ComboBoxItem<int> cbiControlModePosition = new ComboBoxItem<int>("Position", 5);
        /// <summary>
        /// These items fill comboBoxInjectionPoint and are read back through SelectedUnits.
        /// </summary>
        ComboBoxItem<int> cbiUnitsCurrent = new ComboBoxItem<int>("Current (Amps)", 1);
        ComboBoxItem<int> cbiUnitsVelocity = new ComboBoxItem<int>("Velocity (counts/sec)", 2);
        ComboBoxItem<int> cbiUnitsPosition = new ComboBoxItem<int>("Position (counts)", 3);
        ComboBoxItem<int> cbiWaveTypeSine = new ComboBoxItem<int>("Sine", 0);
        ComboBoxItem<int> cbiWaveTypeSquare = new ComboBoxItem<int>("Square", 1);

        /// <summary>
        /// When false, the amplitude and frequency ValueChanged handlers return without sending
        /// anything to the generator.
        /// </summary>
        bool _enableNumericValueChanged = true;
        #endregion

        #region Constructors

        public ElmoWaveGeneratorForm(ElmoCommSession elmo)
        {
            // Must come first, because the combo boxes and numeric inputs filled in the next two
            // calls are created here.
            InitializeComponent();
            SetupComboBoxes();
            SetupNumericInputs();
            _scheduledStartWaveTimer = new System.Windows.Forms.Timer();
            _scheduledStartWaveTimer.Tick += _scheduledStartWaveTimer_Tick;
            _elmo = elmo;
            // Built after _elmo is assigned, so the generator gets the live session.
            _signalGenerator = new TalviRen.Hardware.Elmo.ElmoSignalGenerator(_elmo);
        }
        #endregion

        #region Properties

        /// <summary>
        /// The cast throws if nothing is selected; SetupComboBoxes gives every combo box a
        /// selection.
        /// </summary>
        int SelectedControlMode
        {
            get { return ((ComboBoxItem<int>)comboBoxControlMode.SelectedItem).Value; }
        }

        int SelectedUnits
        {
            get { return ((ComboBoxItem<int>)comboBoxInjectionPoint.SelectedItem).Value; }
        }
        int SelectedWaveType
        {
            get { return ((ComboBoxItem<int>)comboBoxWaveType.SelectedItem).Value; }
        }
        #endregion

        #region Methods


        #region HandleErrors
        /// <summary>
        /// Runs the action and shows the full exception text, including the stack trace, in a
        /// message box, so a failing command doesn't escape the click handler.
        /// </summary>
        void HandleErrors(System.Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region SetupNumericInputs
        void SetupNumericInputs()
        {
            ucDoubleUpDown[] nupds = { numericAmplitudeA, numericFrequencyA, numericAmplitudeB, numericFrequencyB, numericDC, numericDCSlope};
            foreach (var x in nupds)
            {
                UpDownAdjust.EnableUpDownNumberAdjustment(x);
            }
        }
        #endregion

        #region SetupComboBoxes
        void SetupComboBoxes()
        {
            comboBoxWaveType.Items.AddRange(new ComboBoxItem<int>[] { cbiWaveTypeSine, cbiWaveTypeSquare });
            comboBoxWaveType.SelectedItem = cbiWaveTypeSine;

            comboBoxControlMode.Items.AddRange(new ComboBoxItem<int>[] { cbiControlModeCurrent, cbiControlModeVelocity, cbiControlModePosition });
            // Position is the default control mode and Current (Amps) the default injection point.
            comboBoxControlMode.SelectedItem = cbiControlModePosition;

            comboBoxInjectionPoint.Items.AddRange(new ComboBoxItem<int>[] {  cbiUnitsCurrent, cbiUnitsVelocity, cbiUnitsPosition });
            comboBoxInjectionPoint.SelectedItem = cbiUnitsCurrent;
        }
        #endregion

        #region buttonStart_Click
        private void buttonStart_Click(object sender, EventArgs e)
        {
            HandleErrors(() =>
            {
                // The values are pushed first, so the wave is set up with what the form shows now.
                GuiToSignalGenerator();
                _signalGenerator.SetupAndGenerateWave();
            });
        }

        void GuiToSignalGenerator()
        {
            _signalGenerator.ControlMode = (ElmoSignalGenerator.ControlModeType)SelectedControlMode;
            _signalGenerator.Units = (ElmoSignalGenerator.UnitsType)SelectedUnits;
            _signalGenerator.AmplitudeA = numericAmplitudeA.DoubleValue;
            _signalGenerator.FrequencyA = numericFrequencyA.DoubleValue;
            _signalGenerator.AmplitudeB = numericAmplitudeB.DoubleValue;
            _signalGenerator.FrequencyB = numericFrequencyB.DoubleValue;
            _signalGenerator.DCValue = numericDC.DoubleValue;
            _signalGenerator.DCSlope = numericDCSlope.DoubleValue;
            _signalGenerator.Wave = (ElmoSignalGenerator.WaveType)SelectedWaveType;
        }
        #endregion

        #region buttonStop_Click
        private void buttonStop_Click(object sender, EventArgs e)
        {
            HandleErrors(()=>
            {
                _signalGenerator.Stop();
            });
        }
        #endregion

        #region buttonPrepare_Click
        /// <summary>
        /// Pushes the current values and sets up the wave without generating it; Activate can then
        /// start it, now or on schedule.
        /// </summary>
        private void buttonPrepare_Click(object sender, EventArgs e)
        {
            GuiToSignalGenerator();
            _signalGenerator.SetupWave();
        }
        #endregion

        #region buttonActivate_Click

        private void buttonActivate_Click(object sender, EventArgs e)
        {
            // Scheduled mode arms the one-shot timer instead of calling Activate directly.
            if (checkBoxScheduleStart.Checked)
            {
                DateTime startTimeUtc = ScheduledTimeUtc;
                // DateTime.MinValue is ScheduledTimeUtc's marker for text it could not parse.
                if (startTimeUtc == DateTime.MinValue)
                {
                    Log("Invalid start time");
                    return;
                }
                Log(String.Format("Will start at {0:HH:mm:ss.fff}", startTimeUtc));
                var howfar = startTimeUtc - DateTime.UtcNow;
                _scheduledStartWaveTimer.Stop();
                _scheduledStartWaveTimer.Tag = startTimeUtc;
                // Wakes one second before the target, leaving TimedActivate time to send ahead.
                // For a start 5.3 s away the interval is 4300 ms. A start less than a second away,
                // or already past, is clamped to 1 ms, because the timer needs a positive
                // interval.
                _scheduledStartWaveTimer.Interval = Math.Max(1, (int)(howfar.TotalMilliseconds) - 1000);
                Log(String.Format("Timer will wake up in {0} millisec", _scheduledStartWaveTimer.Interval));
                _scheduledStartWaveTimer.Start();
            }
            else
            {
                _signalGenerator.Activate();
            }
        }
        #endregion

        #region _scheduledStartWaveTimer_Tick
        private void _scheduledStartWaveTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer fires only once.
            _scheduledStartWaveTimer.Stop();
            DateTime startTimeUtc = (DateTime)_scheduledStartWaveTimer.Tag;
            Log(String.Format("In timer: activate SignalGenerator at {0:HH:mm:ss.fff}, now={1:HH:mm:ss.fff}", startTimeUtc, DateTime.UtcNow));

            DateTime reqTimeUtc, ackTimeUtc;
            // Passes the exact target time and gets back the request and acknowledge times, which
            // are logged to four decimal places.
            _signalGenerator.TimedActivate(startTimeUtc, out reqTimeUtc, out ackTimeUtc);
            Log(String.Format("Req time: {0:HH:mm:ss.ffff}", reqTimeUtc));
            Log(String.Format("Ack time: {0:HH:mm:ss.ffff}", ackTimeUtc));
        }
        #endregion

        #region buttonMore_Click
        private void buttonMore_Click(object sender, EventArgs e)
        {
            // Toggles between a narrow and a wide window. With the designer layout, smallw is
            // 149+63+12 = 224 and bigw is 374+104+12 = 490. The initial width of 540 is above 274,
            // so the first click shrinks the window to 224; the next click widens it to 490.
            int smallw = buttonMore.Right + 12;
            int bigw = buttonActivate.Right + 12;
            if (ClientSize.Width > smallw + 50)
                ClientSize = new System.Drawing.Size(smallw, ClientSize.Height);
            else
                ClientSize = new System.Drawing.Size(bigw, ClientSize.Height);
        }
        #endregion

        #region timerRefresh_Tick
        /// <summary>
        /// Runs on the designer timer, which is enabled with the default 100 ms interval; it shows
        /// yellow and a Cancel button while a scheduled start is pending.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (_scheduledStartWaveTimer.Enabled)
            {
                labelTimeUntilStart.BackColor = System.Drawing.Color.Yellow;
                buttonCancelScheduledStart.Visible = true;
            }
            else
            {
                labelTimeUntilStart.BackColor = System.Drawing.Color.Transparent;
                buttonCancelScheduledStart.Visible = false;
            }
            if (!checkBoxScheduleStart.Checked)
            {
                labelTimeUntilStart.Text = "Not scheduled";
            }
            else
            {
                DateTime scheduledUtc = ScheduledTimeUtc;
                if (scheduledUtc == DateTime.MinValue)
                {
                    labelTimeUntilStart.Text = "Invalid time";
                }
                else
                {
                    TimeSpan howfar = scheduledUtc - DateTime.UtcNow;
                    if (howfar < TimeSpan.Zero)
                        labelTimeUntilStart.Text = "Start time has passed";
                    else
                        labelTimeUntilStart.Text = String.Format("{0:0.00} seconds from now", howfar.TotalSeconds);

                    // The absolute target time is shown on a second line, even once it has passed.
                    labelTimeUntilStart.Text += Environment.NewLine + scheduledUtc.ToString("yyyy-MM-dd HH:mm:ss.fff") + " UT";
                }
            }
        }
        #endregion

        #region Log
        void Log(string text)
        {
            textBoxLog.AppendText(text + Environment.NewLine);
        }
        #endregion

        #region ScheduledTimeUtc
        /// <summary>
        /// Returns DateTime.MinValue when the text can't be parsed in either form; every caller
        /// checks for that value.
        /// </summary>
        DateTime ScheduledTimeUtc
        {
            get
            {
                string text = textBoxScheduleTime.Text;

                // time interval mode, e.g. "%10+1.5" means every 10 seconds since midnight plus 1.5 seconds
                if (text.StartsWith("%"))
                {
                    // Text after "%" is split on '+': the first part is the period and the
                    // optional second part is the delay, both in seconds.
                    string[] txt = text.Substring(1).Split(new char[] { '+' });
                    double step_sec;
                    bool b = StringUtil.TryParseDoubleStrict(txt[0], out step_sec);
                    if (!b)
                        return DateTime.MinValue;
                    double delay_sec = 0;
                    if (txt.Length > 1)
                    {
                        b = StringUtil.TryParseDoubleStrict(txt[1], out delay_sec);
                        if (!b)
                            return DateTime.MinValue;
                    }
                    var now = DateTime.UtcNow;
                    var midnight = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0, DateTimeKind.Utc);
                    var since_midnight_sec = (now - midnight).TotalSeconds;
                    // Rounds up to the next multiple of the period, counted from UTC midnight. For
                    // "%10+1.5" at 12:00:03.2, seconds since midnight is 43203.2, so 4320 + 1 =
                    // 4321 periods gives 43210, and adding 1.5 gives 12:00:11.5. A time exactly on
                    // a boundary still moves on to the next one.
                    double next_trigger_after_midnight_sec = (((int)(since_midnight_sec / step_sec)) + 1) * step_sec;
                    var ret = midnight + TimeSpan.FromSeconds(next_trigger_after_midnight_sec + delay_sec);
                    return ret;

                }
                // exact time mode, e.g. "2022-07-24 10:57:00.000"
                else
                {
                    DateTime ret;
                    // AssumeUniversal with AdjustToUniversal reads the text as UTC and returns a
                    // Utc-kind value with no offset shift.
                    bool b = DateTime.TryParseExact(text,
                        "yyyy-MM-dd HH:mm:ss.fff",
                        new System.Globalization.CultureInfo("en-US"),
                        System.Globalization.DateTimeStyles.AdjustToUniversal | System.Globalization.DateTimeStyles.AssumeUniversal,
                        out ret);
                    if (!b)
                        return DateTime.MinValue;
                    else
                        return ret;

                }
            }
        }
        #endregion
        #region buttonCancelScheduledStart_Click
        private void buttonCancelScheduledStart_Click(object sender, EventArgs e)
        {
            _scheduledStartWaveTimer.Stop();
        }
        #endregion

        #region buttonNow_Click
        private void buttonNow_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.UtcNow;
            // Drops the milliseconds, so the text always ends in ".000" and selects exact-time
            // mode.
            DateTime now2 = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, now.Kind);
            textBoxScheduleTime.Text = now2.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }
        #endregion

        #region buttonAddToStartTime_Click
        private void buttonAddToStartTime_Click(object sender, EventArgs e)
        {
            DateTime startTimeUtc = ScheduledTimeUtc;
            if (startTimeUtc == DateTime.MinValue)
                return;
            // Works in both modes; in "%" mode the text is replaced by an exact timestamp, which
            // switches the box to exact-time mode.
            DateTime startTimeUtc2 = startTimeUtc + TimeSpan.FromSeconds((double)numericSecondsToAdd.Value);
            textBoxScheduleTime.Text = startTimeUtc2.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }
        #endregion

        #region buttonChirp_Click
        private void buttonChirp_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses fixed arguments; unlike HandleErrors, only the exception message is shown.
                _signalGenerator.Chirp(2, 1250, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region numericAmplitudeA_ValueChanged
        private void numericAmplitudeA_ValueChanged(object sender, EventArgs e)
        {
            // Sends the new amplitude on every value change, including each arrow step, but only
            // while the auto-send box is checked.
            if (!_enableNumericValueChanged)
                return;
            if (!checkBoxAutoSendAmpFreq.Checked)
                return;
            _signalGenerator.ChangeAmplitude(numericAmplitudeA.DoubleValue);
        }
        #endregion

        #region numericFrequencyA_ValueChanged
        private void numericFrequencyA_ValueChanged(object sender, EventArgs e)
        {
            // Same gating as the amplitude handler; the new frequency goes out through
            // ChangeFrequency.
            if (!_enableNumericValueChanged)
                return;
            if (!checkBoxAutoSendAmpFreq.Checked)
                return;
            _signalGenerator.ChangeFrequency(numericFrequencyA.DoubleValue);
        }
        #endregion

        #endregion

    }
}
