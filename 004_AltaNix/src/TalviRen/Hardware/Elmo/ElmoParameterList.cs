using System.Collections.Generic;
using System.Linq;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// The parameters that make up a drive's setup, read and written back in this order.
    /// </summary>
    public static class ElmoParameterList
    {
        private static IEnumerable<string> Array(string name, int first, int last)
        {
            return Enumerable.Range(first, last - first + 1).Select(i => $"{name}[{i}]");
        }

        /// <summary>Firmware 01.01.15: motion, limits, loop gains and filters, commutation, I/O, user arrays and the cogging table.</summary>
        public static readonly string[] Twitter_01_01_15_Params = new[] { "UM", "TS", "SF", "AC", "DC", "SD", "SP", "JV", "BV", "MC" }
            .Concat(Array("PL", 1, 2)).Concat(Array("CL", 1, 4)).Concat(Array("VH", 2, 3)).Concat(Array("VL", 2, 3))
            .Concat(Array("HL", 2, 3)).Concat(Array("LL", 2, 3)).Concat(Array("ER", 2, 3))
            .Concat(Array("KP", 1, 3)).Concat(Array("KI", 1, 3)).Concat(Array("KV", 1, 65)).Concat(Array("FF", 1, 2))
            .Concat(Array("XP", 2, 2)).Concat(Array("CA", 1, 91)).Concat(Array("IL", 1, 4)).Concat(Array("OL", 1, 4))
            .Concat(Array("HM", 2, 6)).Concat(Array("UI", 1, 24)).Concat(Array("UF", 1, 24)).Concat(Array("PP", 13, 13))
            .Concat(Array("NF", 3, 6)).Concat(Array("NT", 1, 256))
            .ToArray();
    }
}
