/*
 * A mutable three-component vector with length, normalization, in-place rotations about each axis,
 * and static subtract, cross and dot products. Rotations and Normalize change the instance itself,
 * so callers that need the old value copy it first with the copy constructor.
 */
using System;

namespace PXPLib
{
  public class Vect3
  {
    public Double X;
    public Double Y;
    public Double Z;
    public Vect3() { }

    public Vect3( Vect3 other )
    {
      X = other.X;
      Y = other.Y;
      Z = other.Z;
    }
    public Vect3( double x, double y, double z ) { X = x; Y = y; Z = z; }

    public double Length
    {
      get
      {
        return Math.Sqrt( X * X + Y * Y + Z * Z );
      }
    }

    public void Normalize()
    {
      double len = this.Length;
      // A zero vector is left unchanged rather than divided by zero.
      if( len > 0 )
      {
        X /= len;
        Y /= len;
        Z /= len;
      }
    }

    public void RotAboutY( double Alfa )
    {
      // The old X is saved because Z is computed from it after X has been overwritten.
      double tX = X;
      X = tX * Math.Cos( Alfa ) + Z * Math.Sin( Alfa );
      Z = -tX * Math.Sin( Alfa ) + Z * Math.Cos( Alfa );
    }

    public void RotAboutX( double Alfa )
    {
      // The signs differ from RotAboutZ: (0,1,0) rotated by π/2 here gives (0,0,-1), whereas
      // RotAboutZ turns (1,0,0) into (0,1,0).
      double tY = Y;
      Y = tY * Math.Cos( Alfa ) + Z * Math.Sin( Alfa );
      Z = -tY * Math.Sin( Alfa ) + Z * Math.Cos( Alfa );
    }

    public void RotAboutZ( double Alfa )
    {
      double tX = X;
      X = tX * Math.Cos( Alfa ) - Y * Math.Sin( Alfa );
      Y = tX * Math.Sin( Alfa ) + Y * Math.Cos( Alfa );
    }

    public static Vect3 Subtract( Vect3 a, Vect3 b )
    {
      Vect3 result = new Vect3( a.X - b.X, a.Y - b.Y, a.Z - b.Z );
      return result;
    }

    public static Vect3 Cross( Vect3 a, Vect3 b )
    {
      Vect3 c = new Vect3();
      // Components are set out of order but form the usual a×b; for example (1,0,0)×(0,1,0) gives
      // (0,0,1).
      c.Z = a.X * b.Y - a.Y * b.X;
      c.X = a.Y * b.Z - a.Z * b.Y;
      c.Y = a.Z * b.X - a.X * b.Z;
      
      return c;
    }

    public static Double Dot( Vect3 a, Vect3 b )
    {
      return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
    }
    public override string ToString()
    {
      return string.Format( "[{0}, {1}, {2}]", this.X, this.Y, this.Z );
    }
  }
}
