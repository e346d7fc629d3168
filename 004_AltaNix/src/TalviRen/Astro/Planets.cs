/*
 * Computes the sky positions of the planets, Sun and Moon for one Julian day into the shared
 * All.Plan array. Each planet's heliocentric ecliptic vector comes from its elements at that time.
 * The Earth-Moon barycentre's vector is subtracted to make it geocentric, then the result is
 * turned to the J2000 equator and precessed and nutated to the date through ACT. The Sun is the
 * negated barycentre vector. The Moon comes from its own series and is the only body corrected for
 * the observer's place, which is why the constructor keeps latitude, longitude and elevation.
 */
using System;
using TalviRen.Maths;

namespace TalviRen.Astro
{
    /// <summary>
    /// The bodies Planets computes, in the order of Planets.All.Plan.
    /// </summary>
    public enum PlanetNames
    {
        Mercury,
        Venus,
        Mars,
        Jupiter,
        Saturn,
        Uranus,
        Neptune,
        Pluto,
        /// <summary>
        /// Moon and Sun follow the eight planets, so they index Plan slots 8 and 9, while row 8 of
        /// Elements is the Earth-Moon barycentre, not the Moon.
        /// </summary>
        Moon,
        Sun
    }

    /// <summary>
    /// Geocentric RA/Dec of date, in radians.
    /// </summary>
    public class PlanetPosition
    {
        public double RA;
        public double Dec;
    }

    public class PlanetPositions
    {
        /// <summary>
        /// One slot per PlanetNames value, filled by CalculateAllPositions; every slot is null
        /// before its first call.
        /// </summary>
        public PlanetPosition[] Plan = new PlanetPosition[10];
    }

    /// <summary>
    /// Positions of the Sun, the Moon and the planets, good to a few arcminutes (the Moon to a
    /// few tenths of a degree, seen from the observer's place): the planets from the published
    /// mean Keplerian elements of the J2000 ecliptic (valid 1800-2050), the Moon from the main
    /// terms of its series. The ephemeris source "EMBEDDED_RESOURCE" means those built-in
    /// elements, the only source there is.
    /// </summary>
    public class Planets
    {
        // a (AU), e, I, L, long. of perihelion, long. of node (degs), then their rates per century.
        static readonly double[,] Elements =
        {
            { 0.38709927, 0.20563593, 7.00497902, 252.25032350, 77.45779628, 48.33076593, 0.00000037, 0.00001906, -0.00594749, 149472.67411175, 0.16047689, -0.12534081 },
            { 0.72333566, 0.00677672, 3.39467605, 181.97909950, 131.60246718, 76.67984255, 0.00000390, -0.00004107, -0.00078890, 58517.81538729, 0.00268329, -0.27769418 },
            { 1.52371034, 0.09339410, 1.84969142, -4.55343205, -23.94362959, 49.55953891, 0.00001847, 0.00007882, -0.00813131, 19140.30268499, 0.44441088, -0.29257343 },
            { 5.20288700, 0.04838624, 1.30439695, 34.39644051, 14.72847983, 100.47390909, -0.00011607, -0.00013253, -0.00183714, 3034.74612775, 0.21252668, 0.20469106 },
            { 9.53667594, 0.05386179, 2.48599187, 49.95424423, 92.59887831, 113.66242448, -0.00125060, -0.00050991, 0.00193609, 1222.49362201, -0.41897216, -0.28867794 },
            { 19.18916464, 0.04725744, 0.77263783, 313.23810451, 170.95427630, 74.01692503, -0.00196176, -0.00004397, -0.00242939, 428.48202785, 0.40805281, 0.04240589 },
            { 30.06992276, 0.00859048, 1.77004347, -55.12002969, 44.96476227, 131.78422574, 0.00026291, 0.00005105, 0.00035372, 218.45945325, -0.32241464, -0.00508664 },
            { 39.48211675, 0.24882730, 17.14001206, 238.92903833, 224.06891629, 110.30393684, -0.00031596, 0.00005170, 0.00004818, 145.20780515, -0.04062942, -0.01183482 },
            // The Earth-Moon barycentre.
            { 1.00000261, 0.01671123, -0.00001531, 100.46457166, 102.93768193, 0.0, 0.00000562, -0.00004392, -0.01294668, 35999.37244981, 0.32327364, 0.0 },
        };

        /// <summary>
        /// Turns ecliptic vectors into equatorial ones for the planets and is the base of the
        /// Moon's obliquity of date.
        /// </summary>
        const double ObliquityJ2000Degs = 23.43928;

        /// <summary>
        /// Used only by the Moon's parallax correction.
        /// </summary>
        private readonly double _latitudeRads, _longitudeRads, _elevationMeters;

        public Planets(double latitudeRads, double longitudeRads, double elevationMeters, string ephemerisSource)
        {
            _latitudeRads = latitudeRads;
            _longitudeRads = longitudeRads;
            _elevationMeters = elevationMeters;
            // All is created once; each CalculateAllPositions call overwrites its slots, so
            // callers holding All see the new values.
            All = new PlanetPositions();
        }

        public PlanetPositions All { get; }

        public void CalculateAllPositions(double jd)
        {
            // Julian centuries from J2000.0, the unit the element rates are given in.
            double t = (jd - 2451545.0) / 36525.0;
            // Row 8, the Earth-Moon barycentre, stands in for the Earth.
            var earth = HeliocentricEcliptic(8, t);
            for (int i = 0; i < 8; i++)
            {
                var p = HeliocentricEcliptic(i, t);
                // Only the direction is kept, so the AU scale of the difference does not matter.
                All.Plan[i] = FromEclipticJ2000(jd, p[0] - earth[0], p[1] - earth[1], p[2] - earth[2]);
            }
            // The Sun seen from the Earth is the Earth's heliocentric vector reversed.
            All.Plan[(int)PlanetNames.Sun] = FromEclipticJ2000(jd, -earth[0], -earth[1], -earth[2]);
            All.Plan[(int)PlanetNames.Moon] = Moon(jd, t);
        }

        static double[] HeliocentricEcliptic(int body, double t)
        {
            // Each element is its J2000 value plus its rate times t.
            double a = Elements[body, 0] + Elements[body, 6] * t;
            double e = Elements[body, 1] + Elements[body, 7] * t;
            double inc = MathUtil.DegsToRads(Elements[body, 2] + Elements[body, 8] * t);
            double l = Elements[body, 3] + Elements[body, 9] * t;
            double peri = Elements[body, 4] + Elements[body, 10] * t;
            double node = MathUtil.DegsToRads(Elements[body, 5] + Elements[body, 11] * t);
            // Argument of perihelion: the longitude of perihelion minus the longitude of the node,
            // both in radians.
            double w = MathUtil.DegsToRads(peri) - node;
            // Mean anomaly: the mean longitude minus the longitude of perihelion.
            double m = MathUtil.RerangeRads(MathUtil.DegsToRads(l - peri), -Math.PI);

            // Kepler's equation by Newton's method.
            double ecc = m + e * Math.Sin(m);
            // Starts from E = M + e·sin M and always runs exactly ten Newton steps, with no
            // convergence test.
            for (int i = 0; i < 10; i++)
                ecc -= (ecc - e * Math.Sin(ecc) - m) / (1 - e * Math.Cos(ecc));

            // Position in the orbit plane in AU, with x pointing toward perihelion.
            double xp = a * (Math.Cos(ecc) - e);
            double yp = a * Math.Sqrt(1 - e * e) * Math.Sin(ecc);
            double cw = Math.Cos(w), sw = Math.Sin(w), cn = Math.Cos(node), sn = Math.Sin(node), ci = Math.Cos(inc), si = Math.Sin(inc);
            // Rotates by the argument of perihelion, the inclination and the node into the J2000
            // ecliptic frame.
            return new[]
            {
                (cw * cn - sw * sn * ci) * xp + (-sw * cn - cw * sn * ci) * yp,
                (cw * sn + sw * cn * ci) * xp + (-sw * sn + cw * cn * ci) * yp,
                sw * si * xp + cw * si * yp
            };
        }

        static PlanetPosition FromEclipticJ2000(double jd, double x, double y, double z)
        {
            double eps = MathUtil.DegsToRads(ObliquityJ2000Degs);
            // A rotation about the x axis by the obliquity turns ecliptic y and z into equatorial
            // ones; x is unchanged.
            double yq = y * Math.Cos(eps) - z * Math.Sin(eps);
            double zq = y * Math.Sin(eps) + z * Math.Cos(eps);
            double ra, dec;
            // The Atan2 RA may be negative here; ACT.FromJ2000ToJD returns it in [0, 2π).
            ACT.FromJ2000ToJD(jd, Math.Atan2(yq, x), Math.Atan2(zq, Math.Sqrt(x * x + yq * yq)), out ra, out dec);
            return new PlanetPosition { RA = ra, Dec = dec };
        }

        /// <summary>
        /// The Moon's ecliptic longitude and latitude of date from the largest terms of its series.
        /// </summary>
        PlanetPosition Moon(double jd, double t)
        {
            // lp stays in degrees and is converted after the sum; the other arguments are
            // converted to radians at once because they feed Sin.
            double lp = 218.316 + 481267.881 * t;
            double d = MathUtil.DegsToRads(297.850 + 445267.111 * t);
            double m = MathUtil.DegsToRads(357.529 + 35999.050 * t);
            double mp = MathUtil.DegsToRads(134.963 + 477198.868 * t);
            double f = MathUtil.DegsToRads(93.272 + 483202.018 * t);
            double lon = lp + 6.289 * Math.Sin(mp) + 1.274 * Math.Sin(2 * d - mp) + 0.658 * Math.Sin(2 * d)
                         + 0.214 * Math.Sin(2 * mp) - 0.186 * Math.Sin(m) - 0.114 * Math.Sin(2 * f);
            double lat = 5.128 * Math.Sin(f) + 0.281 * Math.Sin(mp + f) + 0.278 * Math.Sin(mp - f) + 0.173 * Math.Sin(2 * d - f);
            double distanceKm = 385000.6 - 20905.4 * Math.Cos(mp) - 3699.1 * Math.Cos(2 * d - mp) - 2956.0 * Math.Cos(2 * d);
            double lambda = MathUtil.DegsToRads(lon), beta = MathUtil.DegsToRads(lat);
            // Obliquity of date, falling 0.013° per century from the J2000 value.
            double eps = MathUtil.DegsToRads(ObliquityJ2000Degs - 0.013 * t);
            // The series already gives ecliptic coordinates of date, so the conversion to
            // equatorial is done here with no ACT call.
            double ra = Math.Atan2(Math.Sin(lambda) * Math.Cos(eps) - Math.Tan(beta) * Math.Sin(eps), Math.Cos(lambda));
            double dec = Math.Asin(Math.Sin(beta) * Math.Cos(eps) + Math.Cos(beta) * Math.Sin(eps) * Math.Sin(lambda));

            // Parallax: seen from the observer, displaced from the Earth's centre by rho.
            double rho = 1.0 + _elevationMeters / 6378140.0;
            // Elevation in metres is divided by the same radius this line uses in kilometres, so
            // rho is 1 at sea level and both are in the same unit.
            double sinParallax = 6378.14 / distanceKm;
            // Hour angle: local sidereal time at the observer's longitude minus the geocentric RA.
            double ha = AstroTime.LocalSiderealTime(jd, Angle.FromRads(_longitudeRads)).Rads - ra;
            double cosLat = Math.Cos(_latitudeRads), sinLat = Math.Sin(_latitudeRads);
            double dRa = Math.Atan2(-rho * cosLat * sinParallax * Math.Sin(ha), Math.Cos(dec) - rho * cosLat * sinParallax * Math.Cos(ha));
            double topoDec = Math.Atan2((Math.Sin(dec) - rho * sinLat * sinParallax) * Math.Cos(dRa),
                Math.Cos(dec) - rho * cosLat * sinParallax * Math.Cos(ha));
            // RA plus the parallax shift is passed back through MathUtil.RerangeRads.
            return new PlanetPosition { RA = MathUtil.RerangeRads(ra + dRa, 0.0), Dec = topoDec };
        }
    }
}
