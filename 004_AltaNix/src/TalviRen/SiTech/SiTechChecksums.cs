using System.Linq;

namespace TalviRen.SiTech
{
    public static class SiTechChecksums
    {
        /// <summary>
        /// The checksum byte sent after an ASCII command: the low byte of the sum of its bytes.
        /// </summary>
        public static byte AsciiChecksum(byte[] bytes)
        {
            return (byte)bytes.Sum(b => (int)b);
        }
    }
}
