namespace AlraDex.RenriVia
{
    /// <summary>
    /// How the PWBus tester reaches the controller.
    /// </summary>
    public enum ConnectionMethodType
    {
        Serial,
        Ethernet,
    }
}
