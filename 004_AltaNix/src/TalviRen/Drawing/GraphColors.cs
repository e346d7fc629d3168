using System.Drawing;

namespace TalviRen.Drawing
{
    /// <summary>
    /// Hands out distinct curve colours in a fixed order, starting over after the last.
    /// </summary>
    public class GraphColors
    {
        static readonly Color[] _colors = {
            Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Teal,
            Color.Brown, Color.Magenta, Color.Olive, Color.SteelBlue, Color.Black, Color.Gray
        };
        int _next;

        public Color NextColor()
        {
            var c = _colors[_next];
            _next = (_next + 1) % _colors.Length;
            return c;
        }

        public void Reset()
        {
            _next = 0;
        }
    }
}
