namespace AlraDex.EfaTester
{
    /// <summary>
    /// A scale from axis ticks to a unit, for the scaled position display: Value ticks make one
    /// Units. The ticks per unit of the four choices are our own figures.
    /// </summary>
    public class ScaleUnits
    {
        public static readonly ScaleUnits Hedrick = new ScaleUnits("Hedrick focuser", 1000.0, "mm");
        public static readonly ScaleUnits IRF90Focuser = new ScaleUnits("IRF90 focuser", 2000.0, "mm");
        public static readonly ScaleUnits IRF90Rotator = new ScaleUnits("IRF90 rotator", 500.0, "deg");
        public static readonly ScaleUnits CelestronAxis = new ScaleUnits("Celestron axis", 16777216.0 / 360.0, "deg");

        public ScaleUnits(string name, double value, string units)
        {
            Name = name;
            Value = value;
            Units = units;
        }

        public string Name { get; }
        public double Value { get; }
        public string Units { get; }

        public override string ToString() => Name;
    }
}
