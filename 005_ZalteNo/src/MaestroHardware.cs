/*
 * Adapts a Maestro axis to the home-finding interface: status handlers push each axis status into
 * AxisStatusReceived, and GetStatus later answers queries from that cached copy, refusing it once
 * it is older than 500 ms. Motion, encoder and software-limit calls go straight to the
 * MaestroAxis. A software limit is "disabled" by moving it out by the Limit offset and "enabled"
 * by moving it back, and every limit write raises a change event. MaestroStatus holds one status
 * per axis, and the two enums describe the drive's mode and its CiA402 statusword bits.
 */
using System;
using System.Runtime.InteropServices;
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;
using System.Diagnostics;
using TalviRen.Hardware;
using System.Linq;

namespace ZalteNo
{
   /// <summary>
   /// For Carbon CT stage searching for home - need adapter for hardware interface 
   /// </summary>
    public class MaestroFindHomeAxisAdapter : FindHomeAxisAdapter
    {
        // when maestro handlers receive axis status message they call AxisStatusReceived - put the most recent result here. 
        private MaestroAxis _maestroAxis;
        /// <summary>
        /// Replaced on every AxisStatusReceived call and null until the first one, which makes
        /// GetStatus throw.
        /// </summary>
        private MaestroAxisStatus _lastReceivedAxisStatus = null;
        /// <summary>
        /// Restarted with each received status, so its elapsed time is the age of the cached
        /// status.
        /// </summary>
        private Stopwatch _lastReceivedStatusAge = null;

        public MaestroFindHomeAxisAdapter(MaestroAxis maestroAxis)
        {
            _maestroAxis = maestroAxis;
        }

        public event Action<double> PositiveLimitChanged;
        public event Action<double> NegativeLimitChanged;

        public void AxisStatusReceived(MaestroAxisStatus status)
        {
            _lastReceivedAxisStatus = status;
            _lastReceivedStatusAge = Stopwatch.StartNew();

        }

        /// <summary>
        /// Rejects any requested ID outside the supported list, then requires a cached status no
        /// older than 500 ms, otherwise InvalidOperationException, and builds the result from that
        /// snapshot.
        /// </summary>
        public override FindHomeAxisAdapterStatus GetStatus(params FindHomeAxisAdapterValueID[] values)
        {
            // check that all arguments are supported 
            FindHomeAxisAdapterValueID[] SupportedValues = new FindHomeAxisAdapterValueID[] { FindHomeAxisAdapterValueID.MotorError, FindHomeAxisAdapterValueID.HomeSensor, FindHomeAxisAdapterValueID.IsMotorEnabled, FindHomeAxisAdapterValueID.IsMoveInProgress, FindHomeAxisAdapterValueID.IsPositiveSoftwareLimitEnabled, FindHomeAxisAdapterValueID.IsNegativeSoftwareLimitEnabled, FindHomeAxisAdapterValueID.Position };
            foreach (var val in values)
            {
                if (!SupportedValues.Contains(val))
                    throw new ArgumentException("Unhandled value: " + val.ToString());
            }

            // check that we have at least one 
            if (_lastReceivedAxisStatus == null || _lastReceivedStatusAge == null)
                throw new InvalidOperationException("MaestroFindHomeAxisAdapter: no status received");

            // check that latest data is fairly recent
            if (_lastReceivedStatusAge.ElapsedMilliseconds > 500)
                throw new InvalidOperationException(string.Format("MaestroFindHomeAxisAdapter: status is too old ({0} msec)", _lastReceivedStatusAge.ElapsedMilliseconds));

            // IsMoveInProgress is true if either the continuous or the discrete motion flag is
            // set. The two limit-enabled flags are read live from the axis, not from the cached
            // status, and only when they were requested; otherwise they stay false. A limit counts
            // as enabled while it lies within ±Limit/2. MotorError is null when the status has no
            // error.
            FindHomeAxisAdapterStatus h = new FindHomeAxisAdapterStatus() {HomeSensor= _lastReceivedAxisStatus.Input1,IsMotorEnabled=_lastReceivedAxisStatus.IsMotorEnabled,IsMoveInProgress= _lastReceivedAxisStatus.AxisStatus.HasFlag(MC_STATE_SINGLE.MC_STATE_CONTINUOUS_MOTION)||  _lastReceivedAxisStatus.AxisStatus.HasFlag(MC_STATE_SINGLE.MC_STATE_DISCRETE_MOTION),
                IsNegativeSoftwareLimitEnabled=values.Contains(FindHomeAxisAdapterValueID.IsNegativeSoftwareLimitEnabled) && _maestroAxis.GetNegativeLimit() > (-Limit / 2),IsPositiveSoftwareLimitEnabled=values.Contains(FindHomeAxisAdapterValueID.IsPositiveSoftwareLimitEnabled) && _maestroAxis.GetPositiveLimit() < (Limit / 2),MotorError=_lastReceivedAxisStatus.HasError? _lastReceivedAxisStatus.EmergencyCodeDescription:null, Position=_lastReceivedAxisStatus.PosCounts};
            return h;
        }

        public override void Goto(double target,double vel)
        {
            _maestroAxis.Goto(target,vel,-1,-1);
        }
 
        public override void SetEncoder(double position)
        {
            // The cast truncates toward zero, so 12.9 becomes 12 and -12.9 becomes -12.
            _maestroAxis.SetEncoderUsingHM((int)position, true,null);
 
        }

        /// <summary>
        /// Offset used to park a software limit far outside the travel range instead of switching
        /// it off; limits beyond ±Limit/2 are treated as disabled.
        /// </summary>
        internal const double Limit = 1e10; // 1e10 - otherwise can't load maestro 

        /// <summary>
        /// Example: an enabled limit of -2000 is disabled by writing -2000 - 1e10; enabling again
        /// sees a value below -5e9 and writes -2000 back. Repeating a call in the state the limit
        /// is already in writes nothing, so the offset is never applied twice.
        /// </summary>
        public override void SetNegativeSoftwareLimitEnabled(bool isEnabled)
        {
            var limit = _maestroAxis.GetNegativeLimit();
            if (isEnabled && limit < (-Limit / 2))
                SetNegativeSoftwareLimitPosition(limit + Limit);
            else if (!isEnabled && limit > (-Limit / 2))
            {
                SetNegativeSoftwareLimitPosition(limit - Limit);
            }


        }


        public override void SetNegativeSoftwareLimitPosition(double valueCounts)
        {
            _maestroAxis.SetNegativeLimit(valueCounts);
            // Raised after every write, including those made by the enable and disable methods,
            // with the value just written.
            NegativeLimitChanged?.Invoke(valueCounts);
        }

        public override void SetPositiveSoftwareLimitEnabled(bool isEnabled)
        {
            var currentPosLimit = _maestroAxis.GetPositiveLimit();
            // Example: a limit of 3000 is disabled only because it is below Limit/100 (1e8),
            // becoming 3000 + 1e10. Enabling sees a value above 5e9 and subtracts Limit, restoring
            // 3000.
            if (isEnabled && currentPosLimit > Limit/2)
            {              
                SetPositiveSoftwareLimitPosition(currentPosLimit - Limit);
    
            }
            else if ((!isEnabled) && currentPosLimit < Limit/100)
            {              
                SetPositiveSoftwareLimitPosition(currentPosLimit + Limit);               
            }
 
        }

        public override void SetPositiveSoftwareLimitPosition(double valueCounts)
        {
            _maestroAxis.SetPositiveLimit(valueCounts);
            // Raised with the written value after every positive-limit write.
            PositiveLimitChanged?.Invoke(valueCounts);
        }

        public override void Stop()
        {
            _maestroAxis.Stop();
        }
    }



    public class MaestroStatus
    {
        public MaestroAxisStatus[] Axis;

        public DateTime UtcTimeReceived { get; internal set; }
        public double RoundTripTimeMsec { get; internal set; }


        /// <summary>
        /// Every element is created up front, so callers can index Axis without null checks. A
        /// count of zero gives an empty array, and a negative count throws OverflowException.
        /// </summary>
        public MaestroStatus(int numAxes)
        {
            Axis = new MaestroAxisStatus[numAxes];
            for (int i = 0; i < numAxes; i++)
                Axis[i] = new MaestroAxisStatus();
        }
    }

    /// <summary>
    /// The device's operating mode.
    /// </summary>
    public enum OperationMode
    {
        /// <summary>
        /// The drive is running normal operation.
        /// </summary>
        Operational = 0,

        /// <summary>
        /// The drive is running pre-operation.
        /// </summary>
        PreOp = 1,

        /// <summary>
        /// Not Supported - only for older
        /// </summary>
        Unknown = 2
    }

    /// <summary>
    /// Flags indicating statusword status, see CiA402 standard.
    /// </summary>
    public enum MaestroStatusWordFlags
    {
        /// <summary>
        /// Not switched on.
        /// </summary>
        ReadyToSwitchOn = 1 << 0,

        /// <summary>
        /// AC circuit switched on.
        /// </summary>
        SwitchedOn = 1 << 1,

        /// <summary>
        /// Operation is enabled.
        /// </summary>
        OperationEnable = 1 << 2,

        /// <summary>
        /// Indicates a fault condition.
        /// </summary>
        Fault = 1 << 3,

        /// <summary>
        /// Mains is switched on.
        /// </summary>
        VoltageEnable = 1 << 4,

        /// <summary>
        /// Not in quick stop condition.
        /// </summary>
        QuickStop = 1 << 5,

        /// <summary>
        /// Not disabled from power and mains.
        /// </summary>
        SwitchOnDisable = 1 << 6,

        /// <summary>
        /// Indicates a warning condition.
        /// </summary>
        Warning = 1 << 7,

        /// <summary>
        /// Bits 8, 14 and 15 carry no meaning here and are listed so each member keeps its bit
        /// position in the 16-bit statusword.
        /// </summary>
        Reserved = 1 << 8,

        /// <summary>
        /// Indicates remote mode (not manual).
        /// </summary>
        RemoteMode = 1 << 9,

        /// <summary>
        /// Target reached (target velocity/position).
        /// </summary>
        TargetReached = 1 << 10,

        /// <summary>
        /// When internal position has reached any of the limit switches or the limit
        /// defined by software position limiter.
        /// </summary>
        InternalLimitActive = 1 << 11,

        /// <summary>
        /// In profile position modes: setpoint acknowledge.
        /// In Homing modes: homing attained.
        /// </summary>
        ModeSpecificValue1 = 1 << 12,

        /// <summary>
        /// In profile position modes: drive follows the target position.
        /// In Homing modes: error occured during homing.
        /// </summary>
        ModeSpecificValue2 = 1 << 13,

        Reserved2 = 1 << 14,
        Reserved3 = 1 << 15
    }
}
