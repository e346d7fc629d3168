/*
 * Keeps two doubles and performs every operation by converting them to System.Numerics.Complex
 * through N, computing there, and converting the result back through From. Implicit conversions
 * from double and to and from the library type let this type mix freely with real numbers and with
 * library code.
 */
using System;

namespace TalviRen.Maths
{
    /// <summary>
    /// A complex number for frequency responses, with the arithmetic of System.Numerics.Complex.
    /// It keeps its own two doubles, so code compiled at run time (the artificial sweep's
    /// transfer functions) needs no reference to System.Numerics.
    /// </summary>
    public struct Complex
    {
        public Complex(double real, double imaginary)
        {
            Real = real;
            Imaginary = imaginary;
        }

        public double Real { get; }
        public double Imaginary { get; }

        /// <summary>
        /// Magnitude and Phase are computed by the library on a fresh copy of the two parts.
        /// </summary>
        public double Magnitude { get { return N.Magnitude; } }

        /// <summary>In radians, in (-pi, pi].</summary>
        public double Phase { get { return N.Phase; } }

        /// <summary>
        /// Builds a new library value on each access. Every operator except unary minus goes
        /// through it.
        /// </summary>
        System.Numerics.Complex N { get { return new System.Numerics.Complex(Real, Imaginary); } }

        static Complex From(System.Numerics.Complex c)
        {
            return new Complex(c.Real, c.Imaginary);
        }

        public static Complex FromPolarCoordinates(double magnitude, double phaseRads)
        {
            return From(System.Numerics.Complex.FromPolarCoordinates(magnitude, phaseRads));
        }

        /// <summary>
        /// Makes an expression such as 1 / s turn the 1 into (1, 0) before the complex division.
        /// </summary>
        public static implicit operator Complex(double value) { return new Complex(value, 0); }
        public static implicit operator Complex(System.Numerics.Complex c) { return From(c); }
        public static implicit operator System.Numerics.Complex(Complex c) { return c.N; }

        public static Complex operator +(Complex a, Complex b) { return From(a.N + b.N); }
        public static Complex operator -(Complex a, Complex b) { return From(a.N - b.N); }
        public static Complex operator *(Complex a, Complex b) { return From(a.N * b.N); }
        public static Complex operator /(Complex a, Complex b) { return From(a.N / b.N); }
        /// <summary>
        /// Negation flips both parts directly and needs no library round trip.
        /// </summary>
        public static Complex operator -(Complex a) { return new Complex(-a.Real, -a.Imaginary); }

        public static Complex Sqrt(Complex c) { return From(System.Numerics.Complex.Sqrt(c.N)); }
        public static Complex Exp(Complex c) { return From(System.Numerics.Complex.Exp(c.N)); }
        /// <summary>
        /// Takes a real exponent only.
        /// </summary>
        public static Complex Pow(Complex c, double power) { return From(System.Numerics.Complex.Pow(c.N, power)); }

        public override string ToString()
        {
            // The text is whatever System.Numerics.Complex.ToString gives for these two parts.
            return N.ToString();
        }
    }
}
