// Stand-in for Elmo's MMCLibDotNET: the simulated Gold Maestro controller the stand-in API talks
// to, in-process (the real wire format is proprietary). One SimController per connection handle;
// axes keep their state per (handle, axis name), so every MMCSingleAxis made for the same axis
// sees the same drive. Settings from the environment:
//   MMC_SIM_ADDRESS  address the controller answers at (default 127.0.0.1)
//   MMC_SIM_AXES     number of axes a01.. that exist (default 2)
//   MMC_SIM_HOME     position (counts) of the home sensor's low edge; input 1 is on for 1000 counts above it (default 2000)
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;

namespace ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET
{
    internal class SimController
    {
        static readonly Dictionary<int, SimController> _byHandle = new Dictionary<int, SimController>();
        static int _nextHandle = 1;

        public readonly object Lock = new object();
        public readonly Stopwatch Clock = Stopwatch.StartNew();
        public readonly Dictionary<string, SimAxis> Axes = new Dictionary<string, SimAxis>();
        public readonly Dictionary<string, Dictionary<int, double>> NodeParams = new Dictionary<string, Dictionary<int, double>>();
        public readonly short[] HoldingRegisters = new short[1024];
        public readonly Dictionary<uint, SimTable> Tables = new Dictionary<uint, SimTable>();
        public bool ModbusRunning;
        public byte OperationMode = 0;
        public int Handle;

        static string Env(string name, string def) => Environment.GetEnvironmentVariable(name) ?? def;

        public static int Connect(IPAddress remote, out int handle)
        {
            handle = 0;
            // Any other address is refused at once with -3108, and each connection builds fresh
            // axes, so no drive state carries over between handles as it would on a real
            // controller.
            if (!remote.Equals(IPAddress.Parse(Env("MMC_SIM_ADDRESS", "127.0.0.1"))))
                return -3108; // TCP CONNECT CONN_ERR: nothing answers there
            var c = new SimController();
            int numAxes = int.Parse(Env("MMC_SIM_AXES", "2"), CultureInfo.InvariantCulture);
            double home = double.Parse(Env("MMC_SIM_HOME", "2000"), CultureInfo.InvariantCulture);
            for (int i = 1; i <= numAxes; i++)
                c.Axes["a0" + i] = new SimAxis(c, i) { HomeSensorLow = home };
            lock (_byHandle) {
                c.Handle = handle = _nextHandle++;
                _byHandle[handle] = c;
            }
            return 0;
        }

        public static SimController Get(int handle)
        {
            lock (_byHandle) {
                if (_byHandle.TryGetValue(handle, out var c))
                    return c;
            }
            throw new MMCException((MMCErrors)(-3089), "Connection handle " + handle + " is not open");
        }

        public static void Close(int handle)
        {
            lock (_byHandle) _byHandle.Remove(handle);
        }

        public double Now => Clock.Elapsed.TotalSeconds;

        public SimAxis Axis(string name)
        {
            if (!Axes.TryGetValue(name, out var a))
                throw new MMCException(MMCErrors.NODE_NOT_FOUND, "Axis " + name + " not found");
            return a;
        }

        /// <summary>Node n of a bulk read is the n-th existing axis.</summary>
        public SimAxis AxisByNode(int node)
        {
            // Nodes are counted in the dictionary's enumeration order, not taken from any drive's
            // node ID.
            int i = 0;
            foreach (var a in Axes.Values)
                if (i++ == node)
                    return a;
            throw new MMCException(MMCErrors.NODE_NOT_FOUND, "Bulk read node " + node + " not found");
        }

        public Dictionary<int, double> Params(string node)
        {
            if (!NodeParams.TryGetValue(node, out var p))
                NodeParams[node] = p = new Dictionary<int, double>();
            return p;
        }
    }

    /// <summary>A PVT table: rows of (time s, position, velocity), played back from its first row.</summary>
    internal class SimTable
    {
        public ushort AxisRef;
        public readonly List<double[]> Rows = new List<double[]>();
    }

    internal class SimAxis
    {
        enum Motion { None, Absolute, Velocity, Stopping, Table }

        readonly SimController _c;
        double _lastUpdate;
        Motion _motion;
        double _target, _jogVel;
        SimTable _table;
        double _tableStart;
        double _accelNow;
        double _auxStart = double.NaN, _auxRate;

        public SimAxis(SimController c, int number)
        {
            _c = c;
            AxisRef = (ushort)(number - 1);
            _lastUpdate = c.Now;
            // Only these drive values and the two position limits are preset; every other value
            // starts at 0.
            Elmo["CA[18]"] = 4096;
            Elmo["VL[3]"] = -1e9;
            Elmo["VH[3]"] = 1e9;
            Params[(int)MMC_PARAMETER_LIST_ENUM.MMC_POSITIVE_POSITION_LIMIT_31] = 1e10;
            Params[(int)MMC_PARAMETER_LIST_ENUM.MMC_NEGATIVE_POSITION_LIMIT_32] = -1e10;
        }

        public readonly ushort AxisRef;
        public readonly Dictionary<string, double> Elmo = new Dictionary<string, double>();
        public readonly Dictionary<int, double> Params = new Dictionary<int, double>();
        public double Pos, Vel;
        public double Velocity = 10000, Acceleration = 100000, Deceleration = 100000, Jerk = 1e7;
        public MC_DIRECTION_ENUM Direction;
        public bool Enabled, Fault;
        public ushort EmergencyCode;
        public OPM402 OpMode = OPM402.OPM402_CYCLIC_SYNC_POSITION_MODE;
        public double HomeSensorLow;
        public short ContinuousCurrentMilliAmps = 7300;

        public bool Moving => _motion != Motion.None;

        /// <summary>Advances the kinematics to now, in steps of at most 1 ms.</summary>
        public void Update()
        {
            // Motion advances only when a call reaches Update, because there is no background
            // cycle as on a real controller; an axis that is left unread keeps its state until the
            // next call catches up in 1 ms steps.
            double now = _c.Now;
            while (_lastUpdate < now) {
                double dt = Math.Min(0.001, now - _lastUpdate);
                _lastUpdate += dt;
                Step(dt, _lastUpdate);
            }
        }

        void Step(double dt, double t)
        {
            double v0 = Vel;
            switch (_motion) {
                case Motion.None:
                    Vel = 0;
                    break;
                case Motion.Velocity:
                    Approach(_jogVel, dt);
                    Pos += Vel * dt;
                    break;
                case Motion.Stopping:
                    Approach(0, dt);
                    Pos += Vel * dt;
                    if (Vel == 0) _motion = Motion.None;
                    break;
                case Motion.Absolute:
                    double dist = _target - Pos;
                    // Jerk is never used, so profiles are trapezoidal, with speed capped by
                    // Velocity and by the stopping distance; for example, 500 counts left with
                    // Deceleration 100000 gives sqrt(2·100000·500) = 10000.
                    double want = Math.Sign(dist) * Math.Min(Velocity, Math.Sqrt(2 * Deceleration * Math.Abs(dist)));
                    Approach(want, dt);
                    double step = Vel * dt;
                    if (Math.Abs(step) >= Math.Abs(dist) || Math.Abs(dist) < 1e-6) {
                        Pos = _target;
                        Vel = 0;
                        _motion = Motion.None;
                    } else
                        Pos += step;
                    break;
                case Motion.Table:
                    PlayTable(t - _tableStart);
                    break;
            }
            _accelNow = (Vel - v0) / dt;
            CheckLimits();
        }

        void Approach(double want, double dt)
        {
            double rate = Math.Abs(want) > Math.Abs(Vel) && Math.Sign(want) != -Math.Sign(Vel) ? Acceleration : Deceleration;
            double dv = want - Vel;
            Vel = Math.Abs(dv) <= rate * dt ? want : Vel + Math.Sign(dv) * rate * dt;
        }

        void PlayTable(double t)
        {
            var rows = _table.Rows;
            if (rows.Count == 0 || t >= rows[rows.Count - 1][0] - rows[0][0]) {
                if (rows.Count > 0) Pos = rows[rows.Count - 1][1];
                Vel = 0;
                _motion = Motion.None;
                return;
            }
            t += rows[0][0];
            int i = 0;
            while (rows[i + 1][0] <= t) i++;
            // Cubic Hermite segment between rows i and i+1.
            double t0 = rows[i][0], h = rows[i + 1][0] - t0, s = (t - t0) / h;
            double p0 = rows[i][1], p1 = rows[i + 1][1], m0 = rows[i][2] * h, m1 = rows[i + 1][2] * h;
            double s2 = s * s, s3 = s2 * s;
            Pos = (2 * s3 - 3 * s2 + 1) * p0 + (s3 - 2 * s2 + s) * m0 + (-2 * s3 + 3 * s2) * p1 + (s3 - s2) * m1;
            Vel = ((6 * s2 - 6 * s) * p0 + (3 * s2 - 4 * s + 1) * m0 + (-6 * s2 + 6 * s) * p1 + (3 * s2 - 2 * s) * m1) / h;
        }

        void CheckLimits()
        {
            double pl = Params[(int)MMC_PARAMETER_LIST_ENUM.MMC_POSITIVE_POSITION_LIMIT_31];
            double nl = Params[(int)MMC_PARAMETER_LIST_ENUM.MMC_NEGATIVE_POSITION_LIMIT_32];
            if (_motion != Motion.None && ((Pos >= pl && Vel > 0) || (Pos <= nl && Vel < 0))) {
                // Software limits of the Maestro: the motion stops at the limit.
                Pos = Math.Max(nl, Math.Min(pl, Pos));
                Vel = 0;
                _motion = Motion.None;
            }
            if (Enabled && (Pos > Elmo["VH[3]"] || Pos < Elmo["VL[3]"]))
                SetFault(0x8680); // feedback is out of position limits
        }

        void SetFault(ushort code)
        {
            Fault = true;
            Enabled = false;
            EmergencyCode = code;
            _motion = Motion.None;
            Vel = 0;
        }

        public void RequirePower()
        {
            if (!Enabled || Fault)
                throw new MMCException(MMCErrors.FB_START_ERROR, "Function block start error: the axis is not powered on");
        }

        public void PowerOn()
        {
            if (Fault)
                throw new MMCException(MMCErrors.FB_START_ERROR, "Function block start error: the axis is in fault");
            if (Enabled)
                throw new MMCException(MMCErrors.AXIS_ALREADY_POWER_ON, "The axis is already in Power ON mode");
            Enabled = true;
        }

        public void PowerOff()
        {
            if (!Enabled)
                throw new MMCException(MMCErrors.AXIS_ALREADY_POWER_OFF, "The axis is already in Power OFF mode");
            Enabled = false;
            _motion = Motion.None;
            Vel = 0;
        }

        public void MoveAbsolute(double target)
        {
            RequirePower();
            if (Math.Abs(target - Pos) < 1e-6 && !Moving)
                throw new MMCException(MMCErrors.SAME_POSITION_RECEIVED_COMMAND, "Single axis Segment length is zero");
            _target = target;
            _motion = Motion.Absolute;
        }

        public void MoveVelocity(double vel)
        {
            RequirePower();
            _jogVel = vel;
            // A zero-velocity jog comes to rest and ends the motion.
            _motion = vel == 0 ? Motion.Stopping : Motion.Velocity;
        }

        public void Stop()
        {
            if (_motion != Motion.None) _motion = Motion.Stopping;
        }

        public void Reset()
        {
            if (!Fault)
                throw new MMCException(MMCErrors.FB_START_ERROR, "Function block start error: no error to reset");
            Fault = false;
        }

        public void MoveTable(SimTable table)
        {
            RequirePower();
            _table = table;
            _tableStart = _c.Now;
            _motion = Motion.Table;
        }

        public int CommandPosition => (int)Math.Round(_motion == Motion.Absolute ? _target : Pos);
        public int ActualPosition => (int)Math.Round(Pos - FollowingError);
        /// <summary>The drive lags its command by 2 ms of motion.</summary>
        public double FollowingError => Vel * 0.002;
        /// <summary>Raw torque, thousandths of the rated current: acceleration plus friction.</summary>
        public int RawTorque => Enabled ? (int)(_accelNow / 1000 + Math.Sign(Vel) * 50) : 0;
        public int AuxPosition => double.IsNaN(_auxStart) ? 0 : (int)((_c.Now - _auxStart) * _auxRate);

        /// <summary>CiA-402 status word: bit 2 operation enabled, bit 3 fault, bit 10 target reached.</summary>
        public ushort StatusWord => (ushort)((Fault ? 0x0048 : Enabled ? 0x0237 : 0x0250) | (Moving ? 0 : 0x0400));

        public ushort ControlWord => (ushort)(Enabled ? 0x000F : 0x0006);

        public MC_STATE_SINGLE State
        {
            get {
                if (Fault) return MC_STATE_SINGLE.MC_STATE_ERROR_STOP | MC_STATE_SINGLE.MC_STATE_SINGLE_HAS_ERROR_BIT_29;
                if (!Enabled) return MC_STATE_SINGLE.MC_STATE_DISABLED;
                switch (_motion) {
                    case Motion.Absolute: return MC_STATE_SINGLE.MC_STATE_DISCRETE_MOTION;
                    case Motion.Velocity: return MC_STATE_SINGLE.MC_STATE_CONTINUOUS_MOTION;
                    case Motion.Stopping: return MC_STATE_SINGLE.MC_STATE_STOPPING;
                    case Motion.Table: return MC_STATE_SINGLE.MC_STATE_SYNCHRONIZED_MOTION;
                }
                return MC_STATE_SINGLE.MC_STATE_STAND_STILL;
            }
        }

        /// <summary>Digital inputs: bit 3 = E-stop released, bit 16 = input 1 (home sensor), bit 17 = input 2.</summary>
        public uint Inputs => 0x8u | (Pos >= HomeSensorLow && Pos < HomeSensorLow + 1000 ? 0x10000u : 0);

        /// <summary>Status register (SR): bit 4 motor on, bit 6 fault.</summary>
        public uint StatusRegister => (Enabled ? 0x10u : 0) | (Fault ? 0x40u : 0) | (Moving ? 0x8000u : 0);

        /// <summary>
        /// Elmo command text ("HM[2]=100" sets, "SO" gets). Known read-only names answer from the
        /// axis state; any other name reads back as last set (0 when never set).
        /// </summary>
        public double ElmoCommand(string cmd)
        {
            // Any two-letter name is accepted and stored, so a command that a real drive would
            // reject reads back here as it was set.
            var m = Regex.Match(cmd.Trim().ToUpperInvariant(), @"^([A-Z]{2})(\[(\d+)\])?\s*(=\s*(-?[0-9.eE+-]+))?$");
            if (!m.Success)
                throw new MMCException((MMCErrors)(-1), "Drive rejected command \"" + cmd + "\"");
            string name = m.Groups[1].Value + (m.Groups[2].Success ? "[" + m.Groups[3].Value + "]" : "");
            if (m.Groups[4].Success) {
                double value = double.Parse(m.Groups[5].Value, CultureInfo.InvariantCulture);
                Elmo[name] = value;
                // Only immediate homing through HM[1]=1 is simulated; other homing values are
                // stored but have no effect.
                if (name == "HM[1]" && value == 1) {
                    // Immediate homing: the position becomes HM[2]; HM[7] keeps the position it had.
                    Elmo["HM[7]"] = Math.Round(Pos);
                    Pos = Elmo.TryGetValue("HM[2]", out var hm2) ? hm2 : 0;
                    if (_motion == Motion.Absolute) _motion = Motion.None;
                    Elmo["HM[1]"] = 0;
                }
                if (name == "BG[4]") {
                    _auxStart = _c.Now;
                    _auxRate = Elmo.TryGetValue("JP[4]", out var jp) ? jp : 0;
                }
                return value;
            }
            switch (name) {
                case "SO": case "MO": return Enabled ? 1 : 0;
                case "PX": case "PU": return ActualPosition;
                case "VX": return Math.Round(Vel);
                case "PE": return Math.Round(FollowingError);
                case "SR": return StatusRegister;
                case "IP": return Inputs;
                case "MF": return Fault ? 0x1000 : 0;
                case "EC": return EmergencyCode;
                case "TM": return Math.Round(_c.Now * 1e6) % 4294967296.0;
                case "SP": return Velocity;
                case "AC": return Acceleration;
                case "DC": return Deceleration;
            }
            return Elmo.TryGetValue(name, out var v) ? v : 0;
        }

        public uint Object(ushort index, byte sub)
        {
            // Only these objects exist, and sub is ignored for them; any other index gives an SDO
            // abort.
            switch (index) {
                case 0x6075: return (uint)ContinuousCurrentMilliAmps;
                case 0x2041: return (uint)(long)Math.Round(_c.Now * 1e6);
                case 0x6041: return StatusWord;
                case 0x6040: return ControlWord;
                case 0x6061: return (uint)OpMode;
                case 0x6064: return (uint)ActualPosition;
                case 0x606C: return (uint)(int)Math.Round(Vel);
                case 0x60FD: return Inputs;
                case 0x603F: return EmergencyCode;
            }
            throw new MMCException((MMCErrors)(-1), $"SDO abort: object 0x{index:X4}/{sub} does not exist");
        }

        /// <summary>A bulk-read value (NC_PARAM_NAMES_ENUM), signed values stored as uint.</summary>
        public uint Bulk(NC_PARAM_NAMES_ENUM p)
        {
            switch (p) {
                case NC_PARAM_NAMES_ENUM.NC_COMMAND_POSITION:
                case NC_PARAM_NAMES_ENUM.NC_GP_TARGET_POSITION: return (uint)CommandPosition;
                case NC_PARAM_NAMES_ENUM.NC_GP_POSITION_DEMAND_VALUE: return (uint)(int)Math.Round(Pos);
                case NC_PARAM_NAMES_ENUM.NC_ACTUAL_POSITION:
                case NC_PARAM_NAMES_ENUM.NC_ACTUAL_JOINT_POSITION:
                case NC_PARAM_NAMES_ENUM.NC_GP_ACTUAL_POSITION_ABSOLUTE: return (uint)ActualPosition;
                case NC_PARAM_NAMES_ENUM.NC_ACTUAL_FOLLOWING_ERROR: return (uint)(int)Math.Round(FollowingError);
                case NC_PARAM_NAMES_ENUM.NC_ACTUAL_RAW_TORQUE:
                case NC_PARAM_NAMES_ENUM.NC_GP_TORQUE_DEMAND:
                case NC_PARAM_NAMES_ENUM.NC_GP_TARGET_TORQUE: return (uint)RawTorque;
                case NC_PARAM_NAMES_ENUM.NC_GP_ACTUAL_CURRENT: return (uint)(RawTorque * ContinuousCurrentMilliAmps / 1000);
                case NC_PARAM_NAMES_ENUM.NC_ACTUAL_VELOCITY:
                case NC_PARAM_NAMES_ENUM.NC_GP_ACTUAL_VELOCITY:
                case NC_PARAM_NAMES_ENUM.NC_COMMAND_VELOCITY:
                case NC_PARAM_NAMES_ENUM.NC_GP_TARGET_VELOCITY:
                case NC_PARAM_NAMES_ENUM.NC_GP_VELOCITY_DEMAND_VALUE: return (uint)(int)Math.Round(Vel);
                case NC_PARAM_NAMES_ENUM.NC_MC_STATE: return (uint)State;
                case NC_PARAM_NAMES_ENUM.NC_MG_INPUTS: return Inputs;
                case NC_PARAM_NAMES_ENUM.NC_CURRENT_OPERATION_MODE:
                case NC_PARAM_NAMES_ENUM.NC_GP_MODES_OF_OPERATION_DISPLAY: return (uint)OpMode;
                case NC_PARAM_NAMES_ENUM.NC_MG_STATUS_REGISTER: return StatusRegister;
                case NC_PARAM_NAMES_ENUM.NC_MG_LAST_EMERGENCY_CODE:
                case NC_PARAM_NAMES_ENUM.NC_GP_ERROR_CODE: return EmergencyCode;
                case NC_PARAM_NAMES_ENUM.NC_MG_MC_CONTROL_WORD:
                case NC_PARAM_NAMES_ENUM.NC_GP_CONTROL_WORD: return ControlWord;
                case NC_PARAM_NAMES_ENUM.NC_MG_MC_STATUS_WORD:
                case NC_PARAM_NAMES_ENUM.NC_GP_STATUS_WORD: return StatusWord;
                case NC_PARAM_NAMES_ENUM.NC_ACTUAL_MASTER_REF_AUX_POS: return (uint)AuxPosition;
                // Temperature and bus voltage are fixed values, not measurements.
                case NC_PARAM_NAMES_ENUM.NC_GP_DRIVE_TEMPERATURE: return 35;
                case NC_PARAM_NAMES_ENUM.NC_GP_BUS_VOLTAGE: return 48;
            }
            return 0;
        }
    }
}
