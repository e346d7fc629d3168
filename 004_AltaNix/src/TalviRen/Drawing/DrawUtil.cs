using System;
using System.Drawing;

namespace TalviRen.Drawing
{
    public static class DrawUtil
    {
        /// <summary>
        /// The colour of hue (degrees), saturation and value (0..1).
        /// </summary>
        public static Color ColorFromHSV(double hue, double saturation, double value)
        {
            int sector = (int)Math.Floor(hue / 60) % 6;
            double f = hue / 60 - Math.Floor(hue / 60);
            int v = (int)Math.Round(value * 255);
            int p = (int)Math.Round(value * (1 - saturation) * 255);
            int q = (int)Math.Round(value * (1 - f * saturation) * 255);
            int t = (int)Math.Round(value * (1 - (1 - f) * saturation) * 255);
            switch (sector)
            {
                case 0: return Color.FromArgb(v, t, p);
                case 1: return Color.FromArgb(q, v, p);
                case 2: return Color.FromArgb(p, v, t);
                case 3: return Color.FromArgb(p, q, v);
                case 4: return Color.FromArgb(t, p, v);
                default: return Color.FromArgb(v, p, q);
            }
        }
    }
}
