/*
 * Drives AscomClientForm against the telescope driver registered as ProgId by setting its private
 * controls and calling its private click and timer handlers directly, then checks the driver
 * through the form's _tele field. CreateConnected types the ProgID, then clicks Create and Connect
 * in that order, and the returned form belongs to the caller, who disposes it. Timer ticks are
 * called by hand, so the status grid refreshes at once and not on a clock. Motion tests depend on
 * real time passing (Sleep and WaitUntil), so positions are checked against ranges rather than
 * exact values.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlraDex.AscomClient;
using TalviRen;
using TalviRen.ComWrappers.ASCOM;
using TalviRen.Config;
using Xunit;
using static AlraDex.Tests.TestUtil;

namespace AlraDex.Tests
{
    /// <summary>
    /// The ASCOM client against the stand-in driver AscomSim.Telescope (stubs/AscomSimTelescope,
    /// copied beside the program), found by ProgID as under Mono there is no COM.
    /// </summary>
    public class AscomTests
    {
        const string ProgId = "AscomSim.Telescope";

        /// <summary>
        /// Runs the named private handler as a click would, with a null sender and empty args; the
        /// method is found by its name string, so renaming a handler in the form breaks the test
        /// only when it runs.
        /// </summary>
        static void Click(AscomClientForm form, string handler) => Call(form, handler, null, EventArgs.Empty);

        /// <summary>
        /// Finds the status row whose second column equals rowName and returns its third column;
        /// with no match it returns null, so an Equal check fails instead of throwing.
        /// </summary>
        static string Cell(AscomClientForm form, string rowName)
        {
            foreach (DataGridViewRow row in Field<DataGridView>(form, "dataGridTelescopeStatus").Rows)
                if ((string)row.Cells[1].Value == rowName)
                    return (string)row.Cells[2].Value;
            return null;
        }

        /// <summary>
        /// Polls every 20 ms until done is true or ms have passed, then checks once more, so a
        /// condition that becomes true right at the deadline still passes; the default of 3000 ms
        /// allows about 150 polls.
        /// </summary>
        static bool WaitUntil(Func<bool> done, int ms = 3000)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
                Thread.Sleep(20);
            return done();
        }

        static AscomClientForm CreateConnected()
        {
            var form = new AscomClientForm();
            Field<ComboBox>(form, "comboBoxTelescopeDriver").Text = ProgId;
            Click(form, "buttonTelescopeCreate_Click");
            Click(form, "buttonTelescopeConnect_Click");
            return form;
        }

        static IAscomTelescope Tele(AscomClientForm form) => Field<IAscomTelescope>(form, "_tele");

        [Fact]
        public void SavedDriverIsListed_ConnectShowsInAutoRefreshedGridAndGraph()
        {
            // Writes the config file the form reads when it is built, so the driver combo should
            // already show ProgId before any click; the file under the home folder keeps this
            // value after the test.
            var config = new Configuration(Path.Combine(Paths.ZenbeTroHomeDir, "AscomClientTester.cfg"));
            config.Load();
            config.Set("TelescopeDriver", ProgId);
            config.Save();
            using (var form = new AscomClientForm())
            {
                var combo = Field<ComboBox>(form, "comboBoxTelescopeDriver");
                Assert.Equal(ProgId, combo.Text);
                Assert.Contains(ProgId, combo.Items.Cast<string>());
                Click(form, "buttonTelescopeCreate_Click");
                var graph = Field<AscomGraphForm>(form, "_graphForm");
                graph.Show();
                graph.SetDisplayedValueY1("Connected");
                // Disconnecting and ticking first makes the graph's first point False, plotted as
                // 0; after Connect and a second tick the next point is True, plotted as 1, which
                // the "0 1" check expects.
                Click(form, "buttonTelescopeDisconnect_Click");
                Click(form, "timerRefresh_Tick");
                Assert.Equal("False", Cell(form, "Connected"));
                Click(form, "buttonTelescopeConnect_Click");
                Click(form, "timerRefresh_Tick");
                Assert.Equal("True", Cell(form, "Connected"));
                Assert.Contains("(", Cell(form, "Declination"));

                var pane = Field<ZedGraph.ZedGraphControl>(graph, "graph").GraphPane;
                var points = pane.CurveList[0].Points;            // the bool plotted as a number
                Assert.Equal("0 1", $"{points[0].Y} {points[1].Y}");
                Assert.NotEmpty(pane.GraphObjList);                // event markers
                graph.Dispose();
            }
        }

        [Fact]
        public void CreateUnknownProgId_IsLoggedNotThrown()
        {
            // The factory throws ArgumentException for an unknown ProgID, but the form's Create
            // handler must catch it, write the name to the log and leave _tele null.
            Assert.Throws<ArgumentException>(() => AscomTelescope.Create("No.Such.Telescope"));
            using (var form = new AscomClientForm())
            {
                Field<ComboBox>(form, "comboBoxTelescopeDriver").Text = "No.Such.Telescope";
                Click(form, "buttonTelescopeCreate_Click");
                Assert.Null(Field<object>(form, "_tele"));
                Assert.Contains("No.Such.Telescope", Field<TextBox>(form, "textBoxLog").Text);
                // With no telescope created, Setup should log a line containing "Error after" and
                // not throw.
                Click(form, "buttonTelescopeSetup_Click");
                Assert.Contains("Error after", Field<TextBox>(form, "textBoxLog").Text);
            }
        }

        [Fact]
        public void SlewToRaDec_MovesTowardTarget_AbortStops()
        {
            using (var form = CreateConnected())
            {
                var tele = Tele(form);
                double dec0 = tele.Declination;
                Field<TextBox>(form, "textBoxTeleSlewCoordAsyncRa").Text = "6:00:00";
                Field<TextBox>(form, "textBoxTeleSlewCoordAsyncDec").Text = "80:00:00";
                Click(form, "buttonTeleSlewToCoordAsync_Click");
                Thread.Sleep(300);
                Assert.True(tele.Slewing);
                // Read as low 80 and high dec0 - 0.5: the start declination must be above 80.5°,
                // and after 300 ms the mount must have moved at least 0.5° toward the 80° target
                // without passing it.
                Assert.InRange(tele.Declination, 80.0, dec0 - 0.5);
                // The RA text "6:00:00" is parsed to 6.0 hours, checked to 6 decimals.
                Assert.Equal(6.0, tele.TargetRightAscension, 6);

                Click(form, "buttonTeleAbortSlew_Click");
                // Declination is read right after the abort, and it must stay the same over the
                // next 200 ms.
                double dec1 = tele.Declination;
                Thread.Sleep(200);
                Assert.False(tele.Slewing);
                Assert.Equal(dec1, tele.Declination, 6);
            }
        }

        [Fact]
        public void SlewToAltAz_ArrivesAtTarget()
        {
            using (var form = CreateConnected())
            {
                var tele = Tele(form);
                Field<TextBox>(form, "textBoxTeleSlewToAltAzAsyncAzm").Text = "0:00:00";
                Field<TextBox>(form, "textBoxTeleSlewToAltAzAsyncAlt").Text = "49:00:00";
                Click(form, "buttonSlewToAltAzAsync_Click");
                Assert.True(WaitUntil(() => !tele.Slewing));
                Assert.Equal(49.0, tele.Altitude, 3);
                // An azimuth at north can read just under 360, so the distance to north is min(az,
                // 360 - az); for example, 359.9995 gives 0.0005, which is under 0.001.
                Assert.True(Math.Min(tele.Azimuth, 360 - tele.Azimuth) < 0.001);
            }
        }

        [Fact]
        public void Tracking_HoldsRa_WithoutItRaFollowsTheSky()
        {
            using (var form = CreateConnected())
            {
                var tele = Tele(form);
                Click(form, "buttonTeleTrackingOn_Click");
                double ra0 = tele.RightAscension;
                Thread.Sleep(500);
                Assert.True(tele.Tracking);
                // With tracking on, RA stays fixed to 6 decimal places of an hour over 500 ms.
                Assert.Equal(ra0, tele.RightAscension, 6);

                Click(form, "buttonTeleTrackingOff_Click");
                ra0 = tele.RightAscension;
                Thread.Sleep(500);
                // With tracking off, a fixed pointing's RA rises with sidereal time: 500 ms is
                // about 0.5 s of RA, or 0.5/3600 h, and the upper bound of 2 s allows for slow
                // timing.
                Assert.InRange(tele.RightAscension - ra0, 0.5 / 3600, 2.0 / 3600);
            }
        }

        [Fact]
        public void SetPark_FindHome_Park_Unpark()
        {
            using (var form = CreateConnected())
            {
                var tele = Tele(form);
                // The mount is expected at home right after connecting.
                Assert.True(tele.AtHome);
                // Turns the secondary axis at -4 for about 300 ms so the park position saved next
                // differs from home, and Park then has a real move to make.
                tele.MoveAxis(TelescopeAxes.axisSecondary, -4);
                Thread.Sleep(300);
                tele.AbortSlew();
                double parkDec = tele.Declination;
                Click(form, "buttonSetPark_Click");

                Click(form, "buttonFindHome_Click");
                Assert.True(WaitUntil(() => tele.AtHome));
                Click(form, "buttonPark_Click");
                Assert.True(WaitUntil(() => tele.AtPark));
                Assert.Equal(parkDec, tele.Declination, 6);
                // Any slew is expected to throw while the mount is parked.
                Assert.ThrowsAny<Exception>(() => tele.SlewToAltAzAsync(0, 49));

                Click(form, "buttonUnpark_Click");
                Assert.False(tele.AtPark);
            }
        }

        [Fact]
        public void MoveAxis_TurnsAtRate_ZeroStops()
        {
            using (var form = CreateConnected())
            {
                var tele = Tele(form);
                double dec0 = tele.Declination;
                Field<TextBox>(form, "textBoxMoveAxisIndex").Text = "1";
                Field<TextBox>(form, "textBoxMoveAxisRate").Text = "-2";
                Click(form, "buttonMoveAxis_Click");
                Thread.Sleep(500);
                Assert.True(tele.Slewing);
                // Index 1 is the secondary axis; at rate -2 for about 500 ms the declination drops
                // near 1°, and the range of 0.8 to 1.6 allows for timing slack.
                Assert.InRange(dec0 - tele.Declination, 0.8, 1.6);
                Field<TextBox>(form, "textBoxMoveAxisRate").Text = "0";
                Click(form, "buttonMoveAxis_Click");
                // Rate 0 must stop the motion at once, because Slewing is checked with no wait.
                Assert.False(tele.Slewing);
            }
        }
    }
}
