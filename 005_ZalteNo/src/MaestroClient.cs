using System;
using System.Diagnostics;
using System.Net;
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;
using TalviRen;
using TalviRen.Datastruct;
using TalviRen.Net;

namespace ZalteNo
{
    /// <summary>
    /// Contains an MMCConnection object which is required for all Elmo operations.  Also
    /// aggregates a number of MaestroAxis objects, containing the state of each axis.
    /// </summary>
    public class MaestroClient
    {
        #region Member variables

        /// <summary>
        /// Error code the MMC library returns when an axis name does not exist on the controller;
        /// DetectAxes treats it as "slot empty".
        /// </summary>
        private const int ErrorAxisNotFound = -9;

        /// <summary>
        /// Bulk read values for "preset 5" are fixed and canned, but very fast because
        /// it's optimized in the EA software. For example, a bulk read with preset 5 and
        /// 6 axes takes about 5 msec to execute.
        /// </summary>
        private MMCBulkRead _bulkReadPreset;

        /// <summary>
        /// Bulk read with a custom list of parameters, reconfigured whenever the number of
        /// requested axes changes.
        /// </summary>
        private MMCBulkRead _bulkReadCustom;

        /// <summary>
        /// As of 2015-09-21, Maestro supports only 6 axis slots, of which 4 are used for CL1 or CL2
        /// face seal actuators.
        /// </summary>
        public int MaxNumAxes { get; } = 6;

        /// <summary>
        /// Handle to the MMC (Motion Machine Controller, or "controller") object.  -1 in
        /// nominal disconnected mode.
        /// </summary>
        public int Handle { get; private set; } = -1;

        /// <summary>
        /// Mapping index. Axis numbers in Maestro appear to be 1, 2, 3, 4, ... up to 6.
        /// 1 = CL1(?), 2 = CL2(?), 3 = ISO1(?), ... 6.  *However*, this mapping would only
        /// apply when the Elmo controller is the EtherCAT master.  When TwinCAT is the master,
        /// the axes need not appear in the same order.
        /// 
        /// Array index 0 = lowest index axis that was actually found, up to index N-1.
        /// Value at a given index = zero-indexed axis in the GetBulkStatus... calls.
        /// </summary>
        public int[] AxisOrderToIndex = { -1, -1, -1, -1, -1, -1 };

        #endregion
        #region Constructors

        /// <summary>
        /// Creates an uninitialized instance; call .Connect() to actually communicate.
        /// </summary>
        public MaestroClient()
        {
        }

        /// <summary>
        /// Initializes this object using an existing MMC handle.
        /// </summary>
        public MaestroClient(int handle)
        {
            // This connects to nothing; it adopts a handle that is already open and immediately
            // probes every axis slot.
            InitStateFromHandle(handle);
        }

        #endregion
        #region Properties

        /// <summary>
        /// All MaestroAxis objects aggregated under this instance.  This data structure is
        /// persistent.
        /// </summary>
        public MaestroAxis[] Axis { get; private set; }

        /// <summary>
        /// Will be in the range [0, MaxNumAxes], inclusive.
        /// </summary>
        public int NumDetectedAxes { get; private set; }

        /// <summary>
        /// True when we have a valid MMC controller object.
        /// </summary>
        public bool IsConnected => Handle != -1;

        #endregion

        /// <summary>
        /// Utility to initialize the state of this object using an existing MMC handle.
        /// </summary>
        /// <param name="handle"></param>
        private void InitStateFromHandle(int handle)
        {
            Handle = handle;
            // Axes are re-detected on every new handle, and both cached bulk reads are cleared
            // because they were configured against the old handle.
            DetectAxes();
            _bulkReadPreset = null;
            _bulkReadCustom = null;
        }

        /// <summary>
        /// Utility, invoked once during connection.  Creates MaestroAxis objects for all potential
        /// axes based on conventional axis names (a01, a02, etc), then stores a piece of that axis
        /// in our list of detected axes, provided that it could be connected.
        /// </summary>
        private void DetectAxes()
        {
            Axis = new MaestroAxis[MaxNumAxes];
            NumDetectedAxes = 0;
            AxisOrderToIndex = new int[MaxNumAxes];
            for (int i = 0; i < MaxNumAxes; i++) {
                AxisOrderToIndex[i] = -1;
            }
            for (int i = 0; i < MaxNumAxes; i++) {
                int axisNum = i + 1;
                // Names are formed as "a0" plus the slot number, giving a01..a06; a slot number of
                // 10 or more would not match that pattern.
                string axisName = "a0" + axisNum.ToString();
                try {
                    Axis[i] = new MaestroAxis(this, axisName);
                    // Detected axes are packed into the front of the map, so the entries after
                    // NumDetectedAxes stay -1 and mark its end.
                    AxisOrderToIndex[this.NumDetectedAxes] = i;
                    this.NumDetectedAxes += 1;
                } catch (MMCException ex) {
                    Axis[i] = null;
                    // Only "axis not found" leaves a slot empty; any other error aborts detection
                    // with NumDetectedAxes partly counted.
                    if ((int) ex.MMCError == ErrorAxisNotFound)
                        continue;
                    throw;
                }
            }
        }

        /// <summary>
        /// Attempts to connect to the Maestro controller.  If a previous connection exists, abandons it.
        /// </summary>
        /// <param name="ipAddress"></param>
        public void Connect(string ipAddress)
        {
            _bulkReadCustom = null;
            _bulkReadPreset = null;

            // When connecting to the same device locally, we need to explicitly tell the controller about localhost
            // because otherwise it will simply ignore our request for connection.
            IPAddress locElmoIp = IPAddress.Parse(ipAddress);
            // The local address is chosen based on the controller's address, so a local controller
            // gets an explicit localhost address and does not ignore the request.
            IPAddress locPcIp = SocketUtils.GetLocalIPAddress(locElmoIp);

            // connTimeout = The controller will not respond before this period has expired if another connection exists. In most
            // scenarios this parameter can be set to 5,000 (5 sec). See comments in EAServer about only one active connection at a time
            // — this is possible to override in EAServer.
            int connTimeout = 5000;

            // handleHighAvailabilityEnabled = enables/disables redundant connection switch feature. Set ‘false’ for stand-alone connection.
            bool handleHighAvailabilityEnabled = false;

            // The controller has two possible operation modes: Operational Mode and PreOp Mode. See comments in EAServer about the
            // significance of this (we don't seem to need it).

            // confSchedulerPriority – Scheduling priority configured internally in the EA_Server or ECMasterServer layer. When using
            //  this client side API the priority is configured externally by the user. Enter over here the booting priority. The value
            //  entered here ensures that the boot process will commence only when the PC schedules the MMC task to run on the CPU
            //  hence, guaranteeing that the experimental data will be measured correctly from the beginning.

            // confSchedulerCoreID - Defines on which core the configuration scheduler will run. By default it runs on the existing core.
            // It is possible to configure the core by writing instructions in the TCP/IP port config file.

            int confSchedulerPriority = 3000; // default
            int confSchedulerCoreID = 1000;
            int res = MMCConnection.ConnectRPC(locElmoIp, locPcIp, connTimeout,
                out int mmcHandle, handleHighAvailabilityEnabled, confSchedulerPriority, confSchedulerCoreID);
            // A nonzero result leaves the previous Handle and axes untouched, but both cached bulk
            // reads have already been cleared.
            if (res != 0)
            {
                throw new Exception("Unable to connect to Maestro controller. Error code: " + res);
            }
            InitStateFromHandle(mmcHandle);
        }

        /// <summary>
        /// Releases this class's association with the Maestro controller.  If currently disconnected,
        /// does nothing.
        /// </summary>
        public void Disconnect()
        {
            if (Handle != -1) {
                // The handle is cleared in finally, so IsConnected goes false even if closing the
                // connection throws.
                try {
                    MMCConnection.CloseConnection(Handle);
                } finally {
                    Handle = -1;
                }
            }
        }

        public OperationMode GetOperationMode()
        {
            byte mode;
            MMCConnection.GetOperationMode(Handle, out mode);
            // 0 and 1 are the only mode values mapped; anything else reads as Unknown.
            if (mode == 0)
                return OperationMode.Operational;
            if (mode == 1)
                return OperationMode.PreOp;
            return OperationMode.Unknown;
        }

        public void EnableOperationalMode()
        {
            MMCConnection.EnableOPMode(Handle);
        }

        public void EnablePreOpMode()
        {
            MMCConnection.EnablePreOPMode(Handle);
        }

        /// <summary>
        /// Runs the custom bulk read for the detected axes, then re-orders the per-axis results
        /// so that each axis status lands at its slot index given by the mapping.
        /// </summary>
        /// <param name="axisOrderToIndex">Mapping to use; defaults to AxisOrderToIndex.</param>
        /// <returns></returns>
        public MaestroStatus GetBulkStatusByAxisIndex(int[] axisOrderToIndex = null)
        {
            if (axisOrderToIndex == null) {
                axisOrderToIndex = AxisOrderToIndex;
            }
            int numAxes = 0;
            // The count stops at the first -1, so only the leading contiguous run of entries is
            // read; entries after a gap are ignored.
            for (int i = 0; i < axisOrderToIndex.Length; i++) {
                if (axisOrderToIndex[i] < 0)
                    break;
                numAxes++;
            }
            MaestroStatus status = GetBulkStatus(numAxes);
            MaestroAxisStatus[] orderedAxes = status.Axis;
            // The result is sized to the whole map; slots with no detected axis stay null.
            status.Axis = new MaestroAxisStatus[axisOrderToIndex.Length];
            for (int i = 0; i < orderedAxes.Length; i++) {
                int axisIndex = axisOrderToIndex[i];
                // Result i is the i-th detected axis, placed at the slot index stored in the map;
                // a repeated index overwrites the earlier one.
                status.Axis[axisIndex] = orderedAxes[i];
            }
            return status;
        }

        /// <summary>
        /// Runs a custom bulk read of the first numAxes axes (all detected axes if negative),
        /// returning positions, velocities, torque, inputs, and drive status registers.
        /// </summary>
        /// <param name="numAxes"></param>
        /// <returns></returns>
        public MaestroStatus GetBulkStatus(int numAxes = -1)
        {
            if (numAxes < 0) {
                numAxes = NumDetectedAxes;
            }
            // Bulk-read node numbers are the zero-based positions 0..numAxes-1, not slot numbers;
            // a gap in the slots shifts the later axes down.
            ushort[] axisNums = new ushort[numAxes];
            for (ushort i = 0; i < numAxes; i++) {
                axisNums[i] = i;
            }
            // The order of this list fixes the value indexes parsed below, so inserting a name
            // means renumbering every later GetInt/GetUInt index.
            NC_PARAM_NAMES_ENUM[] paramNames = {
                NC_PARAM_NAMES_ENUM.NC_COMMAND_POSITION,
                NC_PARAM_NAMES_ENUM.NC_ACTUAL_POSITION,
                NC_PARAM_NAMES_ENUM.NC_ACTUAL_FOLLOWING_ERROR,
                NC_PARAM_NAMES_ENUM.NC_ACTUAL_VELOCITY,
                NC_PARAM_NAMES_ENUM.NC_COMMAND_VELOCITY,
                NC_PARAM_NAMES_ENUM.NC_ACTUAL_RAW_TORQUE,
                NC_PARAM_NAMES_ENUM.NC_MC_STATE,
                NC_PARAM_NAMES_ENUM.NC_MG_INPUTS,
                NC_PARAM_NAMES_ENUM.NC_CURRENT_OPERATION_MODE,
                NC_PARAM_NAMES_ENUM.NC_MG_STATUS_REGISTER,
                NC_PARAM_NAMES_ENUM.NC_MG_MCS_CURRENT_LIMITS,
                NC_PARAM_NAMES_ENUM.NC_MG_LAST_EMERGENCY_CODE,
                NC_PARAM_NAMES_ENUM.NC_MG_MC_CONTROL_WORD,
                NC_PARAM_NAMES_ENUM.NC_MG_MC_STATUS_WORD,
                NC_PARAM_NAMES_ENUM.NC_MG_AXIS_COMM_ERROR,
                NC_PARAM_NAMES_ENUM.NC_ACTUAL_MASTER_REF_AUX_POS,
            };

            // The configured read is cached and rebuilt only when the axis count changes, because
            // Config is costly compared with Perform.
            if (_bulkReadCustom == null || _bulkReadCustom.NodesNum != axisNums.Length) {
                var bulkRead = new MMCBulkRead(Handle);
                // The parameter buffer has a fixed size of 32; the unused entries stay 0. The list
                // must not grow beyond 32 entries.
                uint[] rawParams = new uint[32];
                for (int i = 0; i < paramNames.Length; i++) {
                    rawParams[i] = (uint) paramNames[i];
                }
                bulkRead.Init(rawParams, NC_BULKREAD_CONFIG_ENUM.eBULKREAD_CONFIG_3,
                    axisNums, (ushort) axisNums.Length);
                bulkRead.Config();
                // A configuration failure is reported through GetException, not thrown, so it is
                // checked here to avoid caching a broken read.
                Exception configException = bulkRead.GetException();
                if (configException != null) {
                    throw configException;
                }
                _bulkReadCustom = bulkRead;
            }

            var sw = Stopwatch.StartNew();
            _bulkReadCustom.Perform();
            // A null result means the read failed; the stored exception is rethrown.
            if (_bulkReadCustom.ReadResult == null) {
                throw _bulkReadCustom.GetException();
            }
            // The timestamp is taken right after the read returns, before any parsing, so it stays
            // close to when the data arrived.
            var utcQueryReceived = HighResolutionDateTime.UtcNow;
            sw.Stop();

            var status = new MaestroStatus(numAxes);
            status.UtcTimeReceived = utcQueryReceived;
            status.RoundTripTimeMsec = sw.Elapsed.TotalMilliseconds;
            // The stride must equal the number of requested parameters (16); a different value
            // would shift every node's fields.
            int numParamsPerNode = paramNames.Length;
            var parser = new MaestroBulkReadParser(_bulkReadCustom.ReadResult, numParamsPerNode);
            for (int i = 0; i < _bulkReadCustom.NodesNum; i++) {
                MaestroAxisStatus axisStatus = status.Axis[i];
                axisStatus.TargetPosCounts = parser.GetInt(i, 0);
                axisStatus.PosCounts = parser.GetInt(i, 1);
                axisStatus.FollowingErrorCounts = parser.GetInt(i, 2);
                axisStatus.VelCountsPerSec = parser.GetInt(i, 3);
                axisStatus.TargetVelCountsPerSec = parser.GetInt(i, 4);
                axisStatus.RawTorque = parser.GetInt(i, 5);
                axisStatus.AxisStatus = (MC_STATE_SINGLE) parser.GetInt(i, 6);
                axisStatus.DigitalInputs = parser.GetUInt(i, 7);
                axisStatus.Input1 = BitfieldHelper.IsBitSet(16, axisStatus.DigitalInputs);
                axisStatus.Input2 = BitfieldHelper.IsBitSet(17, axisStatus.DigitalInputs);
                axisStatus.EmergencyStopPressed = !BitfieldHelper.IsBitSet(3, axisStatus.DigitalInputs);
                axisStatus.MotionMode = (OPM402) parser.GetInt(i, 8);
                axisStatus.StatusRegister = parser.GetUInt(i, 9);
                axisStatus.McsLimitRegister = parser.GetUInt(i, 10);
                axisStatus.LastEmergencyCode = parser.GetUInt(i, 11);
                axisStatus.ControlWord = parser.GetUInt(i, 12);
                axisStatus.StatusWord = parser.GetUInt(i, 13);
                axisStatus.AxisCommError = parser.GetUInt(i, 14);
                axisStatus.AuxPositionValue = parser.GetInt(i, 15);
            }
            return status;
        }

        /// <summary>
        /// Runs the preset-5 getbulk function, which is significantly faster than the
        /// custom request.  Always returns two axes (0-1) -- you'll need to check
        /// .IsAxisDetected
        /// </summary>
        /// <returns></returns>
        public MaestroStatus GetBulkStatusPreset5()
        {
            if (_bulkReadPreset == null) {
                // The preset read is fixed to nodes 0 and 1 and is never rebuilt, even when more
                // axes were detected.
                ushort[] axisNums = { 0, 1 };
                var bulkRead = new MMCBulkRead(Handle);
                bulkRead.Init(NC_BULKREAD_PRESET_ENUM.eNC_BULKREAD_PRESET_5,
                    NC_BULKREAD_CONFIG_ENUM.eBULKREAD_CONFIG_1,
                    axisNums, (ushort) axisNums.Length);
                // Unlike the custom read, the configuration error and the result are not checked
                // here.
                bulkRead.Config();
                _bulkReadPreset = bulkRead;
            }

            var sw = Stopwatch.StartNew();
            _bulkReadPreset.Perform();
            var utcQueryReceived = HighResolutionDateTime.UtcNow;
            sw.Stop();

            var numAxes = 2;
            var status = new MaestroStatus(numAxes);
            status.UtcTimeReceived = utcQueryReceived;
            status.RoundTripTimeMsec = sw.Elapsed.TotalMilliseconds;
            // Only the fields that preset 5 supplies are filled; target position, target velocity
            // and the registers keep their defaults.
            for (int i = 0; i < _bulkReadPreset.NodesNum; i++) {
                NC_BULKREAD_PRESET_5 preset5 = _bulkReadPreset.Preset_5[i];
                MaestroAxisStatus axisStatus = status.Axis[i];
                axisStatus.PosCounts = preset5.aPos;
                axisStatus.FollowingErrorCounts = preset5.iPosFollowingErr;
                axisStatus.VelCountsPerSec = preset5.aVel;
                axisStatus.RawTorque = preset5.aTorque;
                axisStatus.AxisStatus = (MC_STATE_SINGLE) preset5.ulAxisStatus;
                axisStatus.Input1 = BitfieldHelper.IsBitSet(16, (int) preset5.uiInputs);
                axisStatus.Input2 = BitfieldHelper.IsBitSet(17, (int) preset5.uiInputs);
                // The inputs are decoded with the same bits as the custom read (16, 17, and 3
                // inverted for e-stop), so both readers agree.
                axisStatus.EmergencyStopPressed = !BitfieldHelper.IsBitSet(3, (int) preset5.uiInputs);
                axisStatus.StatusWord = preset5.usStatusWord.ulVar;
            }
            return status;
        }

        /// <summary>
        /// Convert Elmo's reported "raw torque" to actual current in Amps.
        /// </summary>
        /// <param name="cl1Amps"></param>
        /// <param name="rawTorque"></param>
        public static double RawTorqueToCurrentAmps(double cl1Amps, int rawTorque)
        {
            // "For torque mode, the command is a proportion of the peak current. In CL1
            // the motor peak current is 7.3A for about a second. The drive peak current is
            // 30A, thus for torque command of 30%, 2.2A of current are being issued."
            return (((double)rawTorque) / 1000.0) * cl1Amps;
        }
    }
}
