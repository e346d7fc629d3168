/*
 * Drives the Maestro tester form, its tool forms and the ZalteNo clients against a simulated
 * controller at 127.0.0.1. Private handlers and controls are reached through the Call and Field
 * reflection helpers. Most tests connect, enable a motor, command a motion, then poll bulk status
 * to see the result. Each test disconnects at its end. The find-home tests feed every status poll
 * to an adapter and step a yielding script until it finishes or 10 s pass. Script failures surface
 * as exceptions from the stepping loop.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlraDex.MaestroTester;
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;
using TalviRen.Hardware;
using TalviRen.Hardware.Elmo;
using TalviRen.Scripting;
using Xunit;
using ZalteNo;

namespace AlraDex.Tests
{
    /// <summary>
    /// The Maestro tester and the ZalteNo client against the MMCLibDotNET stand-in (its simulated
    /// controller answers at 127.0.0.1 with axes a01, a02 and the home sensor at 2000 counts).
    /// </summary>
    public class MaestroTests
    {
        /// <summary>
        /// Finds a public or private instance method by name and invokes it; exceptions raised
        /// inside the method arrive wrapped in TargetInvocationException, and a missing name fails
        /// on the null method.
        /// </summary>
        static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>
        /// Reads private instance fields only; a public field would not be found.
        /// </summary>
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>
        /// A client already connected to the simulated controller; the caller is responsible for
        /// calling Disconnect.
        /// </summary>
        static MaestroClient Connected()
        {
            var client = new MaestroClient();
            client.Connect("127.0.0.1");
            return client;
        }

        /// <summary>Polls the bulk status until the condition holds for axis 0 (or 5 s pass).</summary>
        static MaestroAxisStatus WaitFor(MaestroClient client, Func<MaestroAxisStatus, bool> done)
        {
            // The 5 s deadline is checked after the condition, and the last status is returned
            // even if the condition never held, so the caller's assertion reports the failure.
            var sw = Stopwatch.StartNew();
            MaestroAxisStatus s;
            // Each pass takes a fresh bulk status and tests axis 0 only.
            while (!done(s = client.GetBulkStatus().Axis[0]) && sw.ElapsedMilliseconds < 5000)
                Thread.Sleep(20);
            return s;
        }

        [Fact]
        public void TesterConnectsAndFillsTheStatusGrid()
        {
            using (var form = new MaestroTesterForm())
            {
                Field<ComboBox>(form, "comboBoxIPAddress").Text = "127.0.0.1";
                // Handlers are called with a null sender; they only use their own fields.
                Call(form, "buttonConnect_Click", null, EventArgs.Empty);
                // A handle of −1 means not connected.
                Assert.NotEqual(-1, form.MaestroHandle);
                // The controller has two axes, so axis slot 2 stays null.
                Assert.NotNull(form.Axis[0]);
                Assert.Null(form.Axis[2]);

                Call(form, "buttonMotorOn_Click", null, EventArgs.Empty);
                Call(form, "buttonBulkStatus_Click", null, EventArgs.Empty);
                var grid = Field<DataGridView>(form, "dataGridStatus");
                // Column 1 holds the values; the row numbers come from the form's private row
                // fields.
                Assert.Equal("Enabled", grid[1, Field<int>(form, "rowMotorState")].Value);
                Assert.Equal("4096", grid[1, Field<int>(form, "rowCountsPerRev")].Value.ToString());

                // Disconnecting resets the handle to −1.
                Call(form, "buttonDisconnect_Click", null, EventArgs.Empty);
                Assert.Equal(-1, form.MaestroHandle);
            }
        }

        [Fact]
        public void ConnectToAnAddressWithNoControllerFails()
        {
            // Exactly Exception, not a subtype, with the library's numeric code in its message.
            var ex = Assert.Throws<Exception>(() => new MaestroClient().Connect("127.0.0.2"));
            Assert.Contains("-3108", ex.Message);
        }

        [Fact]
        public void OperationModeSwitchesBetweenPreOpAndOperational()
        {
            var client = Connected();
            // Switches the network mode, then reads it back through the client to check that the
            // controller took the change.
            client.EnablePreOpMode();
            Assert.Equal(OperationMode.PreOp, client.GetOperationMode());
            client.EnableOperationalMode();
            Assert.Equal(OperationMode.Operational, client.GetOperationMode());
            client.Disconnect();
        }

        [Fact]
        public void GotoMovesTheAxisAndBulkStatusReportsIt()
        {
            var client = Connected();
            var axis = client.Axis[0];
            axis.EnableMotor();
            axis.EnableMotor(); // already on (2001) is not an error
            // Moves axis 0 to 3000 counts, with a velocity of 20000.
            axis.Goto(3000, 20000, 200000);
            // Status read right after the command already shows the target, before the move ends.
            var moving = client.GetBulkStatus().Axis[0];
            Assert.Equal(3000, moving.TargetPosCounts);
            // Polls until the position reaches the target, since the move runs in the controller.
            var s = WaitFor(client, a => a.PosCounts == 3000);
            Assert.Equal(3000, s.PosCounts);
            Assert.True(s.IsMotorEnabled);
            Assert.False(s.EmergencyStopPressed);
            // Goto the position it is at: the library's 1009 is swallowed.
            axis.Goto(3000, 20000);
            // The status must show the motor off after DisableMotor.
            axis.DisableMotor();
            Assert.False(client.GetBulkStatus().Axis[0].IsMotorEnabled);
            client.Disconnect();
        }

        [Fact]
        public void JogRunsUntilStopped()
        {
            var client = Connected();
            var axis = client.Axis[1];
            axis.EnableMotor();
            // Jogs axis 1 at −5000 counts per second until Stop.
            axis.Jog(-5000, 100000);
            Thread.Sleep(200);
            var s = client.GetBulkStatus().Axis[1];
            // During the jog, the status reports the commanded velocity and the continuous-motion
            // state.
            Assert.Equal(-5000, s.VelCountsPerSec);
            Assert.True(s.AxisStatus.HasFlag(MC_STATE_SINGLE.MC_STATE_CONTINUOUS_MOTION));
            axis.Stop();
            Thread.Sleep(200);
            s = client.GetBulkStatus().Axis[1];
            Assert.Equal(0, s.VelCountsPerSec);
            // At full speed 200 ms would cover 5000 × 0.2 = 1000 counts; more than 500 shows the
            // axis really moved in the negative direction.
            Assert.True(s.PosCounts < -500);
            client.Disconnect();
        }

        [Fact]
        public void MotionWithTheMotorOffIsAnMMCException()
        {
            var client = Connected();
            // With the motor never enabled, a jog raises MMCException carrying the library's error
            // −8.
            var ex = Assert.Throws<MMCException>(() => client.Axis[0].Jog(1000));
            Assert.Equal(-8, (int)ex.MMCError);
            // The raw single-axis object also throws when powering off an axis that is already
            // off.
            Assert.Throws<MMCException>(() => client.Axis[0].RawMMCSingleAxis.PowerOff(MC_BUFFERED_MODE_ENUM.MC_BUFFERED_MODE));
            client.Disconnect();
        }

        [Fact]
        public void ErrorCodeLookup()
        {
            // Codes outside the table give "Unknown error" instead of throwing.
            Assert.Contains("Segment length is zero", MaestroErrorCodes.GetString(MMCLibError.SAME_POSITION_RECEIVED_COMMAND));
            Assert.Equal("Unknown error", MaestroErrorCodes.Get(123456).ErrorText);
            Assert.Contains("Feedback is out of position limits", MaestroEmergencyCodes.GetString(0x8680));
        }

        [Fact]
        public void BulkReadParserReadsNodeMajorSignedValues()
        {
            // Six values with three per node, read node-major: node 0 holds 1, 0xFFFFFFFF, 3, and
            // node 1 holds 4, 5, 6; GetInt reinterprets 0xFFFFFFFF as −1.
            var parser = new MaestroBulkReadParser(new uint[] { 1, 0xFFFFFFFF, 3, 4, 5, 6 }, 3);
            Assert.Equal(-1, parser.GetInt(0, 1));
            Assert.Equal(5u, parser.GetUInt(1, 1));
            // Index 35 with 16 values per node gives node 35 / 16 = 2 and value 35 mod 16 = 3.
            MaestroBulkReadParser.IndexToNodeAndValueNumber(35, 16, out int node, out int value);
            Assert.Equal(2, node);
            Assert.Equal(3, value);
        }

        [Fact]
        public void SetEncoderAndLimits()
        {
            var client = Connected();
            var axis = client.Axis[0];
            axis.EnableMotor();
            // Redefines the current position as 5000 counts without moving, and the motor stays
            // enabled.
            axis.SetEncoderUsingHM(5000);
            var s = client.GetBulkStatus().Axis[0];
            Assert.Equal(5000, s.PosCounts);
            Assert.True(s.IsMotorEnabled);

            // The limit can be read back at once; a goto past it stops at 5500.
            axis.SetPositiveLimit(5500);
            Assert.Equal(5500, axis.GetPositiveLimit());
            axis.Goto(8000, 50000, 500000);
            // Waits for the discrete motion to end instead of for a position, since the target
            // 8000 is never reached.
            s = WaitFor(client, a => !a.AxisStatus.HasFlag(MC_STATE_SINGLE.MC_STATE_DISCRETE_MOTION));
            Assert.Equal(5500, s.PosCounts);
            client.Disconnect();
        }

        /// <summary>
        /// Wraps axis 0 in the find-home adapter, enables its motor and overrides four defaults
        /// with faster speeds and a 4000-count search, so that the 2000-count sensor is reached
        /// within the run time.
        /// </summary>
        static FindHomeScript StartFindHome(MaestroClient client, out MaestroFindHomeAxisAdapter adapter, System.Text.StringBuilder log)
        {
            adapter = new MaestroFindHomeAxisAdapter(client.Axis[0]);
            client.Axis[0].EnableMotor();
            var p = FindHomeScriptParams.PW1000FocuserDefaults;
            p.InitialVelocityUnitsPerSecond = 5000;
            p.FinalApproachVelocityUnitsPerSecond = 2000;
            p.MaxPositiveInitialSearchDistance = 4000;
            p.FinalGotoVelocityPerSecond = 50000;
            var script = new FindHomeScript(adapter) { Params = p };
            // Script messages are collected in the log the tests search later.
            script.MessageLogged += text => log.AppendLine(text);
            return script;
        }

        /// <summary>
        /// Each pass hands the latest axis status to the adapter before stepping, so the script
        /// decides on current data. Step sets the script to null when it ends, and exceptions from
        /// the script propagate to the caller.
        /// </summary>
        static void RunScript(MaestroClient client, MaestroFindHomeAxisAdapter adapter, FindHomeScript script)
        {
            var sw = Stopwatch.StartNew();
            while (script != null && sw.ElapsedMilliseconds < 10000)
            {
                adapter.AxisStatusReceived(client.GetBulkStatus().Axis[0]);
                YieldScript.Step(ref script);
                Thread.Sleep(20);
            }
            // Fails if the script is still running after 10 s.
            Assert.Null(script);
        }

        [Fact]
        public void FindHomeFindsTheSensorSetsEncoderAndGoesToTarget()
        {
            var client = Connected();
            var log = new System.Text.StringBuilder();
            var script = StartFindHome(client, out var adapter, log);
            RunScript(client, adapter, script);
            Assert.Contains("Homing complete", log.ToString());
            var s = client.GetBulkStatus().Axis[0];
            // The final position and the positive limit come from the homing parameters, none of
            // which the test overrides.
            Assert.Equal(5000, s.PosCounts);
            Assert.Equal(30000, client.Axis[0].GetPositiveLimit());
            client.Disconnect();
        }

        [Fact]
        public void FindHomeFailsOnAMotorError()
        {
            var client = Connected();
            // The drive's position range ends before the home sensor: the search faults the motor.
            client.Axis[0].SendElmoCommand("VH[3]=1000");
            var log = new System.Text.StringBuilder();
            var script = StartFindHome(client, out var adapter, log);
            // The script's motor-error failure surfaces as an InvalidOperationException from
            // RunScript.
            var ex = Assert.Throws<InvalidOperationException>(() => RunScript(client, adapter, script));
            Assert.Contains("motor error", ex.Message);
            Assert.Contains("Feedback is out of position limits", log.ToString());
            // The drive's error stays set after the script has stopped.
            Assert.True(client.GetBulkStatus().Axis[0].HasError);
            client.Disconnect();
        }

        [Fact]
        public void ToolFormsRunAgainstTheConnectedTester()
        {
            using (var form = new MaestroTesterForm())
            {
                Field<ComboBox>(form, "comboBoxIPAddress").Text = "127.0.0.1";
                // The tool forms below share the connection opened here.
                Call(form, "buttonConnect_Click", null, EventArgs.Empty);

                // Exec: commands run through SDO, stopping at the first the drive rejects.
                using (var exec = new MaestroExecForm(form))
                    Assert.Equal(2, exec.RunCommands(form.Axis[0], "# set and read back\nHF[2]=123\nHF[2]\nNOT A COMMAND\nSO"));

                // Reads the axis parameters as text; the positive limit is expected at its large
                // default.
                using (var parameters = new MaestroGetParameterForm(form.Axis[0]))
                    Assert.Contains("MMC_POSITIVE_POSITION_LIMIT_31 = 10000000000", parameters.ReadParameters());

                // Modbus: start the server, write the 20 registers, read them back decoded.
                using (var modbus = new ModbusForm(form))
                {
                    // Order matters: server started, then the registers written, then read back
                    // and decoded into the status box.
                    Call(modbus, "buttonStartServer_Click", null, EventArgs.Empty);
                    Call(modbus, "buttonSetValues_Click", null, EventArgs.Empty);
                    Call(modbus, "GetValues");
                    var status = Field<TextBox>(modbus, "textBoxStatus").Text;
                    Assert.Contains("ErrorID: 0", status);
                    Assert.DoesNotContain("ERROR", status);
                }

                // Comm stats from two bulk polls.
                var stats = new MaestroNetworkCommStatsForm(form);
                // Each client wraps the form's existing handle instead of connecting again.
                stats.AddBulkStatus(new MaestroClient(form.MaestroHandle).GetBulkStatus());
                stats.AddBulkStatus(new MaestroClient(form.MaestroHandle).GetBulkStatus());
                // Two polls and no communication errors on the second axis.
                Assert.Contains("Polls: 2", stats.StatsText());
                Assert.Contains("Axis 1: comm error in 0 polls", stats.StatsText());
                // Disposed by hand because it is not in a using block.
                stats.Dispose();
                Call(form, "buttonDisconnect_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void PvtTablePlaysBackOnAxis0()
        {
            using (var form = new MaestroTesterForm())
            {
                Field<ComboBox>(form, "comboBoxIPAddress").Text = "127.0.0.1";
                Call(form, "buttonConnect_Click", null, EventArgs.Empty);
                Call(form, "buttonMotorOn_Click", null, EventArgs.Empty);
                using (var pvt = new PvtForm(form))
                {
                    // Rows of time, position and velocity after a comment line; the motion ends at
                    // 0.4 s at position 400.
                    Field<TextBox>(pvt, "textBoxPvtTable").Text = "# t, p, v\n0, 0, 0\n0.2, 100, 1000\n0.4, 400, 0\n";
                    // Allocate, populate, then move: the table has to exist and be filled before
                    // playback starts.
                    Call(pvt, "buttonAllocateTable_Click", null, EventArgs.Empty);
                    Call(pvt, "buttonPopulateTable_Click", null, EventArgs.Empty);
                    Call(pvt, "buttonMove_Click", null, EventArgs.Empty);
                    // Waits past the table's 0.4 s end before reading the position.
                    Thread.Sleep(600);
                    Assert.Equal(400, new MaestroClient(form.MaestroHandle).GetBulkStatus().Axis[0].PosCounts);
                    // Frees the table before the form is disposed.
                    Call(pvt, "buttonUnloadTable_Click", null, EventArgs.Empty);
                }
                Call(form, "buttonDisconnect_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void SimpleClientConnectsAndTakesTheNetworkToPreOp()
        {
            var client = new SimpleMaestroClient();
            var log = new System.Text.StringBuilder();
            client.MessageLogged += text => log.AppendLine(text);
            client.Connect("127.0.0.1", 4000);
            // Tries to take the network to PreOp; the result is reported only through the log.
            client.BestEffortPreOpMode();
            client.Disconnect();
            Assert.Contains("Operation mode: PreOp", log.ToString());
            // Disconnect leaves the client marked as not connected.
            Assert.False(client.IsConnected);
        }

        [Fact]
        public void CustomBulkGetKeepsTo32Parameters()
        {
            using (var form = new MaestroTesterForm())
            {
                Field<ComboBox>(form, "comboBoxIPAddress").Text = "127.0.0.1";
                Call(form, "buttonConnect_Click", null, EventArgs.Empty);
                // The tester creates its custom bulk-get form itself and keeps it in a private
                // field.
                var bulk = Field<CustomBulkGetForm>(form, "_customBulkGetForm");
                // Three standard sets are 45 parameters; the grid and the request have 32 slots.
                for (int i = 0; i < 3; i++)
                    Call(bulk, "buttonStandardSet_Click", null, EventArgs.Empty);
                Call(bulk, "buttonBulkGet_Click", null, EventArgs.Empty);
                // The list of parameters to read is cut at 32 even though 45 were chosen.
                Assert.Equal(32, Field<System.Collections.Generic.List<NC_PARAM_NAMES_ENUM>>(bulk, "_paramsToRead").Count);
                Call(form, "buttonDisconnect_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void DegreesModeMovesByTheExactCountsPerDegree()
        {
            using (var form = new MaestroTesterForm())
            {
                Field<ComboBox>(form, "comboBoxIPAddress").Text = "127.0.0.1";
                Call(form, "buttonConnect_Click", null, EventArgs.Empty);
                // Degrees mode makes ReadMoveParams convert the entered position to counts.
                Field<RadioButton>(form, "radioDegs").Checked = true;
                Field<NumericUpDown>(form, "numericGotoPos").Value = 90;
                // 4096 counts per rev: 90 degrees are 1024 counts.
                Assert.Equal(1024, (double)Call(form, "ReadMoveParams"), 6);
                // Disconnects so the next test can connect again.
                Call(form, "buttonDisconnect_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void PvtTableGeneratedUnderACommaDecimalCultureLoads()
        {
            // Saves the thread culture and switches to de-DE, where the decimal separator is a
            // comma.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                using (var form = new MaestroTesterForm())
                using (var pvt = new PvtForm(form))
                {
                    // Generates a table from the function of x.
                    Field<ComboBox>(pvt, "comboBoxFunc").Text = "500*cos(x)";
                    Call(pvt, "buttonGenerateFromFunc_Click", null, EventArgs.Empty);
                    // ParsePvtTable returns a flat array of time, position and velocity triples,
                    // so indexes 3 and 4 are the second row's time and position; they must come
                    // back correctly even though de-DE is active.
                    var table = (double[])Call(pvt, "ParsePvtTable", Field<TextBox>(pvt, "textBoxPvtTable").Text);
                    Assert.Equal(0.5, table[3]);
                    Assert.Equal(500 * Math.Cos(0.5), table[4], 9);
                }
            }
            finally
            {
                // Restores the saved culture so that later tests on this thread are unaffected.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
