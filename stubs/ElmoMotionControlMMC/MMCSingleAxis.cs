// Stand-in for Elmo's MMCLibDotNET: MMCNode and MMCSingleAxis, each call answered by the
// simulated axis with this name under this handle (SimAxis).
using System;
using System.Text;

namespace ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET
{
    public class MMCNode
    {
        private protected readonly SimController _sim;
        readonly string _name;

        public MMCNode(string name, int handle)
        {
            _sim = SimController.Get(handle);
            _name = name;
        }

        /// <summary>
        /// Parameters live in a per-name table on the simulated controller, where one never set
        /// reads 0; index is ignored.
        /// </summary>
        public virtual double GetParameter(MMC_PARAMETER_LIST_ENUM parameter, int index = 0)
        {
            lock (_sim.Lock)
                return _sim.Params(_name).TryGetValue((int)parameter, out var v) ? v : 0;
        }

        public virtual void SetParameter(double value, MMC_PARAMETER_LIST_ENUM parameter, int index = 0)
        {
            lock (_sim.Lock)
                _sim.Params(_name)[(int)parameter] = value;
        }
    }

    public class MMCSingleAxis : MMCNode
    {
        readonly SimAxis _a;

        public MMCSingleAxis(string name, int handle) : base(name, handle)
        {
            AxisName = name;
            lock (_sim.Lock)
                _a = _sim.Axis(name);
        }

        public string AxisName { get; }
        public ushort AxisReference => _a.AxisRef;

        T Do<T>(Func<T> f)
        {
            lock (_sim.Lock) {
                _a.Update();
                return f();
            }
        }

        void Do(Action f) => Do(() => { f(); return 0; });

        public double Velocity { get => Do(() => _a.Velocity); set => Do(() => _a.Velocity = value); }
        public double Acceleration { get => Do(() => _a.Acceleration); set => Do(() => _a.Acceleration = value); }
        public double Deceleration { get => Do(() => _a.Deceleration); set => Do(() => _a.Deceleration = value); }
        public double Jerk { get => Do(() => _a.Jerk); set => Do(() => _a.Jerk = value); }
        public MC_DIRECTION_ENUM Direction { get => Do(() => _a.Direction); set => Do(() => _a.Direction = value); }

        /// <summary>
        /// Buffered-mode arguments are ignored throughout, so every command acts at once on the
        /// simulated axis.
        /// </summary>
        public void PowerOn(MC_BUFFERED_MODE_ENUM mode) => Do(_a.PowerOn);
        public void PowerOff(MC_BUFFERED_MODE_ENUM mode) => Do(_a.PowerOff);
        public int MoveAbsolute(double position, MC_BUFFERED_MODE_ENUM mode) => Do(() => { _a.MoveAbsolute(position); return 0; });
        public int MoveVelocity(float velocity, MC_BUFFERED_MODE_ENUM mode) => Do(() => { _a.MoveVelocity(velocity); return 0; });
        public void Stop(MC_BUFFERED_MODE_ENUM mode) => Do(_a.Stop);
        /// <summary>
        /// Halt does exactly what Stop does in this stub.
        /// </summary>
        public void Halt(MC_BUFFERED_MODE_ENUM mode) => Do(_a.Stop);
        public void Reset() => Do(_a.Reset);

        /// <summary>
        /// startIndex is ignored, and playback always begins at the table's first row.
        /// </summary>
        public uint MoveTable(MC_BUFFERED_MODE_ENUM mode, uint table, int startIndex) => Do(() => {
            if (!_sim.Tables.TryGetValue(table, out var t))
                throw new MMCException((MMCErrors)(-1), "Motion table " + table + " is not allocated");
            _a.MoveTable(t);
            return table;
        });

        /// <summary>
        /// timeoutMs and hw are ignored, and the simulated drive's text parser answers without any
        /// SDO transfer.
        /// </summary>
        public int SendIntCmdViaSDO(string cmd, int timeoutMs, DriveHardwareType hw = DriveHardwareType.DHWT_APS)
            => Do(() => (int)Math.Round(_a.ElmoCommand(cmd)));

        public float SendFloatCmdViaSDO(string cmd, int timeoutMs, DriveHardwareType hw = DriveHardwareType.DHWT_APS)
            => Do(() => (float)_a.ElmoCommand(cmd));

        public void ElmoGetSyncParam(byte[] command, ref int result)
        {
            string text = Encoding.ASCII.GetString(command).TrimEnd('\0');
            result = Do(() => (int)Math.Round(_a.ElmoCommand(text)));
        }

        public void UploadSDO(ushort index, byte subIndex, out short value, int timeoutMs)
            => value = Do(() => (short)_a.Object(index, subIndex));

        public void UploadSDO(ushort index, byte subIndex, out uint value, int timeoutMs)
            => value = Do(() => _a.Object(index, subIndex));

        public uint GetDigInputs() => Do(() => _a.Inputs);
        public double GetActualPosition() => Do(() => (double)_a.ActualPosition);
        public double GetActualVelocity() => Do(() => _a.Vel);
        public double GetActualTorque() => Do(() => (double)_a.RawTorque);
        public uint GetAxisMode() => Do(() => (uint)_a.OpMode);
        public OPM402 GetOpMode() => Do(() => _a.OpMode);
        public void SetOpMode(OPM402 mode) => Do(() => _a.OpMode = mode);
        /// <summary>
        /// A fixed 1000 is returned without asking the controller.
        /// </summary>
        public ushort GetSyncTime() => 1000;

        public ushort GetAxisError(ref ushort emergencyCode)
        {
            ushort e = 0;
            Do(() => { e = _a.EmergencyCode; });
            emergencyCode = e;
            return (ushort)(_a.Fault ? 1 : 0);
        }

        public void GetStatusRegister(ref uint status, ref uint mcsLimit, ref byte endMotionReason)
        {
            uint s = Do(() => _a.StatusRegister);
            status = s;
            // mcsLimit and endMotionReason are always 0 in this stub.
            mcsLimit = 0;
            endMotionReason = 0;
        }

        public uint ReadStatus(ref ushort axisErrorId, ref ushort statusWord)
        {
            uint state = 0;
            ushort sw = 0, err = 0;
            Do(() => { state = (uint)_a.State; sw = _a.StatusWord; err = _a.EmergencyCode; });
            axisErrorId = err;
            statusWord = sw;
            return state;
        }

        public override double GetParameter(MMC_PARAMETER_LIST_ENUM parameter, int index = 0) => Do(() => {
            if (parameter == MMC_PARAMETER_LIST_ENUM.POSERR) return _a.FollowingError;
            if (parameter == MMC_PARAMETER_LIST_ENUM.UICMDVALUE) return (double)_a.RawTorque;
            return _a.Params.TryGetValue((int)parameter, out var v) ? v : 0;
        });

        public override void SetParameter(double value, MMC_PARAMETER_LIST_ENUM parameter, int index = 0)
            => Do(() => _a.Params[(int)parameter] = value);
    }
}
