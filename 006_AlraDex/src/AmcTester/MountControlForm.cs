/*
 * Polls two AMC servo drives, used as the azimuth and altitude axes of a mount, and sends them
 * motion commands from the GUI. While the "Enable mount control" box is ticked, each timer tick
 * reads position, following error, status and current from both drives, converts counts with
 * COUNTS_PER_REV, and pushes the results into the status list, the sky viewer crosshair, the
 * enable/disable button colours and two graph forms. User actions (goto, stop, jog, sync,
 * enable/disable) convert degrees to counts and call the drives; _axis0 calls take no address
 * while every _axis1 call passes _axis1Address. Most drive failures untick the box, which disables
 * the control panel and halts polling until it is ticked again.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using TalviRen;
using TalviRen.Astro;
using TalviRen.Hardware.Amc;
using TalviRen.Maths;
using TalviRen.UserControls;
using static AltaNix.Forms.ThemedMessageBox;
using static AltaNix.WinFormsThemer;
using static AltaNix.GuiUtil;
using static System.Math;
using CheckBox = System.Windows.Forms.CheckBox;
using Label = System.Windows.Forms.Label;
using Timer = System.Windows.Forms.Timer;
using Control = System.Windows.Forms.Control;

namespace AlraDex.AmcTester
{
    public partial class MountControlForm:Form
    {
        /// <summary>
        /// Encoder counts in one full axis revolution, shared by both axes; one degree is 18880000
        /// / 360 ≈ 52444.44 counts.
        /// </summary>
        public const double COUNTS_PER_REV = 18880000.0;

        /// <summary>
        /// _axis0 is driven and reported as azimuth, _axis1 as altitude.
        /// </summary>
        private AmcDrive _axis0, _axis1;
        /// <summary>
        /// Node address passed with every _axis1 call; _axis0 calls carry none.
        /// </summary>
        private byte _axis1Address = 2;

        /// <summary>
        /// Created once in the constructor and reused each time their menu item is clicked.
        /// </summary>
        private SlewDemoForm _slewDemoForm;
        private GraphForm _followingErrorForm;
        private GraphForm _motorCurrentForm;

        /// <summary>
        /// Rows of listViewStatus created by SetupStatusListView; tick code writes each value into
        /// the row's second column.
        /// </summary>
        private ListViewItem   _lviLoopTime;
        private ListViewItem   _lviAzmCounts;
        private ListViewItem   _lviAltCounts;
        private ListViewItem   _lviAzmDegs;
        private ListViewItem   _lviAltDegs;
        private ListViewItem   _lviAzmIsEnabled;
        private ListViewItem   _lviAltIsEnabled;
        private ListViewItem   _lviAzmFollowingErrorArcsec;
        private ListViewItem   _lviAltFollowingErrorArcsec;
        private ListViewItem   _lviAzmFollowingErrorArcsecRms;
        private ListViewItem   _lviAltFollowingErrorArcsecRms;
        /// <summary>
        /// Rolling windows of following error in arcsec, limited to one second in the constructor;
        /// their Rms feeds the status rows and the error graph.
        /// </summary>
        private RollingStatsCalculator _azmStats = new RollingStatsCalculator();
        private RollingStatsCalculator _altStats = new RollingStatsCalculator();
        /// <summary>
        /// Restarted at the end of every tick, so on the next tick it holds the time since the
        /// previous tick finished; never started before the first tick, so that first reading is 0.
        /// </summary>
        private Stopwatch _timeSinceLastLoopEnded = new Stopwatch();

        public MountControlForm(AmcDrive axis0Drive, AmcDrive axis1Drive)
        {
            // Must run first, since the following lines and SetupStatusListView use
            // designer-created controls.
            InitializeComponent();
            _axis0 = axis0Drive;
            _axis1 = axis1Drive;
            ApplyTheme(this);
            skyViewer.ShowLabels            = true;
            skyViewer.ShowRaDecGrid         = true;
            skyViewer.ShowConstellationLines = true;
            skyViewer.FaintestMag           = 4.5;
            skyViewer.UseCurrentJulianDay   = true;
            skyViewer.ObserverLocation      = Sites.ZenbeTro;
            SetupStatusListView();

            // Receives this form as its argument; setting Owner keeps the demo window tied to this
            // one.
            _slewDemoForm = new SlewDemoForm(this);
            _slewDemoForm.Owner = this;

            _followingErrorForm = new GraphForm();
            _followingErrorForm.YAxisTitle = "Error (arcsec)";
            // Line indices 0 to 3 here must match the AddSample indices used in timerRefresh_Tick.
            _followingErrorForm.AddLine(0, "Azm Err", System.Drawing.Color.Red);
            _followingErrorForm.AddLine(1, "Azm RMS", System.Drawing.Color.Green);

            _followingErrorForm.AddLine(2, "Alt Err", System.Drawing.Color.Blue);
            _followingErrorForm.AddLine(3, "Alt RMS", System.Drawing.Color.Purple);

            _motorCurrentForm = new GraphForm();
            _motorCurrentForm.YAxisTitle = "Current (amps)";
            _motorCurrentForm.AddLine(0, "Azm", System.Drawing.Color.Red);
            _motorCurrentForm.AddLine(1, "Alt", System.Drawing.Color.Blue);
            
            _azmStats.MaxAgeSeconds = 1;
            _altStats.MaxAgeSeconds = 1;
        }

        /// <summary>
        /// Reflects only the checkbox, not whether the drives report valid positions.
        /// </summary>
        public bool IsConnected => checkBoxConnected.Checked;

        /// <summary>
        /// Runs the action and, on any exception, unticks the connect box (disabling the panel and
        /// stopping polling) before showing the message.
        /// </summary>
        private void HandleErrors(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                checkBoxConnected.Checked = false;
                ShowError(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Linear scale, e.g. 4720000 counts gives 4720000 × 360 / 18880000 = 90 degrees.
        /// </summary>
        private double CountsToDegs(int counts)
        {
            return counts * 360.0 / COUNTS_PER_REV;
        }

        /// <summary>
        /// Rounds to the nearest count, e.g. 45 degrees gives 2360000; also used for deg/s and
        /// deg/s², so 10 deg/s becomes 524444.44, rounded to 524444 counts/s.
        /// </summary>
        private int DegsToCounts(double degs)
        {
            return MathUtil.RoundInt(degs / 360.0 * COUNTS_PER_REV);
        }
        
        private void SetupStatusListView()
        {
            // Double buffering avoids flicker, since values are rewritten on every tick.
            SetControlDoubleBuffered(listViewStatus);

            _lviLoopTime                    = CreateStatusLine("Loop time");
            _lviAzmCounts                   = CreateStatusLine("Azm Counts");
            _lviAltCounts                   = CreateStatusLine("Alt Counts");
            _lviAzmDegs                     = CreateStatusLine("Azimuth (degs)");
            _lviAltDegs                     = CreateStatusLine("Altitude (degs)");
            _lviAzmIsEnabled                = CreateStatusLine("Azm Enabled");
            _lviAltIsEnabled                = CreateStatusLine("Alt Enabled");
            _lviAzmFollowingErrorArcsec     = CreateStatusLine("Azm err (arcsec)");
            _lviAzmFollowingErrorArcsecRms  = CreateStatusLine("Azm RMS (arcsec)");
            _lviAltFollowingErrorArcsec     = CreateStatusLine("Alt err (arcsec)");
            _lviAltFollowingErrorArcsecRms  = CreateStatusLine("Alt RMS (arcsec)");
        }

        /// <summary>
        /// Adds an empty second subitem so SubItems[1] exists for UpdateStatusLine.
        /// </summary>
        private ListViewItem CreateStatusLine(string label)
        {
            var item = listViewStatus.Items.Add(label);
            item.SubItems.Add("");
            return item;
        }

        private void UpdateStatusLine(ListViewItem item, string value)
        {
            item.SubItems[1].Text = value;
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // No drive traffic at all while unticked.
            if (!checkBoxConnected.Checked) return;
               
            Stopwatch sw = Stopwatch.StartNew();
            try
            {
                // 360 × 60 × 60 = 1296000 arcsec per revolution.
                const double arcsecsInFullRev = 360 * 60 * 60;
                // All drive reads happen before any UI update, so a failing read leaves the
                // display showing the previous tick's values.
                int     azmCounts       = _axis0.GetMeasuredPositionCounts();
                int     altCounts       = _axis1.GetMeasuredPositionCounts(_axis1Address);
                int     azmFollowErrorCounts   = _axis0.GetFollowingErrorCounts();
                int     altFollowErrorCounts   = _axis1.GetFollowingErrorCounts(_axis1Address);
                AmcDriveStatus azmStatus = _axis0.GetDriveStatus();
                AmcDriveStatus altStatus = _axis1.GetDriveStatus(_axis1Address);
                double azmCurrentAmps = _axis0.GetMeasuredDcCurrentAmps();
                double altCurrentAmps = _axis1.GetMeasuredDcCurrentAmps(_axis1Address);
                // Goto, stop and jog controls are enabled only when both drives report a valid
                // absolute position.
                bool isConnected = azmStatus.IsAbsolutePositionValid && altStatus.IsAbsolutePositionValid;

                double azmDegs  = CountsToDegs(azmCounts);
                double altDegs  = CountsToDegs(altCounts);

                UpdateStatusLine(_lviAzmCounts, azmCounts.ToString());
                UpdateStatusLine(_lviAltCounts, altCounts.ToString());
                UpdateStatusLine(_lviAzmDegs, azmDegs.ToString("0.000"));
                UpdateStatusLine(_lviAltDegs, altDegs.ToString("0.000"));
                UpdateStatusLine(_lviAzmIsEnabled, azmStatus.IsBridgeEnabled.ToString());
                UpdateStatusLine(_lviAltIsEnabled, altStatus.IsBridgeEnabled.ToString());

                // The button for the state the drive is already in is dimmed; the one that would
                // change it is shown in maroon.
                var grayButtonColor = System.Drawing.Color.FromArgb(128,64,64);
                var redButtonColor = System.Drawing.Color.Maroon;

                if (azmStatus.IsBridgeEnabled)
                {
                    buttonEnableAzm.BackColor = grayButtonColor;
                    buttonDisableAzm.BackColor = redButtonColor;
                }
                else
                {
                    buttonEnableAzm.BackColor = redButtonColor;
                    buttonDisableAzm.BackColor = grayButtonColor;
                }

                if (altStatus.IsBridgeEnabled)
                {
                    buttonEnableAlt.BackColor = grayButtonColor;
                    buttonDisableAlt.BackColor = redButtonColor;
                }
                else
                {
                    buttonEnableAlt.BackColor = redButtonColor;
                    buttonDisableAlt.BackColor = grayButtonColor;
                }

                buttonGotoAltAz.Enabled = isConnected;
                buttonStopGoto.Enabled = isConnected;
                ucDirectionButtons.Enabled = isConnected;
                // FromDegs takes altitude first, then azimuth.
                skyViewer.TelescopeAltAz = AltAz.FromDegs(altDegs, azmDegs);
                skyViewer.Invalidate();

                // Example: a following error of 100 counts is 1296000 × 100 / 18880000 ≈ 6.86
                // arcsec.
                double azmErrArcsec = arcsecsInFullRev * azmFollowErrorCounts / COUNTS_PER_REV;
                double altErrArcsec = arcsecsInFullRev * altFollowErrorCounts / COUNTS_PER_REV;
                _azmStats.Add(azmErrArcsec);
                _altStats.Add(altErrArcsec);
                UpdateStatusLine(_lviAzmFollowingErrorArcsec, azmErrArcsec.ToString("0.00"));
                UpdateStatusLine(_lviAltFollowingErrorArcsec, altErrArcsec.ToString("0.00"));
                UpdateStatusLine(_lviAzmFollowingErrorArcsecRms, _azmStats.Rms.ToString("0.00"));
                UpdateStatusLine(_lviAltFollowingErrorArcsecRms, _altStats.Rms.ToString("0.00"));

                // Scale is three times the larger RMS, with a floor of 1 arcsec so a near-zero
                // error still gives a usable axis.
                _followingErrorForm.YAxisScale = Max(_altStats.Rms, _azmStats.Rms)*3;
                if (_followingErrorForm.YAxisScale < 1)
                    _followingErrorForm.YAxisScale = 1;
                _followingErrorForm.AddSample(0, azmErrArcsec);
                _followingErrorForm.AddSample(1, _azmStats.Rms);
                _followingErrorForm.AddSample(2, altErrArcsec);
                _followingErrorForm.AddSample(3, _altStats.Rms);

                _motorCurrentForm.AddSample(0, azmCurrentAmps);
                _motorCurrentForm.AddSample(1, altCurrentAmps);
            }

            catch (Exception ex)
            {
                checkBoxConnected.Checked = false;
                MessageBox.Show(ex.Message);
            }
            
            sw.Stop();
            _timeSinceLastLoopEnded.Stop();
            // Shows "tick duration / time since the previous tick ended", both in milliseconds.
            UpdateStatusLine(_lviLoopTime, $"{sw.ElapsedMilliseconds} / {_timeSinceLastLoopEnded.ElapsedMilliseconds}");
            _timeSinceLastLoopEnded = Stopwatch.StartNew();

            // Stopping and restarting the timer begins a fresh interval from the end of this
            // tick's work.
            timerRefresh.Stop();
            timerRefresh.Start();
        }

        private void buttonGotoAltAz_Click(object sender, EventArgs e)
        {
            GotoAltAz((double) numericAzimuthDegs.Value,
                      (double) numericAltitudeDegs.Value,
                      (double) numericGotoVelocityDegsPerSec.Value,
                      (double) numericGotoAccelDegsPerSecSqr.Value);
        }

        /// <summary>
        /// Converts every argument, including velocity and acceleration, with DegsToCounts, and
        /// uses the same acceleration value as both the stop deceleration and the goto
        /// acceleration.
        /// </summary>
        public void GotoAltAz(double azmDegs, double altDegs, double velDegsPerSec, double accelDegsPerSecSqr)
        {
            // Marks the target on the sky viewer by converting it to RA/Dec for the viewer's
            // observer location and Julian day.
            skyViewer.CursorPosition = AltAz.FromDegs(altDegs,azmDegs).ToRaDec(skyViewer.ObserverLocation, skyViewer.JulianDay);

            int azmCounts   = DegsToCounts(azmDegs);
            int altCounts   = DegsToCounts(altDegs);
            int velCounts   = DegsToCounts(velDegsPerSec);
            int accelCounts = DegsToCounts(accelDegsPerSecSqr);

            try
            {
                // The azimuth axis is commanded first; if it fails, the method returns and the
                // altitude axis is not commanded.
                _axis0.SetStopDecelerationCountsPerSecSqr(accelCounts);
                _axis0.EnableMotionEngine();
                _axis0.MotionEngineGoto(azmCounts, velCounts, accelCounts);
            }
            catch (Exception ex)
            {
                checkBoxConnected.Checked = false;
                ShowError(ex.Message);
                return;
            }

            try
            {
                // Reached only after the azimuth goto was sent; a failure here leaves that azimuth
                // command already issued.
                _axis1.SetStopDecelerationCountsPerSecSqr(_axis1Address, accelCounts);
                _axis1.EnableMotionEngine(_axis1Address);
                _axis1.MotionEngineGoto(_axis1Address, altCounts, velCounts, accelCounts);
            }
            catch (Exception ex)
            {
                checkBoxConnected.Checked = false;
                ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Returns true only when both motion engine statuses read exactly 1; if a read throws, the
        /// result stays false.
        /// </summary>
        public bool AxesAreIdle()
        {
            bool result = false;
            HandleErrors(() =>
                         {
                             int azmStatus = _axis0.GetMotionEngineStatus();
                             int altStatus = _axis1.GetMotionEngineStatus(_axis1Address);
                             result = azmStatus == 1 &&
                                      altStatus == 1;
                         });

            return result;
        }

        public void StopGoto()
        {
            // Each axis is aborted in its own try, so a failure on azimuth does not prevent the
            // altitude abort; errors are reported only after both attempts.
            Exception azmEx = null, altEx = null;

            try
            {
                _axis0.AbortMotionEngineMovement();
            }
            catch (Exception ex)
            {
                azmEx = ex;
            }

            try
            {
                _axis1.AbortMotionEngineMovement(_axis1Address);
            }
            catch (Exception ex)
            {
                altEx = ex;
            }

            // One message is shown for each failing axis, so two failures give two dialogs.
            if (azmEx != null)
            {
                ShowError(azmEx.Message);
                checkBoxConnected.Checked = false;
            }

            if (altEx != null)
            {
                ShowError(altEx.Message);
                checkBoxConnected.Checked = false;
            }
        }

        private void buttonStopGoto_Click(object sender, EventArgs e)
        {
            StopGoto();
        }

        /// <summary>
        /// Copies the clicked position into the goto fields; NumericUpDown.Value throws if the
        /// value is outside the designer's range of 0–360 for azimuth and 0–90 for altitude, for
        /// example a click below the horizon.
        /// </summary>
        private void skyViewer_SkyViewerMouseClick(AltAz   altAz, 
                                                   RaDec   raDec, 
                                                   HaDec   haDec, 
                                                   string  name, 
                                                   bool    hasMag, 
                                                   double  mag)
        {
            numericAzimuthDegs.Value = (decimal) altAz.Az.Degs;
            numericAltitudeDegs.Value = (decimal) altAz.Alt.Degs;
        }

        private void buttonEnableAzm_Click(object sender, EventArgs e)
        {
            // The drive's event history is cleared before the drive is enabled.
            HandleErrors(() =>
                         {
                             _axis0.ClearEventHistory();
                             _axis0.SetDriveEnabled(true);
                         });
        }

        private void buttonDisableAzm_Click(object sender, EventArgs e)
        {
            HandleErrors(() =>
                         {
                             _axis0.SetDriveEnabled(false);
                         });
        }

        private void buttonEnableAlt_Click(object sender, EventArgs e)
        {
            HandleErrors(() =>
                         {
                             _axis1.ClearEventHistory(_axis1Address);
                             _axis1.SetDriveEnabled(_axis1Address, true);
                         });
        }

        private void buttonDisableAlt_Click(object sender, EventArgs e)
        {
            HandleErrors(() =>
                         {
                             _axis1.SetDriveEnabled(_axis1Address, false);
                         });
        }

        /// <summary>
        /// The panel follows the box, and write access is requested on both drives on every change,
        /// whether the box was ticked or unticked.
        /// </summary>
        private void checkBoxConnected_CheckedChanged(object sender, EventArgs e)
        {
            panelControls.Enabled = checkBoxConnected.Checked;
            HandleErrors(() =>
                         {
                             _axis0.SetWriteAccess(true);
                             _axis1.SetWriteAccess(_axis1Address, true);
                         });
        }

        /// <summary>
        /// Builds a direction of +1, −1 or 0 for each axis from the pressed button flags; a
        /// diagonal sets both axes, and if Up and Down were both set, Down would win because it is
        /// tested later.
        /// </summary>
        private void HandleJog(bool moving, DirectionButton direction)
        {
            int dirAzm = 0;
            int dirAlt = 0;
            
            // When moving is false, both directions stay 0 and are still sent through the same
            // calls below.
            if ((direction & DirectionButton.Up) != 0)
                if (moving) dirAlt = 1;
            if ((direction & DirectionButton.Down) != 0)
                if (moving) dirAlt = -1;
            if ((direction & DirectionButton.Left) != 0)
                if (moving) dirAzm = -1;
            if ((direction & DirectionButton.Right) != 0)
                if (moving) dirAzm = 1;

            // Jog acceleration comes from the goto acceleration field, while jog speed comes from
            // the jog velocity field.
            double accel           = DegsToCounts((double) numericGotoAccelDegsPerSecSqr.Value);
            double velCounts       = DegsToCounts((double) numericJogDegsPerSec.Value);


            _axis0.SetJogVelocityCountsPerSec(velCounts);
            _axis1.SetJogVelocityCountsPerSec(_axis1Address, velCounts);
            _axis0.SetJogAccelDecelCountsPerSecSqr(accel);
            _axis1.SetJogAccelDecelCountsPerSecSqr(_axis1Address, accel);
            // The motion engine is disabled on both axes before jogging.
            _axis0.DisableMotionEngine();
            _axis1.DisableMotionEngine(_axis1Address);
            _axis0.Jog(dirAzm);
            _axis1.Jog(_axis1Address, dirAlt);
        }
        
        private void ucDirectionButtons_DirectionMouseDown(object sender, DirectionButton direction)
        {
            HandleErrors(() =>
                         {
                             HandleJog(true, direction);
                         });
        }

        private void ucDirectionButtons_DirectionMouseUp(object sender, DirectionButton direction)
        {
            HandleErrors(() =>
                         {
                             HandleJog(false, direction);
                         });
        }

        /// <summary>
        /// Uses the goto fields as the position to sync to, and proceeds only after the user
        /// confirms with OK.
        /// </summary>
        private void buttonSync_Click(object sender, EventArgs e)
        {
            double azmDegs = (double)numericAzimuthDegs.Value;
            double altDegs = (double)numericAltitudeDegs.Value;
            var result = AltaNix.Forms.ThemedMessageBox.Show($"Are you sure you want to sync to Azm {azmDegs:0.000}, Alt {altDegs:0.000}?", "Confirm Sync", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result != DialogResult.OK)
                return;

            int azmCounts = DegsToCounts(azmDegs);
            int altCounts = DegsToCounts(altDegs);

            HandleErrors(() =>
            {
                // Each axis has its motion engine disabled before its position counts are
                // overwritten, azimuth first and then altitude.
                _axis0.DisableMotionEngine();
                _axis0.SetPosition(azmCounts);
                _axis1.DisableMotionEngine(_axis1Address);
                _axis1.SetPosition(_axis1Address, altCounts);
            });
        }

        /// <summary>
        /// Each menu item shows the single instance created in the constructor.
        /// </summary>
        private void slewDemoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _slewDemoForm.Show();
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _followingErrorForm.Show();
        }

        private void motorCurrentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _motorCurrentForm.Show();
        }
    }
}
