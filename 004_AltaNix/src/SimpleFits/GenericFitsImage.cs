namespace SimpleFits
{
    /// <summary>
    /// An image the FITS viewer shows: pixels as doubles indexed [y, x], or as floats indexed
    /// [x, y] where Pixels is null. Internal is the wrapped image.
    /// </summary>
    public interface GenericFitsImage
    {
        int Width { get; }
        int Height { get; }
        double[,] Pixels { get; }
        float[,] FloatPixels { get; }
        object Internal { get; }
    }
}
