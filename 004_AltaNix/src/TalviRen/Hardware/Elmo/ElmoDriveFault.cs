/*
 * Turns the drive's 32-bit motor fault word into readable text, one table entry per set bit,
 * lowest bit first.
 */
using System.Collections.Generic;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// The drive's motor fault register (MF), one description per bit set.
    /// </summary>
    public static class ElmoDriveFault
    {
        /// <summary>
        /// The table has exactly 32 entries, indexed by bit number, so every bit that
        /// GetDescriptions tests has an entry.
        /// </summary>
        static readonly string[] BitDescriptions =
        {
            "Analog feedback failure", "Reserved (bit 1)", "Feedback loss", "Peak current exceeded",
            "Inhibit", "Reserved (bit 5)", "Two digital hall sensors changed at once", "Speed tracking error",
            "Position tracking error", "Inconsistent database", "ECAM difference too large", "Heartbeat failure",
            "Servo drive fault", "Under voltage", "Over voltage", "Reserved (bit 15)",
            "Reserved (bit 16)", "Short circuit", "Over temperature", "Electrical zero not found",
            "Speed limit exceeded", "Stack overflow", "CPU exception", "Reserved (bit 23)",
            "Reserved (bit 24)", "Reserved (bit 25)", "Reserved (bit 26)", "Reserved (bit 27)",
            "Position limit exceeded", "Reserved (bit 29)", "Cannot start motor", "Reserved (bit 31)",
        };

        public static string[] GetDescriptions(uint mf)
        {
            var descriptions = new List<string>();
            // The loop walks bits 0 to 31. An mf of 0 gives an empty array, and an mf of 0x9 (bits
            // 0 and 3) gives "Analog feedback failure" then "Peak current exceeded".
            for (int bit = 0; bit < 32; bit++)
            {
                if ((mf & (1u << bit)) != 0)
                    descriptions.Add(BitDescriptions[bit]);
            }
            return descriptions.ToArray();
        }
    }
}
