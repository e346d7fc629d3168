namespace TalviRen.Hardware.Parker
{
    /// <summary>
    /// A Compax3 drive object by index and subindex, as the system tester reads it through the ACR.
    /// The numbers are this program's own: nothing here talks to a Compax3.
    /// </summary>
    public class Compax3Parameter
    {
        public Compax3Parameter(int index, int subindex)
        {
            Index = index;
            Subindex = subindex;
        }

        public int Index { get; }
        public int Subindex { get; }

        public static Compax3Parameter SwitchingFrequencyDoubling { get; } = new Compax3Parameter(2190, 4);
        public static Compax3Parameter ReferenceCurrentMilliamps { get; } = new Compax3Parameter(2150, 2);
        public static Compax3Parameter PositiveCurrentLimitPercent { get; } = new Compax3Parameter(2150, 3);
        public static Compax3Parameter PeakCurrentTime { get; } = new Compax3Parameter(2150, 4);
        public static Compax3Parameter TrackingErrorLimitIncrements { get; } = new Compax3Parameter(2200, 19);
        public static Compax3Parameter TrackingErrorTime500us { get; } = new Compax3Parameter(2200, 20);
        public static Compax3Parameter MotorUtilizationPercentPeak { get; } = new Compax3Parameter(688, 13);
        public static Compax3Parameter MotorUtilizationPercentRated { get; } = new Compax3Parameter(688, 14);
    }
}
