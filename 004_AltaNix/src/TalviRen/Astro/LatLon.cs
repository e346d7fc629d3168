using TalviRen.Maths;

namespace TalviRen.Astro
{
    /// <summary>
    /// A place on the Earth: latitude north positive, longitude east positive.
    /// </summary>
    public class LatLon
    {
        public LatLon()
        {
        }

        public LatLon(Angle latitude, Angle longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public Angle Latitude { get; set; }
        public Angle Longitude { get; set; }

        public static LatLon FromDegs(double latitudeDegs, double longitudeDegs)
        {
            return new LatLon(Angle.FromDegs(latitudeDegs), Angle.FromDegs(longitudeDegs));
        }
    }
}
