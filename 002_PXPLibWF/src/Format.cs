using TalviRen;

namespace PXPLibWF
{
    /// <summary>
    /// Text for the pointing errors that the PointXP windows show.
    /// </summary>
    public static class Format
    {
        /// <summary>
        /// An error in radians as arcminutes with two decimals, e.g. 0.001 rad gives "3.44'".
        /// </summary>
        public static string ErrStr(double rads)
        {
            return rads.RadsToArcmin().ToStringInvariant("0.00") + "'";
        }
    }
}
