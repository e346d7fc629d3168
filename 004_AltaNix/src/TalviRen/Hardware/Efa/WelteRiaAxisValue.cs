namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// The values of a WelteRia axis, by their one-byte IDs (the DataBlaster stream carries them
    /// as single bytes). The callers name the members but not their numbers: these count up from
    /// 0 in this program's own order. Each tuning gain has two names (the tuning form's and the
    /// axis settings form's) with one ID. Reserved (0xFF) marks an unused slot and ends a list.
    /// WelteRiaAxisValueType.Get gives each ID's type on the wire.
    /// </summary>
    public enum WelteRiaAxisValue : byte
    {
        Clock = 0,
        ActualPos = 1,
        TargetPos = 2,
        DevError = 3,
        ActualVel = 4,
        ActualCurrent = 5,
        AxisStatusWord = 6,

        PeakCurrentAmps = 7,
        ContinuousCurrentAmps = 8,
        PeakCurrentTimeSeconds = 9,
        VelILimit = 10,
        PosErrorThresholdCounts = 11,
        PosErrorTimeSeconds = 12,
        DefaultAccel = 13,
        DefaultVel = 14,
        VelFilterTimeConstantSeconds = 15,
        PosLoopDeadbandCounts = 16,
        VelLoopDeadbandCounts = 17,
        PositiveLimitEnabled = 18,
        NegativeLimitEnabled = 19,
        PositiveLimitCounts = 20,
        NegativeLimitCounts = 21,
        ControllerOutputEnabled = 22,
        ControllerVelocityOutputEnabled = 23,
        ControllerPositionCommandEnabled = 24,
        ManualOutputSignal = 25,
        OutputSignalLimit = 26,
        ManualVelocityOutput = 27,
        ManualPositionCommand = 28,
        OutputSign = 29,

        VelPidP = 30,
        VelocityProportionalGain = VelPidP,
        VelPidI = 31,
        VelocityIntegralGain = VelPidI,
        VelPidD = 32,
        VelocityDifferentialGain = VelPidD,
        PosProportional = 33,
        PositionProportionalGain = PosProportional,

        Reserved = 0xFF,
    }
}
