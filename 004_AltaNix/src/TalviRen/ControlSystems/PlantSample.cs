using TalviRen.Maths;

namespace TalviRen.ControlSystems
{
    /// <summary>
    /// One point of a measured (or computed) frequency response.
    /// </summary>
    public class PlantSample
    {
        /// <summary>
        /// quality is the measurement's coherence, 0..1, or -1 when there is none.
        /// </summary>
        public PlantSample(double freqHz, double gainDb, double phaseDegs, double quality)
        {
            FreqHz = freqHz;
            GainDb = gainDb;
            PhaseDegs = phaseDegs;
            Quality = quality;
        }

        public double FreqHz { get; }
        public double GainDb { get; }
        public double PhaseDegs { get; }
        public double Quality { get; }

        public bool HasQualityReading { get { return Quality >= 0; } }

        public Complex AsComplex
        {
            get { return Complex.FromPolarCoordinates(TransferFunction.DbToRatio(GainDb), MathUtil.DegsToRads(PhaseDegs)); }
        }
    }
}
