/*
 * Collects the tunable parameters of one servo axis as typed settings in a SettingsGroup, so they
 * can be saved and loaded as key=value text. Each field is a Setting that the constructor
 * registers under a keyword equal to the field's name. Values therefore go through Setting's
 * invariant-culture text conversion, so a double is written as "1.5" and a bool as "True". Every
 * numeric setting defaults to 0.0 and both limit switches default to false.
 */
using TalviRen.Config;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// The persistent parameters of a WelteRia axis, as the axis settings form keeps them in a
    /// *.pwaxp file (one "key=value" line each). The manual values and on/off modes are not kept.
    /// </summary>
    public class WelteRiaAxisSettings : SettingsGroup
    {
        public readonly Setting<double> PeakCurrentAmps;
        public readonly Setting<double> ContinuousCurrentAmps;
        public readonly Setting<double> PeakCurrentTimeSeconds;
        public readonly Setting<double> VelILimit;
        public readonly Setting<double> PosErrorThresholdCounts;
        public readonly Setting<double> PosErrorTimeSeconds;
        public readonly Setting<double> DefaultAccel;
        public readonly Setting<double> DefaultVel;
        public readonly Setting<double> VelFilterTimeConstantSeconds;
        public readonly Setting<double> PosLoopDeadbandCounts;
        public readonly Setting<double> VelLoopDeadbandCounts;
        public readonly Setting<bool> PositiveLimitEnabled;
        public readonly Setting<bool> NegativeLimitEnabled;
        public readonly Setting<double> PositiveLimitCounts;
        public readonly Setting<double> NegativeLimitCounts;
        public readonly Setting<double> VelP;
        public readonly Setting<double> VelI;
        public readonly Setting<double> VelD;
        public readonly Setting<double> PosP;
        public readonly Setting<double> OutputSignalLimit;

        /// <summary>
        /// Passes each readonly field by ref, which C# allows only inside the constructor. This is
        /// how each field receives its Setting object.
        /// </summary>
        public WelteRiaAxisSettings()
        {
            // The keyword string is the same as the field name, so renaming a field without its
            // keyword would still read old files, but changing the keyword would not.
            Add(ref PeakCurrentAmps, "PeakCurrentAmps", 0.0);
            Add(ref ContinuousCurrentAmps, "ContinuousCurrentAmps", 0.0);
            Add(ref PeakCurrentTimeSeconds, "PeakCurrentTimeSeconds", 0.0);
            Add(ref VelILimit, "VelILimit", 0.0);
            Add(ref PosErrorThresholdCounts, "PosErrorThresholdCounts", 0.0);
            Add(ref PosErrorTimeSeconds, "PosErrorTimeSeconds", 0.0);
            Add(ref DefaultAccel, "DefaultAccel", 0.0);
            Add(ref DefaultVel, "DefaultVel", 0.0);
            Add(ref VelFilterTimeConstantSeconds, "VelFilterTimeConstantSeconds", 0.0);
            Add(ref PosLoopDeadbandCounts, "PosLoopDeadbandCounts", 0.0);
            Add(ref VelLoopDeadbandCounts, "VelLoopDeadbandCounts", 0.0);
            // Text for these two bool settings is parsed by Convert.ChangeType, so only "True" or
            // "False" (case-insensitive) is accepted; anything else raises Setting's
            // FormatException.
            Add(ref PositiveLimitEnabled, "PositiveLimitEnabled", false);
            Add(ref NegativeLimitEnabled, "NegativeLimitEnabled", false);
            Add(ref PositiveLimitCounts, "PositiveLimitCounts", 0.0);
            Add(ref NegativeLimitCounts, "NegativeLimitCounts", 0.0);
            Add(ref VelP, "VelP", 0.0);
            Add(ref VelI, "VelI", 0.0);
            Add(ref VelD, "VelD", 0.0);
            Add(ref PosP, "PosP", 0.0);
            Add(ref OutputSignalLimit, "OutputSignalLimit", 0.0);
        }
    }
}
