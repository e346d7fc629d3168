/*
 * Turns a J2000 RA/Dec target into encoder angles and rates for one mount axis through the PointXP
 * pointing model, and drives an Elmo controller with them. The target reaches
 * _targetRa2000/_targetDec2000 only through buttonApply_Click, either typed in or filled by a
 * sky-viewer click. The refresh timer recomputes pointing from the current UTC on each tick and
 * shows the target, its distance from PosTicks and its rate. Goto and Send rates repeat the same
 * calculation and send the result for whichever axis the radio buttons select. Tick values only
 * mean something after the owner sets AxisCountsPerRev to that axis's real count, because it
 * defaults to 1.
 */
using System;
using System.Text;
using System.Windows.Forms;

using TalviRen.Hardware.Elmo;
using TalviRen.Maths;

using MathUtil = TalviRen.Maths.MathUtil;

namespace AlraDex.ElmoTester
{
    public partial class PointXPSlewForm : AltaNix.SingleInstanceForm
    {
        private ElmoCommSession _elmo;

        private PXPLib.PointXP _pxp;

        private PXPLibWF.PointXP6MainForm _pxpForm;

        /// <summary>
        /// Zero until Apply parses the text boxes, so the refresh timer shows pointing for RA 0,
        /// Dec 0 until then.
        /// </summary>
        private Angle _targetRa2000 = Angle.Zero;
        private Angle _targetDec2000 = Angle.Zero;

        public PointXPSlewForm(ElmoCommSession elmo)
        {
            InitializeComponent();

            _elmo = elmo;

            _pxp = new PXPLib.PointXP();
            _pxp.Password = "POINTXP_PASSWORD_PLACEHOLDER";

            skyViewer.FaintestMag = 4.0;
            skyViewer.ShowSolarSystemObjects = true;
            skyViewer.ShowSolarSystemObjects = true;
            skyViewer.UseCurrentJulianDay = true;
            skyViewer.ShowJulianDay = true;
        }

        /// <summary>
        /// Number of counts per rev for the azm or alt axis which is selected via <see cref="IsAltAxis"/>
        /// </summary>
        public int AxisCountsPerRev { get; set; } = 1;

        /// <summary>
        /// Current encoder position
        /// </summary>
        public int PosTicks { get; set; }

        /// <summary>
        /// True if the alt axis (ALTAZ) should be driven, or false to drive the azimuth axis (ALTAZ)
        /// </summary>
        public bool IsAltAxis
        {
            get => radioAltDec.Checked;
            set
            {
                // Both radio buttons share one container, so checking one clears the other and the
                // two always stay exclusive.
                if (value)
                    radioAltDec.Checked = true;
                else
                    radioAzmRa.Checked = true;
            }
        }

        public double TicksToDegs(double ticks)
        {
            // Linear scaling, so it works for positions, rates and accelerations alike. For
            // example, with 3,600,000 counts per rev, 36,000 ticks gives 3.6 degrees.
            return ticks * 360.0 / (double)AxisCountsPerRev;
        }

        public int DegsToTicks(double degs)
        {
            // Rounds to the nearest whole count. With 3,600,000 counts per rev, 20 degrees gives
            // 200,000 ticks, and 20 d/s gives 200,000 ticks/s.
            return MathUtil.RoundInt(degs / 360.0 * AxisCountsPerRev);
        }

        public double PosDegs
        {
            // PosTicks is only read in this form, so this value is only as current as whatever
            // last set PosTicks.
            get { return TicksToDegs(PosTicks); }        
        }

        private void openModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "PointXP Files (*.pxp)|*.pxp;*.PXP|All Files (*.*)|*.*";

                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        _pxp.LoadFile(dlg.FileName);
                    }
                    catch (Exception ex)
                    {
                        // A model that fails to load is reported as a warning and not rethrown, so
                        // the form stays open.
                        MessageBox.Show("Error reading PXP file: " + ex.Message, "File error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void viewModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The model window is created on first use, and again after the user closed it.
            if (_pxpForm == null || _pxpForm.IsDisposed)
                _pxpForm = new PXPLibWF.PointXP6MainForm(_pxp.Core);
            _pxpForm.Show();
        }

        private void GetPointing(DateTime utc, out double jd, out Angle lst,
            out double thetaEncRads, out double phiEncRads)
        {
            // Every later call in this method reads the time loaded here, so jd, lst and the
            // encoder angles all refer to the same instant.
            _pxp.LoadDateTime(utc);

            jd = _pxp.GetJulianDay();

            // Use the same instant for setting the PXP LST as well
            var lstRads = _pxp.GetLSTRad();
            lst = Angle.FromRads(lstRads);

            short bestSol = 1;

            thetaEncRads = phiEncRads = 0.0;
            _pxp.CelestialToEncoder(lstRads, jd, _targetRa2000.Rads, _targetDec2000.Rads, bestSol,
                ref thetaEncRads, ref phiEncRads);
        }

        /// <summary>
        /// Estimates rates by calling GetPointing twice, 100 ms apart, and dividing the change in
        /// each encoder angle by 0.1 s. If phi moves 0.0001 rad in that step, phiRate is 0.001
        /// rad/s. The reported jd, lst and angles come from the first instant.
        /// </summary>
        private void GetPointingAndRates(DateTime utc, out double jd, out Angle lst,
            out Angle thetaEnc, out Angle phiEnc, out Angle thetaRate, out Angle phiRate)
        {
            var dt = TimeSpan.FromMilliseconds(100);
            var utc2 = utc + dt;

            double jd1, jd2;
            Angle lst1, lst2;
            double thetaEncRads1, phiEncRads1, thetaEncRads2, phiEncRads2;

            GetPointing(utc, out jd1, out lst1, out thetaEncRads1, out phiEncRads1);
            GetPointing(utc2, out jd2, out lst2, out thetaEncRads2, out phiEncRads2);

            jd = jd1;
            lst = lst1;

            thetaEnc = Angle.FromRads(thetaEncRads1);
            phiEnc = Angle.FromRads(phiEncRads1);

            thetaRate = Angle.FromRads((thetaEncRads2 - thetaEncRads1) / dt.TotalSeconds);
            phiRate = Angle.FromRads((phiEncRads2 - phiEncRads1) / dt.TotalSeconds);
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // Only reassigns and repaints the sky viewer when the model's site differs by more
            // than 1e-7 degrees, so a loaded model moves the viewer's observer without a repaint
            // on every tick.
            if ((Math.Abs(skyViewer.ObserverLocation.Latitude.Degs - _pxp.Latitude) > 0.0000001) ||
                (Math.Abs(skyViewer.ObserverLocation.Longitude.Degs - _pxp.Longitude) > 0.0000001))
            {
                skyViewer.ObserverLocation = TalviRen.Astro.LatLon.FromDegs(_pxp.Latitude, _pxp.Longitude);
                skyViewer.Invalidate();
            }

            double jd;
            Angle lst;
            Angle thetaEnc, phiEnc, thetaRate, phiRate;

            // This timer has no Interval set, so it uses the Windows Forms default of 100 ms and
            // reruns the full model calculation that often.
            GetPointingAndRates(DateTime.UtcNow,
                out jd,
                out lst,
                out thetaEnc,
                out phiEnc,
                out thetaRate,
                out phiRate);

            var sb = new StringBuilder();

            sb.AppendLine(string.Format("Latitude: {0}", _pxp.Latitude));
            sb.AppendLine(string.Format("Longitude: {0}", _pxp.Longitude));
            sb.AppendLine("LST: " + lst.ToHms() + " hours");
            sb.AppendLine("Target RA: " + _targetRa2000.ToHms());
            sb.AppendLine("Target Dec: " + _targetDec2000.ToDms());

            // Both axes are converted with the same AxisCountsPerRev, so the value shown is only
            // right for the axis currently selected.
            var thetaTicks = DegsToTicks(thetaEnc.Degs);
            var phiTicks = DegsToTicks(phiEnc.Degs);

            if (radioAltDec.Checked)
            {
                sb.AppendLine("Theta (Alt/Dec):");
                sb.AppendLine(string.Format("  Target:   {0:0.000000} degs", thetaEnc.Degs));
                sb.AppendLine(string.Format("            {0} ticks", thetaTicks));
                // The target is first rounded to ticks, so the distance shown is a whole number of
                // counts expressed in arcseconds.
                sb.AppendLine(string.Format("  Tgt dist: {0} arcsec", MathUtil.DegsToArcsec(TicksToDegs(thetaTicks - PosTicks))));
                sb.AppendLine(string.Format("            {0} ticks)", thetaTicks - PosTicks));
                sb.AppendLine(string.Format("  Rate: {0:0.000000} d/s", thetaRate.Degs));
                sb.AppendLine(string.Format("        {0} ticks/s)", DegsToTicks(thetaRate.Degs)));
            }
            else
            {
                sb.AppendLine("Phi (Azm/RA):");
                sb.AppendLine(string.Format("  Target:   {0:0.000000} degs", phiEnc.Degs));
                sb.AppendLine(string.Format("            {0} ticks", phiTicks));
                sb.AppendLine(string.Format("  Tgt dist: {0} arcsec", MathUtil.DegsToArcsec(TicksToDegs(phiTicks - PosTicks))));
                sb.AppendLine(string.Format("            {0} ticks)", phiTicks - PosTicks));
                sb.AppendLine(string.Format("  Rate: {0:0.000000} d/s", phiRate.Degs));
                sb.AppendLine(string.Format("        {0} ticks/s)", DegsToTicks(phiRate.Degs)));
            }

            sb.AppendLine("Position:");
            sb.AppendLine(string.Format("  {0:0.000000} degs", PosDegs));
            sb.AppendLine(string.Format("  {0} ticks", PosTicks));

            textBoxStatus.Text = sb.ToString();
        }

        /// <summary>
        /// RA is assigned before Dec is parsed, so if only the Dec text is invalid the new RA is
        /// still kept alongside the old Dec.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            try
            {
                _targetRa2000 = Angle.FromHms(textBoxRaJ2000Hours.Text);
                _targetDec2000 = Angle.FromDms(textBoxDecJ2000Degs.Text);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void skyViewer_SkyViewerMouseClick(TalviRen.Astro.AltAz altAz, TalviRen.Astro.RaDec raDec, TalviRen.Astro.HaDec haDec, string name, bool hasMag, double mag)
        {
            // Writes the clicked position in the same H:M:S and D:M:S text forms that Apply
            // parses, then applies it at once. Apply ignores its sender and args, so nulls are
            // enough.
            textBoxRaJ2000Hours.Text = raDec.Ra.ToHms();
            textBoxDecJ2000Degs.Text = raDec.Dec.ToDms();

            buttonApply_Click(null, null);
        }

        private void buttonGoto_Click(object sender, EventArgs e)
        {
            double jd;
            Angle lst;
            Angle thetaEnc, phiEnc, thetaRate, phiRate;

            GetPointingAndRates(DateTime.UtcNow,
                out jd,
                out lst,
                out thetaEnc,
                out phiEnc,
                out thetaRate,
                out phiRate);

            // The motion profile is written before the target and begin command, so this move runs
            // at the current Max vel and Accel values.
            SendVelAccel();

            int targetTicks;

            // Azm/RA drives phi and Alt/Dec drives theta, the same mapping the status display
            // uses.
            if (radioAzmRa.Checked)
            {
                targetTicks = DegsToTicks(phiEnc.Degs);
            }
            else
            {
                targetTicks = DegsToTicks(thetaEnc.Degs);
            }

            // Sends an absolute encoder target computed for the moment of the click. The target is
            // not updated while the axis moves.
            _elmo.SetValue("PA", targetTicks);

            _elmo.SendCommand("BG");
        }

        private void SendVelAccel()
        {
            // Both spin-box values pass through DegsToTicks, so d/s/s becomes ticks/s/s and d/s
            // becomes ticks/s. The one accel value is written to AC, DC and SD.
            int accel = DegsToTicks(numericAccelDegs.DoubleValue);
            int maxVel = DegsToTicks(numericMaxVelDegs.DoubleValue);

            _elmo.SetValue("AC", accel);
            _elmo.SetValue("DC", accel);
            _elmo.SetValue("SD", accel);
            _elmo.SetValue("SP", maxVel);
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            _elmo.SendCommand("ST");
        }

        private void buttonSendRates_Click(object sender, EventArgs e)
        {
            double jd;
            Angle lst;
            Angle thetaEnc, phiEnc, thetaRate, phiRate;

            GetPointingAndRates(DateTime.UtcNow,
                out jd,
                out lst,
                out thetaEnc,
                out phiEnc,
                out thetaRate,
                out phiRate);

            // Sends the selected axis's rate, rounded to whole ticks/s, under JP and then BG. The
            // rate is computed once per click and is not tracked afterwards.
            int jogSpeedTicks;

            if (radioAzmRa.Checked)
            {
                jogSpeedTicks = DegsToTicks(phiRate.Degs);
            }
            else
            {
                jogSpeedTicks = DegsToTicks(thetaRate.Degs);
            }

            _elmo.SetValue("JP", jogSpeedTicks);
            _elmo.SendCommand("BG");
        }

        private void timerRefreshSkyViewer_Tick(object sender, EventArgs e)
        {
            // Runs every 5 seconds, as set in the designer, so the viewer's current-time sky is
            // redrawn even when the site has not changed.
            skyViewer.Invalidate();
        }
    }
}
