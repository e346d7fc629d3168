using System.Collections.Generic;
using TalviRen.Maths;

namespace TalviRen.Catalogs
{
    /// <summary>
    /// A star: J2000 position, visual magnitude, proper motion (RA in mas of great circle per
    /// year) and whatever else a catalogue knows of it in ExtraInfo ("SpectralType", ...).
    /// </summary>
    public class CatalogStar
    {
        public string Name { get; set; }
        public double Mag { get; set; }
        public Angle Ra2000 { get; set; }
        public Angle Dec2000 { get; set; }
        public double PmRaMasPerYear { get; set; }
        public double PmDecMasPerYear { get; set; }
        public Dictionary<string, object> ExtraInfo { get; } = new Dictionary<string, object>();
    }
}
