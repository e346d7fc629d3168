using TalviRen.Maths;

namespace TalviRen.Astro
{
    /// <summary>
    /// How an image lies on the sky: the position angle of the image's up direction (from north,
    /// increasing through east) and whether east is clockwise from north (a mirrored image).
    /// </summary>
    public class FieldOrientation
    {
        public Angle AngleFromNorthToUpIncreasingNorthToEast { get; set; }
        public bool IsEastClockwiseFromNorth { get; set; }
    }
}
