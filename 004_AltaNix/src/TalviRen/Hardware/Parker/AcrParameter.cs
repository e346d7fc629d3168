namespace TalviRen.Hardware.Parker
{
    /// <summary>
    /// An ACR system parameter by its number; the per-axis ones are a base number plus the axis
    /// times the axis block size. The numbers are this program's own: nothing here talks to an ACR.
    /// </summary>
    public class AcrParameter
    {
        private const int AxisBlockSize = 256;

        public AcrParameter(int number)
        {
            Number = number;
        }

        public int Number { get; }

        public static AcrParameter GlobalSystemClock { get; } = new AcrParameter(6916);
        public static AcrParameter Cdk700M3MoveTimeoutMsec { get; } = new AcrParameter(1000);

        public static AcrParameter PositionScaleFactor(int axis) => new AcrParameter(12375 + axis * AxisBlockSize);
        public static AcrParameter PositiveTorqueLimit(int axis) => new AcrParameter(12318 + axis * AxisBlockSize);
        public static AcrParameter NegativeTorqueLimit(int axis) => new AcrParameter(12319 + axis * AxisBlockSize);
    }
}
