// Stand-in for SRSLib's MathLib module: the vector types and the vector functions AlraDex calls (ucNewSkyViewer,
// SphericalProjection), written from those callers.
using System;

namespace SRSLib {
	public static class MathLib {
		public struct Vect2 {
			public double X;
			public double Y;
		}

		public struct Vect3 {
			public double X;
			public double Y;
			public double Z;

			public Vect3(double x, double y, double z) {
				X = x;
				Y = y;
				Z = z;
			}
		}

		public static Vect3 Vect3Cross(Vect3 a, Vect3 b) {
			return new Vect3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
		}

		/// <summary>
		/// The angle between two vectors, in radians: the arc between them on the unit sphere. For
		/// two nearly equal vectors rounding can put the cosine just past 1, and the result is NaN.
		/// </summary>
		public static double ArcLength(Vect3 a, Vect3 b) {
			double dot = a.X * b.X + a.Y * b.Y + a.Z * b.Z;
			double lengths = Math.Sqrt((a.X * a.X + a.Y * a.Y + a.Z * a.Z) * (b.X * b.X + b.Y * b.Y + b.Z * b.Z));
			return Math.Acos(dot / lengths);
		}
	}
}
