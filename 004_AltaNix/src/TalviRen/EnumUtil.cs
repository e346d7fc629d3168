using System;
using System.Collections.Generic;

namespace TalviRen
{
    public static class EnumUtil
    {
        /// <summary>
        /// The names of the single-bit flags set in a [Flags] value, joined by the separator, with
        /// any bits that have no name as hex; "(none)" when no bit is set.
        /// </summary>
        public static string ToFlagString(Enum value, string separator)
        {
            ulong bits = Convert.ToUInt64(value);
            var names = new List<string>();
            foreach (Enum flag in Enum.GetValues(value.GetType()))
            {
                ulong f = Convert.ToUInt64(flag);
                // Only single-bit members count, so aliases of several bits are not listed twice.
                if (f != 0 && (f & (f - 1)) == 0 && (bits & f) == f && !names.Contains(flag.ToString()))
                {
                    names.Add(flag.ToString());
                    bits &= ~f;
                }
            }
            if (bits != 0)
                names.Add("0x" + bits.ToString("X"));
            return names.Count == 0 ? "(none)" : string.Join(separator, names);
        }
    }
}
