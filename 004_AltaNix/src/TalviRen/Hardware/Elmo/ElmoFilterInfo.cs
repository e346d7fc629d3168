namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// The drive's loop filters: each slot is five KV[] entries, the last (KV[5n]) its type and
    /// the ones before it the type's parameters.
    /// </summary>
    public static class ElmoFilterInfo
    {
        static readonly string[] TypeNames = { "None", "Low pass", "Notch", "Lead/lag", "General 2nd order", "Double lead/lag" };
        static readonly string[][] ParamNames =
        {
            new string[0],
            new[] { "Bandwidth (Hz)", "Damping" },
            new[] { "Center frequency (Hz)", "Width (Hz)", "Attenuation (dB)" },
            new[] { "Lead frequency (Hz)", "Lag frequency (Hz)" },
            new[] { "Numerator frequency (Hz)", "Numerator damping", "Denominator frequency (Hz)", "Denominator damping" },
            new[] { "Lead frequency 1 (Hz)", "Lag frequency 1 (Hz)", "Lead frequency 2 (Hz)", "Lag frequency 2 (Hz)" },
        };

        public static string KVIndexToFilterSlotName(int kvIndex)
        {
            int slot = kvIndex / 5;
            return slot <= 4 ? $"Velocity filter {slot}" : $"Post filter {slot - 4}";
        }

        public static string FilterTypeName(int type)
        {
            return type >= 0 && type < TypeNames.Length ? TypeNames[type] : $"Unknown type {type}";
        }

        public static int NumParams(int type)
        {
            return type >= 0 && type < ParamNames.Length ? ParamNames[type].Length : 4;
        }

        /// <summary>The name of parameter i (1-based) of a filter type.</summary>
        public static string ParamName(int type, int i)
        {
            return i <= NumParams(type) && type >= 0 && type < ParamNames.Length ? ParamNames[type][i - 1] : $"Parameter {i}";
        }
    }
}
