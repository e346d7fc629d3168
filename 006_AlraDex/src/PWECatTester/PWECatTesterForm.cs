/*
 * Drives a desktop test client for a PWECat server. One TCP session (_comm), wrapped by a
 * PWECatClient, sends commands, while status comes either from TCP polling or from a UDP receiver.
 * The connect handler sets endianness, connects, reads version, scaling and axis count, and
 * rebuilds one grid column per axis. A timer then pulls the latest status on each tick, and
 * ReportStatus writes it into fixed rows whose indices SetupDataGrid records. Move buttons turn
 * the goto inputs into counts using CountsPerRev, and most command handlers run inside LogIfError
 * so failures land in the log box instead of throwing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Config;
using TalviRen.Datastruct;
using TalviRen.Maths;
using TalviRen.Hardware.Elmo;
using TalviRen.Hardware.PWECat;
using TalviRen.UserControls;

namespace AlraDex.PWECatTester
{
    public partial class PWECatTesterForm : Form
    {
        /// <summary>
        /// The TCP session. The client, the raw command form and EnableDisableControls' connected
        /// check all use this same instance.
        /// </summary>
        PWECatCommSession _comm = new PWECatCommSession();
        /// <summary>
        /// Created in the constructor around _comm with little-endian encoding; buttonConnect_Click
        /// may change its Endianness before each connect.
        /// </summary>
        PWECatClient _client;
        /// <summary>
        /// Holds the last used server address across runs. It is loaded on Load and saved on
        /// connect and on close.
        /// </summary>
        Configuration _config = new Configuration("PWECatTester.cfg");
        /// <summary>
        /// Alternative status source. The timer uses it only when TCP status is off or not
        /// connected and the receiver is listening.
        /// </summary>
        PWECatUdpReceiver _udpReceiver = new PWECatUdpReceiver();
        /// <summary>
        /// Encoder counts per revolution, read from the server on connect. It starts at 1, so
        /// before a connect degree inputs scale as if one revolution were one count, e.g. 45
        /// degrees becomes 45/360*1 before rounding.
        /// </summary>
        int CountsPerRev = 1;

        #region Layout

        /// <summary>
        /// Row indices into dataGridStatus. Each is -1 until SetupDataGrid assigns the index its
        /// label row got, and ReportStatus writes by these indices, so the grid must be set up
        /// before the first status arrives.
        /// </summary>
        int rowUdpReceiveCount = -1;
        int rowPDORoundTripMsec = -1;
        int rowDCTime = -1;
        int rowDCDateTime = -1;

        int rowMasterReceiveTimeUsec = -1;
        int rowMasterReceiveDateTime = -1;
        int rowDCMinusReceiveTime = -1;
        int rowTcpStatusRoundTripMsec = -1;

        int rowLocalReceiveDateTime = -1;
        int rowLocalMinusMasterMsec = -1;

        int rowTotalLoops = -1;
        int rowLastCycleTimeUsec = -1;

        int rowBenchmarkAUsec = -1;
        int rowBenchmarkBUsec = -1;
        int rowBenchmarkCUsec = -1;
        int rowBenchmarkDUsec = -1;

        int rowNumAxes = -1;

        int rowMotorState = -1;
        int rowCountsPerRev = -1;
        int rowPositionCounts = -1;
        int rowPositionDegs = -1;
        int rowDemandPositionCounts = -1;
        int rowDemandPositionDegs = -1;
        int rowFollowingErrorCounts = -1;
        int rowFollowingErrorArcsec = -1;
        int rowVelocityCounts = -1;
        int rowVelocityDegs = -1;
        int rowDemandVelocityCounts = -1;
        int rowDemandVelocityDegs = -1;
        int rowRequestedPositionCounts = -1;
        int rowRequestedVelocityCounts = -1;
        int rowRequestedAccelCounts = -1;
        int rowRequestedDecelCounts = -1;
        int rowTorque = -1;
        int rowContinuousCurrentAmps = -1;
        int rowCurrentAmps = -1;
        int rowStatusWordStr = -1;
        int rowStatusRegisterStr = -1;
        int rowControlWordStr = -1;
        int rowInputs = -1;
        int rowInput1 = -1;
        int rowInput2 = -1;
        int rowEStop = -1;

        /// <summary>
        /// Runs once from the constructor. Rows are appended in the order listed, so this order is
        /// the on-screen order; reordering lines only changes layout, since each index is captured
        /// from Rows.Add.
        /// </summary>
        void SetupDataGrid()
        {
            // Rows.Add with one value fills column 0 (the name column) and returns the new row's
            // index.
            Func<string, int> add = name => dataGridStatus.Rows.Add(name);

            rowUdpReceiveCount = add("UDP received count");
            rowPDORoundTripMsec = add("PDO round trip (msec)");
            rowDCTime = add("DC time (nsec)");
            rowDCDateTime = add("DC datetime");
            rowMasterReceiveTimeUsec = add("Master recv timestamp (usec)");
            rowMasterReceiveDateTime = add("Master recv datetime");
            rowDCMinusReceiveTime = add("DC - Master recv delta (msec)");
            rowTcpStatusRoundTripMsec = add("TCP status round-trip (msec)");
            rowLocalReceiveDateTime = add("Local recv datetime");
            rowLocalMinusMasterMsec = add("Local - Master recv delta (msec)");
            rowTotalLoops = add("Total loops");
            rowLastCycleTimeUsec = add("Last cycle time (usec)");
            rowBenchmarkAUsec = add("Benchmak A (usec)");
            rowBenchmarkBUsec = add("Benchmak B (usec)");
            rowBenchmarkCUsec = add("Benchmak C (usec)");
            rowBenchmarkDUsec = add("Benchmak D (usec)");
            rowNumAxes = add("Num axes");
            // Separates server-wide rows from per-axis rows. Filling columns 1 and 2 relies on the
            // grid having at least three columns at this point, which the designer-created columns
            // provide.
            int sepRow = add("----------");
            SetDataGrid(sepRow, 1, "----------");
            SetDataGrid(sepRow, 2, "----------");
            rowMotorState = add("Motor state");
            rowCountsPerRev = add("Counts per rev");
            rowPositionCounts = add("Position (counts)");
            rowPositionDegs = add("Position (degs)");
            rowDemandPositionCounts = add("Demand position (counts)");
            rowDemandPositionDegs = add("Demand position (degs)");
            rowFollowingErrorCounts = add("Follow error (counts)");
            rowFollowingErrorArcsec = add("Follow error (arcsec)");
            rowVelocityCounts = add("Velocity (counts/sec)");
            rowVelocityDegs = add("Velocity (degs/sec)");
            rowDemandVelocityCounts = add("Demand Velocity (counts/sec)");
            rowDemandVelocityDegs = add("Demand Velocity (degs/sec)");
            rowRequestedPositionCounts = add("Requested Position (counts)");
            rowRequestedVelocityCounts = add("Requested Velocity (counts/sec)");
            rowRequestedAccelCounts = add("Requested Accel (counts)");
            rowRequestedDecelCounts = add("Requested Decel (counts)");
            rowTorque = add("Torque");
            rowContinuousCurrentAmps = add("Continuous current (amps)");
            rowCurrentAmps = add("Current (amps)");
            rowStatusWordStr = add("Status word");
            // The three word rows hold several lines of text (hex, binary, decoded text). They get
            // wrapping, a fixed tall height and top alignment, while the name cell stays
            // vertically centred.
            var dgvr = dataGridStatus.Rows[rowStatusWordStr];
            dgvr.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvr.Height = 150;
            dgvr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            dgvr.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowStatusRegisterStr = add("Status register");
            dgvr = dataGridStatus.Rows[rowStatusRegisterStr];
            dgvr.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvr.Height = 350;
            dgvr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            dgvr.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowControlWordStr = add("Control word");
            dgvr = dataGridStatus.Rows[rowControlWordStr];
            dgvr.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvr.Height = 150;
            dgvr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            dgvr.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowInputs = add("Inputs");
            rowInput1 = add("Input 1");
            rowInput2 = add("Input 2");
            rowEStop = add("E-Stop Button");
            // Header clicks are used to select an axis, so sorting is turned off; sorting would
            // also reorder rows away from the stored row indices.
            DisableHeaderClickSorting();
        }

        /// <summary>
        /// Drops every column except column 0 (names). It removes from the end, so the remaining
        /// columns keep their indices during the loop. Values in removed columns are lost.
        /// </summary>
        void RemoveAxisStatusColumns()
        {
            while (dataGridStatus.Columns.Count > 1)
            {
                int column = dataGridStatus.Columns.Count - 1;
                dataGridStatus.Columns.RemoveAt(column);
            }
        }

        /// <summary>
        /// Adds one column per axis after the name column, so axis i lands at grid column i+1,
        /// which ReportStatus and HighlightSelectedAxisColumn both assume. Zero axes adds nothing.
        /// </summary>
        void AddAxisStatusColumns(int numAxes)
        {
            for (int i = 0; i < numAxes; i++)
            {
                string name = string.Format("Axis {0}", i);
                int column = dataGridStatus.Columns.Add("col_axis" + i, name);
                var dgvc = dataGridStatus.Columns[column];
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        void DisableHeaderClickSorting()
        {
            for (int i = 0; i < dataGridStatus.Columns.Count; i++)
            {
                var dgvc = dataGridStatus.Columns[i];
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// DataGridView's indexer takes the column first, then the row; this wrapper takes the row
        /// first.
        /// </summary>
        void SetDataGrid(int row, int column, object value)
        {
            dataGridStatus[column, row].Value = value;
        }

        /// <summary>
        /// The colour is set on the cell's own style, so it overrides, for that cell, the column
        /// default colour set by HighlightSelectedAxisColumn.
        /// </summary>
        void SetDataGrid(int row, int column, object value, Color backColor)
        {
            SetDataGrid(row, column, value);
            dataGridStatus[column, row].Style.BackColor = backColor;
        }

        #endregion

        #region Config

        /// <summary>
        /// Load runs before Get; the fallback default is used when the key is absent.
        /// </summary>
        void ReadConfig()
        {
            _config.Load();
            comboBoxIPAddress.Text = _config.Get("IpAddress", "192.168.10.70");
        }

        /// <summary>
        /// Failures go only to Trace, so connecting and closing continue even if the config cannot
        /// be written.
        /// </summary>
        void WriteConfig()
        {
            try
            {
                _config.Set("IpAddress", comboBoxIPAddress.Text);
                _config.Save();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Error writing config: " + ex);
            }
        }

        #endregion

        /// <summary>
        /// InitializeComponent must come first because SetupDataGrid and UpdateMoveUnits touch
        /// designer controls. The designer enables the timer, but its ticks are processed only once
        /// the message loop runs, after the grid rows exist.
        /// </summary>
        public PWECatTesterForm()
        {
            InitializeComponent();
            _client = new PWECatClient(_comm, Endianness.LittleEndian);
            SetupDataGrid();
            UpdateMoveUnits();
        }

        /// <summary>
        /// Zero-based axis from the numeric input, cast to byte so only its low 8 bits are kept.
        /// </summary>
        byte SelectedAxisIndex
        {
            get => (byte)numericSelectedAxis.IntValue;
        }

        void Log(string text)
        {
            textBoxLog.AppendText(text + Environment.NewLine);
        }

        /// <summary>
        /// Wraps a command so any exception message goes to the log; the handler then returns
        /// normally with nothing else reported.
        /// </summary>
        void LogIfError(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
        }

        /// <summary>
        /// Config is saved first, so the typed address persists even if the connection fails. Each
        /// later step needs the earlier ones to succeed; any exception skips the rest, is logged,
        /// and Disconnect closes both the TCP session and the UDP listener.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // Config
                WriteConfig();

                // Endianness
                var endianness = Endianness.LittleEndian;
                // Forcing big-endian also suppresses auto-detection below, so the forced setting
                // stands.
                if (forceBigEndianEncodingToolStripMenuItem.Checked)
                {
                    endianness = Endianness.BigEndian;
                }
                _client.Endianness = endianness;

                // Connect over TCP
                Log("Connecting to PWECat server at " + comboBoxIPAddress.Text);
                // The server port is fixed here; only the address can be edited.
                _comm.Connect(comboBoxIPAddress.Text, 5500);

                // Ensure we are talking with same endianness the server is using
                if (autodetectEndiannessToolStripMenuItem.Checked &&
                    !forceBigEndianEncodingToolStripMenuItem.Checked)
                {
                    Log("Determining endianness...");
                    // Runs after Connect because detection talks to the server, and it replaces
                    // the encoding chosen above.
                    endianness = _client.DetectAndSetEndianness();
                    Log($"Detected {endianness} server");
                }

                // Version
                Log("Retrieving version...");
                string version = _client.GetVersionString();
                Log("Version: " + version);

                // Payload test
                string payloadTestResult = _client.TestPayload();
                Log("Payload test results:");
                Log(payloadTestResult);

                // Counts per rev
                Log("Retrieving axis scaling factor for first axis...");
                // Queries with argument 1 only, and the result is used for every axis's degree
                // conversion and display.
                CountsPerRev = _client.GetCountsPerRev(1);
                Log($"Counts per rev: {CountsPerRev}");

                // Status is read once here to learn the axis count, and the grid's axis columns
                // are then rebuilt to match it.
                var status = _client.GetStatus(CountsPerRev);
                Log(string.Format("{0} axes detected", status.NumAxes));
                RemoveAxisStatusColumns();
                AddAxisStatusColumns(status.NumAxes);

                // With TCP status off, the timer has no other source, so the UDP listener is
                // opened here from the bound address and port inputs.
                if (!useTCPStatusToolStripMenuItem.Checked)
                {
                    _udpReceiver.Listen(textBoxBoundIPAddress.Text, numericBoundPort.IntValue);
                    Log($"Listening for status on UDP port {_udpReceiver.LocalEndPoint}");
                }

                if (autoCyclicOnToolStripMenuItem.Checked)
                {
                    Log("Enabling cyclic mode if needed");
                    _client.SetCyclicMode(true);
                }
            }
            catch (Exception ex)
            {
                Log("Error opening connection: " + ex.Message);

                Disconnect();
            }
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            Disconnect();
        }

        /// <summary>
        /// Each close runs in its own LogIfError, so a failure closing the TCP session still lets
        /// the UDP receiver close.
        /// </summary>
        void Disconnect()
        {
            LogIfError(() => _comm.Disconnect());
            LogIfError(() => _udpReceiver.Close());
        }
        
        private void getVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                _client.GetVersion(out int major, out int minor, out int build);
                Log(string.Format("Version: {0}.{1}.{2}", major, minor, build));
            });
        }

        /// <summary>
        /// Column i shows axis i-1, so selected axis 0 tints column 1. Every other axis column is
        /// reset to white on each call, and column 0 is skipped.
        /// </summary>
        void HighlightSelectedAxisColumn()
        {
            for (int i = 1; i < dataGridStatus.Columns.Count; i++)
            {
                Color backColor = Color.White;
                if (SelectedAxisIndex + 1 == i)
                {
                    backColor = Color.FromArgb(200, 200, 255);
                }
                dataGridStatus.Columns[i].DefaultCellStyle.BackColor = backColor;
            }
        }

        /// <summary>
        /// Runs on every tick of timerRefresh; the designer leaves Interval at the Windows Forms
        /// default of 100 ms. Control states and highlighting are refreshed even when no status is
        /// available.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            EnableDisableControls();
            HighlightSelectedAxisColumn();

            PWECatStatus status = null;
            try
            {
                // TCP polling wins when selected and connected; otherwise the latest UDP packet is
                // used. The UDP receive count row is updated only on the UDP path.
                if (useTCPStatusToolStripMenuItem.Checked && _client.IsConnected)
                {
                    status = _client.GetStatus(CountsPerRev);
                }
                else if (_udpReceiver.IsListening)
                {
                    status = _udpReceiver.ReadLatestStatus(CountsPerRev, out int udpReceiveCount);
                    SetDataGrid(rowUdpReceiveCount, 1, udpReceiveCount);
                }
            }
            catch (Exception ex)
            {
                // A failing read is logged on every tick, so a persistent failure repeats in the
                // log at the timer rate.
                Log("Error reading status: " + ex.Message);
            }

            if (status != null)
            {
                ReportStatus(status);
            }
        }

        /// <summary>
        /// Used by both the timer and the Get status button. Server-wide values go into column 1
        /// and axis i into column i+1, so the grid needs NumAxes+1 columns.
        /// </summary>
        void ReportStatus(PWECatStatus status)
        {
            // Cyclic mode highlighting
            if (status.CyclicModeState == 0)
            {
                buttonCyclicOn.BackColor = SystemColors.Control;
                buttonCyclicOff.BackColor = Color.Salmon;
            }
            else
            {
                buttonCyclicOn.BackColor = Color.Lime;
                buttonCyclicOff.BackColor = SystemColors.Control;
            }

            // Advanced server status
            SetDataGrid(rowPDORoundTripMsec, 1, status.PDORoundTripMsec);
            SetDataGrid(rowDCTime, 1, status.DCTimeNanoseconds);
            SetDataGrid(rowDCDateTime, 1, status.DCDateTime.ToString("yyyy-MM-dd HH:mm:ss.ffffff"));
            SetDataGrid(rowMasterReceiveTimeUsec, 1, status.MasterReceiveTimeUsec);
            SetDataGrid(rowMasterReceiveDateTime, 1, status.MasterReceiveDateTime.ToString("yyyy-MM-dd HH:mm:ss.ffffff"));
            SetDataGrid(rowDCMinusReceiveTime, 1, status.DcMinusMasterReceiveMsec.ToString("0.0000"));
            SetDataGrid(rowTcpStatusRoundTripMsec, 1, status.TcpStatusRoundTripMsec.ToString("0.000"));
            SetDataGrid(rowLocalReceiveDateTime, 1, status.LocalReceiveDateTimeUtc.ToString("yyyy-MM-dd HH:mm:ss.ffffff"));
            SetDataGrid(rowLocalMinusMasterMsec, 1, status.LocalReceiveMinusMasterReceiveMsec.ToString("0.000"));
            SetDataGrid(rowTotalLoops, 1, status.TotalLoops);
            SetDataGrid(rowLastCycleTimeUsec, 1, status.LastCycleTimeUsec);
            SetDataGrid(rowBenchmarkAUsec, 1, status.BenchmarkAUsec);
            SetDataGrid(rowBenchmarkBUsec, 1, status.BenchmarkBUsec);
            SetDataGrid(rowBenchmarkCUsec, 1, status.BenchmarkCUsec);
            SetDataGrid(rowBenchmarkDUsec, 1, status.BenchmarkDUsec);
            SetDataGrid(rowNumAxes, 1, status.NumAxes);

            // Motor axes
            for (int i = 0; i < status.NumAxes; i++)
            {
                var axis = status.Axis[i];
                int column = i + 1;

                string msg;
                Color color;
                // Enabled is checked first, so an axis reporting both enabled and fault shows
                // Enabled.
                if (axis.IsMotorEnabled)
                {
                    msg = "Enabled";
                    color = Color.Lime;
                }
                else if (axis.MotorFault)
                {
                    msg = "Fault";
                    color = Color.Salmon;
                }
                else
                {
                    msg = "Disabled";
                    color = Color.Gray;
                }
                SetDataGrid(rowMotorState, column, msg, color);

                // The same connect-time CountsPerRev is shown for every axis.
                SetDataGrid(rowCountsPerRev, column, CountsPerRev);
                SetDataGrid(rowPositionCounts, column, axis.ActualPosCounts);
                SetDataGrid(rowPositionDegs, column, axis.ActualPosDegs.ToString("0.00000"));
                SetDataGrid(rowDemandPositionCounts, column, axis.DemandPosCounts);
                SetDataGrid(rowDemandPositionDegs, column, axis.DemandPosDegs.ToString("0.00000"));
                SetDataGrid(rowFollowingErrorCounts, column, axis.FollowingErrorCounts);
                SetDataGrid(rowFollowingErrorArcsec, column, axis.FollowingErrorArcsec.ToString("0.000"));
                SetDataGrid(rowVelocityCounts, column, axis.ActualVelCountsPerSec);
                SetDataGrid(rowVelocityDegs, column, axis.ActualVelDegsPerSec.ToString("0.00000"));
                SetDataGrid(rowDemandVelocityCounts, column, axis.DemandVelCountsPerSec);
                SetDataGrid(rowDemandVelocityDegs, column, axis.DemandVelDegsPerSec.ToString("0.00000"));
                SetDataGrid(rowRequestedPositionCounts, column, axis.TargetPosCounts);
                SetDataGrid(rowRequestedVelocityCounts, column, axis.TargetVelCountsPerSec);
                SetDataGrid(rowRequestedAccelCounts, column, axis.TargetAccelCountsPerSec);
                SetDataGrid(rowRequestedDecelCounts, column, axis.TargetDecelCountsPerSec);
                SetDataGrid(rowTorque, column, axis.ActualTorqueRaw);
                SetDataGrid(rowContinuousCurrentAmps, column, axis.ContinuousCurrentAmps);
                SetDataGrid(rowCurrentAmps, column, axis.CurrentAmps);
                // Each word cell shows hex, then binary grouped by StringUtil, then the decoded
                // text, one per line; SetupDataGrid made these rows tall to fit them.
                string statusWordStr = "0x" + axis.StatusWord.ToString("X4") + Environment.NewLine +
                    StringUtil.ToBinaryString(axis.StatusWord, 16, 4) + Environment.NewLine +
                    axis.StatusWordString;
                SetDataGrid(rowStatusWordStr, column, statusWordStr);
                // The raw register is decoded by ElmoStatusRegister, whose string form becomes the
                // third line.
                ElmoStatusRegister sr = new ElmoStatusRegister(axis.StatusRegister);
                string statusRegisterStr = "0x" + axis.StatusRegister.ToString("X4") + Environment.NewLine +
                    StringUtil.ToBinaryString(axis.StatusRegister, 32, 4) + Environment.NewLine +
                    sr;
                SetDataGrid(rowStatusRegisterStr, column, statusRegisterStr);
                string controlWordStr = "0x" + axis.ControlWord.ToString("X4") + Environment.NewLine +
                    StringUtil.ToBinaryString(axis.ControlWord, 16, 4) + Environment.NewLine +
                    axis.ControlWordString;
                SetDataGrid(rowControlWordStr, column, controlWordStr);

                string input1 = axis.Input1 ? "HIGH" : "Low";
                string input2 = axis.Input2 ? "HIGH" : "Low";
                string emergency = axis.EmergencyStopPressed ? "PRESSED" : "Released";
                var eStopColor = axis.EmergencyStopPressed ? Color.Salmon : Color.Lime;
                SetDataGrid(rowInputs, column, StringUtil.ToBinaryString(axis.DigitalInputs, 32, 4));
                SetDataGrid(rowInput1, column, input1);
                SetDataGrid(rowInput2, column, input2);
                SetDataGrid(rowEStop, column, emergency, eStopColor);
            }

            // Graph
            _graphForm.AddData(status);
        }

        /// <summary>
        /// Connect and the address box work only while disconnected, and Disconnect only while
        /// connected. The listener buttons follow the UDP receiver's state on their own.
        /// </summary>
        void EnableDisableControls()
        {
            bool isConnected = _comm.IsConnected;

            buttonConnect.Enabled = !isConnected;
            comboBoxIPAddress.Enabled = !isConnected;
            buttonDisconnect.Enabled = isConnected;
            
            buttonCreateListener.Enabled = !_udpReceiver.IsListening;
            buttonCloseListener.Enabled = _udpReceiver.IsListening;
        }

        /// <summary>
        /// Reads the four goto inputs as integers, then in degree mode replaces them with
        /// degrees/360*CountsPerRev passed to MathUtil.RoundInt. Example: with CountsPerRev
        /// 1,000,000, a target of 45 degrees gives 125000 counts and a velocity of 90 degs/sec
        /// gives 250000. Accel and decel use the same factor.
        /// </summary>
        void GetMoveParameters(out int targetPosCounts, out int targetVelCounts, out int accelCounts, out int decelCounts)
        {
            targetPosCounts = numericGotoTargetCountsOrDegs.IntValue;
            targetVelCounts = numericGotoVelCountsOrDegsPerSec.IntValue;
            accelCounts = numericGotoAccCountsOrDegs.IntValue;
            decelCounts = numericGotoDecCountsOrDegs.IntValue;

            if (radioUnitDegs.Checked)
            {
                targetPosCounts = MathUtil.RoundInt(numericGotoTargetCountsOrDegs.DoubleValue / 360.0 * CountsPerRev);
                targetVelCounts = MathUtil.RoundInt(numericGotoVelCountsOrDegsPerSec.DoubleValue / 360.0 * CountsPerRev);
                accelCounts = MathUtil.RoundInt(numericGotoAccCountsOrDegs.DoubleValue / 360.0 * CountsPerRev);
                decelCounts = MathUtil.RoundInt(numericGotoDecCountsOrDegs.DoubleValue / 360.0 * CountsPerRev);
            }
        }

        /// <summary>
        /// Only the displayed precision changes. Switching units does not convert values already
        /// entered, so 45 counts becomes 45 degrees.
        /// </summary>
        void UpdateMoveUnits()
        {
            // Set precision of numeric inputs
            int dp;
            if (radioUnitCounts.Checked)
            {
                // Whole counts
                dp = 0; 
            }
            else
            {
                // Fractional degs
                dp = 4;
            }
            var numericInputs = new ucDoubleUpDown[]
            {
                numericGotoAccCountsOrDegs,
                numericGotoDecCountsOrDegs,
                numericGotoTargetCountsOrDegs,
                numericGotoVelCountsOrDegsPerSec,
                numericSetEncoderValue,
            };
            foreach (var numericInput in numericInputs)
            {
                numericInput.DecimalPlaces = dp;
            }
        }

        /// <summary>
        /// Runs the same check that connect runs, on demand.
        /// </summary>
        private void testPayloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                string results = _client.TestPayload();
                Log(results);
            });
        }

        private void buttonCreateListener_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                _udpReceiver.Listen(textBoxBoundIPAddress.Text, numericBoundPort.IntValue);
                Log($"Bound to {_udpReceiver.LocalEndPoint}");
            });
        }

        private void buttonCloseListener_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                _udpReceiver.Close();
            });
        }

        /// <summary>
        /// The graph form is created once along with this form and kept. ReportStatus feeds it
        /// every status whether it is shown or not.
        /// </summary>
        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _graphForm.Show();
        }

        PWECatGraphForm _graphForm = new PWECatGraphForm();

        /// <summary>
        /// Target, velocity, accel and decel all come from the inputs in the current units, and the
        /// axis index is passed zero-based.
        /// </summary>
        private void buttonGoto_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                GetMoveParameters(
                    out int targetPosCounts,
                    out int targetVelCounts,
                    out int accelCounts,
                    out int decelCounts);
                _client.Goto(SelectedAxisIndex, targetPosCounts, targetVelCounts, accelCounts, decelCounts);
            });
        }

        /// <summary>
        /// Opens a new window each time, sharing this client and therefore its connection and
        /// endianness.
        /// </summary>
        private void lowlevelECATCommandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new PWECatLowLevelCommandsForm(_client).Show();
        }

        /// <summary>
        /// Reuses Goto with position and velocity 0 and keeps the entered accel and decel; the
        /// target and velocity inputs are read but not used.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                GetMoveParameters(
                    out int targetPosCounts,
                    out int targetVelCounts,
                    out int accelCounts,
                    out int decelCounts);
                _client.Goto(SelectedAxisIndex, 0, 0, accelCounts, decelCounts);
            });
        }

        /// <summary>
        /// Calls Goto toward a large fixed negative position at the entered velocity; the positive
        /// button mirrors it.
        /// </summary>
        private void buttonJogNegative_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                GetMoveParameters(
                    out int targetPosCounts,
                    out int targetVelCounts,
                    out int accelCounts,
                    out int decelCounts);
                _client.Goto(SelectedAxisIndex, -2100000000, targetVelCounts, accelCounts, decelCounts);
            });
        }

        private void buttonJogPositive_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                GetMoveParameters(
                    out int targetPosCounts,
                    out int targetVelCounts,
                    out int accelCounts,
                    out int decelCounts);
                _client.Goto(SelectedAxisIndex, 2100000000, targetVelCounts, accelCounts, decelCounts);
            });
        }

        private void buttonCyclicOn_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                _client.SetCyclicMode(true);
            });
        }

        private void buttonCyclicOff_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                _client.SetCyclicMode(false);
            });
        }

        /// <summary>
        /// The designer caps this input at 65535, the ushort maximum.
        /// </summary>
        private void buttonSetCyclicDelay_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                _client.SetCyclicDelay((ushort)numericCyclicDelayUsec.IntValue);
            });
        }

        /// <summary>
        /// This window gets the raw session rather than the client.
        /// </summary>
        private void sendRawCommandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new PWECatSendCommandForm(_comm).Show();
        }

        /// <summary>
        /// Clicking an axis header selects that axis (column minus one); the name column header
        /// does nothing.
        /// </summary>
        private void dataGridStatus_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex > 0)
            {
                // Select axis
                numericSelectedAxis.IntValue = e.ColumnIndex - 1;
            }
        }

        private void buttonSetEoeNode_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                _client.SetEoeNode(numericEoeNode.IntValue);
            });
        }

        private void buttonEnableMotor_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                _client.EnableMotor(SelectedAxisIndex);
            });
        }

        private void buttonDisableMotor_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                _client.DisableMotor(SelectedAxisIndex);
            });
        }

        private void controlWordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new PWECatControlWordForm(_client).Show();
        }

        private void radioUnitCounts_CheckedChanged(object sender, EventArgs e)
        {
            UpdateMoveUnits();
        }

        private void buttonCreateUdpStream_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                _client.CreateUdpStream(textBoxUdpStreamIPAddress.Text, numericUdpStreamPort.IntValue);
            });
        }

        private void buttonCloseUdpStream_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                _client.CloseUdpStream();
            });
        }

        /// <summary>
        /// Unlike Goto, Enable and Disable, this passes the axis index plus one, so selected axis 0
        /// sends 1. The value is sent as an integer with no degree conversion.
        /// </summary>
        private void buttonSetEncoder_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                _client.SetEncoder((ushort)(SelectedAxisIndex + 1), numericSetEncoderValue.IntValue);
            });
        }

        /// <summary>
        /// Needs a TCP connection; a failure is logged and leaves the grid unchanged.
        /// </summary>
        private void buttonGetStatus_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                PWECatStatus status = _client.GetStatus(CountsPerRev);
                ReportStatus(status);
            });
        }

        private void buttonSetEOETimeout_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                _client.SetEoeTimeoutUsec((ushort)numericSetEoeTimeoutUsec.IntValue);
            });
        }

        /// <summary>
        /// Config is saved before the connections close, so the address is stored even if
        /// disconnecting logs errors.
        /// </summary>
        private void PWECatTesterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            WriteConfig();
            Disconnect();
        }

        private void PWECatTesterForm_Load(object sender, EventArgs e)
        {
            ReadConfig();
        }

        private void enableEoEHandlingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetEoeEnabled(true));
        }

        private void disableEoEHandlingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetEoeEnabled(false));
        }

        private void enableEoESendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetEoeSendEnabled(true));
        }

        private void disableEoESendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetEoeSendEnabled(false));
        }

        /// <summary>
        /// The three receive-mode items differ only in the number sent: 1 for the item labelled
        /// Original, 2 for Callback, 0 to disable.
        /// </summary>
        private void enableEoEReceiveOriginalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetEoeReceiveMode(1));
        }

        private void enableEoEReceiveCallbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetEoeReceiveMode(2));
        }

        private void disableEoEReceiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetEoeReceiveMode(0));
        }

        private void mBoxReceive0ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.MBoxReceive(0));
        }

        private void configDCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.ConfigDC());
        }

        /// <summary>
        /// Created on first use and reused afterwards, unlike the other tool windows, which are
        /// created on each click.
        /// </summary>
        PWECatTimeInfoForm _timeInfoForm = null;

        private void timeInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_timeInfoForm == null)
            {
                _timeInfoForm = new PWECatTimeInfoForm(_client);
            }
            _timeInfoForm.Show();
        }

        /// <summary>
        /// Both mode items call SetOpModeV2 with a fixed number; the Pre-operational mode button
        /// calls SetOpMode(false) instead.
        /// </summary>
        private void setPreopModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetOpModeV2(2));
        }

        private void setOpModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogIfError(() => _client.SetOpModeV2(8));
        }

        private void buttonPreOpMode_Click(object sender, EventArgs e)
        {
            LogIfError(() =>
            {
                _client.SetOpMode(false);
            });
        }
    }
}
