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

        public static bool IsBitSet(int bit, uint value)
        {
            return ((value >> bit) & 1u) != 0;
        }
    }
}
