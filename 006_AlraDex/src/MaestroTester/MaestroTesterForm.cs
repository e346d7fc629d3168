/*
 * Drives an interactive test window for an Elmo Maestro motion controller through the MMC library.
 * Connect parses the remote and local addresses and opens a handle. It then probes the six axis
 * slots a01..a06 by constructing MMCSingleAxis objects and records which slots answered in
 * _axisOrderToIndex. After that it builds a MaestroClient on the same handle and reads each axis's
 * counts per revolution and continuous current for unit scaling. A WinForms timer (50 ms by
 * default) polls bulk status and operation mode while connected, fills one grid column per axis,
 * and pushes a DataSample to the graph, PVT, network-stats and find-home consumers. Button and
 * menu handlers act on the axis chosen in comboBoxAxis, mostly through ReportOnError, which logs
 * library errors and call time instead of throwing.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using TalviRen;
using AltaNix;
using AltaNix.Forms;
using TalviRen.Maths;
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;
using AltaNix;
using ZalteNo;

namespace AlraDex.MaestroTester
{
    public partial class MaestroTesterForm : Form
    {
        /// <summary>
        /// Higher-level client built on the same handle once axis detection finishes;
        /// GetBulkStatus, ReportOperationMode, the limits and aux-counter handlers go through it,
        /// and Disconnect sets it back to null.
        /// </summary>
        private MaestroClient _maestroClient;
        /// <summary>
        /// -1 means not connected; EnableDisableControls and Disconnect compare against -1 and the
        /// timer tick tests for &lt; 0, so polling runs only while a real handle is stored here.
        /// </summary>
        int _maestroHandle = -1;
        /// <summary>
        /// Indexed by hardware slot, so entry i is axis a0(i+1); entries stay null for slots that
        /// did not answer during Connect, and SelectedAxis reads straight from this array.
        /// </summary>
        MMCSingleAxis[] _axis = new MMCSingleAxis[MAX_AXES];
        /// <summary>
        /// Counts per revolution per slot, all zero until Connect reads them; CountsToDegs treats
        /// zero as one so that calls before connecting do not divide by zero.
        /// </summary>
        int[] _countsPerRev = new int[MAX_AXES];
        /// <summary>
        /// Continuous current in amps per slot, the scale used when converting raw torque to amps.
        /// </summary>
        double[] _continuousCurrentAmps = new double[MAX_AXES];

        /// <summary>
        /// How many axes were actually detected
        /// </summary>
        int _numDetectedAxes = 0;

        /// <summary>
        /// Max number of axes for the hardware
        /// </summary>
        const int MAX_AXES = 6;
        /// <summary>
        /// Detected slot indexes packed to the front in probe order, with -1 filling the rest; if
        /// only a01 and a03 answer it becomes {0, 2, -1, -1, -1, -1}. Connect rebuilds it and
        /// GetBulkStatus passes it to the client on every poll.
        /// </summary>
        int[] _axisOrderToIndex = new int[] { -1, -1, -1, -1, -1, -1 };

        /// <summary>
        /// Graph, custom bulk and PVT forms are created once in the constructor and reused; the
        /// Modbus and network stats forms stay null until their menu item is first used.
        /// </summary>
        private MaestroGraphForm _graphForm;
        private CustomBulkGetForm _customBulkGetForm;
        private PvtForm _pvtForm;
        private ModbusForm _modbusForm;
        private MaestroNetworkCommStatsForm _networkCommStatsForm;

        /// <summary>
        /// One FindHome adapter per detected axis.
        /// </summary>
        private MaestroFindHomeAxisAdapter[] _findHomeAxisAdapter = new MaestroFindHomeAxisAdapter[MAX_AXES];
        private Stopwatch _timeSinceLastAutoGetMode = Stopwatch.StartNew();

        public MaestroTesterForm()
        {
            InitializeComponent();
            // SetupDataGrid adds rows to the designer's grid, so it must follow
            // InitializeComponent; EnableDisableControls then disables Disconnect because the
            // handle is still -1.
            SetupDataGrid();
            EnableUpDownNumberAdjustment();
            EnableDisableControls();
            // Selecting index 0 before anything reads SelectedAxisIndex keeps it from being -1,
            // which would make SelectedAxis index outside _axis.
            comboBoxAxis.SelectedIndex = 0;

            // GetBulkStatus calls AddData on the graph and PVT forms unconditionally, so both must
            // exist before the first poll.
            _graphForm = new MaestroGraphForm();
            _customBulkGetForm = new CustomBulkGetForm(this);
            _pvtForm = new PvtForm(this);

            
            AutoTabOrder.Apply(this, 7);
        }

        /// <summary>
        /// Exposes the raw handle and the live axis array to other classes; Axis returns the same
        /// array object, so entries replaced by a later Connect are seen through it.
        /// </summary>
        public int MaestroHandle { get { return _maestroHandle; } }
        public MMCSingleAxis[] Axis { get { return _axis; } }

        /// <summary>
        /// Equals the combo box index, so it serves as the slot index into _axis and the other
        /// per-axis arrays, and as the grid column minus one.
        /// </summary>
        private int SelectedAxisIndex
        {
            get { return comboBoxAxis.SelectedIndex; }
        }
        
        /// <summary>
        /// Returns null when the chosen slot did not answer at connect time or no connection has
        /// been made; handlers that call through it inside ReportOnError then log a
        /// NullReferenceException instead of failing the window.
        /// </summary>
        private MMCSingleAxis SelectedAxis
        {
            get
            {
                return _axis[SelectedAxisIndex];
            }
        }

        /// <summary>
        /// Prefixes each entry with local time to the millisecond, passes the text through
        /// ConvertToPlatformNewlines, and ends every entry with Environment.NewLine so the next
        /// entry starts on its own line.
        /// </summary>
        private void Log(string text)
        {
            string timeNow = DateTime.Now.ToString("HH:mm:ss.fff");
            text = TalviRen.StringUtil.ConvertToPlatformNewlines(text);
            textBoxLog.AppendText(timeNow + " " + text + Environment.NewLine);
        }

        /// <summary>
        /// Displays Maestro MMCError messages in the Log window (instead of throwing an MMCException).
        /// </summary>
        void ReportOnError(Action action)
        {
            // Timing starts before the action, so the logged exec time also covers a call that
            // ended in an exception.
            Stopwatch sw = Stopwatch.StartNew();

            try
            {
                // Exceptions are logged and never rethrown, so the calling handler continues as if
                // the action had returned normally.
                action();
            }
            catch (MMCException err)
            {
                // Strip off subsequent stack trace
                string message = Regex.Replace(err.Message, "StackTrace:.*$", "", RegexOptions.Singleline).Trim();
                // The regex above runs in single-line mode so '.' also matches newlines, cutting
                // everything from 'StackTrace:' to the end; a nonzero MMCError then adds its
                // MaestroErrorCodes text on a new line.
                if (err.MMCError != 0)
                    message = message + Environment.NewLine + MaestroErrorCodes.GetString(err.MMCError);

                Log(err.GetType().Name + ": " + message);
            }
            catch (Exception ex)
            {
                // Any other exception, such as a NullReferenceException from a null SelectedAxis
                // or _maestroClient, is logged with its full stack trace.
                Log(ex.ToString());
            }


            sw.Stop();
            // Reached on success and failure alike.
            Log(string.Format("Exec time: {0:0.00} msec", sw.Elapsed.TotalMilliseconds));

        }

        /// <summary>
        /// Enable dragging of numeric updown controls to change the numbers
        /// </summary>
        private void EnableUpDownNumberAdjustment()
        {
            // These are the same five spinners that UpdateMoveUnits rescales when the units
            // change.
            NumericUpDown[] upDowns = new NumericUpDown[] {
                numericAcceleration, numericVelocity, numericDeceleration, numericJerk, numericGotoPos
            };
            

            foreach (NumericUpDown upDown in upDowns)
            {
                UpDownAdjust.EnableUpDownNumberAdjustment(upDown);
            }
        }

        /// <summary>
        /// Setup the status grid
        /// </summary>
        int rowMotorState, rowCountsPerRev;
        /// <summary>
        /// Each row field holds the index DataGridView returned when SetupDataGrid added that row;
        /// GetBulkStatus writes through these indexes, so reordering the addRow calls reorders the
        /// display without other changes.
        /// </summary>
        int rowPositionCounts, rowTargetPositionCounts, rowPositionDegs, rowTargetPositionDegs;
        int rowHWPosition, rowFollowingErrorCounts, rowFollowingErrorArcsec;
        int rowVelocityCounts, rowTargetVelocityCounts, rowVelocityDegs, rowTargetVelocityDegs;
        int rowTorque, rowContinuousCurrentAmps, rowCurrentAmps, rowAxisStatusRaw, rowAxisStatusStr;
        int rowInputs, rowInput1, rowInput2, rowEStop, rowOpMode;
        int rowStatusReg, rowMcsLimit, rowEmergencyCode, rowControlWord, rowStatusWord, rowCommError;
        int rowAuxPosition;
        int rowCommLoopTime;
        /// <summary>
        /// Column 0 carries the row names; the axis columns are added from index 1 by Connect.
        /// </summary>
        private void SetupDataGrid()
        {
            // Rows.Add returns the new row's index, which is what each row field stores.
            Func<string, int> addRow = (name) => dataGridStatus.Rows.Add(new object[] { name });

            rowMotorState = addRow("Motor state");
            rowEmergencyCode = addRow("Emergency code");
            // The emergency code row wraps and is taller because GetBulkStatus may add a
            // description on a second line.
            var emergencyCodeRow = dataGridStatus.Rows[rowEmergencyCode];
            emergencyCodeRow.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            emergencyCodeRow.Height = 100;
            emergencyCodeRow.Resizable = DataGridViewTriState.True;

            rowCountsPerRev = addRow("Counts per rev");
            rowPositionCounts = addRow("Position (counts)");
            rowTargetPositionCounts = addRow("Target Position (counts)");
            rowPositionDegs = addRow("Position (degs)");
            rowTargetPositionDegs = addRow("Target Position (degs)");
            rowHWPosition = addRow("HW Pos");
            rowFollowingErrorCounts = addRow("Follow error (counts)");
            rowFollowingErrorArcsec = addRow("Follow error (arcsec)");
            rowVelocityCounts = addRow("Velocity (counts/sec)");
            rowTargetVelocityCounts = addRow("Target Velocity (counts/sec)");
            rowVelocityDegs = addRow("Velocity (degs/sec)");
            rowTargetVelocityDegs = addRow("Target Velocity (degs/sec)");
            rowTorque = addRow("Torque");
            rowContinuousCurrentAmps = addRow("Continuous current (amps)");
            rowCurrentAmps = addRow("Current (amps)");
            rowAxisStatusRaw = addRow("Status (raw)");
            rowAxisStatusStr = addRow("Status");
            var axisStatusRow = dataGridStatus.Rows[rowAxisStatusStr];
            axisStatusRow.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            axisStatusRow.Height = 150;
            rowInputs = addRow("Inputs");
            rowInput1 = addRow("Input 1");
            rowInput2 = addRow("Input 2");
            rowEStop = addRow("E-Stop Button");
            rowOpMode = addRow("OpMode");
            rowStatusReg = addRow("Status Reg");
            rowMcsLimit = addRow("MCS Limit");
            rowControlWord = addRow("Control word");
            rowStatusWord = addRow("Status word");
            // The status word cell holds the binary word followed by flag names on separate lines,
            // hence wrapping and the extra height.
            var statusWordRow = dataGridStatus.Rows[rowStatusWord];
            statusWordRow.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            statusWordRow.Height = 150;
            rowCommError = addRow("Comm error");
            rowAuxPosition = addRow("Aux pos (timestamp)");
            // Filled only in column 1 by GetBulkStatus, since the round-trip time belongs to the
            // whole poll and not to one axis.
            rowCommLoopTime = addRow("Comm loop time (ms)");
            
        }

        /// <summary>
        /// The grid indexer takes the column first and then the row, the reverse of this method's
        /// argument order.
        /// </summary>
        private void SetDataGrid(int row, int column, object value)
        {
            dataGridStatus[column, row].Value = value;
        }

        /// <summary>
        /// The back color stays on that cell until overwritten, which is how the motor state and
        /// E-stop rows show red, lime or gray.
        /// </summary>
        private void SetDataGrid(int row, int column, object value, Color backColor)
        {
            SetDataGrid(row, column, value);
            dataGridStatus[column, row].Style.BackColor = backColor;
        }

        private void EnableDisableControls()
        {
            // Only the Connect and Disconnect buttons follow the connection state; every other
            // control stays enabled and its failures go to the log.
            bool isConnected = (_maestroHandle == -1) ? false : true;
            bool isDisconnected = !isConnected;
            this.buttonConnect.Enabled = isDisconnected;
            this.buttonDisconnect.Enabled = isConnected;
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // Runs inside ReportOnError, so an exception thrown outside Connect's own try blocks
            // is logged along with the call time.
            ReportOnError(() =>
            {
                Connect();
            });
        }

        void Connect()
        {
            bool bOK;
            IPAddress remIP;

            // The address comes from the editable combo box text, so a typed address works as well
            // as one picked from the list.
            bOK = IPAddress.TryParse(comboBoxIPAddress.Text, out remIP);
            if (!bOK)
            {
                MessageBox.Show("Error parsing remote IP address");
                return;
            }

            int localPort = (int)numericLocalPort.Value;

            // Get my local IP address on the same subnet as the remote address.
            // (e.g. local 192.168.10.5, remote 192.168.10.50).
            IPAddress autoLocalIP = TalviRen.Net.SocketUtils.GetLocalIPAddress(remIP);
            // The auto address is looked up and logged even when Auto is unchecked and the typed
            // local address is used instead.
            Log("Local IP: " + autoLocalIP);

            // calculate local IP based on textbox or autolocal
            IPAddress localIP;
            if (checkBoxAutoLocalIP.Checked)
            {
                // Auto mode writes the found address back to the text box, so unchecking Auto
                // later starts from that value.
                textBoxLocalIP.Text = autoLocalIP.ToString();
                localIP = autoLocalIP;
            }
            else
            {
                bOK = IPAddress.TryParse(textBoxLocalIP.Text, out localIP);
                if (!bOK)
                {
                    MessageBox.Show("Error parsing local IP address");
                    return;
                }
            }

            System.Diagnostics.Debug.Assert(localIP != null);

            bool bufferedMode = false;

            // Connect manually to the Maestro over RPC.
            int handle;
            Log(String.Format("Connecting to remote IP {0}, using local IP {1}, local port {2}", remIP, localIP, localPort));
            // Buffered mode is off and the two trailing numbers pass to the library unchanged; a
            // nonzero return only logs the code and leaves _maestroHandle as it was, skipping all
            // axis setup.
            int ret = MMCConnection.ConnectRPC(remIP, localIP, localPort,
                out handle, bufferedMode, 3000, 1000);
            if (ret != 0)
            {
                Log("Unable to connect. Error code: " + ret);
                return;
            }

            Log(string.Format("Connected, handle = {0}", handle));
            // The handle is stored before probing so that a failure in the block below can close
            // it through Disconnect.
            _maestroHandle = handle;

            try
            {
                // Eth = 1, CAN = 2
                uint connectionType = MMCConnection.ReadGlobalBoolParameter(handle, MMC_BOOLEAN_PARAMETER_LIST_ENUM.MMC_CONNECTION_TYPE, 0, 1);
                string connectionTypeString;
                // Values other than 1 and 2 are logged as UNKNOWN with the raw number, and setup
                // continues.
                if (connectionType == 1) connectionTypeString = "EtherCAT";
                else if (connectionType == 2) connectionTypeString = "CAN";
                else connectionTypeString = string.Format("UNKNOWN ({0})", connectionType);
                Log("Connection type: " + connectionTypeString);
                




                // How many axes are there?

                // Remove existing axis status columns
                RemoveAxisStatusColumns();


                // Detection state is reset so a reconnect does not keep slots found on an earlier
                // connection; the old axis columns have just been removed.
                _numDetectedAxes = 0;
                _axisOrderToIndex = new int[] { -1, -1, -1, -1, -1, -1 };


                // Instantiate all possible axes. Command will fail if axis is not present.
                for (int i = 0; i < _axis.Length; i++)
                {
                    // Slot i is named a0 followed by i + 1, so slots 0..5 become a01..a06.
                    string axisName = "a0" + (i + 1).ToString();

                    // A column is added for every slot, detected or not, so each slot's column
                    // index is slot + 1, matching the writes in GetBulkStatus; undetected slots
                    // just keep their column hidden.
                    int columnIndex = dataGridStatus.Columns.Add("col_" + axisName, axisName);
                    DataGridViewColumn column = dataGridStatus.Columns[columnIndex];

                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    column.Visible = false;

                    try
                    {
                        // Constructing the axis is the detection probe: success makes the column
                        // visible and appends the slot to _axisOrderToIndex.
                        _axis[i] = new MMCSingleAxis(axisName, _maestroHandle);
                        column.Visible = true;
                        _axisOrderToIndex[_numDetectedAxes] = i;
                        _numDetectedAxes++;
                        Log(string.Format("Axis{0} detected", i));
                    }
                    catch (MMCException e)
                    {
                        _axis[i] = null;

                        // NODE_NOT_FOUND means the slot is empty and probing moves on; any other
                        // error leaves the loop and reaches the outer catch, which logs and
                        // disconnects.
                        if (e.MMCError == MMCLibError.NODE_NOT_FOUND)
                        {
                            Log(string.Format("Axis{0} not detected", i));
                        }
                        else
                        {
                            throw;
                        }
                    }
                }

                // Copy MMCAxis references into Maestro-level axis
                _maestroClient = new MaestroClient(_maestroHandle);

                // One find-home adapter per slot, mirroring the client's own axis list; null where
                // the client has no axis, and GetBulkStatus skips those.
                for (int i = 0; i < MAX_AXES; i++)
                {
                    var axis = _maestroClient.Axis[i];
                    if (axis == null)
                    {
                        _findHomeAxisAdapter[i] = null;
                    }
                    else
                    {
                        _findHomeAxisAdapter[i] = new ZalteNo.MaestroFindHomeAxisAdapter(axis);
                    }
                }

                // Mode colors and connect buttons are updated only after everything above
                // succeeds; an exception anywhere in this block logs, disconnects and returns
                // before scaling is read.
                ReportOperationMode(true);
                EnableDisableControls();
            }
            catch (Exception err)
            {
                Log("Error completing connection: " + err.Message);
                Disconnect();
                return;
            }

            // Get counts per revolution, so we can calculate degress.
            try
            {
                // Scaling is read after the connection is complete, so its failure can be offered
                // as optional instead of aborting.
                GetCountsPerRevAndContinuousCurrent();
            }
            catch (Exception err)
            {
                // Suppress exception
                var dlg = new ThemedMessageBox(true);
                // Continue maps to OK and Disconnect to Cancel; any result other than OK leads to
                // a disconnect.
                dlg.AddButton("Continue without encoder scaling", DialogResult.OK);
                dlg.AddCancelButton("Disconnect", DialogResult.Cancel);

                dlg.Message = "Unable to retrieve counts per revolution via SDO: " + err.Message + Environment.NewLine + "Do you wish to continue?";
                
                // User chose not to continue
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    Disconnect();
                    return;
                }

                // Fallback scale of 1 for all six slots, overwriting any values read before the
                // failure; with 1 count per rev CountsToDegs turns 1 count into 360 degrees, so
                // the degree rows show 360 times the counts.
                for (int axis = 0; axis < _axis.Length; axis++)
                {
                    _countsPerRev[axis] = 1;
                    SetDataGrid(rowCountsPerRev, axis + 1, _countsPerRev[axis]);

                    _continuousCurrentAmps[axis] = 1;
                    SetDataGrid(rowContinuousCurrentAmps, axis + 1, _continuousCurrentAmps[axis]);
                }
            }
        }

        /// <summary>
        /// Removes from the end so the remaining indexes stay valid and keeps column 0 with the row
        /// names; on the first connect this also drops the designer's Azimuth and Altitude columns.
        /// </summary>
        void RemoveAxisStatusColumns()
        {
            // Remove existing axis status columns
            while (this.dataGridStatus.Columns.Count > 1)
            {
                int lastIndex = dataGridStatus.Columns.Count - 1;
                this.dataGridStatus.Columns.RemoveAt(lastIndex);
            }
        }

        /// <summary>
        /// Retrieve counts per rev for each axis
        /// </summary>
        void GetCountsPerRevAndContinuousCurrent()
        {
            // Skips undetected slots; the first failing read throws out of the loop, leaving later
            // slots unread, and Connect handles the exception.
            for (int axis = 0; axis < _axis.Length; axis++)
            {
                if (_axis[axis] == null) 
                    continue;

                Log(string.Format("Get counts per revolution on axis index {0}", axis));
                // The command text and timeout go to the drive as written, and the integer reply
                // is stored as counts per revolution.
                _countsPerRev[axis] = _axis[axis].SendIntCmdViaSDO("CA[18]", 300, DriveHardwareType.DHWT_APS);
                Log(string.Format("Get continuous current on axis index {0}", axis));
                short contCurrentRaw1000;
                // The raw value is in thousandths of an amp, so 2500 becomes 2.5 and is shown as
                // 2.500.
                _axis[axis].UploadSDO(24693, 0x00, out contCurrentRaw1000, 300);
                _continuousCurrentAmps[axis] = contCurrentRaw1000 / 1000.0;
                double contCurrentAmps = contCurrentRaw1000 / 1000.0;

                SetDataGrid(rowCountsPerRev, axis + 1, _countsPerRev[axis]);
                SetDataGrid(rowContinuousCurrentAmps, axis + 1, contCurrentAmps.ToString("0.000"));
            }
        }

        /// <summary>
        /// Scales by 360 over counts per rev: with 4096 counts per rev, 1024 counts give 90
        /// degrees. A stored zero is treated as 1, so the result is then counts times 360.
        /// </summary>
        double CountsToDegs(int axis, double counts)
        {
            int countsPerRev = _countsPerRev[axis];
            if (countsPerRev == 0)
                countsPerRev = 1;

            return counts / countsPerRev * 360.0;
        }

        int DegsToCounts(int axis, double degs)
        {
            return MathUtil.RoundInt(degs / 360.0 * _countsPerRev[axis]);
        }

        /// <summary>
        /// Uses this slot's continuous current: 0 until Connect reads it, or 1 after the
        /// continue-without-scaling choice.
        /// </summary>
        double RawTorqueToCurrentAmps(int axis, int rawTorque)
        {
            double contCurrent = _continuousCurrentAmps[axis];
            return MaestroClient.RawTorqueToCurrentAmps(contCurrent, rawTorque);
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            Disconnect();
        }

        /// <summary>
        /// Can run when not connected: only a live handle is closed and logged, while handle and
        /// client are reset either way. With the client null, later client calls throw into
        /// ReportOnError, and the timer already returns early once the handle is -1.
        /// </summary>
        void Disconnect()
        {
            if (_maestroHandle != -1)
            {
                Log(string.Format("Disconnecting from handle {0}", _maestroHandle));
                MMCConnection.CloseConnection(_maestroHandle);
                _maestroHandle = -1;
                Log("Disconnected");
                EnableDisableControls();
            }

            _maestroHandle = -1;
            _maestroClient = null;
        }

        private void buttonPreOp_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                // The mode is read back right away so the toggle buttons show what the controller
                // reports.
                MMCConnection.EnablePreOPMode(_maestroHandle);
                ReportOperationMode(true);
            });
        }

        private void buttonOpMode_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                MMCConnection.EnableOPMode(_maestroHandle);
                Log("Switching to operational mode");
                Log("This may take several seconds");

                // Yellow marks the request as pending; ReportOperationMode turns it lime once
                // Operational is reported, which the timer checks each tick while Auto get mode is
                // on.
                buttonOpMode.BackColor = Color.Yellow;
            });
        }

        private void buttonGetOperationalMode_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                ReportOperationMode();
            });
        }

        /// <summary>
        /// Print a message showing the operational mode.
        /// Also updates the mode button indication.
        /// </summary>
        void ReportOperationMode(bool showInLog = true)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Goes through _maestroClient, so calling this while unconnected throws; the timer
            // catches that and unchecks auto mode, and the buttons go through ReportOnError.
            OperationMode mode = _maestroClient.GetOperationMode();
            sw.Stop();

            // Update toggle buttons
            if (mode == OperationMode.PreOp)
            {
                buttonPreOp.BackColor = Color.Lime;
                buttonOpMode.BackColor = DefaultBackColor;
            }
            else if (mode == OperationMode.Operational)
            {
                buttonPreOp.BackColor = DefaultBackColor;
                buttonOpMode.BackColor = Color.Lime;
            }

            // Modes other than PreOp and Operational leave both button colors unchanged, so the
            // pending yellow persists until one of them is seen. The timer passes false here so
            // its polls do not flood the log.
            if (showInLog)
            {
                Log(string.Format("Current mode: {0} (round-trip: {1:0.0} ms)", mode, sw.Elapsed.TotalMilliseconds));
            }
        }

        private void buttonMotorOn_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                SelectedAxis.PowerOn(MC_BUFFERED_MODE_ENUM.MC_BLENDING_LOW_MODE);
            });
        }

        private void buttonMotorOff_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                MC_BUFFERED_MODE_ENUM bufferedMode = MC_BUFFERED_MODE_ENUM.MC_BUFFERED_MODE;
                SelectedAxis.PowerOff(bufferedMode);
            });
        }

        private void buttonGoto_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                // ReadMoveParams writes velocity, acceleration, deceleration and optional jerk
                // onto the axis object and returns the target, already converted to counts in
                // degree mode.
                double goto_pos = ReadMoveParams();

                MC_BUFFERED_MODE_ENUM bufferedMode = MC_BUFFERED_MODE_ENUM.MC_BUFFERED_MODE;

                try
                {
                    int mcErrorId = SelectedAxis.MoveAbsolute(goto_pos, bufferedMode);
                    Log(string.Format("MoveAbsolute: Goto {0}, errorId = {1}", goto_pos, mcErrorId));
                }
                catch (MMCException err)
                {
                    // A target equal to the current position is logged and swallowed; any other
                    // library error is rethrown to ReportOnError.
                    if (err.MMCError == MMCLibError.SAME_POSITION_RECEIVED_COMMAND)
                        Log("Ignoring benign error code 1009 (goto same position that we are already at)");
                    else
                        throw;
                }
            });
        }

        /// <summary>
        /// Read move paramters (velocity, etc) from the UI and set them on the axis instance.
        /// </summary>
        /// <returns></returns>
        double ReadMoveParams()
        {
            // In counts mode the UI values reach the axis unchanged. In degrees mode they are
            // scaled by the counts per degree.
            double factor = 1.0;
            // The factor is counts per degree, the inverse of CountsToDegs for one count: with
            // 4096 counts per rev it is 4096/360 ≈ 11.378, so a goto of 90 degrees becomes 1024
            // counts.
            if (radioDegs.Checked)
            {
                factor = 1.0 / CountsToDegs(SelectedAxisIndex, 1.0);
            }

            SelectedAxis.Velocity = factor * (double)numericVelocity.Value;
            SelectedAxis.Acceleration = factor * (double)numericAcceleration.Value;
            // With Decel unchecked the acceleration value is used for deceleration too, giving a
            // symmetric profile.
            if (checkBoxUseDecel.Checked)
            {
                SelectedAxis.Deceleration = factor * (double)numericDeceleration.Value;
            }
            else
            {
                SelectedAxis.Deceleration = factor * (double)numericAcceleration.Value;
            }
            // Direction is always set positive here; the jog handlers choose the sign through the
            // velocity they pass.
            SelectedAxis.Direction = MC_DIRECTION_ENUM.MC_POSITIVE_DIRECTION;
            // Jerk is assigned only when checked, so an unchecked box leaves whatever jerk the
            // axis object already held.
            if (checkBoxUseJerk.Checked)
            {
                SelectedAxis.Jerk = factor * (double)numericJerk.Value;
            }

            double goto_pos = factor * (double)numericGotoPos.Value;
            return goto_pos;
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                Log("Stopping (NO MOVES CAN BE PERFORMED UNTIL FULLY STOPPED)");
                MC_BUFFERED_MODE_ENUM bufferedMode = MC_BUFFERED_MODE_ENUM.MC_BUFFERED_MODE;
                SelectedAxis.Stop(bufferedMode);
            });
        }

        /// <summary>
        /// Shades the selected axis column light blue on every tick, connected or not, so the
        /// highlight follows both combo box changes and header clicks.
        /// </summary>
        private void timerAutoStatus_Tick(object sender, EventArgs e)
        {
            // Color selected axis, if any
            for (int col = 1; col < dataGridStatus.Columns.Count; col++)
            {
                Color color = Color.White;
                if (SelectedAxisIndex + 1 == col)
                    color = Color.FromArgb(200, 200, 255);

                dataGridStatus.Columns[col].DefaultCellStyle.BackColor = color;
            }


            // Everything below needs a connection; without one a tick ends after the shading.
            if (_maestroHandle < 0)
                return;

            // A BulkStatus() comm error stops auto bulk status and skips this tick
            try
            {
                // WinForms timer ticks run on the UI thread, so each poll, or 100 polls in
                // benchmark mode, holds the window for the full round-trip time.
                if (checkBoxAutoBulkStatus.Checked)
                {
                    GetBulkStatus();
                }
            }
            catch (Exception err)
            {
                // Unchecking stops polling until the user checks the box again, so one comm error
                // logs once instead of on every tick; returning also skips the mode read for this
                // tick.
                this.checkBoxAutoBulkStatus.Checked = false;
                Log(err.Message);
                return;
            }


            try
            {
                if (checkBoxAutoGetOpMode.Checked)
                {
                    ReportOperationMode(false);
                }
            }
            catch (Exception err)
            {
                // Same pattern for the mode read: a failure turns off auto get mode and is logged
                // once.
                checkBoxAutoGetOpMode.Checked = false;
                Log("Error getting operation mode: " + err.Message);
            }
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                Log("Clearing axis errors");
                SelectedAxis.Reset();
            });
        }

        private void checkBoxUseDecel_CheckedChanged(object sender, EventArgs e)
        {
            // The decel spinner is editable only while its box is checked; ReadMoveParams falls
            // back to acceleration otherwise.
            numericDeceleration.Enabled = checkBoxUseDecel.Checked;
        }

        private void checkBoxUseJerk_CheckedChanged(object sender, EventArgs e)
        {
            // The jerk spinner is editable only while its box is checked, matching ReadMoveParams,
            // which assigns jerk only in that case.
            numericJerk.Enabled = checkBoxUseJerk.Checked;
        }

        private void buttonElmoGet_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                // The trimmed text is sent unchanged to whichever path the radio buttons select.
                string command = textBoxSdoCommand.Text.Trim();
                Object result = 0;
                Stopwatch sw = Stopwatch.StartNew();
                int numLoops = 1;
                // Benchmark repeats the same command 100 times; only the last result is logged,
                // with the total time for all loops.
                if (checkBoxBenchmarkElmoGet.Checked)
                {
                    // 100 gets on MO[17] over SDO takes ~34 ms (0.34 ms per get)
                    numLoops = 100;
                }

                for (int i = 0; i < numLoops; i++)
                {
                    if (radioElmoSdo.Checked)
                    {
                        // F32 reads the SDO reply as a float, otherwise as an int.
                        if (checkBoxSdoGetFloat.Checked)
                        {
                            result = SelectedAxis.SendFloatCmdViaSDO(command, 1000, DriveHardwareType.DHWT_APS);
                        }
                        else
                        {
                            // Binary safe version
                            result = SelectedAxis.SendIntCmdViaSDO(command, 1000, DriveHardwareType.DHWT_APS);
                        }
                    }
                    else
                    {
                        // 100 gets on MO[17] over Elmo Sync bypassing SDO takes ~6 ms (0.06 ms per get)
                        byte[] elmoCommand = Encoding.ASCII.GetBytes(command);
                        int elmoResult = 0;
                        // The GetSync path sends the command as ASCII bytes and returns an int
                        // through the ref argument, so the F32 box has no effect on it.
                        SelectedAxis.ElmoGetSyncParam(elmoCommand, ref elmoResult);
                        result = elmoResult;
                    }
                }
                sw.Stop();

                this.Log(string.Format("Send: {0}, Result: {1}  ({2} ms for {3} loops)", command, result, sw.Elapsed.TotalMilliseconds, numLoops));

            });
           
        }

        private void buttonBulkStatus_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                GetBulkStatus();
            });
        }

        /// <summary>
        /// Throws on any comm failure; the timer reacts by disabling auto polling, and the button
        /// goes through ReportOnError.
        /// </summary>
        void GetBulkStatus()
        {
            int numLoops = 1;
            if (checkBoxBenchmarkBulk.Checked)
            {
                // 2 axes, 100 loops @ 100% CPU seems to take ~500 msec. (5 ms per loop)
                // That is, a single GetBulkStatus call takes ~5 ms to receive the response
                // from the Maestro controller.
                numLoops = 100;
            }

            MaestroStatus bulkStatus = null;

            Stopwatch sw = Stopwatch.StartNew();
            for (int i = 0; i < numLoops; i++)
            {
                // Each loop replaces the previous result, so only the final status is displayed.
                bulkStatus = _maestroClient.GetBulkStatusByAxisIndex(_axisOrderToIndex);
            }
            // This respons will reflect the state of the Maestro as-of just before after this GetBulkStatus() call.
            DateTime resultReceivedTime = HighResolutionDateTime.UtcNow;
            sw.Stop();
            // Average per call: 100 loops taking 500 ms give 5 ms, which goes to the grid and the
            // sample.
            double roundTripMsec = (double)sw.Elapsed.TotalMilliseconds / numLoops;

            if (numLoops > 1)
            {
                this.Log(string.Format("{0} loops in {1} ms ({2:0.0} ms/loop)", numLoops, sw.Elapsed.TotalMilliseconds, roundTripMsec));
            }

            // Sized for all MAX_AXES slots and stamped with the high-resolution UTC time taken
            // after the last poll.
            var sample = new DataSample(MAX_AXES);
            sample.Time = resultReceivedTime;

            // The index is used as the slot for scaling and as column minus one, the mapping
            // Connect set up; null entries are skipped.
            for (int axisIndex = 0; axisIndex < bulkStatus.Axis.Length; axisIndex++)
            {
                MaestroAxisStatus axisStatus = bulkStatus.Axis[axisIndex];
                if (axisStatus == null)
                    continue;
                int posCounts = axisStatus.PosCounts;
                double posDegs = CountsToDegs(axisIndex, posCounts);
                int targetPosCounts = axisStatus.TargetPosCounts;
                double targetPosDegs = CountsToDegs(axisIndex, targetPosCounts);

                int followErrCounts = axisStatus.FollowingErrorCounts;
                // Arcseconds are degrees times 3600: with 4096 counts per rev one count is 0.0879
                // degrees, about 316.4 arcsec.
                double followErrArcsec = 3600.0 * CountsToDegs(axisIndex, followErrCounts);


                int velCounts = axisStatus.VelCountsPerSec;
                double velDegs = CountsToDegs(axisIndex, velCounts);
                int targetVelCounts = axisStatus.TargetVelCountsPerSec;
                double targetVeldegs = CountsToDegs(axisIndex, targetVelCounts);


                int rawTorque = axisStatus.RawTorque;
                double currentAmps = RawTorqueToCurrentAmps(axisIndex, axisStatus.RawTorque);

                bool input1 = axisStatus.Input1;
                bool input2 = axisStatus.Input2;


                sample.Axis[axisIndex].PosDegs = posDegs;
                sample.Axis[axisIndex].PosCounts = posCounts;
                sample.Axis[axisIndex].TargetPosCounts = targetPosCounts;
                sample.Axis[axisIndex].VelDegsPerSec = velDegs;
                sample.Axis[axisIndex].VelCountsPerSec = velCounts;
                sample.Axis[axisIndex].TargetVelCountsPerSec = targetVelCounts;
                sample.Axis[axisIndex].RawTorque = rawTorque;
                sample.Axis[axisIndex].CurrentAmps = currentAmps;
                sample.Axis[axisIndex].FollowingErrorCounts = followErrCounts;
                sample.Axis[axisIndex].FollowingErrorArcsec = followErrArcsec;
                sample.Axis[axisIndex].Input1 = input1;
                sample.Axis[axisIndex].Input2 = input2;
                sample.Axis[axisIndex].AuxPosCounts = axisStatus.AuxPositionValue;

                int dataGridColIndex = axisIndex + 1;

                // Motor state
                string enabledStatus = "Disabled";
                Color enabledColor = Color.LightGray;
                // An error overrides the enabled color: an enabled axis with an error shows
                // 'Enabled (ERROR)' in red, and a disabled one shows 'Disabled (ERROR)'.
                if (axisStatus.IsMotorEnabled)
                {
                    enabledStatus = "Enabled";
                    enabledColor = Color.Lime;
                }
                if (axisStatus.HasError)
                {
                    enabledStatus += " (ERROR)";
                    enabledColor = Color.Red;
                }
                SetDataGrid(rowMotorState, dataGridColIndex, enabledStatus, enabledColor);
                // Only the selected axis drives the Enable/Disable button colors: Enable is lime
                // when on; otherwise Disable is red if in error and salmon if not.
                if (this.SelectedAxisIndex == axisIndex)
                {
                    if (axisStatus.IsMotorEnabled)
                    {
                        this.buttonMotorOn.BackColor = Color.Lime;
                        this.buttonMotorOff.BackColor = SystemColors.Control;
                    }
                    else
                    {
                        this.buttonMotorOn.BackColor = SystemColors.Control;
                        if (axisStatus.HasError)
                        {
                            this.buttonMotorOff.BackColor = Color.Red;
                        }
                        else
                        {
                            this.buttonMotorOff.BackColor = Color.Salmon;
                        }
                    }                    
                }
                

                SetDataGrid(rowPositionCounts, dataGridColIndex, posCounts);
                SetDataGrid(rowTargetPositionCounts, dataGridColIndex, targetPosCounts);
                SetDataGrid(rowPositionDegs, dataGridColIndex, posDegs.ToString("0.00000"));
                SetDataGrid(rowTargetPositionDegs, dataGridColIndex, targetPosDegs.ToString("0.00000"));
                // No hardware position is written, so this row always shows N/A.
                SetDataGrid(rowHWPosition, dataGridColIndex, "N/A");

                // Following error
                SetDataGrid(rowFollowingErrorCounts, dataGridColIndex, followErrCounts);
                SetDataGrid(rowFollowingErrorArcsec, dataGridColIndex, followErrArcsec.ToString("0.000"));

                SetDataGrid(rowVelocityCounts, dataGridColIndex, velCounts);
                SetDataGrid(rowVelocityDegs, dataGridColIndex, velDegs.ToString("0.00000"));

                SetDataGrid(rowTargetVelocityCounts, dataGridColIndex, targetVelCounts);
                SetDataGrid(rowTargetVelocityDegs, dataGridColIndex, targetVeldegs.ToString("0.00000"));

                SetDataGrid(rowTorque, dataGridColIndex, rawTorque);
                SetDataGrid(rowCurrentAmps, dataGridColIndex, currentAmps);

                SetDataGrid(rowAxisStatusRaw, dataGridColIndex, axisStatus.AxisStatus);
                SetDataGrid(rowAxisStatusStr, dataGridColIndex, axisStatus.AxisStatusString);

                // Inputs
                string dInputString = StringUtil.ToBinaryString(axisStatus.DigitalInputs, 0, 4);
                string input1Str = input1 ? "HIGH" : "Low";
                string input2Str = input2 ? "HIGH" : "Low";
                string estopStr = (axisStatus.EmergencyStopPressed) ? "PRESSED" : "Released";
                Color estopColor = (axisStatus.EmergencyStopPressed) ? Color.Salmon : Color.Lime;
                SetDataGrid(rowInputs, dataGridColIndex, dInputString);
                SetDataGrid(rowInput1, dataGridColIndex, input1Str);
                SetDataGrid(rowInput2, dataGridColIndex, input2Str);
                SetDataGrid(rowEStop, dataGridColIndex, estopStr, estopColor);
                SetDataGrid(rowOpMode, dataGridColIndex, axisStatus.MotionMode);

                SetDataGrid(rowStatusReg, dataGridColIndex, StringUtil.ToBinaryString(axisStatus.StatusRegister, 0, 4));
                SetDataGrid(rowMcsLimit, dataGridColIndex, axisStatus.McsLimitRegister);
                string emergencyStr = axisStatus.LastEmergencyCode.ToString();
                if (axisStatus.LastEmergencyCode != 0)
                    emergencyStr += Environment.NewLine + axisStatus.EmergencyCodeDescription;
                SetDataGrid(rowEmergencyCode, dataGridColIndex, emergencyStr);

                SetDataGrid(rowControlWord, dataGridColIndex, StringUtil.ToBinaryString(axisStatus.ControlWord, 0, 4));

                // The binary word comes first, then the flag text from EnumUtil.ToFlagString with
                // newline separators, which is why the row wraps and is tall.
                string statusWordStr = StringUtil.ToBinaryString(axisStatus.StatusWord, 0, 4) + Environment.NewLine +
                    EnumUtil.ToFlagString((MaestroStatusWordFlags)axisStatus.StatusWord, Environment.NewLine);

                SetDataGrid(rowStatusWord, dataGridColIndex, statusWordStr);

                SetDataGrid(rowCommError, dataGridColIndex, axisStatus.AxisCommError);

                SetDataGrid(rowAuxPosition, dataGridColIndex, axisStatus.AuxPositionValue);
            }

            // Written once per poll into column 1, the first axis column.
            SetDataGrid(rowCommLoopTime, 1, roundTripMsec);

            sample.RoundTripMsec = roundTripMsec;

            // The sample reaches the graph and PVT forms whether or not they are showing.
            _graphForm.AddData(sample);
            _pvtForm.AddData(sample);

            // Notify networking stats
            if (_networkCommStatsForm != null)
                _networkCommStatsForm.AddBulkStatus(bulkStatus);

            // Notify FindHomeAxisAdapters
            for (int i = 0; i < _findHomeAxisAdapter.Length; i++)
            {
                // Each adapter receives the status at its own slot index, with a bounds check for
                // a status array shorter than the adapter array.
                var axisAdapter = _findHomeAxisAdapter[i];
                if (axisAdapter == null)
                    continue;

                if (i < bulkStatus.Axis.Length)
                    axisAdapter.AxisStatusReceived(bulkStatus.Axis[i]);
            }
        }

        private void benchmarkSingleCommandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                //
                // 100 gets on MO[17] over SDO takes ~34 ms (0.34 ms per get)
                // 100 gets on GetOperationMode() takes ~2 ms (0.02 ms per get)
                //

                int numLoops = 100;
                Log(String.Format("Running GetOperationMode() {0} times", numLoops));

                Stopwatch sw = Stopwatch.StartNew();
                for (int i = 0; i < numLoops; i++)
                {
                    byte opMode;
                    MMCConnection.GetOperationMode(_maestroHandle, out opMode);
                }
                sw.Stop();

                // ElapsedMilliseconds is whole milliseconds, so at 100 loops the average moves in
                // 0.01 ms steps: 2 ms total shows as 0.02.
                double avgMsec = (double)sw.ElapsedMilliseconds / numLoops;
                Log(String.Format("{0} requests in {1} ms ({2})", numLoops, sw.ElapsedMilliseconds, avgMsec));
            });

        }

        private void getEndiannessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReportOnError(()=>
            {
                var endian = MMCConnection.GetGMASEndianness(_maestroHandle);
                this.Log(string.Format("Endianness: {0}", endian));
            });
        }

        private void runCommandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new MaestroExecForm(this).Show();
        }

        private void rebootMaestroControllerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first; anything but OK returns without touching the
            // controller.
            DialogResult result = MessageBox.Show("Are you sure you want to reboot the Maestro?", "Reboot",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            if (result != DialogResult.OK)
                return;

            ReportOnError(() =>
            {
                MMCConnection.ResetControl(_maestroHandle);
            });
        }

        private void getControllerTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                DateTime hrTime;
                // The time is logged in the current culture's default DateTime format.
                var result = MMCConnection.GetMaestroTime(_maestroHandle, out hrTime);
                this.Log(hrTime.ToString());
            });
        }

        private void linkBulkStatusInterval_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The entered value replaces the timer interval in milliseconds, so 200 gives five
            // polls a second; cancelling keeps the old interval.
            using (var dlg = new InputPromptDialog())
            {
                dlg.PromptText = "Refresh interval (msec)";
                dlg.ValidateInt = true;
                dlg.InputInt = this.timerAutoStatus.Interval;

                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                this.timerAutoStatus.Interval = dlg.InputInt;
            }
        }

        private void buttonSetEncoder_Click(object sender, EventArgs e)
        {
            // Each click opens a new form bound to the currently selected axis object, which is
            // null if that slot was not detected.
            var frm = new MaestroSetEncoderForm(SelectedAxis);
            frm.Show();
        }

        private void customBulkGetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the single instance created in the constructor.
            _customBulkGetForm.Show();
        }

        private void pVTTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _pvtForm.Show();
        }

        private void buttonHalt_Click(object sender, EventArgs e)
        {
            ReportOnError(() =>
            {
                Log("Stopping");
                MC_BUFFERED_MODE_ENUM bufferedMode = MC_BUFFERED_MODE_ENUM.MC_BUFFERED_MODE;
                SelectedAxis.Halt(bufferedMode);
            });
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _graphForm.Show();
        }

        private void radioCounts_CheckedChanged(object sender, EventArgs e)
        {
            // Radio buttons in one panel toggle together, so this fires when switching both to and
            // away from counts, and one handler covers both directions.
            UpdateMoveUnits();
        }

        private void UpdateMoveUnits()
        {
            // This is counts per degree, so it converts degrees to counts.
            // With 4096 counts per rev it is about 11.38, so 5 deg/s becomes about 56.9 counts/s,
            // and that back in degrees gives 5.
            double factor = 1.0 / this.CountsToDegs(SelectedAxisIndex, 1.0);
            int decimals;
            if (radioCounts.Checked)
            {
                decimals = 0;
            }
            else
            {
                decimals = 4;
                factor = 1.0 / factor;
            }

            var numericControls = new NumericUpDown[]{
                numericAcceleration, numericDeceleration, numericGotoPos, numericVelocity, numericJerk
            };
            foreach (var control in numericControls)
            {
                control.DecimalPlaces = decimals;
                // Values are converted in place with the selected axis's scale, so picking another
                // axis afterwards does not rescale them; counts mode shows no decimals.
                control.Value = (decimal)(factor * (double)control.Value);
            }
        }

        private void buttonGetParams_Click(object sender, EventArgs e)
        {
            var frm = new MaestroGetParameterForm(SelectedAxis);
            frm.Show();
        }

        private void getSyncTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Errors are logged here directly, without the exec time that ReportOnError adds.
            try
            {
                UInt16 syncTime = SelectedAxis.GetSyncTime();
                Log("Selected axis Sync time: " + syncTime.ToString());
            }
            catch (Exception err)
            {
                Log(err.ToString());
            }
        }

        private void getCycleTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
			// From C++ code PCommunicationProcessing::HandleComMSGRead():
            //    UINT32 syncTime = _RPC_READ_PARAM(MMC_CLOCK_TIME_USE_UTC, 0, (ULONG32)0, 0, NID_ALL, 1, WAIT_SERVER_REPLY, 1500, false);
            uint syncTime = MMCConnection.ReadGlobalBoolParameter(_maestroHandle,
                MMC_BOOLEAN_PARAMETER_LIST_ENUM.MMC_CLOCK_TIME_USE_UTC, 0, 1);
            this.Log("Cycle time: " + syncTime.ToString());
        }

        private void sDOGetTimestampToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int timeoutMs = 1000;

                uint timestamp;
                // Reads the object at 0x2041, sub-index 0, into a uint with a one second timeout.
                SelectedAxis.UploadSDO(0x2041, 0, out timestamp, timeoutMs);

                Log("Timestamp: " + timestamp.ToString());
            }
            catch (Exception err)
            {
                Log(err.ToString());
            }
        }

        private void getParamsForTimeSyncToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string name = "g04";
            // Builds a node object by name on the current handle on each click and shows its
            // parameters.
            MMCNode node = new MMCNode(name, _maestroHandle);
            var frm = new MaestroGetParameterForm(node);
            frm.Show();
        }

        private void modbusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created on first use and shown again afterwards.
            if (_modbusForm == null)
            {
                _modbusForm = new ModbusForm(this);
            }
            _modbusForm.Show();
        }

        private void readGMASPersonalityFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new MaestroPersonalityForm().Show();
        }

        private void buttonJogNegative_MouseDown(object sender, MouseEventArgs e)
        {
            ReportOnError(() =>
            {
                // ReadMoveParams converts and applies the UI values, so Velocity is already in
                // counts when read back; the sign sets the jog direction.
                this.ReadMoveParams();
                SelectedAxis.MoveVelocity(-(float)SelectedAxis.Velocity, MC_BUFFERED_MODE_ENUM.MC_BUFFERED_MODE);
            });
        }

        private void buttonJogNegative_MouseUp(object sender, MouseEventArgs e)
        {
            ReportOnError(() =>
            {
                MC_BUFFERED_MODE_ENUM bufferedMode = MC_BUFFERED_MODE_ENUM.MC_BUFFERED_MODE;
                // Releasing the button halts the axis whether or not the MouseDown move succeeded.
                SelectedAxis.Halt(bufferedMode);
            });
        }

        private void buttonJogPositive_MouseDown(object sender, MouseEventArgs e)
        {
            ReportOnError(() =>
            {
                this.ReadMoveParams();
                SelectedAxis.MoveVelocity((float)SelectedAxis.Velocity, MC_BUFFERED_MODE_ENUM.MC_BUFFERED_MODE);
            });
        }

        private void buttonJogPositive_MouseUp(object sender, MouseEventArgs e)
        {
            ReportOnError(() =>
            {
                MC_BUFFERED_MODE_ENUM bufferedMode = MC_BUFFERED_MODE_ENUM.MC_BUFFERED_MODE;
                SelectedAxis.Halt(bufferedMode);
            });
        }

        private void dataGridStatus_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Column 0 holds row names; column c selects axis c - 1, so clicking a03 (column 3)
            // selects combo index 2.
            if (e.ColumnIndex < 1)
                return;
            comboBoxAxis.SelectedIndex = e.ColumnIndex - 1;
        }

        private void getStatusFromIndividualValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new MaestroGetIndividualStatusForm(SelectedAxis);
            frm.Show();
        }

        private void buttonFindHome_Click(object sender, EventArgs e)
        {
            // Find home needs a detected axis, so it checks before opening a form.
            if (SelectedAxis == null)
            {
                MessageBox.Show("No active axis selected");
                return;
            }

            var findHomeForm = new MaestroFindHomeForm(_findHomeAxisAdapter[this.SelectedAxisIndex]);
            findHomeForm.Text += " - " + SelectedAxis.AxisName;
            findHomeForm.Show();
        }

        private void buttonLimits_Click(object sender, EventArgs e)
        {
            // Limits works on the MaestroClient axis, so it checks the client, its axis entry and
            // the MMC axis before opening.
            if (_maestroClient == null || _maestroClient.Axis[this.SelectedAxisIndex] == null || SelectedAxis == null)
            {
                MessageBox.Show("No active axis selected");
                return;
            }

            var frm = new MaestroLimitsForm(_maestroClient.Axis[this.SelectedAxisIndex]);
            frm.Text += " - " + SelectedAxis.AxisName;
            frm.Show();
        }

        private void simpleClientTesterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new SimpleMaestroClientForm();
            frm.Show();
        }

        private void startAuxCounterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts on client slot 0, and the next handler on slot 1, regardless of the combo
            // selection.
            ReportOnError(() => _maestroClient.Axis[0].SetupAuxPositionCounter(1000000));
        }

        private void startAuxCounteraxis1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReportOnError(() => _maestroClient.Axis[1].SetupAuxPositionCounter(1000000));
        }

        private void resetSystemErrorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Not wrapped in ReportOnError, so nothing is logged on success or failure.
            MMCConnection.ResetSystemErrors(_maestroHandle);
        }

        private void resetControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same controller call as the Reboot menu item, but with no confirmation prompt and no
            // logging.
            MMCConnection.ResetControl(_maestroHandle);
        }

        private void networkCommStatsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created on first open; from then on GetBulkStatus also passes each status to it.
            if (_networkCommStatsForm == null)
                _networkCommStatsForm = new MaestroNetworkCommStatsForm(this);

            _networkCommStatsForm.Show();
        }
    }
}
