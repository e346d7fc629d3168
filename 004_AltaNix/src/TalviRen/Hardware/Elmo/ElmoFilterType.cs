namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// A drive loop filter's type, as the drive stores it in KV[5n] (0-6). The tuning code names
    /// the types three ways (the parameter grid, the optimizers, the older plot), so each type has
    /// an alias per vocabulary, all of equal value.
    /// </summary>
    public enum ElmoFilterType
    {
        // Enum.ToString picks one name of equal values by a binary search over them; in this
        // order it picks the grid's names, which the grid shows.
        None = 0,
        Disabled = 0,
        Pass = 0,
        LowPass = 1,
        Biquad2LowPass = 1,
        LPF = 1,
        Biquad3Notch = 2,
        Notch = 2,
        NOTCH = 2,
        Biquad1HighPass = 3,
        LeadLag = 3,
        LL = 3,
        BiQuad = 4,
        Biquad = 4,
        Biquad6LowPass = 4,
        DLL = 5,
        Biquad5PowerStageLowPass = 5,
        WideBiquad4Notch = 6,
        ANTINOTCH = 6,
    }

    /// <summary>
    /// One filter slot: its type and up to four parameters (their meaning per type in
    /// ElmoFilterParamInfo).
    /// </summary>
    public class ElmoFilterParameters
    {
        public ElmoFilterType FilterType { get; set; } = ElmoFilterType.Disabled;
        public double[] Param { get; } = new double[4];
    }

    /// <summary>
    /// Name and range of one filter parameter, for the tuning grid and its slider.
    /// </summary>
    public class ElmoFilterParamInfo
    {
        public ElmoFilterParamInfo(string name, double defaultValue, double minValue, double maxValue, bool isLogarithmic)
        {
            Name = name;
            DefaultValue = defaultValue;
            MinValue = minValue;
            MaxValue = maxValue;
            IsLogarithmic = isLogarithmic;
        }

        public string Name { get; }
        public double DefaultValue { get; }
        public double MinValue { get; }
        public double MaxValue { get; }
        public bool IsLogarithmic { get; }

        static ElmoFilterParamInfo Freq(string name, double defaultHz) { return new ElmoFilterParamInfo(name, defaultHz, 0.1, 5000, true); }

        /// <summary>
        /// The parameters of each type, by type number (see TransferFuncEvaluator for the math).
        /// </summary>
        internal static readonly ElmoFilterParamInfo[][] ByType =
        {
            new ElmoFilterParamInfo[0],
            new[] { Freq("Bandwidth (Hz)", 300), new ElmoFilterParamInfo("Damping", 0.5, 0.05, 2, false) },
            new[] { Freq("Center frequency (Hz)", 200), new ElmoFilterParamInfo("Depth", 1, 0, 1, false), new ElmoFilterParamInfo("Q", 5, 0.1, 100, true) },
            new[] { Freq("Lead frequency (Hz)", 10), Freq("Lag frequency (Hz)", 100) },
            new[] { Freq("Numerator frequency (Hz)", 200), new ElmoFilterParamInfo("Numerator damping", 0.1, 0.001, 10, true),
                Freq("Denominator frequency (Hz)", 200), new ElmoFilterParamInfo("Denominator damping", 0.5, 0.001, 10, true) },
            new[] { Freq("Lead frequency (Hz)", 10), Freq("Lag frequency (Hz)", 100) },
            new[] { Freq("Center frequency (Hz)", 200), new ElmoFilterParamInfo("Gain", 0.1, 0.01, 100, true), new ElmoFilterParamInfo("Q", 0.5, 0.1, 100, true) },
        };
    }
}
