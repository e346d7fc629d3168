using System;
using System.Diagnostics.CodeAnalysis;
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;

namespace ZalteNo
{
    /// <summary>
    /// Convenient wrapper around MMCLibDotNET.MMCSingleAxis.  Handles some basic operations on
    /// a single Elmo drive.  Also has the ability to issue low-level Elmo commands via
    /// SDO.  Wraps a "MMCSingleAxis" object.
    /// </summary>
    public class MaestroAxis
    {

        /// <summary>
        /// Error codes the MMC library reports in MMCException.MMCError; the methods below treat
        /// some of them as benign and swallow them instead of rethrowing.
        /// </summary>
        private const int ErrorAlreadyPoweredOn = 2001;
        private const int ErrorAlreadyPoweredOff = 2000;
        private const int ErrorFunctionBlockStart = -8;
        private const int ErrorOverlappingMoveNotAllowed = 1009;

        private MMCSingleAxis _axis; // low level axis


        #region Constructors

        /// <summary>
        /// Constructing the axis by name throws MMCException when the controller has no such axis;
        /// MaestroClient.DetectAxes relies on that to find which drives exist.
        /// </summary>
        public MaestroAxis(MaestroClient maestro, string axisName)
        {
            _axis = new MMCSingleAxis(axisName, maestro.Handle);
        }

        public MaestroAxis(MMCSingleAxis axis)
        {
            _axis = axis;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Raw access to the MMCSingleAxis object.
        /// </summary>
        public MMCSingleAxis RawMMCSingleAxis
        {
            get { return _axis; }
        }

        #endregion
        #region Query status

        /// <summary>
        /// Gets the number of counts per rotation for the motor-side encoder.  Queries the drive
        /// itself using CA[18]  See 18_SCE-FEA-000.009
        /// </summary>
        /// <param name="timeoutMsec"></param>
        /// <returns></returns>
        public int GetCountsPerRev(int timeoutMsec = 300)
        {
            // The reply is taken as an integer, so CA[18] must be a query with no assignment; the
            // call blocks for up to timeoutMsec.
            return _axis.SendIntCmdViaSDO("CA[18]", timeoutMsec);
        }

        /// <summary>
        /// Gets the continuous current of the drive from object 0x6075.  CR# 112432-001
        /// Note that this will be the same as the peak current, unless the drive is in a different current range than the commutation.
        /// </summary>
        /// <param name="timeoutMsec"></param>
        /// <returns></returns>
        public double GetContinuousCurrentAmps( int timeoutMsec = 300)
        {
            short contCurrentMA;
            // Object 0x6075 sub-index 0 is read as a signed 16-bit value in milliamps, so 7300
            // comes back as 7.3 A.
            _axis.UploadSDO(0x6075, 0, out contCurrentMA, timeoutMsec);
            return contCurrentMA / 1000.0;
        }

        #endregion
        #region Control

        /// <summary>
        /// Sets up the drive to allow slow real-time monitoring, such as position or velocity.
        /// </summary>
        /// <param name="countsPerSecond"></param>
        public void SetupAuxPositionCounter(int countsPerSecond)
        {
            int timeoutMsec = 500;
            // These commands run in order and each waits up to 500 ms, so a full setup can block
            // for about three seconds.
            _axis.SendIntCmdViaSDO("CA[42]=26", timeoutMsec); // aux position actual value = electronic cam position
            _axis.SendIntCmdViaSDO("CA[79]=2", timeoutMsec); // differentiate aux position value.
            _axis.SendIntCmdViaSDO("PY=0", timeoutMsec); // phase difference, 0
            // The acceleration is set so high that the aux counter reaches countsPerSecond almost
            // at once; JP[4] has to be written before BG[4] starts the motion.
            _axis.SendIntCmdViaSDO("AC[4]=1000000000", timeoutMsec); // polynomial acceleration = huge
            _axis.SendIntCmdViaSDO($"JP[4]={countsPerSecond}", timeoutMsec); // polynomial speed
            _axis.SendIntCmdViaSDO("BG[4]=0", timeoutMsec); // move 0
        }

        /// <summary>
        /// Sends a low-level "motor on" command.  If the motor is already "on," then no action
        /// is taken.
        /// </summary>
        public void EnableMotor()
        {
            // A second power-on is reported as error 2001; swallowing it keeps EnableMotor
            // idempotent, and every other error still propagates.
            try {
                _axis.PowerOn(MC_BUFFERED_MODE_ENUM.MC_BLENDING_LOW_MODE);
            } catch (MMCException ex) {
                if ((int) ex.MMCError == ErrorAlreadyPoweredOn) return;
                throw;
            }
        }

        /// <summary>
        /// Sends a low-level "motor off" command.  If the motor is already off, then no action
        /// is taken.
        /// </summary>
        public void DisableMotor()
        {
            // A power-off on a motor that is already off is reported as error 2000 and ignored, so
            // DisableMotor can be called repeatedly.
            try {
                MC_BUFFERED_MODE_ENUM mode = MC_BUFFERED_MODE_ENUM.MC_BUFFERED_MODE;
                _axis.PowerOff(mode);
            } catch (MMCException ex) {
                if ((int) ex.MMCError == ErrorAlreadyPoweredOff) return;
                throw;
            }
        }

        /// <summary>
        /// Low-level *reset* of the axis.  Sometimes this is an early and convenient step to
        /// recovering from an error, but it's not always the right thing to do.
        /// </summary>
        public void ResetErrors()
        {
            // Reset can fail with the function-block start error; that case is ignored here and
            // the call returns without an exception.
            try {
                _axis.Reset();
            } catch (MMCException ex) {
                if ((int) ex.MMCError == ErrorFunctionBlockStart) return;
                throw;
            }
        }

        /// <summary>
        /// Zero or negative values mean "leave unchanged", so the default of -1 keeps the drive's
        /// current settings. Deceleration is always set equal to acceleration.
        /// </summary>
        public void ApplyMotionParameters(
            double accelCountsPerSecSqr = -1,
            double jerkCountsPerSec3 = -1)
        {
            if (accelCountsPerSecSqr > 0) {
                _axis.Acceleration = accelCountsPerSecSqr;
                _axis.Deceleration = accelCountsPerSecSqr;
            }
            if (jerkCountsPerSec3 > 0) {
                _axis.Jerk = jerkCountsPerSec3;
            }
        }

        /// <summary>
        /// Low-level jog command.  Use accel=-1 and jerk=-1 to use whatever the current settings are.
        /// </summary>
        /// <param name="signedVelCountsPerSec"></param>
        /// <param name="accel"></param>
        /// <param name="jerk"></param>
        public void Jog(double signedVelCountsPerSec, double accel = -1, double jerk = -1)
        {
            ApplyMotionParameters(accel, jerk);
            // The sign of the velocity carries the direction, so Direction is pinned to positive
            // and never combined with a negative speed.
            _axis.Direction = MC_DIRECTION_ENUM.MC_POSITIVE_DIRECTION;
            // The velocity is narrowed to float, so counts-per-second values beyond float
            // precision (about 16.7 million) are rounded.
            _axis.MoveVelocity((float)signedVelCountsPerSec,
                MC_BUFFERED_MODE_ENUM.MC_BUFFERED_MODE);
        }

        /// <summary>
        /// Low-level goto-position command.  For non-trivial target positions, the velocity
        /// should be nonzero to avoid an illegal request.
        /// </summary>
        /// <param name="targetCounts"></param>
        /// <param name="velCountsPerSec"></param>
        /// <param name="accelCountsPerSecSqr"></param>
        /// <param name="jerkCountsPerSec3"></param>
        public void Goto(double targetCounts, double velCountsPerSec,
            double accelCountsPerSecSqr = -1, double jerkCountsPerSec3 = -1)
        {
            ApplyMotionParameters(accelCountsPerSecSqr, jerkCountsPerSec3);
            var mode = MC_BUFFERED_MODE_ENUM.MC_BUFFERED_MODE;
            // A zero or negative velocity never issues a move; it turns the call into a stop (a
            // zero-velocity jog) and ignores the target.
            if (velCountsPerSec > 0) {
                _axis.Velocity = velCountsPerSec;
                _axis.Direction = MC_DIRECTION_ENUM.MC_POSITIVE_DIRECTION;
                try {
                    _axis.MoveAbsolute(targetCounts, mode);
                } catch (MMCException ex) {
                    // An overlapping-move refusal or a function-block start error returns without
                    // moving, so the caller gets no signal that the target was not commanded.
                    if ((int) ex.MMCError == ErrorOverlappingMoveNotAllowed) return;
                    if ((int) ex.MMCError == ErrorFunctionBlockStart) return;
                    System.Diagnostics.Trace.WriteLine($"MoveAbsolute unhandled exception for target={targetCounts}, vel={velCountsPerSec}, accel={accelCountsPerSecSqr}: {ex}");

                    throw;
                }
            } else {
                try {
                    Jog(0, -1, -1);
                } catch (MMCException ex) {
                    System.Diagnostics.Trace.WriteLine($"Goto-Stop unhandled exception for target={targetCounts}, vel={velCountsPerSec}, accel={accelCountsPerSecSqr}: {ex}");
                    throw;
                }
            }
        }

        /// <summary>
        /// Stop is a zero-velocity jog using the current deceleration, not a power-off; the motor
        /// stays enabled.
        /// </summary>
        public void Stop()
        {
            Jog(0, -1, -1);
        }

        /// <summary>
        /// Bare-bones packaging of the "homing" operation used to
        /// set the actual motor encoder position to a particular value.  If the
        /// motor was enabled and disableMotorWhileSetting is true, the motor is
        /// turned off while the position is set and re-enabled afterwards.
        /// </summary>
        /// <param name="newPosCounts">New position of the motor, in Elmo counts.</param>
        /// <param name="disableMotorWhileSetting">If true, the motor will be disabled
        /// for the duration of the call. Otherwise, the motor will be left enabled throughout the operation.</param>
        /// <param name="logMessageHandler">If not null, used to log a track of the operation.</param>
        public void SetEncoderUsingHM(int newPosCounts, bool disableMotorWhileSetting = true, Action<string> logMessageHandler = null)
        {
            // Bit 2 (0x04) of the CiA 402 status word is "operation enabled"; the same test is
            // used by MaestroAxisStatus.IsMotorEnabled.
            ushort cw = 0, sw = 0;
            _axis.ReadStatus(ref cw, ref sw);
            bool isMotorEnabled = ((sw & 0x04) != 0);

            // Encoder position changing procedure
            void d(string text) { logMessageHandler?.Invoke($"Axis {_axis.AxisName}: {text}");  }
            d($"Preparing to set encoder = {newPosCounts} counts");
            d($"Status word: 0x{sw:X}");
            d($"Is motor enabled: {isMotorEnabled}");

            if (isMotorEnabled && disableMotorWhileSetting) {
                d("Powering off before setting encoder...");
                DisableMotor();

                // Warning: trying to wait more than a few seconds after this seems to jeopardize it for
                // some reason, such that subsequent attempts to write HM parameters will fail, and the
                // drive won't exit the homing mode while the motor is off.
                for (int i = 0; i < 30; i++) {
                    // SO is polled up to 30 times with no delay between reads; if it never reads 0
                    // the loop simply ends and the homing writes go ahead anyway.
                    int so = GetElmoInt("SO");
                    if (so == 0) {
                        d($"Motor confirmed to be off after {i+1} attempt(s)");
                        break;
                    }
                }
            }

            // HM[1]=1 arms the homing and must come last, after the HM[2] target value and the
            // HM[3..5] settings are written.
            SendElmoCommand("HM[3]=0");
            SendElmoCommand("HM[4]=0");
            SendElmoCommand("HM[5]=0");
            SendElmoCommand($"HM[2]={newPosCounts}");
            SendElmoCommand("HM[1]=1");
            // HM[7] is read back after homing is armed and is logged as the "from" position.
            int verifiedPos = GetElmoInt("HM[7]");
            d($"Position changed from {verifiedPos} to {newPosCounts}");

            // The motor is re-enabled only if this method powered it off, so a motor that was
            // already off stays off.
            if (isMotorEnabled && disableMotorWhileSetting) {
                d("Re-enabling motor");
                EnableMotor();
            }
        }

        #endregion
        #region Discrete I/O

        public void GetInputs([SuppressMessage("ReSharper", "OutParameterValueIsAlwaysDiscarded.Local")] out bool input1, out bool input2)
        {
            uint rawDigInputs = _axis.GetDigInputs();
            // Bits 16 and 17 of the drive's digital-input word map to inputs 1 and 2; the
            // bulk-status readers decode the same bits.
            input1 = ((rawDigInputs & 0x10000u) != 0);
            input2 = ((rawDigInputs & 0x20000u) != 0);
        }

        #endregion

        #region Elmo utils

        /// <summary>
        /// Given an Elmo command that returns an integer, issue the command via SDO upload and return the integer.
        /// </summary>
        public int GetElmoInt(string cmd)
        {
            return SendElmoCommand(cmd);
        }

        /// <summary>
        /// Issues a low-level Elmo command via SDO and returns the integer result.
        /// </summary>
        public int SendElmoCommand(string cmd)
        {
            // Every command is an SDO round trip that can block the caller for up to 300 ms.
            int timeoutMsec = 300;
            return _axis.SendIntCmdViaSDO(cmd, timeoutMsec);
        }

        #endregion

        #region Limit control

        public void SetNegativeLimit(double negativeLimitCounts)
        {
            // The limits are MMC axis parameters passed as double and are not checked against each
            // other here.
            _axis.SetParameter(negativeLimitCounts, MMC_PARAMETER_LIST_ENUM.MMC_NEGATIVE_POSITION_LIMIT_32);
        }

        public void SetPositiveLimit(double positiveLimitCounts)
        {
            _axis.SetParameter(positiveLimitCounts, MMC_PARAMETER_LIST_ENUM.MMC_POSITIVE_POSITION_LIMIT_31);
        }

        public double GetNegativeLimit()
        {
            return _axis.GetParameter(MMC_PARAMETER_LIST_ENUM.MMC_NEGATIVE_POSITION_LIMIT_32);
        }

        public double GetPositiveLimit()
        {
            return _axis.GetParameter(MMC_PARAMETER_LIST_ENUM.MMC_POSITIVE_POSITION_LIMIT_31);
        }

        #endregion

    }
}
