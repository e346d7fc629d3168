namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// The state of one mirror-cover shutter as ucMirrorCoverStatus draws it.
    /// </summary>
    public enum ShutterSingleState
    {
        UNKNOWN,
        NOT_DETECTED,
        COMM_ERROR,
        CLOSED,
        CLOSING,
        OPENING,
        OPEN,
        STOPPED,
        LIMIT_NOT_FOUND,
        FAULT,
        BOTH_LIMITS_DETECTED,
    }
}
