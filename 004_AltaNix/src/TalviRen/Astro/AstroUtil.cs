using System;
using TalviRen.Maths;

namespace TalviRen.Astro
{
    public static class AstroUtil
    {
        /// <summary>
        /// The hour angle (0..12 h) at which a declination reaches the given altitude. A
        /// declination that never gets that high gives -1 h; one that never gets that low
        /// (circumpolar) gives 24 h.
        /// </summary>
        public static Angle AltDecToHa(Angle alt, Angle dec, Angle latitude)
        {
            double cosHa = (Math.Sin(alt.Rads) - Math.Sin(latitude.Rads) * Math.Sin(dec.Rads)) /
                           (Math.Cos(latitude.Rads) * Math.Cos(dec.Rads));
            if (cosHa > 1.0)
                return Angle.FromHours(-1);
            if (cosHa < -1.0)
                return Angle.FromHours(24);
            return Angle.FromRads(Math.Acos(cosHa));
        }
    }
}
