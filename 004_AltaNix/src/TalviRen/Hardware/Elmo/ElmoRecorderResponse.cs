namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// One recorded variable: sample i was taken at i * TimeSampleMultiplier / FreqHz seconds.
    /// </summary>
    public class ElmoRecorderResponse
    {
        /// <param name="freqHz">the drive's base sampling rate</param>
        /// <param name="totalMsec">the length of the recording</param>
        public ElmoRecorderResponse(int freqHz, int totalMsec)
        {
            FreqHz = freqHz;
            TotalMsec = totalMsec;
        }

        public int FreqHz { get; }
        public int TotalMsec { get; }
        public int TimeSampleMultiplier { get; set; } = 1;
        public double[] Values { get; set; } = new double[0];
        public int DataLength => Values.Length;

        public double TimeOfSampleIndexMsec(int i)
        {
            return i * TimeSampleMultiplier * 1000.0 / FreqHz;
        }

        public string HeaderToString()
        {
            return $"{DataLength} samples at {FreqHz} Hz / {TimeSampleMultiplier}, {TotalMsec} msec" + System.Environment.NewLine;
        }
    }
}
