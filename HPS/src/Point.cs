/*
 * A position in 3D as three floats, laid out as the native side reads it (x, y, z), so a Point can
 * be passed by ref or copied in pinned arrays. Point minus Point gives the Vector between them,
 * and a Point moved by a Vector stays a Point. Equality is componentwise through Float.Equals. The
 * typed points (WindowPoint, WorldPoint, ...) convert into a Point implicitly.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  /// <summary>
  /// Mutable value type, so assignment copies all three coordinates and changing a copy never
  /// affects the original.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct Point
  {
  public float x;
  public float y;
  public float z;
  public Point(float in_x, float in_y, float in_z) {x = in_x; y = in_y; z = in_z;}
  public Point(Point p) : this(p.x, p.y, p.z) {}
  /// <summary>
  /// The displacement from p2 to p1: (5,5,5) - (1,2,3) gives the vector (4,3,2).
  /// </summary>
  public static Vector operator-(Point p1, Point p2) {return new Vector(p1.x - p2.x, p1.y - p2.y, p1.z - p2.z);}
  public static Point operator+(Point p, Vector v) {return new Point(p.x + v.x, p.y + v.y, p.z + v.z);}
  public static Point operator-(Point p, Vector v) {return new Point(p.x - v.x, p.y - v.y, p.z - v.z);}
  public override bool Equals(object obj) { if (obj == null || obj.GetType() != typeof(Point)) return false; else return Equals((Point)obj);}
  public bool Equals(Point p) { return Float.Equals(x,p.x) && Float.Equals(y,p.y) && Float.Equals(z,p.z);}
  public override int GetHashCode() { return (int)((x + y + z) % Int32.MaxValue); }
  }
}
