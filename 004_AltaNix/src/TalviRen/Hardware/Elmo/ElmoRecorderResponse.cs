namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// One recorded variable: sample i was taken at i * TimeSampleMultiplier * UnitsPerSample * UnitMicrosec microseconds.
    /// </summary>
    public class ElmoRecorderResponse
    {
        /// <param name="unitMicrosec">the time unit, e.g. the drive's sampling time TS</param>
        /// <param name="unitsPerSample">the units from one sample to the next, e.g. the recorder's gap</param>
        public ElmoRecorderResponse(int unitMicrosec, int unitsPerSample)
        {
            UnitMicrosec = unitMicrosec;
            UnitsPerSample = unitsPerSample;
        }

        public int UnitMicrosec { get; }
        public int UnitsPerSample { get; }
        public int TimeSampleMultiplier { get; set; } = 1;
        public double[] Values { get; set; } = new double[0];
        public int DataLength => Values.Length;

        public double TimeOfSampleIndexMsec(int i)
        {
            return i * TimeSampleMultiplier * UnitsPerSample * UnitMicrosec / 1000.0;
        }

        public string HeaderToString()
        {
            return $"{DataLength} samples, {TimeOfSampleIndexMsec(1)} msec apart, {TimeOfSampleIndexMsec(DataLength)} msec" + System.Environment.NewLine;
        }
    }
}
