using System;
using System.Collections.Generic;
using System.Globalization;
using TalviRen.Astro;
using TalviRen.Maths;

namespace TalviRen.Catalogs
{
    /// <summary>
    /// The bright stars the sky viewer draws (BrightStars.csv: the naked-eye stars that the
    /// constellation figures use, J2000 positions, magnitudes, proper motions, spectral types).
    /// Stars are named by CelestronStarNames where it knows them, else by their designation.
    /// </summary>
    public class BrightStarCatalog
    {
        /// <summary>
        /// Years since J2000.0 that the proper motions have been applied for.
        /// </summary>
        private double _properMotionYears = 0.0;

        public List<CatalogStar> Stars { get; } = new List<CatalogStar>();

        public void Load()
        {
            CelestronStarNames.Load();
            Stars.Clear();
            _properMotionYears = 0.0;
            foreach (var f in CatalogFile.ReadEmbedded("BrightStars.csv"))
            {
                var star = new CatalogStar
                {
                    Name = CelestronStarNames.GetName(f[0]) ?? f[0],
                    Ra2000 = Angle.FromHms(f[1]),
                    Dec2000 = Angle.FromDms(f[2]),
                    Mag = double.Parse(f[3], CultureInfo.InvariantCulture),
                    PmRaMasPerYear = double.Parse(f[4], CultureInfo.InvariantCulture),
                    PmDecMasPerYear = double.Parse(f[5], CultureInfo.InvariantCulture),
                };
                star.ExtraInfo["Designation"] = f[0];
                star.ExtraInfo["SpectralType"] = f[6];
                Stars.Add(star);
            }
        }

        /// <summary>
        /// Moves each star from the catalogue epoch (J2000.0) to its place at utc.
        /// </summary>
        public void ApplyProperMotions(DateTime utc)
        {
            double years = (AstroTime.JulianDay(utc) - 2451545.0) / 365.25;
            double dt = years - _properMotionYears;
            foreach (var star in Stars)
            {
                double dDec = MathUtil.ArcsecToRads(star.PmDecMasPerYear / 1000.0 * dt);
                double dRa = MathUtil.ArcsecToRads(star.PmRaMasPerYear / 1000.0 * dt) / Math.Cos(star.Dec2000.Rads);
                star.Ra2000 = Angle.FromRads(MathUtil.RerangeRads(star.Ra2000.Rads + dRa, 0.0));
                star.Dec2000 = Angle.FromRads(star.Dec2000.Rads + dDec);
            }
            _properMotionYears = years;
        }
    }
}
