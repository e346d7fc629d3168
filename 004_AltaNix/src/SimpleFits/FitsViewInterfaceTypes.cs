/*
 * Two adapters expose different image objects through GenericFitsImage. Each supplies only one of
 * Pixels or FloatPixels and returns null for the other, which decides the view's rendering path.
 */
namespace SimpleFits
{
    public class SimpleFitsImage : GenericFitsImage
    {
        FitsImage _image;
        public SimpleFitsImage(FitsImage image)
        {
            this._image = image;
        }
        public int Width => _image.Width;
        public int Height => _image.Height;
        public double[,] Pixels => _image.PixelsYX;
        public float[,] FloatPixels => null;
        public object Internal => _image;
    }
    public class SrsFitsImage : GenericFitsImage
    {
        SRSLib.ImageLib.ImageType _image;
        public SrsFitsImage(SRSLib.ImageLib.ImageType image)
        {
            this._image = image;
        }
        public int Width => _image.N1;
        public int Height => _image.N2;
        public double[,] Pixels => null;
        /// <summary>
        /// The array is passed through unchanged; the view treats its first index as x.
        /// </summary>
        public float[,] FloatPixels => _image.Data;
        public object Internal => _image;
    }
}
