/*
 * A direction or displacement in 3D as three floats, laid out as the native side reads it
 * (x, y, z). It has the length, normalization and scaling that camera and operator code uses.
 * Equality is componentwise through Float.Equals.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  /// <summary>
  /// Mutable value type; methods that assign to this, such as Normalize, change the variable they
  /// are called on.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct Vector
  {
    public float x;
    public float y;
    public float z;
    public Vector( float in_x,  float in_y,  float in_z) { x = in_x; y = in_y; z = in_z; }
    public Vector( Vector v) : this( v.x,  v.y,  v.z) {}
    /// <summary>
    /// Squares are formed in double so large floats do not overflow before the square root.
    /// </summary>
    public  double Length() { return System.Math.Sqrt(this.LengthSquared()); }
    public  double LengthSquared() { return ((double)this.x * (double)this.x) + ((double)this.y * (double)this.y) + ((double)this.z * (double)this.z); }
    /// <summary>
    /// Changes this vector in place and returns it. With check_range, components above 1e+10 in
    /// absolute size are first divided by the largest so squaring stays in range. A length above
    /// epsilon then scales to unit length, e.g. (3,4,0) becomes (0.6,0.8,0); a shorter vector
    /// becomes Zero.
    /// </summary>
    public  Vector Normalize(bool check_range = false, float epsilon = 1e-20f)
    { if (check_range) { float check = Magnitude(); if (check > 1e+10f) this /= check; } float length = (float)this.Length(); if (length > epsilon) this /= length; else this = Vector.Zero(); return this; }
    /// <summary>
    /// The largest absolute component, e.g. (1,-5,2) gives 5.
    /// </summary>
    public  float Magnitude() { return System.Math.Max(System.Math.Max(System.Math.Abs(this.x), System.Math.Abs(this.y)), System.Math.Abs(this.z)); }
    public static Vector Zero() { return new Vector(0.0f, 0.0f, 0.0f); }
    public static Vector operator*(Vector v, float s) { return new Vector(v.x * s, v.y * s, v.z * s); }
    public static Vector operator/(Vector v, float s) { return new Vector(v.x / s, v.y / s, v.z / s); }
    public override bool Equals(object obj) { if (obj == null || obj.GetType() != typeof(Vector)) return false; else return Equals((Vector)obj);}
    public  bool Equals(Vector p) { return Float.Equals(x,p.x) && Float.Equals(y,p.y) && Float.Equals(z,p.z);}
    public override int GetHashCode() { return (int)((x + y + z) % Int32.MaxValue); }
  }
}
