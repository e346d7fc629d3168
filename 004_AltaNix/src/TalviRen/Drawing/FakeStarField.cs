using System;
using System.Collections.Generic;
using System.IO;
using TalviRen.Astro;
using TalviRen.Catalogs;
using TalviRen.Maths;

namespace TalviRen.Drawing
{
    /// <summary>
    /// A star or a body in a FakeStarField, in pixels from the top left. Mag is in thousandths of
    /// a magnitude; a body drawn to scale has Mag = -10000 minus its diameter in arcsec.
    /// </summary>
    public class FakeStar
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Mag { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// The sky that an eyepiece pointed at the zenith of Latitude/Longitude sees now: the bright
    /// stars (BrightStarCatalog), the faint stars of the UCAC4 zone files z001..z900 in the
    /// folder UCAC4 of the ZenbeTro home folder, and the Sun and the Moon to scale. North is up,
    /// east left, the field turned RotationDegs clockwise.
    /// </summary>
    public class FakeStarField
    {
        const double ArcsecPerRad = 180.0 * 3600.0 / Math.PI;
        const int Ucac4RecordBytes = 78;

        private BrightStarCatalog _bsc;

        public int XPixels { get; set; }
        public int YPixels { get; set; }
        public double ArcsecPerPixel { get; set; } = 2.0;
        public double RotationDegs { get; set; }
        public Angle Latitude { get; set; }
        public Angle Longitude { get; set; }
        public bool ShowBscStars { get; set; } = true;
        public bool ShowUcac4Stars { get; set; } = true;
        public double FovXArcmin { get { return XPixels * ArcsecPerPixel / 60.0; } }
        public double FovYArcmin { get { return YPixels * ArcsecPerPixel / 60.0; } }
        public string BscLoadFailedMessage { get; private set; }
        public string Uc4LoadFailedMessage { get; private set; }

        private double _ra0, _dec0;

        public List<FakeStar> Create()
        {
            double jd = AstroTime.JulianDay();
            ACT.FromJDToJ2000(jd, AstroTime.LocalSiderealTime(jd, Longitude).Rads, Latitude.Rads, out _ra0, out _dec0);
            var stars = new List<FakeStar>();

            BscLoadFailedMessage = null;
            if (ShowBscStars)
            {
                try
                {
                    if (_bsc == null)
                    {
                        var bsc = new BrightStarCatalog();
                        bsc.Load();
                        bsc.ApplyProperMotions(DateTime.UtcNow);
                        _bsc = bsc;
                    }
                    foreach (var s in _bsc.Stars)
                        Add(stars, s.Ra2000.Rads, s.Dec2000.Rads, s.Mag * 1000.0, s.Name);
                }
                catch (Exception ex)
                {
                    BscLoadFailedMessage = ex.Message;
                }
            }

            Uc4LoadFailedMessage = null;
            if (ShowUcac4Stars)
            {
                try
                {
                    AddUcac4Stars(stars);
                }
                catch (Exception ex)
                {
                    Uc4LoadFailedMessage = ex.Message;
                }
            }

            var bodies = new Planets(Latitude.Rads, Longitude.Rads, 0, "EMBEDDED_RESOURCE");
            bodies.CalculateAllPositions(jd);
            foreach (var body in new[] { PlanetNames.Sun, PlanetNames.Moon })
            {
                double ra, dec;
                var p = bodies.All.Plan[(int)body];
                ACT.FromJDToJ2000(jd, p.RA, p.Dec, out ra, out dec);
                Add(stars, ra, dec, -10000.0 - (body == PlanetNames.Sun ? 1919.0 : 1865.0), body.ToString());
            }
            return stars;
        }

        /// <summary>
        /// Projects a J2000 position onto the field (gnomonic, about the zenith) and keeps it if it
        /// falls on the field.
        /// </summary>
        private void Add(List<FakeStar> stars, double ra, double dec, double mag, string name)
        {
            double cosC = Math.Sin(_dec0) * Math.Sin(dec) + Math.Cos(_dec0) * Math.Cos(dec) * Math.Cos(ra - _ra0);
            if (cosC <= 0)
                return;
            double east = Math.Cos(dec) * Math.Sin(ra - _ra0) / cosC * ArcsecPerRad / ArcsecPerPixel;
            double north = (Math.Cos(_dec0) * Math.Sin(dec) - Math.Sin(_dec0) * Math.Cos(dec) * Math.Cos(ra - _ra0)) / cosC * ArcsecPerRad / ArcsecPerPixel;
            double rot = MathUtil.DegsToRads(RotationDegs);
            double x = XPixels / 2.0 - east * Math.Cos(rot) + north * Math.Sin(rot);
            double y = YPixels / 2.0 - east * Math.Sin(rot) - north * Math.Cos(rot);
            double margin = mag <= -10000.0 ? (-10000.0 - mag) / ArcsecPerPixel / 2.0 : 0.0;
            if (x < -margin || y < -margin || x > XPixels + margin || y > YPixels + margin)
                return;
            stars.Add(new FakeStar { X = x, Y = y, Mag = mag, Name = name });
        }

        /// <summary>
        /// Reads the stars near the field from the UCAC4 zone files: zone n holds the declinations
        /// -90 + 0.2(n-1) to -90 + 0.2n degrees in 78-byte records sorted by RA, each starting with
        /// RA and south pole distance (int32, mas) and the model and aperture magnitudes (int16,
        /// mmag, 20000 = none), little-endian.
        /// </summary>
        private void AddUcac4Stars(List<FakeStar> stars)
        {
            string dir = Path.Combine(Paths.ZenbeTroHomeDir, "UCAC4");
            if (!Directory.Exists(dir))
                throw new DirectoryNotFoundException("no folder " + dir);

            double radiusDegs = Math.Sqrt(FovXArcmin * FovXArcmin + FovYArcmin * FovYArcmin) / 120.0;
            double dec0Degs = MathUtil.RadsToDegs(_dec0);
            double maxAbsDec = Math.Min(90.0, Math.Abs(dec0Degs) + radiusDegs);
            double raHalfWidthMas = maxAbsDec >= 89.9 ? 180.0 * 3600000.0 : Math.Min(180.0, radiusDegs / Math.Cos(MathUtil.DegsToRads(maxAbsDec))) * 3600000.0;
            double ra0Mas = MathUtil.RadsToDegs(MathUtil.RerangeRads(_ra0, 0.0)) * 3600000.0;

            int firstZone = Math.Max(1, (int)Math.Floor((dec0Degs - radiusDegs + 90.0) / 0.2) + 1);
            int lastZone = Math.Min(900, (int)Math.Floor((dec0Degs + radiusDegs + 90.0) / 0.2) + 1);
            for (int zone = firstZone; zone <= lastZone; zone++)
            {
                string file = Path.Combine(dir, string.Format("z{0:000}", zone));
                if (!File.Exists(file))
                    throw new FileNotFoundException("no zone file " + file);
                using (var reader = new BinaryReader(File.OpenRead(file)))
                {
                    double from = ra0Mas - raHalfWidthMas, to = ra0Mas + raHalfWidthMas;
                    if (from < 0)
                        ReadUcac4Range(reader, stars, from + 360.0 * 3600000.0, 360.0 * 3600000.0);
                    if (to > 360.0 * 3600000.0)
                        ReadUcac4Range(reader, stars, 0, to - 360.0 * 3600000.0);
                    ReadUcac4Range(reader, stars, Math.Max(0, from), Math.Min(360.0 * 3600000.0, to));
                }
            }
        }

        private void ReadUcac4Range(BinaryReader reader, List<FakeStar> stars, double fromMas, double toMas)
        {
            // The first record at or after fromMas, by bisection over the RA-sorted records.
            long lo = 0, hi = reader.BaseStream.Length / Ucac4RecordBytes;
            while (lo < hi)
            {
                long mid = (lo + hi) / 2;
                reader.BaseStream.Position = mid * Ucac4RecordBytes;
                if (reader.ReadInt32() < fromMas)
                    lo = mid + 1;
                else
                    hi = mid;
            }
            for (long i = lo; i < reader.BaseStream.Length / Ucac4RecordBytes; i++)
            {
                reader.BaseStream.Position = i * Ucac4RecordBytes;
                int raMas = reader.ReadInt32();
                if (raMas > toMas)
                    break;
                int spdMas = reader.ReadInt32();
                int mag = reader.ReadInt16();
                int apertureMag = reader.ReadInt16();
                if (mag == 20000)
                    mag = apertureMag;
                if (mag == 20000)
                    continue;
                Add(stars, MathUtil.DegsToRads(raMas / 3600000.0), MathUtil.DegsToRads(spdMas / 3600000.0 - 90.0), mag, null);
            }
        }
    }
}
