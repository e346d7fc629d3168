namespace TalviRen.Hardware.DeltaT
{
    /// <summary>
    /// COH_REPORT's reply: channel, on (0/1), PWM period in ms (16-bit big-endian), PWM percent.
    /// </summary>
    public class DeltaTHeaterReport
    {
        private readonly byte[] _data;

        public DeltaTHeaterReport(byte[] data)
        {
            _data = data;
        }

        public override string ToString()
        {
            return string.Format("Heater {0}: {1}, period = {2:0.000} seconds, PWM = {3}%", _data[0], _data[1] != 0 ? "on" : "off",
                ((_data[2] << 8) | _data[3]) / 1000.0, _data[4]);
        }
    }
}
