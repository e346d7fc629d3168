namespace TalviRen.ComWrappers.ASCOM
{
    /// <summary>
    /// The telescope axes as ASCOM numbers them (ASCOM.DeviceInterface.TelescopeAxes).
    /// </summary>
    public enum TelescopeAxes
    {
        axisPrimary = 0,
        axisSecondary = 1,
        axisTertiary = 2
    }
}
