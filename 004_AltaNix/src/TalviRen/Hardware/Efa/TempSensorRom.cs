using System;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// The 8-byte ROM of a 1-Wire temperature sensor: family code, 6-byte serial number and a
    /// Dallas/Maxim CRC-8 over the first 7 bytes.
    /// </summary>
    public class TempSensorRom
    {
        private readonly byte[] _data;

        public TempSensorRom(byte[] data)
        {
            if (data == null || data.Length != 8)
                throw new ArgumentException("A sensor ROM has 8 bytes, got " + (data == null ? 0 : data.Length));
            _data = (byte[])data.Clone();
        }

        public bool HasValidCrc => OneWireCrc.Compute(_data, 7) == _data[7];

        public override string ToString()
        {
            return string.Format("Family=0x{0:X2}, Serial={1}, CRC=0x{2:X2} ({3})", _data[0],
                StringUtil.ToHexString(new ArraySegment<byte>(_data, 1, 6)), _data[7], HasValidCrc ? "valid" : "INVALID");
        }
    }

    /// <summary>
    /// The 1-Wire CRC-8 (polynomial x^8 + x^5 + x^4 + 1, bits taken LSB first).
    /// </summary>
    public static class OneWireCrc
    {
        public static byte Compute(byte[] data, int count)
        {
            byte crc = 0;
            for (int i = 0; i < count; i++)
            {
                byte b = data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    bool mix = ((crc ^ b) & 1) != 0;
                    crc >>= 1;
                    if (mix)
                        crc ^= 0x8C;
                    b >>= 1;
                }
            }
            return crc;
        }
    }
}
