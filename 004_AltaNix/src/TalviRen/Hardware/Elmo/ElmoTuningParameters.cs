namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// The drive's velocity and position loop settings that graphical tuning edits: KP[2] and
    /// KI[2] (velocity PI), KP[3] (position gain), FF[2] (velocity feed-forward), and the loop
    /// filters, four on the velocity loop (drive filters 1-4) and two on the position loop
    /// (drive filters 7-8).
    /// </summary>
    public class ElmoTuningParameters
    {
        public double VelocityGain { get; set; }
        public double VelocityIntegral { get; set; }
        public double PositionGain { get; set; }
        public double VelocityFeedForward { get; set; }

        public ElmoFilterParameters[] VelFilter { get; } = { new ElmoFilterParameters(), new ElmoFilterParameters(), new ElmoFilterParameters(), new ElmoFilterParameters() };
        public ElmoFilterParameters[] PosFilter { get; } = { new ElmoFilterParameters(), new ElmoFilterParameters() };

        /// <summary>
        /// Filters 0-3 are the velocity filters, 4-5 the position filters.
        /// </summary>
        public ElmoFilterParameters GetFilterParametersFromIdNumber(int id)
        {
            return id < 4 ? VelFilter[id] : PosFilter[id - 4];
        }
    }
}
