namespace TalviRen.ComboBoxItems
{
    /// <summary>
    /// An angle or angular rate unit for a combo box: its name and how many degrees one unit is.
    /// </summary>
    public class SlewRateItem
    {
        public static readonly SlewRateItem Arcseconds = new SlewRateItem("arcsec", 1.0 / 3600.0);
        public static readonly SlewRateItem Arcminutes = new SlewRateItem("arcmin", 1.0 / 60.0);
        public static readonly SlewRateItem Degrees = new SlewRateItem("degs", 1.0);
        public static readonly SlewRateItem ArcsecondsPerSec = new SlewRateItem("arcsec/sec", 1.0 / 3600.0);
        public static readonly SlewRateItem ArcminutesPerSec = new SlewRateItem("arcmin/sec", 1.0 / 60.0);
        public static readonly SlewRateItem DegreesPerSec = new SlewRateItem("degs/sec", 1.0);

        private SlewRateItem(string name, double degreesPerUnit)
        {
            Name = name;
            DegreesPerUnit = degreesPerUnit;
        }

        public string Name { get; }
        public double DegreesPerUnit { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
