namespace AlraDex.SerialInterceptor
{
    /// <summary>
    /// The port bytes came from: Port1 is the host side, Port2 the device side.
    /// </summary>
    public enum SourcePort
    {
        Port1,
        Port2,
    }
}
