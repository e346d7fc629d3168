/*
 * Holds a snapshot of one axis's status. MaestroClient's bulk reads create it and set its
 * properties, where the custom read sets all the raw fields and the preset-5 read sets only
 * position, following error, velocity, torque, state, inputs and status word. The other properties
 * are computed from the raw fields each time they are read, so they never get out of step with
 * them.
 */
using System;
using TalviRen;
using TalviRen.Datastruct;
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;


namespace ZalteNo
{
    /// <summary>
    /// Container holding the status of a single Maestro axis.
    /// </summary>
    public class MaestroAxisStatus
    {

        // Axis motion status information (positions and velocities)
        public int TargetPosCounts { get; set; }
        public int PosCounts { get; set; }
        public int FollowingErrorCounts { get; set; }
        public int VelCountsPerSec { get; set; }
        public int TargetVelCountsPerSec { get; set; }
        public int RawTorque { get; set; }
        /// <summary>
        /// Scales the stored raw torque by the caller's peak current; for example, RawTorque 300
        /// with cl1Amps 7.3 gives 0.3 × 7.3 = 2.19 A.
        /// </summary>
        public double CurrentAmps(double cl1Amps)
        {
            return MaestroClient.RawTorqueToCurrentAmps(cl1Amps, this.RawTorque);
        }
        public MC_STATE_SINGLE AxisStatus { get; set; }

        // Discrete IO status
        public uint DigitalInputs { get; set; }
        public bool Input1 { get; set; }
        public bool Input2 { get; set; }


        public bool EmergencyStopPressed { get; set; }


        // Motion planner
        public OPM402 MotionMode { get; set; }
        public uint StatusRegister { get; set; }
        public uint McsLimitRegister { get; set; }
        public uint LastEmergencyCode { get; set; }
        /// <summary>
        /// The cast keeps only the low 16 bits, so 0x00015678 becomes 0x5678 before the code table
        /// lookup.
        /// </summary>
        public ushort LastEmergencyCodeU16 => (ushort) this.LastEmergencyCode;

        public uint ControlWord { get; set; }
        public uint StatusWord { get; set; }

        // Detailed communication error (for debugging!)
        public uint AxisCommError { get; set; }

        // Auxiliary position value (normally slaved with position
        public int AuxPositionValue { get; set; }

        // Synthesized information
        public string AxisStatusString => EnumUtil.ToFlagString(AxisStatus, Environment.NewLine);
        /// <summary>
        /// Tests bit 2 (mask 0x04) of the status word, the same bit MaestroAxis.SetEncoderUsingHM
        /// reads to decide whether the motor is on.
        /// </summary>
        public bool IsMotorEnabled => (StatusWord & (1 << 2)) != 0;
        public bool HasError => AxisStatus.HasFlag(MC_STATE_SINGLE.MC_STATE_SINGLE_HAS_ERROR_BIT_29);

        public string EmergencyCodeDescription
        {
            get
            {
                // Zero means no emergency code, so the table lookup is skipped.
                if (LastEmergencyCode == 0) { return "(no error)"; }
                return MaestroEmergencyCodes.GetString(LastEmergencyCodeU16);
            }
        }

    }
}
