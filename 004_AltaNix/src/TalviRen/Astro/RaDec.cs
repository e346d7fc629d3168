using TalviRen.Maths;

namespace TalviRen.Astro
{
    /// <summary>
    /// Right ascension and declination. Without an epoch they are of date (the true equator and
    /// equinox of the time they are used at); with one (2000.0, 1950.0) they are referred to the
    /// equator and equinox of that Julian epoch and are precessed when turned into alt/az.
    /// </summary>
    public class RaDec
    {
        public RaDec(Angle ra, Angle dec)
        {
            Ra = ra;
            Dec = dec;
        }

        public RaDec(Angle ra, Angle dec, double epoch)
            : this(ra, dec)
        {
            Epoch = epoch;
        }

        public Angle Ra { get; }
        public Angle Dec { get; }

        /// <summary>
        /// The Julian epoch of the coordinates, 0 for coordinates of date.
        /// </summary>
        public double Epoch { get; }

        /// <summary>
        /// These J2000 coordinates as of now.
        /// </summary>
        public RaDec J2000ToNow()
        {
            double ra, dec;
            ACT.FromJ2000ToJD(AstroTime.JulianDay(), Ra.Rads, Dec.Rads, out ra, out dec);
            return new RaDec(Angle.FromRads(ra), Angle.FromRads(dec));
        }

        public AltAz ToAltAz(LatLon location, double jd)
        {
            double ra = Ra.Rads, dec = Dec.Rads;
            if (Epoch != 0)
            {
                if (Epoch != 2000.0)
                    ACT.FromJDToJ2000(ACT.JulianDay(Epoch), ra, dec, out ra, out dec);
                ACT.FromJ2000ToJD(jd, ra, dec, out ra, out dec);
            }
            var lst = AstroTime.LocalSiderealTime(jd, location.Longitude);
            return new HaDec(Angle.FromRads(lst.Rads - ra), Angle.FromRads(dec)).ToAltAz(location);
        }
    }
}
