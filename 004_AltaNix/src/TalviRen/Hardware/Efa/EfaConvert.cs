namespace TalviRen.Hardware.Efa
{
    public static class EfaConvert
    {
        /// <summary>
        /// A 1-Wire sensor reading as TEMP_GET returns it (MSB first): signed, in 1/16 C.
        /// </summary>
        public static double RawTemperatureToCelsius(byte msb, byte lsb)
        {
            return (short)((msb << 8) | lsb) / 16.0;
        }
    }
}
