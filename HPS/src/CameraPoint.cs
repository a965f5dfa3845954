/*
 * Holds three float coordinates as a camera-space point. It is built from raw values, copied from
 * another point, or converted from another coordinate space by a WindowKey. Each converting
 * constructor picks the source space from the static type of its point argument, casts that point
 * to Point, and asks the window to convert it into camera space. It then copies the converted
 * Point into x, y and z. An implicit conversion back to Point lets a CameraPoint go wherever a
 * Point is taken, and equality compares the coordinates one by one through Float.Equals.
 */
using System;
using HPS.hps;

namespace HPS
{
  /// <summary>`hps::CameraPoint` defines a single position in Camera space coordinates.</summary>
  /// <see cref="self">Data_Types Point</see>
  /// \ingroup HPS
  public struct CameraPoint
  {
    /// <summary>CameraPoint always defines a single point in 3-space using either constructed
    /// coordinate values, other point values, or coordinate values converted from other spaces </summary>
    /// \ingroup HPS
    public float x; // X contains the floating point x coordinate of the point
    public float y; // Y contains the floating point y coordinate of the point
    public float z; // Z contains the floating point z coordinate of the point

    /// <summary>Constructs an CameraPoint from a different CameraPoint value</summary>
    /// <param name="cp">Another CameraPoint from which to copy the 3-space coordinates</param>
    /// <see cref="self">CameraPoint Construct_CameraPoint</see>
    public CameraPoint(CameraPoint cp)
    {
      x = cp.x;
      y = cp.y;
      z = cp.z;
    }
    /// <summary>Constructs an CameraPoint from an HPS::Point value</summary>
    /// <param name="p">An hps::Point from which to copy the 3-space coordinates</param>
    /// <see cref="self">CameraPoint Construct_CameraPoint</see>
    public CameraPoint(/*@In*/ Point p)
    {
      // Copies the coordinates as they are; no space conversion is applied, so the Point's values
      // are taken to be camera space already.
      x = p.x;
      y = p.y;
      z = p.z;
    }
    /// <summary>Constructs an CameraPoint from a different type of point coordinate</summary>
    /// <param name="in_window">The HPS::WindowKey to convert the coordinate to this coordinate.</param>
    /// <param name="in_point">Another different type of point coordinate to convert to this coordinate.</param>
    /// <see cref="self">CameraPoint Construct_CameraPoint</see>
    public CameraPoint(/*@PassThis@Select(point)*/ WindowKey in_window, /*@In*/ ObjectPoint in_point)
    {
      // ret is an out argument, so its starting value is not read. The three fields copy whatever
      // ConvertCoordinate writes into it.
      Point ret;
      ret = new Point();
      // The source space here is Object, and the target is always Camera, as in every converting
      // constructor below.
      in_window.ConvertCoordinate(Coordinate.Space.Object, (Point)in_point, Coordinate.Space.Camera, out ret);
      x = ret.x;
      y = ret.y;
      z = ret.z;
    }
    /// <summary>Constructs an CameraPoint from a different type of point coordinate</summary>
    /// <param name="in_window">The HPS::WindowKey to convert the coordinate to this coordinate.</param>
    /// <param name="in_point">Another different type of point coordinate to convert to this coordinate.</param>
    /// <see cref="self">CameraPoint Construct_CameraPoint</see>
    public CameraPoint(/*@PassThis@Select(point)*/ WindowKey in_window, /*@In*/ WorldPoint in_point)
    {
      Point ret;
      ret = new Point();
      // Same steps as the object-space constructor, with World as the source space.
      in_window.ConvertCoordinate(Coordinate.Space.World, (Point)in_point, Coordinate.Space.Camera, out ret);
      x = ret.x;
      y = ret.y;
      z = ret.z;
    }
    /// <summary>Constructs an CameraPoint from a different type of point coordinate</summary>
    /// <param name="in_window">The HPS::WindowKey to convert the coordinate to this coordinate.</param>
    /// <param name="in_point">Another different type of point coordinate to convert to this coordinate.</param>
    /// <see cref="self">CameraPoint Construct_CameraPoint</see>
    public CameraPoint(/*@PassThis@Select(point)*/ WindowKey in_window, /*@In*/ CameraPoint in_point)
    {
      Point ret;
      ret = new Point();
      // Both source and target are camera space, so the point goes through the window's conversion
      // unchanged in space. The cast to Point uses the implicit operator defined in this struct.
      in_window.ConvertCoordinate(Coordinate.Space.Camera, (Point)in_point, Coordinate.Space.Camera, out ret);
      x = ret.x;
      y = ret.y;
      z = ret.z;
    }
    /// <summary>Constructs an CameraPoint from a different type of point coordinate</summary>
    /// <param name="in_window">The HPS::WindowKey to convert the coordinate to this coordinate.</param>
    /// <param name="in_point">Another different type of point coordinate to convert to this coordinate.</param>
    /// <see cref="self">CameraPoint Construct_CameraPoint</see>
    public CameraPoint(/*@PassThis@Select(point)*/ WindowKey in_window, /*@In*/ InnerWindowPoint in_point)
    {
      Point ret;
      ret = new Point();
      // The space is chosen by the argument's type: InnerWindow here, while the next two
      // constructors use InnerPixel and Window.
      in_window.ConvertCoordinate(Coordinate.Space.InnerWindow, (Point)in_point, Coordinate.Space.Camera, out ret);
      x = ret.x;
      y = ret.y;
      z = ret.z;
    }
    /// <summary>Constructs an CameraPoint from a different type of point coordinate</summary>
    /// <param name="in_window">The HPS::WindowKey to convert the coordinate to this coordinate.</param>
    /// <param name="in_point">Another different type of point coordinate to convert to this coordinate.</param>
    /// <see cref="self">CameraPoint Construct_CameraPoint</see>
    public CameraPoint(/*@PassThis@Select(point)*/ WindowKey in_window, /*@In*/ InnerPixelPoint in_point)
    {
      Point ret;
      ret = new Point();
      in_window.ConvertCoordinate(Coordinate.Space.InnerPixel, (Point)in_point, Coordinate.Space.Camera, out ret);
      x = ret.x;
      y = ret.y;
      z = ret.z;
    }
    /// <summary>Constructs an CameraPoint from a different type of point coordinate</summary>
    /// <param name="in_window">The HPS::WindowKey to convert the coordinate to this coordinate.</param>
    /// <param name="in_point">Another different type of point coordinate to convert to this coordinate.</param>
    /// <see cref="self">CameraPoint Construct_CameraPoint</see>
    public CameraPoint(/*@PassThis@Select(point)*/ WindowKey in_window, /*@In*/ WindowPoint in_point)
    {
      Point ret;
      ret = new Point();
      in_window.ConvertCoordinate(Coordinate.Space.Window, (Point)in_point, Coordinate.Space.Camera, out ret);
      x = ret.x;
      y = ret.y;
      z = ret.z;
    }
    /// <summary>Constructs an CameraPoint from a different type of point coordinate</summary>
    /// <param name="in_window">The HPS::WindowKey to convert the coordinate to this coordinate.</param>
    /// <param name="in_point">Another different type of point coordinate to convert to this coordinate.</param>
    /// <see cref="self">CameraPoint Construct_CameraPoint</see>
    public CameraPoint(/*@PassThis@Select(point)*/ WindowKey in_window, /*@In*/ PixelPoint in_point)
    {
      Point ret;
      ret = new Point();
      // Pixel is the last source space offered; each overload differs only in the Coordinate.Space
      // value passed first.
      in_window.ConvertCoordinate(Coordinate.Space.Pixel, (Point)in_point, Coordinate.Space.Camera, out ret);
      x = ret.x;
      y = ret.y;
      z = ret.z;
    }
    /// <summary>Constructs a CameraPoint with the provided 3-space coordinate values</summary>
    /// <param name="in_x">The floating point value to be stored as the new CameraPoint's 'x' value.</param>
    /// <param name="in_y">The floating point value to be stored as the new CameraPoint's 'y' value.</param>
    /// <param name="in_z">The floating point value to be stored as the new CameraPoint's 'z' value.</param>
    /// <see cref="self">CameraPoint Construct_CameraPoint</see>
    public CameraPoint(float in_x, float in_y, float in_z)
    {
      // A struct constructor has to assign all three fields before it returns. The shorter
      // constructors below do that by chaining here with 0 for the missing coordinates, so
      // CameraPoint(2, 5) gives (2, 5, 0) and CameraPoint(2) gives (2, 0, 0).
      x = in_x;
      y = in_y;
      z = in_z;
    }
    /// <summary>Constructs a CameraPoint with the provided 2-space coordinate values</summary>
    /// <param name="in_x">The floating point value to be stored as the new CameraPoint's 'x' value.</param>
    /// <param name="in_y">The floating point value to be stored as the new CameraPoint's 'y' value.</param>
    /// <see cref="self">CameraPoint Construct_CameraPoint</see>
    public CameraPoint(float in_x, float in_y) : this(in_x, in_y, 0)
    {
    }
    /// <summary>Constructs a CameraPoint with the provided 1-space coordinate values</summary>
    /// <param name="in_x">The floating point value to be stored as the new CameraPoint's 'x' value.</param>
    /// <see cref="self">CameraPoint Construct_CameraPoint</see>
    public CameraPoint(float in_x) : this(in_x, 0, 0)
    {
    }

    /// <summary>
    /// Builds a new Point from the three coordinates, so changing that Point later leaves the
    /// CameraPoint as it was.
    /// </summary>
    public static implicit operator Point(CameraPoint p)
    {
      return new Point(p.x, p.y, p.z);
    }

    /// <summary>
    /// p2 is a CameraPoint, so this binds to Equals(CameraPoint) and compares the coordinates
    /// without boxing.
    /// </summary>
    public static bool operator ==(CameraPoint p1, CameraPoint p2)
    {
      return p1.Equals(p2);
    }

    /// <summary>
    /// Defined as the negation of the typed Equals, so it follows the same per-coordinate
    /// comparison.
    /// </summary>
    public static bool operator !=(CameraPoint p1, CameraPoint p2)
    {
      return !p1.Equals(p2);
    }

    /// <summary>
    /// Only an object whose runtime type is exactly CameraPoint can be equal, so a boxed Point with
    /// the same coordinates gives false.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null || obj.GetType() != typeof(CameraPoint))
        return false;

      return Equals((CameraPoint)obj);
    }

    /// <summary>
    /// Compares against a Vector coordinate by coordinate, so a CameraPoint matches a Vector whose
    /// x, y and z all pass Float.Equals.
    /// </summary>
    public bool Equals(Vector p)
    {
      if ((object)p == null)
        return false;
      return Float.Equals(x, p.x) && Float.Equals(y, p.y) && Float.Equals(z, p.z);
    }

    /// <summary>
    /// All three coordinate pairs must pass Float.Equals. The &amp;&amp; stops at the first
    /// mismatch, so y and z are not compared once x differs.
    /// </summary>
    public bool Equals(CameraPoint p)
    {
      if ((object)p == null)
        return false;
      return Float.Equals(x, p.x) && Float.Equals(y, p.y) && Float.Equals(z, p.z);
    }

    /// <summary>
    /// Sums the coordinates, takes the remainder by Int32.MaxValue and truncates the result to int.
    /// For example, (1.5, 2, 3) sums to 6.5 and hashes to 6, and (3, 2, 1.5) hashes to 6 as well,
    /// because the order of the coordinates does not matter.
    /// </summary>
    public override int GetHashCode()
    {
      return (int)((x + y + z) % Int32.MaxValue);
    }
  }
}
