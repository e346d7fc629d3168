namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// The drive's STO diagnostics (OV[62]): bits 0-1 the error state (0 no error, 1 starting,
    /// 2 failure detected), bits 2 and 3 the STO1 and STO2 inputs.
    /// </summary>
    public class ElmoStoDiagnostics
    {
        static readonly string[] States = { "No error", "Error starting", "Failure detected", "Unknown" };

        public ElmoStoDiagnostics(int value)
        {
            Value = value;
        }

        public int Value { get; }
        public int ErrorState => Value & 3;
        public bool Sto1 => (Value & 4) != 0;
        public bool Sto2 => (Value & 8) != 0;

        public override string ToString()
        {
            return $"Error state: {ErrorState} ({States[ErrorState]}), STO1: {(Sto1 ? "high" : "low")}, STO2: {(Sto2 ? "high" : "low")} (OV[62]={Value})";
        }
    }
}
