using System;
using TalviRen.Maths;

namespace TalviRen.Astro
{
    /// <summary>
    /// A direction in the observer's sky: altitude above the horizon and azimuth from north
    /// through east.
    /// </summary>
    public class AltAz
    {
        public AltAz(Angle alt, Angle az)
        {
            Alt = alt;
            Az = az;
        }

        public Angle Alt { get; }
        public Angle Az { get; }

        public bool IsBelowHorizon { get { return Alt.Rads < 0.0; } }

        /// <summary>
        /// Altitude first.
        /// </summary>
        public static AltAz FromDegs(double altDegs, double azDegs)
        {
            return new AltAz(Angle.FromDegs(altDegs), Angle.FromDegs(azDegs));
        }

        public HaDec ToHaDec(Angle latitude)
        {
            double sinAlt = Math.Sin(Alt.Rads), cosAlt = Math.Cos(Alt.Rads);
            double sinLat = Math.Sin(latitude.Rads), cosLat = Math.Cos(latitude.Rads);
            double dec = Math.Asin(MathUtil.Clamp(sinLat * sinAlt + cosLat * cosAlt * Math.Cos(Az.Rads), -1.0, 1.0));
            double ha = Math.Atan2(-cosAlt * Math.Sin(Az.Rads), sinAlt * cosLat - cosAlt * sinLat * Math.Cos(Az.Rads));
            return new HaDec(Angle.FromRads(ha), Angle.FromRads(dec));
        }

        public HaDec ToHaDec(LatLon location)
        {
            return ToHaDec(location.Latitude);
        }

        /// <summary>
        /// The RA/Dec of date (true equator and equinox of jd) in this direction.
        /// </summary>
        public RaDec ToRaDec(LatLon location, double jd)
        {
            var haDec = ToHaDec(location);
            var lst = AstroTime.LocalSiderealTime(jd, location.Longitude);
            var ra = MathUtil.RerangeRads(lst.Rads - haDec.Ha.Rads, 0.0);
            return new RaDec(Angle.FromRads(ra), haDec.Dec);
        }
    }
}
