// Stand-in for SRSLib's QLib module: the quaternion type and the quaternion functions AlraDex calls (ucNewSkyViewer,
// SphericalProjection), written from those callers.
using System;
using static SRSLib.MathLib;

namespace SRSLib {
	public static class QLib {
		/// <summary>
		/// W + Xi + Yj + Zk; a unit quaternion is a rotation.
		/// </summary>
		public struct Quaternion {
			public double W;
			public double X;
			public double Y;
			public double Z;
		}

		/// <summary>
		/// The rotation by angle (radians, right-handed) about axis (any length; a zero axis gives
		/// no rotation).
		/// </summary>
		public static Quaternion MakeRotationQuaternion(Vect3 axis, double angle) {
			double length = Math.Sqrt(axis.X * axis.X + axis.Y * axis.Y + axis.Z * axis.Z);
			if(length == 0) {
				return new Quaternion { W = 1 };
			}
			double s = Math.Sin(angle / 2) / length;
			return new Quaternion { W = Math.Cos(angle / 2), X = axis.X * s, Y = axis.Y * s, Z = axis.Z * s };
		}

		/// <summary>
		/// The Hamilton product a b: the rotation b followed by the rotation a.
		/// </summary>
		public static Quaternion Multiply(Quaternion a, Quaternion b) {
			return new Quaternion {
				W = a.W * b.W - a.X * b.X - a.Y * b.Y - a.Z * b.Z,
				X = a.W * b.X + a.X * b.W + a.Y * b.Z - a.Z * b.Y,
				Y = a.W * b.Y - a.X * b.Z + a.Y * b.W + a.Z * b.X,
				Z = a.W * b.Z + a.X * b.Y - a.Y * b.X + a.Z * b.W
			};
		}
	}
}
