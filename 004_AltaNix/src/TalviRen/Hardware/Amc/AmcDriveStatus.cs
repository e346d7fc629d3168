using System.Collections.Generic;

namespace TalviRen.Hardware.Amc
{
    /// <summary>
    /// The drive status word (index 0x02, offset 0x00): state bits 0-3, latched events bits 8-11
    /// (kept until ClearEventHistory).
    /// </summary>
    public class AmcDriveStatus
    {
        static readonly string[] BitNames =
        {
            "bridge on", "abs. position valid", "engine on", "in motion", null, null, null, null,
            "reset", "aborted", "position set", "disabled in motion"
        };

        public AmcDriveStatus(ushort word)
        {
            Word = word;
        }

        public ushort Word { get; }

        public bool IsBridgeEnabled { get { return (Word & 0x0001) != 0; } }
        public bool IsAbsolutePositionValid { get { return (Word & 0x0002) != 0; } }
        public bool IsInMotion { get { return (Word & 0x0008) != 0; } }
        public bool HasEvents { get { return (Word & 0xFF00) != 0; } }

        /// <summary>
        /// "0x0103: bridge on, abs. position valid, reset".
        /// </summary>
        public override string ToString()
        {
            var names = new List<string>();
            for (int bit = 0; bit < BitNames.Length; bit++)
                if ((Word & (1 << bit)) != 0 && BitNames[bit] != null)
                    names.Add(BitNames[bit]);
            return "0x" + Word.ToString("X4") + ": " + (names.Count == 0 ? "none" : string.Join(", ", names));
        }
    }
}
