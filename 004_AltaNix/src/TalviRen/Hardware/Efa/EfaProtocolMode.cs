namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// How packets reach the kit on a serial line: Normal speaks AUX packets on the bus;
    /// FocuserInProxy sends them through a hand control in its pass-through mode.
    /// </summary>
    public enum EfaProtocolMode
    {
        Normal,
        FocuserInProxy,
    }
}
