/*
 * Parses a FITS file in one pass inside the constructor. It reads 80-byte header cards until END,
 * keeping only the keys needed for geometry and scaling, and checks for a 2-D image with a
 * supported BITPIX. It then seeks to the block boundary where the data starts and converts each
 * big-endian row into physical values. Raw decodes one stored sample, BigEndian32 assembles the
 * 32-bit words it needs, and ReadExactly turns a short read into an EndOfStreamException.
 * BasicStats then works on the finished pixel array.
 */
using System;
using System.IO;
using System.Text;

namespace SimpleFits
{
    /// <summary>
    /// A 2-D image read from the primary HDU of a FITS file: 2880-byte blocks of 80-character
    /// header cards up to END, then big-endian pixels with NAXIS1 the fastest axis. BITPIX 8, 16,
    /// 32, -32 and -64 are read; each pixel is BZERO + BSCALE * stored value.
    /// </summary>
    public class FitsImage
    {
        const int BlockSize = 2880;
        const int CardSize = 80;

        public int Width { get; }
        public int Height { get; }

        /// <summary>
        /// The physical pixel values, indexed [y, x], rows in file order.
        /// </summary>
        public double[,] PixelsYX { get; }

        public FitsImage(string filename)
        {
            using (var stream = File.OpenRead(filename))
            {
                // naxis starts at -1 so a header without a NAXIS card fails the 2-D check; bzero
                // and bscale default to identity scaling when their cards are absent.
                int bitpix = 0, naxis = -1;
                // Indexed by axis number, so slots 1 and 2 hold NAXIS1 and NAXIS2; slot 0 is never
                // written.
                int[] axes = new int[3];
                double bzero = 0, bscale = 1;
                bool end = false;
                var card = new byte[CardSize];
                // Counts every card read, END included, so the seek below can round it up to the
                // next 2880 boundary: 36 cards (2880 bytes) put the data at 2880, and 37 cards
                // (2960 bytes) put it at 5760.
                int headerBytes = 0;
                while (!end)
                {
                    ReadExactly(stream, card);
                    headerBytes += CardSize;
                    string text = Encoding.ASCII.GetString(card);
                    string key = text.Substring(0, 8).Trim();
                    // Only the very first card is checked for SIMPLE.
                    if (headerBytes == CardSize && key != "SIMPLE")
                        throw new InvalidDataException("Not a FITS file (no SIMPLE card): " + filename);
                    // A value exists only when column 9 holds '='. It then starts at column 11 and
                    // ends at the first '/', where the card's comment begins. Cards without '=',
                    // such as END, get an empty value.
                    string value = text.Length > 10 && text[8] == '=' ? text.Substring(10).Split('/')[0].Trim() : "";
                    // Unknown keys fall through, and a repeated key keeps its last value.
                    switch (key)
                    {
                        case "END": end = true; break;
                        case "BITPIX": bitpix = int.Parse(value); break;
                        case "NAXIS": naxis = int.Parse(value); break;
                        case "NAXIS1": axes[1] = int.Parse(value); break;
                        case "NAXIS2": axes[2] = int.Parse(value); break;
                        case "BZERO": bzero = ParseReal(value); break;
                        case "BSCALE": bscale = ParseReal(value); break;
                    }
                }
                if (naxis != 2)
                    throw new InvalidDataException("Only 2-D images are read; NAXIS = " + naxis);
                // For example, BITPIX -64 gives 8 bytes per pixel and 16 gives 2.
                int bytesPerPixel = Math.Abs(bitpix) / 8;
                if (bitpix != 8 && bitpix != 16 && bitpix != 32 && bitpix != -32 && bitpix != -64)
                    throw new InvalidDataException("BITPIX " + bitpix + " is not read");

                // The data starts at the next block after the END card.
                stream.Seek((headerBytes + BlockSize - 1) / BlockSize * BlockSize, SeekOrigin.Begin);
                Width = axes[1];
                Height = axes[2];
                PixelsYX = new double[Height, Width];
                // One row of raw samples is read per iteration; NAXIS1 runs along x, so each file
                // row fills one y index of PixelsYX.
                var row = new byte[Width * bytesPerPixel];
                for (int y = 0; y < Height; y++)
                {
                    ReadExactly(stream, row);
                    for (int x = 0; x < Width; x++)
                    {
                        // With BITPIX 16, BZERO 32768 and BSCALE 1, a stored -32768 becomes 0.
                        PixelsYX[y, x] = bzero + bscale * Raw(row, x * bytesPerPixel, bitpix);
                    }
                }
            }
        }

        /// <summary>
        /// Mean and standard deviation of all pixels.
        /// </summary>
        public (double Mean, double StdDev) BasicStats()
        {
            double sum = 0, sumSq = 0;
            foreach (double v in PixelsYX)
            {
                sum += v;
                sumSq += v * v;
            }
            // Population variance as the mean of squares minus the squared mean; Max(0, …) stops
            // rounding from putting a tiny negative under the root. An image with no pixels gives
            // NaN.
            long n = PixelsYX.LongLength;
            double mean = sum / n;
            return (mean, Math.Sqrt(Math.Max(0, sumSq / n - mean * mean)));
        }

        static double Raw(byte[] b, int i, int bitpix)
        {
            switch (bitpix)
            {
                // BITPIX 8 samples are unsigned bytes.
                case 8: return b[i];
                // The cast through short sign-extends, so bytes FF FF give -1 rather than 65535.
                case 16: return (short)(b[i] << 8 | b[i + 1]);
                case 32: return BigEndian32(b, i);
                // The 32 bits are reinterpreted, not converted: GetBytes and ToSingle both use the
                // machine's byte order, so the round trip keeps the bit pattern.
                case -32: return BitConverter.ToSingle(BitConverter.GetBytes(BigEndian32(b, i)), 0);
                // For -64 the high word is shifted up and the low word is cast to uint, so its
                // sign bit does not spread into the high half.
                default: return BitConverter.Int64BitsToDouble((long)BigEndian32(b, i) << 32 | (uint)BigEndian32(b, i + 4));
            }
        }

        static int BigEndian32(byte[] b, int i)
        {
            return b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3];
        }

        static double ParseReal(string value)
        {
            // FITS allows a D exponent, as in 3.0D+02.
            return double.Parse(value.Replace('D', 'E'), System.Globalization.CultureInfo.InvariantCulture);
        }

        static void ReadExactly(Stream stream, byte[] buffer)
        {
            int n = 0;
            while (n < buffer.Length)
            {
                // Stream.Read may return fewer bytes than asked, so the loop keeps reading; 0
                // means the stream has ended.
                int got = stream.Read(buffer, n, buffer.Length - n);
                if (got <= 0)
                    throw new EndOfStreamException("The FITS file ends early");
                n += got;
            }
        }
    }
}
