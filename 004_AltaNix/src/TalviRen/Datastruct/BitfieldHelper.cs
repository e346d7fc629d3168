namespace TalviRen.Datastruct
{
    /// <summary>
    /// Single-bit tests on integer words (bit 0 = least significant).
    /// </summary>
    public static class BitfieldHelper
    {
        public static bool IsBitSet(int bit, int value)
        {
            return ((value >> bit) & 1) != 0;
        }

        /// <summary>The bit as 0 or 1.</summary>
        public static int GetBit(int bit, int value)
        {
            return (value >> bit) & 1;
        }

        public static bool IsBitSet(int bit, uint value)
        {
            return ((value >> bit) & 1u) != 0;
        }
    }
}
