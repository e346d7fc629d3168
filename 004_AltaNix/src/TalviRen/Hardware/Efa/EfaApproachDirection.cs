namespace TalviRen.Hardware.Efa
{
    /// <summary>The direction from which a coarse goto comes to its target (SET_APPROACH's byte).</summary>
    public enum EfaApproachDirection : byte
    {
        Positive = 0,
        Negative = 1,
    }
}
