using System;
using TalviRen.Maths;

namespace TalviRen.Astro
{
    /// <summary>
    /// Hour angle (west positive) and declination.
    /// </summary>
    public class HaDec
    {
        public HaDec(Angle ha, Angle dec)
        {
            Ha = ha;
            Dec = dec;
        }

        public Angle Ha { get; }
        public Angle Dec { get; }

        public AltAz ToAltAz(LatLon location)
        {
            double sinDec = Math.Sin(Dec.Rads), cosDec = Math.Cos(Dec.Rads);
            double sinLat = Math.Sin(location.Latitude.Rads), cosLat = Math.Cos(location.Latitude.Rads);
            double alt = Math.Asin(MathUtil.Clamp(sinLat * sinDec + cosLat * cosDec * Math.Cos(Ha.Rads), -1.0, 1.0));
            double az = Math.Atan2(-cosDec * Math.Sin(Ha.Rads), sinDec * cosLat - cosDec * sinLat * Math.Cos(Ha.Rads));
            return new AltAz(Angle.FromRads(alt), Angle.FromRads(MathUtil.RerangeRads(az, 0.0)));
        }

        /// <summary>
        /// The angle at the object between the direction to the pole and the direction to the
        /// zenith; positive west of the meridian.
        /// </summary>
        public Angle ParallacticAngle(Angle latitude)
        {
            return Angle.FromRads(Math.Atan2(Math.Sin(Ha.Rads),
                Math.Tan(latitude.Rads) * Math.Cos(Dec.Rads) - Math.Sin(Dec.Rads) * Math.Cos(Ha.Rads)));
        }
    }
}
