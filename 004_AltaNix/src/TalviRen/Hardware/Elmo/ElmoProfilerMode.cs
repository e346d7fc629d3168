namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// The drive's unit mode (UM) as the status register reports it.
    /// </summary>
    public enum ElmoProfilerMode
    {
        CurrentMode = 1,
        VelocityMode = 2,
        StepperMode = 3,
        DualLoopMode = 4,
        PositionMode = 5,
        Reserved6 = 6,
        Reserved7 = 7,
        Reserved8 = 8,
    }
}
