namespace TalviRen.Hardware.Efa
{
    /// <summary>The four axes of an EFA kit that the tester can address.</summary>
    public enum EfaAxisName
    {
        Focuser,
        Rotator,
        CelestronAzmRa,
        CelestronAltDec,
    }
}
