using System;
using TalviRen.Maths;

namespace TalviRen.Astro
{
    /// <summary>
    /// Galactic latitude and longitude (IAU 1958 system, defined on the B1950 equator: north
    /// galactic pole at RA 192.25, Dec 27.4 degrees, the celestial pole at longitude 123).
    /// </summary>
    public class GalacticLatLon
    {
        public GalacticLatLon(Angle lat, Angle lon)
        {
            Lat = lat;
            Lon = lon;
        }

        public Angle Lat { get; }
        public Angle Lon { get; }

        public RaDec ToRaDec1950()
        {
            double poleDec = MathUtil.DegsToRads(27.4);
            double b = Lat.Rads;
            double l = Lon.Rads - MathUtil.DegsToRads(33.0);
            double sinDec = Math.Cos(b) * Math.Cos(poleDec) * Math.Sin(l) + Math.Sin(b) * Math.Sin(poleDec);
            double y = Math.Cos(b) * Math.Cos(l);
            double x = Math.Sin(b) * Math.Cos(poleDec) - Math.Cos(b) * Math.Sin(poleDec) * Math.Sin(l);
            double ra = MathUtil.RerangeRads(Math.Atan2(y, x) + MathUtil.DegsToRads(192.25), 0.0);
            return new RaDec(Angle.FromRads(ra), Angle.FromRads(Math.Asin(sinDec)), 1950.0);
        }
    }
}
