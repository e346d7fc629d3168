using System;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// The 9-byte scratchpad of a 1-Wire temperature sensor: temperature LSB and MSB (1/16 C),
    /// the two user bytes (the first holds the sensor ID the board assigns), configuration, three
    /// reserved bytes and a CRC-8 over the first 8 bytes.
    /// </summary>
    public class TempSensorScratchpad
    {
        private readonly byte[] _data;

        public TempSensorScratchpad(byte[] data)
        {
            if (data == null || data.Length != 9)
                throw new ArgumentException("A sensor scratchpad has 9 bytes, got " + (data == null ? 0 : data.Length));
            _data = (byte[])data.Clone();
        }

        public int SensorId => _data[2];

        public bool HasValidCrc => OneWireCrc.Compute(_data, 8) == _data[8];

        public override string ToString()
        {
            return string.Format("Temp={0} C, ID={1}, Config=0x{2:X2}, CRC=0x{3:X2} ({4})",
                EfaConvert.RawTemperatureToCelsius(_data[1], _data[0]).ToStringInvariant("0.000"), SensorId, _data[4], _data[8],
                HasValidCrc ? "valid" : "INVALID");
        }
    }
}
