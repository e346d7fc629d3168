using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace TalviRen.Drawing
{
    public static class DrawUtil
    {
        /// <summary>
        /// A colour from hue (degrees), saturation and value (0..1; outside values are clamped).
        /// </summary>
        public static Color ColorFromHSV(double hue, double saturation, double value)
        {
            double h = ((hue % 360) + 360) % 360 / 60.0;
            double s = Math.Max(0, Math.Min(1, saturation));
            double v = Math.Max(0, Math.Min(1, value));
            int sector = (int)Math.Floor(h) % 6;
            double f = h - Math.Floor(h);
            double p = v * (1 - s), q = v * (1 - f * s), t = v * (1 - (1 - f) * s);
            double r, g, b;
            switch (sector)
            {
                case 0: r = v; g = t; b = p; break;
                case 1: r = q; g = v; b = p; break;
                case 2: r = p; g = v; b = t; break;
                case 3: r = p; g = q; b = v; break;
                case 4: r = t; g = p; b = v; break;
                default: r = v; g = p; b = q; break;
            }
            return Color.FromArgb((int)Math.Round(r * 255), (int)Math.Round(g * 255), (int)Math.Round(b * 255));
        }

        /// <summary>
        /// A pale colour of random hue (a form background that tells windows apart).
        /// </summary>
        public static Color RandomLightColor()
        {
            return ColorFromHSV(RandomSingleton.Next(0, 360), 0.15, 1.0);
        }

        /// <summary>
        /// The colour with its hue turned by hueShiftDegs and its saturation and value multiplied
        /// by the two factors (ModifyColorHSV(c, 0, 1, 0.5) is c at half brightness).
        /// </summary>
        public static Color ModifyColorHSV(Color color, double hueShiftDegs, double saturationFactor, double valueFactor)
        {
            double max = Math.Max(color.R, Math.Max(color.G, color.B)) / 255.0;
            double min = Math.Min(color.R, Math.Min(color.G, color.B)) / 255.0;
            double saturation = max == 0 ? 0 : (max - min) / max;
            return ColorFromHSV(color.GetHue() + hueShiftDegs, saturation * saturationFactor, max * valueFactor);
        }

        /// <summary>
        /// A copy of the image with its red, green and blue scaled by the three factors (alpha
        /// kept).
        /// </summary>
        public static Bitmap RecolorImage(Image image, double redScale, double greenScale, double blueScale)
        {
            var result = new Bitmap(image.Width, image.Height);
            var matrix = new ColorMatrix();
            matrix.Matrix00 = (float)redScale;
            matrix.Matrix11 = (float)greenScale;
            matrix.Matrix22 = (float)blueScale;
            using (var attributes = new ImageAttributes())
            using (var g = Graphics.FromImage(result))
            {
                attributes.SetColorMatrix(matrix);
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
            return result;
        }

        public static void DrawCenteredCircle(Graphics g, Pen pen, float centerX, float centerY, float radius)
        {
            g.DrawEllipse(pen, centerX - radius, centerY - radius, 2 * radius, 2 * radius);
        }
    }
}
