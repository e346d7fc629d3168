using System;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// The motor thermistor on analog input 1: a 10k NTC (B = 3950) above a 10k resistor from 2.5 V.
    /// </summary>
    public static class ElmoTemperature
    {
        public static double VoltageToC(double volts)
        {
            double ohms = 10000.0 * (2.5 - volts) / volts;
            return 1.0 / (1.0 / 298.15 + Math.Log(ohms / 10000.0) / 3950.0) - 273.15;
        }
    }
}
