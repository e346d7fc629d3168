namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// The IDs a controller gives its 1-Wire temperature sensors (the same names as
    /// EfaKit.GetSensorNameFromId). Any other ID, such as the unassigned ones from 224 up, is
    /// unrecognized.
    /// </summary>
    public enum TempSensorID
    {
        Primary = 0,
        Ambient = 1,
        Secondary = 2,
        Backplate = 3,
        M3 = 4,
    }
}
