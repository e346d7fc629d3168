using System;
using static SRSLib.MathLib;
using static SRSLib.QLib;

namespace TalviRen.Drawing
{
    public enum SphericalProjectionType
    {
        /// <summary>
        /// The sphere as seen from far away: the half facing the viewer is a disc of radius
        /// pixPerRad; the far half is drawn as a ring of the same width around it.
        /// </summary>
        Orthographic
    }

    /// <summary>
    /// Projects the sky sphere, seen from inside, onto the screen. A direction is given as theta
    /// (angle from the zenith) and phi (azimuth from north through east). The view is a rotation
    /// (a unit quaternion from sky to camera frame: x right, y up, z the view direction); it is set
    /// from the direction looked at and the turn of the picture about it, or directly.
    /// </summary>
    public class SphericalProjection
    {
        private Quaternion _rotation = new Quaternion { W = 1 };
        private double _xCenter, _yCenter, _pixPerRad = 1;

        public SphericalProjection(SphericalProjectionType projectionType)
        {
            ProjectionType = projectionType;
        }

        public SphericalProjectionType ProjectionType { get; set; }

        /// <summary>
        /// Mirrors the picture left to right.
        /// </summary>
        public bool FlipScreenX { get; set; }

        /// <summary>
        /// The screen point of the view's centre and the scale there.
        /// </summary>
        public void SetScreen(double xCenter, double yCenter, double pixPerRad)
        {
            _xCenter = xCenter;
            _yCenter = yCenter;
            _pixPerRad = pixPerRad;
        }

        /// <summary>
        /// Looks at (theta, phi). With orientation 0 the zenith side is up; orientation turns the
        /// picture about the view direction (pi looking at the zenith puts north up, east left).
        /// </summary>
        public void SetProjection(double phi, double theta, double orientation)
        {
            var view = ThetaPhiToVector(theta, phi);
            // Toward the zenith along the circle of azimuth phi.
            var up0 = new Vect3(-Math.Cos(theta) * Math.Cos(phi), -Math.Cos(theta) * Math.Sin(phi), Math.Sin(theta));
            var right0 = Vect3Cross(up0, view);
            double c = Math.Cos(orientation), s = Math.Sin(orientation);
            var up = new Vect3(c * up0.X - s * right0.X, c * up0.Y - s * right0.Y, c * up0.Z - s * right0.Z);
            var right = Vect3Cross(up, view);
            _rotation = FromRows(right, up, view);
        }

        public void SetProjection(Quaternion rotation)
        {
            double n = Math.Sqrt(rotation.W * rotation.W + rotation.X * rotation.X + rotation.Y * rotation.Y + rotation.Z * rotation.Z);
            _rotation = new Quaternion { W = rotation.W / n, X = rotation.X / n, Y = rotation.Y / n, Z = rotation.Z / n };
        }

        public Quaternion GetProjection()
        {
            return _rotation;
        }

        /// <summary>
        /// valid is false for a direction on the far half of the sphere.
        /// </summary>
        public Vect2 ThetaPhiToScreen(double theta, double phi, out bool valid)
        {
            var v = Rotate(_rotation, ThetaPhiToVector(theta, phi));
            valid = v.Z >= 0;
            double x = v.X, y = v.Y;
            if (!valid)
            {
                // The far half goes outside the disc: distance 2 - r from the centre.
                double r = Math.Sqrt(x * x + y * y);
                double k = r == 0 ? 2 : (2 - r) / r;
                x *= k;
                y *= k;
            }
            return new Vect2 { X = _xCenter + (FlipScreenX ? -x : x) * _pixPerRad, Y = _yCenter - y * _pixPerRad };
        }

        /// <summary>
        /// The inverse of ThetaPhiToScreen (a point beyond the ring gives the point opposite the
        /// centre).
        /// </summary>
        public void ScreenToThetaPhi(Vect2 screen, out double theta, out double phi)
        {
            var v = ScreenToCamera(screen, out bool valid);
            if (!valid)
            {
                double r = Math.Sqrt(v.X * v.X + v.Y * v.Y);
                double far = Math.Max(0, 2 - r);
                v = new Vect3(v.X / r * far, v.Y / r * far, -Math.Sqrt(Math.Max(0, 1 - far * far)));
            }
            var w = Rotate(Conjugate(_rotation), v);
            theta = Math.Acos(Math.Max(-1, Math.Min(1, w.Z)));
            phi = Math.Atan2(w.Y, w.X);
            if (phi < 0)
                phi += 2 * Math.PI;
        }

        /// <summary>
        /// The point of the near half under a screen point, in the camera frame; off the disc,
        /// valid is false and the point is on the disc's edge.
        /// </summary>
        public Vect3 ScreenToSphere(Vect2 screen, out bool valid)
        {
            var v = ScreenToCamera(screen, out valid);
            if (!valid)
            {
                double r = Math.Sqrt(v.X * v.X + v.Y * v.Y);
                v = new Vect3(v.X / r, v.Y / r, 0);
            }
            return v;
        }

        /// <summary>
        /// Camera x and y of a screen point, z of the near half when it is on the disc.
        /// </summary>
        private Vect3 ScreenToCamera(Vect2 screen, out bool valid)
        {
            double x = (screen.X - _xCenter) / _pixPerRad;
            double y = -(screen.Y - _yCenter) / _pixPerRad;
            if (FlipScreenX)
                x = -x;
            double r2 = x * x + y * y;
            valid = r2 <= 1;
            return new Vect3(x, y, valid ? Math.Sqrt(1 - r2) : 0);
        }

        private static Vect3 ThetaPhiToVector(double theta, double phi)
        {
            return new Vect3(Math.Sin(theta) * Math.Cos(phi), Math.Sin(theta) * Math.Sin(phi), Math.Cos(theta));
        }

        private static Quaternion Conjugate(Quaternion q)
        {
            return new Quaternion { W = q.W, X = -q.X, Y = -q.Y, Z = -q.Z };
        }

        private static Vect3 Rotate(Quaternion q, Vect3 v)
        {
            var r = Multiply(Multiply(q, new Quaternion { X = v.X, Y = v.Y, Z = v.Z }), Conjugate(q));
            return new Vect3(r.X, r.Y, r.Z);
        }

        /// <summary>
        /// The rotation whose matrix has these rows (each a unit vector, together right-handed).
        /// </summary>
        private static Quaternion FromRows(Vect3 a, Vect3 b, Vect3 c)
        {
            double m00 = a.X, m01 = a.Y, m02 = a.Z, m10 = b.X, m11 = b.Y, m12 = b.Z, m20 = c.X, m21 = c.Y, m22 = c.Z;
            double trace = m00 + m11 + m22;
            Quaternion q;
            if (trace > 0)
            {
                double s = 2 * Math.Sqrt(trace + 1);
                q = new Quaternion { W = s / 4, X = (m21 - m12) / s, Y = (m02 - m20) / s, Z = (m10 - m01) / s };
            }
            else if (m00 > m11 && m00 > m22)
            {
                double s = 2 * Math.Sqrt(1 + m00 - m11 - m22);
                q = new Quaternion { W = (m21 - m12) / s, X = s / 4, Y = (m01 + m10) / s, Z = (m02 + m20) / s };
            }
            else if (m11 > m22)
            {
                double s = 2 * Math.Sqrt(1 + m11 - m00 - m22);
                q = new Quaternion { W = (m02 - m20) / s, X = (m01 + m10) / s, Y = s / 4, Z = (m12 + m21) / s };
            }
            else
            {
                double s = 2 * Math.Sqrt(1 + m22 - m00 - m11);
                q = new Quaternion { W = (m10 - m01) / s, X = (m02 + m20) / s, Y = (m12 + m21) / s, Z = s / 4 };
            }
            return q;
        }
    }
}
