namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// The reply byte of SLEW_DONE: 0xFF when the last goto or slew is over, 0 while it runs. Status_Aborted
    /// (our own number) means stop detect ended the move.
    /// </summary>
    public enum GotoStatus : byte
    {
        Status_InProgress = 0x00,
        Status_Aborted = 0x01,
        Status_Complete = 0xFF,
    }
}
