using System.Collections.Generic;
using TalviRen.Astro;

namespace TalviRen.Catalogs
{
    /// <summary>
    /// The constellation figures: strips of J2000 star positions (from BrightStars.csv, joined as
    /// ConstellationLines.csv lists them), each strip followed by a null.
    /// </summary>
    public static class ConstellationLines
    {
        public static List<RaDec> Lines { get; private set; } = new List<RaDec>();

        private static bool _loaded = false;

        /// <summary>
        /// Reads the figures once; later calls do nothing.
        /// </summary>
        public static void Load()
        {
            if (_loaded)
                return;
            var bsc = new BrightStarCatalog();
            bsc.Load();
            var stars = new Dictionary<string, CatalogStar>();
            foreach (var star in bsc.Stars)
                stars[(string)star.ExtraInfo["Designation"]] = star;

            var lines = new List<RaDec>();
            foreach (var f in CatalogFile.ReadEmbedded("ConstellationLines.csv"))
            {
                for (int i = 1; i < f.Length; i++)
                {
                    var star = stars[f[i]];
                    lines.Add(new RaDec(star.Ra2000, star.Dec2000, 2000.0));
                }
                lines.Add(null);
            }
            Lines = lines;
            _loaded = true;
        }
    }
}
