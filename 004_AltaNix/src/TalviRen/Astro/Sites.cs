namespace TalviRen.Astro
{
    /// <summary>
    /// Observer locations the tools use by name. The coordinates of ZenbeTro are our own choice:
    /// the code names the site but not where it is.
    /// </summary>
    public static class Sites
    {
        public static LatLon ZenbeTro { get { return LatLon.FromDegs(45.0, 0.0); } }
    }
}
