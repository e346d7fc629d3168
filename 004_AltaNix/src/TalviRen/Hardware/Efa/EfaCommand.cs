namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// Commands of the EFA focuser board. Each converts to <see cref="GenericAuxCommand"/> by a
    /// cast. The number of PcConnect is this program's own choice; the code does not give it.
    /// </summary>
    public enum EfaCommand : byte
    {
        PcConnect = 0xE0,
    }
}
