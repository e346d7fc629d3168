using System;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// A firmware version as CMD_GET_VERSION returns it: major, minor and a 16-bit build number
    /// (big-endian) that holds the build date as yyddd (16056 = 2016, day 56).
    /// </summary>
    public class AuxVersion
    {
        private readonly int _major;
        private readonly int _minor;
        private readonly int _build;

        public AuxVersion(byte[] data)
        {
            if (data.Length < 4)
                throw new ArgumentException("A version has 4 bytes, got " + data.Length);
            _major = data[0];
            _minor = data[1];
            _build = (data[2] << 8) | data[3];
        }

        public int Build => _build;

        public DateTime BuildDateTime => new DateTime(2000 + _build / 1000, 1, 1).AddDays(Math.Max(_build % 1000, 1) - 1);

        public override string ToString()
        {
            return _major + "." + _minor + "." + _build;
        }
    }
}
