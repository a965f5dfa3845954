/*
 * A mutable two-float vector value with length measures, normalization, dot and cross products and
 * component-wise arithmetic, whose equality goes through Float.Equals on each component.
 */
using System;
namespace HPS {
public struct Vector2D {
  public float x;
  public float y;
  public Vector2D(float in_x, float in_y) {x = in_x; y = in_y;}
  public Vector2D(Vector2D v) : this(v.x, v.y) {}
  public Vector2D(Vector v) : this(v.x, v.y) {}
  public Vector2D(Point2D p) : this(p.x, p.y) {}
  public Vector2D(Plane2D p) : this(p.a, p.b) {}
  public double Length()
  {
    return System.Math.Sqrt(LengthSquared());
  }
  public double LengthSquared()
  {
    // Squares are formed in double so large floats do not overflow before the square root in
    // Length.
    return (double)x*x+(double)y*y;
  }
  /// <summary>
  /// Rewrites this value in place and returns it. With check_range, components above 1e10 in
  /// absolute size are first divided by the largest. A length above epsilon then scales to unit
  /// length, e.g. (3,4) has length 5 and becomes (0.6,0.8), while a shorter vector becomes Zero.
  /// </summary>
  public Vector2D Normalize(bool check_range = false, float epsilon = 1e-20f)
  {
    if (check_range)
    {
      float smax = System.Math.Max(System.Math.Abs(x),System.Math.Abs(y));
      if (smax > 1e+10f)
        this = this/smax;
    }
    float length = (float)Length();
    if (length > epsilon)
      this = this/length;
    else
      this = Zero();
    return this;
  }
  public Vector2D Normalize(float epsilon)
  {
    return Normalize(false,epsilon);
  }
  /// <summary>
  /// The largest absolute component, e.g. (-3,2) gives 3, whereas Manhattan for the same vector
  /// gives 5.
  /// </summary>
  public float Magnitude()
  {
    return System.Math.Max(System.Math.Abs(x),System.Math.Abs(y));
  }
  public float Manhattan()
  {
    return System.Math.Abs(x) + System.Math.Abs(y);
  }
  public float Dot (Vector2D v){return x*v.x + y*v.y;}
  /// <summary>
  /// Scalar 2D cross product, positive when v lies counterclockwise from this, e.g.
  /// XAxis().Cross(YAxis()) is 1.
  /// </summary>
  public float Cross(Vector2D v){return x*v.y - y*v.x;}
  public Vector2D Scale(Vector2D v)
  {
    return new Vector2D(x*v.x,y*v.y);
  }
  public static Vector2D XAxis(){return new Vector2D(1.0f,0.0f);}
  public static Vector2D YAxis(){return new Vector2D(0.0f,1.0f);}
  public static Vector2D Zero(){return new Vector2D(0.0f,0.0f);}
  public static Vector2D Unit(){return new Vector2D(1.0f,1.0f);}

  public static Vector2D operator-(Vector2D v1){return new Vector2D(-v1.x,-v1.y);}
  public static Vector2D operator+(Vector2D v1, Vector2D v2){return new Vector2D(v1.x+v2.x,v1.y+v2.y);}
  public static Vector2D operator-(Vector2D v1, Vector2D v2){return new Vector2D(v1.x-v2.x,v1.y-v2.y);}
  public static Vector2D operator*(Vector2D v,  float s){return new Vector2D(v.x*s, v.y*s);}
  public static Vector2D operator*(float f, Vector2D v){return new Vector2D(f*v.x, f*v.y);}
  public static Vector2D operator/(Vector2D v,  float s){return new Vector2D(v.x/s, v.y/s);}
  public static bool operator == (Vector2D p1, Vector2D p2) {return p1.Equals(p2);}
  public static bool operator != (Vector2D p1, Vector2D p2) {return !p1.Equals(p2);}

  public override bool Equals(object obj) {
    if(obj == null || obj.GetType() != typeof(Vector2D)) return false;
    return Equals((Vector2D)obj);
  }

  public bool Equals(Vector2D p) {
    if ((object)p == null) return false;
    return Float.Equals(x,p.x) && Float.Equals(y,p.y);
  }
  public bool Equals(Point2D p) {
    if ((object)p == null) return false;
    return Float.Equals(x,p.x) && Float.Equals(y,p.y);
  }
  public override int GetHashCode()
  {
    return (int)((x+y) % int.MaxValue);
  }
}
}
