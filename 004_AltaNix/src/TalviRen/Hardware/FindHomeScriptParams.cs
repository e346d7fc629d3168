/*
 * A plain settings object for one homing run: search speeds and distances, then an encoder reset,
 * software limits and a final move, each with an on/off flag next to its values. The defaults
 * profile returns new values on every read: a search at 500 units/s and an approach at 50, 50
 * units each way, the encoder set to 1000, limits from 0 to 30000, and a move to 5000 at 5000
 * units/s.
 */
namespace TalviRen.Hardware
{
    /// <summary>
    /// Settings of one homing run (FindHomeScript), in the axis's units.
    /// </summary>
    public class FindHomeScriptParams
    {
        public double InitialVelocityUnitsPerSecond { get; set; }
        public double FinalApproachVelocityUnitsPerSecond { get; set; }
        public double MaxNegativeInitialSearchDistance { get; set; }
        public double MaxPositiveInitialSearchDistance { get; set; }

        public bool SetEncoderAfterHoming { get; set; }
        public double EncoderValueToSetAfterHoming { get; set; }

        public bool SetLimitsAfterHoming { get; set; }
        public double NegativeLimitToSetAfterHoming { get; set; }
        public double PositiveLimitToSetAfterHoming { get; set; }

        public bool GotoTargetAfterHoming { get; set; }
        public double TargetPositionAfterHoming { get; set; }
        public double FinalGotoVelocityPerSecond { get; set; }

        /// <summary>
        /// A new copy on every read, so editing one profile leaves the defaults alone.
        /// </summary>
        public static FindHomeScriptParams PW1000FocuserDefaults => new FindHomeScriptParams
        {
            InitialVelocityUnitsPerSecond = 500,
            FinalApproachVelocityUnitsPerSecond = 50,
            MaxNegativeInitialSearchDistance = 50,
            MaxPositiveInitialSearchDistance = 50,
            SetEncoderAfterHoming = true,
            EncoderValueToSetAfterHoming = 1000,
            SetLimitsAfterHoming = true,
            NegativeLimitToSetAfterHoming = 0,
            PositiveLimitToSetAfterHoming = 30000,
            GotoTargetAfterHoming = true,
            TargetPositionAfterHoming = 5000,
            FinalGotoVelocityPerSecond = 5000,
        };
    }
}
