// Stand-in for SRSLib's ImageLib module: the float image type and the histogram levels the FITS viewer
// (FitsViewControl, SrsFitsImage) calls, written from those callers.
using System;

namespace SRSLib {
	public static class ImageLib {
		/// <summary>
		/// A float image, indexed Data[x, y]; N1 is the width, N2 the height.
		/// </summary>
		public struct ImageType {
			public int N1;
			public int N2;
			public float[,] Data;
		}

		/// <summary>
		/// The pixel values below which lowPercent and highPercent of the image's pixels lie: the
		/// black and white levels that show the image's bulk.
		/// </summary>
		public static void GetHistogramLevels(ref ImageType image, double lowPercent, double highPercent, ref double min, ref double max) {
			var sorted = new float[image.Data.Length];
			Buffer.BlockCopy(image.Data, 0, sorted, 0, sorted.Length * sizeof(float));
			if (sorted.Length == 0)
				return;
			Array.Sort(sorted);
			min = sorted[(int)((sorted.Length - 1) * lowPercent / 100)];
			max = sorted[(int)((sorted.Length - 1) * highPercent / 100)];
		}
	}
}
