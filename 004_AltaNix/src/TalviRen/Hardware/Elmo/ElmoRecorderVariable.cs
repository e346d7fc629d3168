/*
 * A fixed catalogue of recorder variable numbers with display names. Instances come only from the
 * static list, because the constructor is private.
 */
using System.Collections.Generic;
using System.Linq;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// A variable the drive's recorder can record (RV[n] = Number).
    /// </summary>
    public class ElmoRecorderVariable
    {
        /// <summary>
        /// The numbers are sparse (4 and 7 to 9 are absent, for example). The sweep script's
        /// recorder constants 1, 2, 3, 6 and 10 all match entries here.
        /// </summary>
        public static readonly IReadOnlyList<ElmoRecorderVariable> Variables = new[]
        {
            new ElmoRecorderVariable(1, "Main position (PX)"),
            new ElmoRecorderVariable(2, "Main velocity (VX)"),
            new ElmoRecorderVariable(3, "Active current (IQ)"),
            new ElmoRecorderVariable(5, "Position error (PE)"),
            new ElmoRecorderVariable(6, "Position command (DV[3])"),
            new ElmoRecorderVariable(10, "Velocity command (DV[2])"),
            new ElmoRecorderVariable(111, "Velocity feedback"),
            new ElmoRecorderVariable(112, "Current command"),
            new ElmoRecorderVariable(113, "Bus voltage (AN[6])"),
        };

        private ElmoRecorderVariable(int number, string description)
        {
            Number = number;
            Description = description;
        }

        public int Number { get; }
        public string Description { get; }

        public static ElmoRecorderVariable GetByNumber(int number)
        {
            // Finds the entry by linear search; a number not in the list makes First throw
            // InvalidOperationException rather than return null.
            return Variables.First(v => v.Number == number);
        }
    }
}
