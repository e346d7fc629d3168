namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// The EFA kit on the AUX bus. Only the sensor naming is here so far (the Delta-T tester uses it).
    /// </summary>
    public class EfaKit
    {
        public static string GetSensorNameFromId(int id)
        {
            switch (id)
            {
                case 0: return "Primary";
                case 1: return "Ambient";
                case 2: return "Secondary";
                case 3: return "Backplate";
                case 4: return "M3";
                default: return "Unknown";
            }
        }
    }
}
