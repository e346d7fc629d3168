/*
 * Holds one sky position to draw, with a color and size that default to yellow and 3, and a label
 * that counts as present only when it is non-empty.
 */
using TalviRen.Astro;
using System.Drawing;

namespace AltaNix.Controls
{
    public class AltAzPoint
    {
        public AltAzPoint(AltAz altAz)
        {
            AltAz = altAz;
            Color = Color.Yellow;
            Size = 3;
        }

        public AltAz AltAz { get; set; }
        public Color Color { get; set; }
        public int Size { get; set; }
        public string Label { get; set; }
        public bool HasLabel { get { return !string.IsNullOrEmpty(Label); } }


    }
}
