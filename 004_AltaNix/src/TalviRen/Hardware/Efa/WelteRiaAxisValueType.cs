/*
 * Maps each WelteRia axis value ID to the .NET type its value has on the wire, so a caller knows
 * whether to read or write it as a float or an int. Every ID must appear in one of the two case
 * groups, and any other ID throws.
 */
using System;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// The type of each WelteRiaAxisValue on the wire: float for amps, seconds, the measured
    /// velocity and the gains; int for counts, clock, status, on/off and commanded values.
    /// </summary>
    public static class WelteRiaAxisValueType
    {
        /// <summary>
        /// The switch uses fall-through groups, so every label in a group shares that group's
        /// return. A new WelteRiaAxisValue that is not added to a group makes Get throw for it.
        /// </summary>
        public static Type Get(WelteRiaAxisValue id)
        {
            switch (id)
            {
                // Real-valued quantities: the measured velocity and current, the amp and second
                // settings, the velocity limit and the loop gains.
                case WelteRiaAxisValue.ActualVel:
                case WelteRiaAxisValue.ActualCurrent:
                case WelteRiaAxisValue.PeakCurrentAmps:
                case WelteRiaAxisValue.ContinuousCurrentAmps:
                case WelteRiaAxisValue.PeakCurrentTimeSeconds:
                case WelteRiaAxisValue.VelILimit:
                case WelteRiaAxisValue.PosErrorTimeSeconds:
                case WelteRiaAxisValue.VelFilterTimeConstantSeconds:
                case WelteRiaAxisValue.VelPidP:
                case WelteRiaAxisValue.VelPidI:
                case WelteRiaAxisValue.VelPidD:
                case WelteRiaAxisValue.PosProportional:
                    return typeof(float);
                // Whole-number quantities: clock, positions and counts, error and status words,
                // enable flags, manual outputs and the output sign.
                case WelteRiaAxisValue.Clock:
                case WelteRiaAxisValue.ActualPos:
                case WelteRiaAxisValue.TargetPos:
                case WelteRiaAxisValue.DevError:
                case WelteRiaAxisValue.AxisStatusWord:
                case WelteRiaAxisValue.PosErrorThresholdCounts:
                case WelteRiaAxisValue.DefaultAccel:
                case WelteRiaAxisValue.DefaultVel:
                case WelteRiaAxisValue.PosLoopDeadbandCounts:
                case WelteRiaAxisValue.VelLoopDeadbandCounts:
                case WelteRiaAxisValue.PositiveLimitEnabled:
                case WelteRiaAxisValue.NegativeLimitEnabled:
                case WelteRiaAxisValue.PositiveLimitCounts:
                case WelteRiaAxisValue.NegativeLimitCounts:
                case WelteRiaAxisValue.ControllerOutputEnabled:
                case WelteRiaAxisValue.ControllerVelocityOutputEnabled:
                case WelteRiaAxisValue.ControllerPositionCommandEnabled:
                case WelteRiaAxisValue.ManualOutputSignal:
                case WelteRiaAxisValue.OutputSignalLimit:
                case WelteRiaAxisValue.ManualVelocityOutput:
                case WelteRiaAxisValue.ManualPositionCommand:
                case WelteRiaAxisValue.OutputSign:
                    return typeof(int);
                default:
                    // This case is also reached for a number cast to the enum that names no
                    // member; for example, 99 gives "Unknown WelteRia axis value ID 99".
                    throw new ArgumentException("Unknown WelteRia axis value ID " + (int)id);
            }
        }
    }
}
