/*
 * Records a named point at float X and Y coordinates, with a magnitude that means something only
 * when HasMagnitude is true.
 */
namespace AltaNix.Controls
{
    public class SelectableObject
    {
        public float X;
        public float Y;
        public string Name;
        public double Magnitude;
        public bool HasMagnitude = false;

        public SelectableObject(string name, float x, float y, bool hasMag, double mag)
        {
            Name = name;
            X = x;
            Y = y;
            HasMagnitude = hasMag;
            Magnitude = mag;
        }
    }
}
