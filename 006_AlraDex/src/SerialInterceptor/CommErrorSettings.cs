namespace AlraDex.SerialInterceptor
{
    /// <summary>
    /// The faults to inject in one direction of the link.
    /// </summary>
    public class CommErrorSettings
    {
        public bool DropRandomBytes { get; set; }

        /// <summary>The chance, 0 to 1, that each byte is dropped.</summary>
        public double DropRandomBytesProbability { get; set; }
    }
}
