namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// The command byte of an <see cref="AuxPacket"/>. Each device's own command enum (e.g.
    /// <see cref="EfaCommand"/>) and plain bytes are cast to it, so it names no values itself.
    /// </summary>
    public enum GenericAuxCommand : byte
    {
    }
}
