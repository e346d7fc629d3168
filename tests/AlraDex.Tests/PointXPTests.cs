/*
 * Exercises a pointing-model library, its WinForms windows and an Elmo slew form by driving them
 * as a user would. Each test instance writes a synthetic model file into its own temp folder.
 * MakeModel builds that model by running known sky positions through a "truth" model and adding
 * noise, and Load reads the file back. The forms' private controls and handlers are reached
 * through TestUtil's Field and Call, so a handler call stands in for a click. The final test
 * starts DeviceSim as a separate process and must kill it whatever happens.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlraDex.ElmoTester;
using PXPLib;
using PXPLibWF;
using TalviRen.Astro;
using TalviRen.Hardware.Elmo;
using TalviRen.Maths;
using Xunit;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using static AlraDex.Tests.TestUtil;

namespace AlraDex.Tests
{
    /// <summary>
    /// The PointXP model window and its forms on a small alt-az model made here: 32 sightings
    /// whose encoders come from a known model (offsets, tilts, cone and hub) plus a little noise;
    /// and the Elmo tester's PointXP slew form against the simulated drive (DeviceSim elmo).
    /// </summary>
    public class PointXPTests : IDisposable
    {
        /// <summary>
        /// A GUID folder per test instance keeps tests that run in parallel from sharing or
        /// deleting each other's model file.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "alradex-pxp-" + Guid.NewGuid());
        readonly string _file;
        /// <summary>
        /// Radians, as the later ArcsecToRads comparisons show: Cone is about 82.5 arcsec and Hub
        /// about -41 arcsec.
        /// </summary>
        const double Cone = 0.0004, Hub = -0.0002;

        public PointXPTests()
        {
            Directory.CreateDirectory(_dir);
            // Every test starts from this file unless it overwrites it, as the scale-factor test
            // does.
            _file = Path.Combine(_dir, "model.pxp");
            FileIO.SaveCalFile(_file, MakeModel(1.0));
        }

        public void Dispose()
        {
            // Deleting recursively also removes extra files such as copy.pxp.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Makes the truth model, then the fitted model's sightings. phiScaleFactor lets the
        /// scale-factor test store encoders made with a factor other than 1.
        /// </summary>
        static PointXPCore MakeModel(double phiScaleFactor)
        {
            // Only entries 5 and 6 are set, and GetMountError(5) and (6) are what the later tests
            // compare with Cone and Hub.
            var terms = new double[PointXPCore.MaxErrorTerms + 1];
            terms[5] = Cone;
            terms[6] = Hub;
            var truth = new PointXPCore();
            truth.SetManualModel(0.004, 0.01, 0.0005, -0.0003, 1.0, phiScaleFactor, terms);
            var model = new PointXPCore();
            // Adding is bracketed by Suspend and Resume, so model-changed handling is held back
            // until all points are in.
            model.SuspendModelChanged();
            model.EnableTermsForAltAz();
            // A fixed seed makes the noise, and so the kept points and fitted values, the same on
            // every run.
            var rnd = new Random(1);
            var t0 = new DateTime(2026, 3, 1, 4, 0, 0, DateTimeKind.Utc);
            // There are 6 hour angles and 6 declinations, giving 36 candidates; the round-trip
            // test expects 32 of them to pass the altitude filter.
            for (int ha = -75; ha <= 75; ha += 30)
                for (int dec = -15; dec <= 75; dec += 18)
                {
                    // Time steps 3 minutes per kept point: a rejected candidate leaves
                    // NumCalPoints unchanged, so the next candidate reuses its time.
                    var utc = t0.AddMinutes(model.NumCalPoints * 3);
                    var p = new CalPoint { Name = "Star " + (model.NumCalPoints + 1), Used = true, DateStr = utc.ToString("yyyy/MM/dd"), TimeStr = utc.ToString("HH:mm:ss") };
                    p.JDMark = PxpTime.UTtoJD(utc);
                    p.LSTMark = PxpTime.JDtoLSTRad(p.JDMark, model.Longitude);
                    // The hour angle is turned into right ascension as LST minus HA, so every
                    // sighting lies at a known place relative to the meridian.
                    TalviRen.Astro.ACT.FromJDToJ2000(p.JDMark, p.LSTMark - MathUtil.DegsToRads(ha), MathUtil.DegsToRads(dec), out p.RA, out p.Dec);
                    truth.CtoEnc(p.LSTMark, p.JDMark, p.RA, p.Dec, 1, out p.ThetaEnc, out p.PhiEnc);
                    // Each encoder gets up to ±1e-5 rad (about ±2 arcsec) of noise, which is why
                    // later fits are checked only to a few arcsec.
                    p.ThetaEnc += (rnd.NextDouble() - 0.5) * 2e-5;
                    p.PhiEnc += (rnd.NextDouble() - 0.5) * 2e-5;
                    if (p.ThetaEnc > 0.3)  // above 17 degrees altitude
                        model.AddCalPoint(p);
                }
            model.ResumeModelChanged(true);
            return model;
        }

        static PointXPCore Load(string file)
        {
            var pxp = new PointXPCore();
            FileIO.ReadCalFile(file, pxp);
            return pxp;
        }

        [Fact]
        public void PxpFileRoundTripKeepsPointsAndSettings()
        {
            // Changes one point and several settings, saves a copy and checks that each change
            // survives reloading.
            var pxp = Load(_file);
            pxp.SuspendModelChanged();
            pxp.UseCalPoint(2, false);
            pxp.Temperature = -5;
            pxp.IsAltAz = false;
            pxp.IsGEM = true;
            pxp.SetParamEnabled(20, true);
            pxp.EnableRefraction = false;
            pxp.ResumeModelChanged();
            string copy = Path.Combine(_dir, "copy.pxp");
            FileIO.SaveCalFile(copy, pxp);

            var back = Load(copy);
            Assert.Equal(32, back.NumCalPoints);
            Assert.Equal(pxp.GetCalPoint(7).PhiEnc, back.GetCalPoint(7).PhiEnc);
            Assert.Equal(pxp.GetCalPoint(7).RA, back.GetCalPoint(7).RA);
            Assert.Equal(pxp.GetCalPoint(32).ParsedDateTime, back.GetCalPoint(32).ParsedDateTime);
            Assert.Equal((false, -5.0, true, true, false), (back.IsCalPointUsed(2), back.Temperature, back.IsGEM, back.IsParamEnabled(20), back.EnableRefraction));
            // Twelve-digit agreement shows that refitting the reloaded points gives the same RMS.
            Assert.Equal(pxp.RMSErrorRad, back.RMSErrorRad, 12);
            // xUnit's Assert.Throws wants exactly System.Exception here, not a derived type.
            Assert.Throws<Exception>(() => back.Temperature = -300);
        }

        [Fact]
        public void LocalTimeInAHalfHourZoneGivesUTWithItsMinutes()
        {
            // 12:00 local at +5.5 hours is 06:30 UT, so the half hour must come through as
            // minutes.
            var ut = PxpTime.LTtoUT(new TimeDateType { Year = 2026, Month = 3, Day = 1, Hour = 12, TimeZone = 5.5 });
            Assert.Equal((2026, 3, 1, 6, 30), (ut.Year, ut.Month, ut.Day, ut.Hour, ut.Minute));
        }

        [Fact]
        public void EarlyLocalTimeEastOfGreenwichGivesUTOnThePreviousDay()
        {
            // 02:00 at +3 hours is 23:00 the day before; in a leap year, March 1 steps back to
            // February 29.
            var ut = PxpTime.LTtoUT(new TimeDateType { Year = 2024, Month = 3, Day = 1, Hour = 2, TimeZone = 3 });
            Assert.Equal((2024, 2, 29, 23, 0), (ut.Year, ut.Month, ut.Day, ut.Hour, ut.Minute));
        }

        [Fact]
        public void SiderealTimeBefore1900IsWrappedIntoTheDay()
        {
            var gst = PxpTime.UTtoGST(new TimeDateType { Year = 1890, Month = 1, Day = 1 });
            Assert.Equal((6, 42), (gst.Hour, gst.Minute));
        }

        [Fact]
        public void LateSiderealTimeEastOfGreenwichWrapsPastMidnight()
        {
            // 30 degrees east is 2 hours, so 23h GST plus 2h is 25h, which wraps to 01:00.
            var lst = PxpTime.GSTtoLST(new TimeDateType { Hour = 23 }, new TimeDateType(), 30.0);
            Assert.Equal((1, 0), (lst.Hour, lst.Minute));
        }

        [Fact]
        public void ScaledPhiJustUnderATurnStaysInTheTurn()
        {
            var pxp = new PointXPCore { PhiScaleFactor = 1.0005 };
            // The result, about 6.28623, is above 2π but below one scaled turn (2π × 1.0005 ≈
            // 6.28633).
            pxp.ThetaPhitoEnc(1.0, 0.0001, out _, out double phiEnc);
            // PhiPosCW: a phi just past zero is just under one scaled turn of counts.
            Assert.Equal((2 * Math.PI - 0.0001) * 1.0005, phiEnc, 6);
        }

        [Fact]
        public void SlewFormsPasswordIsRefused()
        {
            // With Password set, the PointXP wrapper refuses work: Version reports the violation,
            // the ref values keep their inputs, and LST comes back as double.MinValue.
            var pxp = new PointXP(Load(_file)) { Password = "POINTXP_PASSWORD_PLACEHOLDER" };
            double theta = 1.5, phi = 2.5;
            pxp.CelestialToEncoder(1.0, 2461100.5, 1.0, 0.5, 1, ref theta, ref phi);
            Assert.Equal("Password violation", pxp.Version);
            Assert.Equal((1.5, 2.5), (theta, phi));
            Assert.Equal(double.MinValue, pxp.GetLSTRad());
        }

        [Fact]
        public void MainFormOpensDroppedFileAndFitsIt()
        {
            // The form starts with an empty core and must load and fit the dropped file into it.
            var pxp = new PointXPCore();
            using (var form = new PointXP6MainForm(pxp))
            {
                var drop = new DataObject(DataFormats.FileDrop, new[] { _file });
                // The drop is made by calling the private DragDrop handler with file-drop data, as
                // a drop from the file manager would deliver.
                Call(form, "PointXP6MainForm_DragDrop", form, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal("model.pxp - PointXP 6", form.Text);
                Assert.Equal("32 / 32", Field<Label>(form, "labelNumCalPoints").Text);
                // The fit finds the cone and hub the sightings were made with, to a few arcsec.
                Assert.InRange(pxp.GetMountError(5), Cone - 2e-5, Cone + 2e-5);
                Assert.InRange(pxp.GetMountError(6), Hub - 2e-5, Hub + 2e-5);
                Assert.InRange(pxp.RMSErrorRad, 0, 1e-5);
            }
        }

        [Fact]
        public void ModelTermsEnableManualModelAndFit()
        {
            var pxp = Load(_file);
            using (var terms = new ModelTermsForm(pxp, new TermValueGraphForm(pxp)))
            {
                var grid = Field<DataGridView>(terms, "dataGridViewTerms");
                // Grid row 8 shows term 5, so row indexes are not term numbers; cell 2 holds the
                // value in arcsec.
                Assert.Equal("Cone", grid.Rows[8].Cells[1].Value);
                Assert.Equal(MathUtil.RadsToDegs(pxp.GetMountError(5)) * 3600, double.Parse((string)grid.Rows[8].Cells[2].Value), 3);

                // Unchecking item 0 disables parameter 1 and zeroes the cone, so the model is
                // refitted without it.
                Field<CheckedListBox>(terms, "checkedListBoxTerms").SetItemChecked(0, false);
                Assert.False(pxp.IsParamEnabled(1));
                Assert.Equal(0.0, pxp.GetMountError(5));
                Call(terms, "buttonAltAzTerms_Click", null, EventArgs.Empty);
                Assert.True(pxp.IsParamEnabled(1));

                // A typed cone of -100" is kept as the model until Fit, which enables all terms.
                grid.Rows[8].Cells[2].Value = "-100";
                Call(terms, "buttonManualModel_Click", null, EventArgs.Empty);
                Assert.Equal(MathUtil.ArcsecToRads(-100), pxp.GetMountError(5), 12);
                // Enabling another parameter must not refit while a manual model is in force; the
                // typed -100 arcsec stays.
                pxp.SetParamEnabled(3, true);
                Assert.Equal(MathUtil.ArcsecToRads(-100), pxp.GetMountError(5), 12);
                Call(terms, "buttonFit_Click", null, EventArgs.Empty);
                Assert.InRange(pxp.GetMountError(5), Cone - 3e-5, Cone + 3e-5);
                double cone = pxp.GetMountError(5);
                // After Keep Model, disabling a point no longer moves the cone, so the kept values
                // are frozen.
                Call(terms, "buttonKeepModel_Click", null, EventArgs.Empty);
                pxp.UseCalPoint(1, false);
                Assert.Equal(cone, pxp.GetMountError(5));
            }
        }

        [Fact]
        public void SettingsFormWritesSiteMountAndEncoders()
        {
            var pxp = Load(_file);
            using (var settings = new ModelSettingsForm(pxp))
            {
                double rms = pxp.RMSErrorRad;
                var latitude = Field<TextBox>(settings, "textBoxLatitude");
                latitude.Text = "34.5";
                // WinForms clears Modified when Text is set from code, and the Leave handler is
                // expected to act only on user edits, so the flag is set by hand.
                latitude.Modified = true;
                Call(settings, "textBoxLatitude_Leave", null, EventArgs.Empty);
                Assert.Equal(34.5, pxp.Latitude);
                // A new latitude moves every sighting's computed position, so the refit RMS must
                // change.
                Assert.NotEqual(rms, pxp.RMSErrorRad);

                Field<RadioButton>(settings, "radioButtonGem").Checked = true;
                Assert.Equal((false, true), (pxp.IsAltAz, pxp.IsGEM));
                Field<CheckBox>(settings, "checkBoxPhiPosCW").Checked = false;
                Assert.False(pxp.PhiPosCW);
                Field<CheckBox>(settings, "checkBoxCustomPolarAltitude").Checked = true;
                Assert.True(pxp.UseCustomPolarAltitude);
                Assert.True(Field<TextBox>(settings, "textBoxCustomPolarAltitude").Enabled);
            }
        }

        [Fact]
        public void CalPointsAddEditAndSelectionGroups()
        {
            var pxp = Load(_file);
            var groups = new SelectionGroupForm(pxp);
            using (var points = new CalPointsForm(pxp, groups))
            {
                points.Show();
                var grid = Field<DataGridView>(points, "dataGridViewPoints");
                Call(points, "buttonAddPoint_Click", null, EventArgs.Empty);
                // The added point becomes point 33 and is the only one selected.
                Assert.Equal(33, pxp.NumCalPoints);
                Assert.Equal(33, grid.Rows.Count);
                Assert.Equal(new[] { 33 }, pxp.AllPointIndexes.Where(i => pxp.GetCalPoint(i).IsSelected));

                // An edited RA goes to the point and the model is fitted again.
                double error = pxp.GetCalPoint(3).DistErrRad;
                // Grid rows are 0-based and points 1-based, so row 2 is point 3. Adding 0.1 degree
                // (about 1.7e-3 rad) must raise its error by at least 1e-4.
                grid.Rows[2].Cells["columnRADegs"].Value = MathUtil.RadsToDegs(pxp.GetCalPoint(3).RA) + 0.1;
                Assert.InRange(pxp.GetCalPoint(3).DistErrRad, error + 1e-4, 1);

                PxpUtil.SelectOnly(pxp, 2, 5);
                // Points 2 and 5 show as grid rows 1 and 4.
                Assert.Equal(new[] { 1, 4 }, grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i));
                Field<TextBox>(groups, "textBoxGroupName").Text = "west";
                Call(groups, "buttonSaveSelection_Click", null, EventArgs.Empty);
                Call(points, "buttonInvertSelection_Click", null, EventArgs.Empty);
                // Inverting selects the other 31 of the 33 points; disabling them leaves 2 used.
                Call(points, "buttonDisableSelected_Click", null, EventArgs.Empty);
                Assert.Equal(2, pxp.NumPointsUsed);
                // Selecting the saved group "west" brings back points 2 and 5.
                Call(groups, "buttonSelectGroup_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 2, 5 }, PxpUtil.GetSelectedPoints(pxp).Select(pxp.GetCalPointIndex));
                Assert.Equal("west (2 points)", Field<ListBox>(groups, "listBoxGroups").Items[0].ToString());
            }
        }

        [Fact]
        public void OldCalPointsListUsesAndSelectsPoints()
        {
            var pxp = Load(_file);
            using (var old = new CalPointsFormOld(pxp, new SelectionGroupForm(pxp)))
            {
                var list = Field<ListView>(old, "listViewPoints");
                // SubItem 1 holds the name, and MakeModel named the third point "Star 3".
                Assert.Equal("Star 3", list.Items[2].SubItems[1].Text);
                list.Items[2].Checked = false;
                Assert.False(pxp.IsCalPointUsed(3));
                Assert.Equal("31 of 32 points used", Field<Label>(old, "labelSummary").Text);
            }
        }

        [Fact]
        public void ErrorGraphTermGraphAndScaleFactorSearch()
        {
            var pxp = new PointXPCore();
            // Overwrites the shared file with a model made with a phi scale factor of 1.0005, so
            // the search has something to find.
            FileIO.SaveCalFile(_file, MakeModel(1.0005));
            using (var main = new PointXP6MainForm(pxp))
            {
                Call(main, "OpenFile", _file);
                var graph = Field<GraphForm>(main, "_graphForm");
                pxp.UseCalPoint(1, false);
                // Paint rebuilds the curves, so point 1, disabled just before, lands in the
                // disabled series.
                Call(graph, "graph_Paint", null, null);
                Assert.Equal(31, Field<LineItem>(graph, "_enabledPoints").Points.Count);
                Assert.Equal(1, Field<LineItem>(graph, "_disabledPoints").Points.Count);

                var termGraph = Field<TermValueGraphForm>(main, "_termValueGraphForm");
                Call(termGraph, "buttonCapture_Click", null, EventArgs.Empty);
                Call(termGraph, "buttonCapture_Click", null, EventArgs.Empty);
                // Each capture adds one point to the first curve.
                Assert.Equal(2, Field<ZedGraphControl>(termGraph, "graph").GraphPane.CurveList[0].Points.Count);

                // The random search only keeps scale factors that lower the RMS error.
                var scale = Field<ScaleFactorForm>(main, "_scaleFactorForm");
                double rms = pxp.RMSErrorRad;
                Call(scale, "buttonStartStop_Click", null, EventArgs.Empty);
                // Up to 20 ticks, stopping once RMS has fallen by at least 0.1%.
                for (int i = 0; i < 20 && pxp.RMSErrorRad >= rms * 0.999; i++)
                    Call(scale, "timerOptimize_Tick", null, EventArgs.Empty);
                Assert.InRange(pxp.RMSErrorRad, 0, rms * 0.999);
                Assert.NotEqual(1.0, pxp.PhiScaleFactor);
            }
        }

        [Fact]
        public void SlewFormDrivesSimulatedElmoAndReopensModelWindow()
        {
            // Port 0 lets the simulator choose its ports; the TCP port is read from its "tcp"
            // output line.
            using (var sim = StartSimulator("elmo --udp-port 0 --tcp-port 0 --tcp-port2 0", "tcp", out int port))
            {
                var elmo = new ElmoCommSession(null);
                try
                {
                    elmo.ConnectTcp("127.0.0.1", port, false, true);
                    elmo.SyncCommStream();
                    // MO is set to 1 before the slew form sends any motion.
                    elmo.SetValue("MO", 1);
                    using (var slew = new PointXPSlewForm(elmo) { AxisCountsPerRev = 1000000 })
                    {
                        Call(slew, "skyViewer_SkyViewerMouseClick", null, new RaDec(Angle.FromHms("14 24 29.5"), Angle.FromDms("-11 23 01")), null, "", false, 0.0);
                        Assert.Equal("-11 23 01.0", Field<TextBox>(slew, "textBoxDecJ2000Degs").Text);
                        Call(slew, "timerRefresh_Tick", null, EventArgs.Empty);
                        Assert.Contains("Target RA: 14 24 29.5", Field<TextBox>(slew, "textBoxStatus").Text);

                        // The model answers "Password violation", so the target stays at 0 ticks.
                        Call(slew, "buttonGoto_Click", null, EventArgs.Empty);
                        // PA stays 0 while SP and MS show that a move was begun.
                        Assert.Equal((0, 55556, 2), (elmo.GetInt("PA"), elmo.GetInt("SP"), elmo.GetInt("MS")));
                        Call(slew, "buttonStop_Click", null, EventArgs.Empty);
                        // Polls for up to 5 seconds (100 × 50 ms) for the motion status to return
                        // to 0 after Stop.
                        for (int i = 0; i < 100 && elmo.GetInt("MS") != 0; i++)
                            Thread.Sleep(50);
                        Assert.Equal(0, elmo.GetInt("MS"));
                        // The refused model's rate is 0: the jog rate is written as 0 before BG.
                        elmo.SetValue("JP", 5);
                        Call(slew, "buttonSendRates_Click", null, EventArgs.Empty);
                        Assert.Equal(0, elmo.GetInt("JP"));

                        Call(slew, "viewModelToolStripMenuItem_Click", null, EventArgs.Empty);
                        Field<PXPLibWF.PointXP6MainForm>(slew, "_pxpForm").Close();
                        // The second click must bring back a window after the first was closed.
                        Call(slew, "viewModelToolStripMenuItem_Click", null, EventArgs.Empty);
                        Assert.True(Field<PXPLibWF.PointXP6MainForm>(slew, "_pxpForm").Visible);
                        Field<PXPLibWF.PointXP6MainForm>(slew, "_pxpForm").Close();
                    }
                }
                finally
                {
                    // Runs even when an assertion fails, so no simulator process outlives the
                    // test.
                    elmo.Disconnect();
                    sim.Kill();
                }
            }
        }
    }
}
