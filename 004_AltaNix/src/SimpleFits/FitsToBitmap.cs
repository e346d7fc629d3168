using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace SimpleFits
{
    /// <summary>
    /// Renders a floating-point image into an existing GDI+ bitmap as 8-bit gray, with a linear
    /// stretch between two levels, writing whole rows through LockBits.
    /// </summary>
    public static class FitsToBitmap
    {
        /// <summary>
        /// Writes image.Pixels[y, x] into a 32-bit bitmap of the image's size as gray: blackLevel
        /// gives 0, whiteLevel 255, values outside are clamped.
        /// </summary>
        public static void MakeBitmapDoubleYX(GenericFitsImage image, double blackLevel, double whiteLevel, Bitmap bitmap)
        {
            // 256 levels span the black-to-white range: with black 100 and white 200 the factor is
            // 2.56, so 150 maps to 128 and 200 maps to 256, which is clamped to 255.
            double factor = 256.0 / (whiteLevel - blackLevel);
            var pixels = image.Pixels;
            // The locked rectangle is the image's size, so the bitmap must be at least that large.
            var data = bitmap.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            try
            {
                var row = new byte[image.Width * 4];
                for (int y = 0; y < image.Height; y++)
                {
                    for (int x = 0; x < image.Width; x++)
                    {
                        double gray = (pixels[y, x] - blackLevel) * factor;
                        byte grayByte = (byte)(gray < 0 ? 0 : gray >= 256 ? 255 : gray);
                        // Blue, green and red all get the same byte; byte 3 is alpha, set to
                        // opaque.
                        row[4 * x] = row[4 * x + 1] = row[4 * x + 2] = grayByte;
                        row[4 * x + 3] = 255;
                    }
                    // Each row starts Stride bytes after the previous one, which can exceed
                    // Width*4 because of padding.
                    Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
        }
    }
}
