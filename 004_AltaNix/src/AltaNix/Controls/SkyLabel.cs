/*
 * Plain data for one label: its text, its priority, and the center and radius of its object.
 */
namespace AltaNix.Controls
{
    public class SkyLabel
    {
        public float ObjectCenterX;
        public float ObjectCenterY;
        public float ObjectRadius;
        public string Text;
        public float Priority;
    }
}
