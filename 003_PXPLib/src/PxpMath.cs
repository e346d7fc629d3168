namespace PXPLib
{
    /// <summary>
    /// Math constants.
    /// </summary>
    public static class PxpMath
    {
        public const double PI = 3.141592654;

        // 1.002737908 = sidereal / solar time ratio
        public const double SiderealRate = 1.002737908;
    }
}
