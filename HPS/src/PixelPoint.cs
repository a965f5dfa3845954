/*
 * Holds a point in pixel coordinates as three public floats. Constructors either copy components
 * directly or ask a WindowKey to convert a point from another coordinate space into Pixel space,
 * then copy the converted x, y and z. Converted values therefore depend on the window they are
 * computed against. An implicit conversion lets a PixelPoint be used wherever a Point is expected.
 */
namespace HPS {
using System;

public struct PixelPoint {

  public float x;
  public float y;
  public float z;

  public PixelPoint(PixelPoint pp) {
    x = pp.x;
    y = pp.y;
    z = pp.z;
  }

  public PixelPoint(Point p) {
    x = p.x;
    y = p.y;
    z = p.z;
  }

  public PixelPoint(WindowKey in_window, ObjectPoint in_point) {
    Point out_point = new Point();
    // The window converts in_point from Object space to Pixel space and writes the result into
    // out_point. The other window constructors differ only in the source space.
    in_window.ConvertCoordinate(Coordinate.Space.Object, in_point, Coordinate.Space.Pixel, out out_point);
    x = out_point.x;
    y = out_point.y;
    z = out_point.z;
  }
  public PixelPoint(WindowKey in_window, WorldPoint in_point) {
    Point out_point = new Point();
    in_window.ConvertCoordinate(Coordinate.Space.World, in_point, Coordinate.Space.Pixel, out out_point);
    x = out_point.x;
    y = out_point.y;
    z = out_point.z;
  }
  public PixelPoint(WindowKey in_window, CameraPoint in_point) {
    Point out_point = new Point();
    in_window.ConvertCoordinate(Coordinate.Space.Camera, in_point, Coordinate.Space.Pixel, out out_point);
    x = out_point.x;
    y = out_point.y;
    z = out_point.z;
  }
  public PixelPoint(WindowKey in_window, InnerWindowPoint in_point) {
    Point out_point = new Point();
    in_window.ConvertCoordinate(Coordinate.Space.InnerWindow, in_point, Coordinate.Space.Pixel, out out_point);
    x = out_point.x;
    y = out_point.y;
    z = out_point.z;
  }

  public PixelPoint(WindowKey in_window, InnerPixelPoint in_point) {
    Point out_point = new Point();
    in_window.ConvertCoordinate(Coordinate.Space.InnerPixel, in_point, Coordinate.Space.Pixel, out out_point);
    x = out_point.x;
    y = out_point.y;
    z = out_point.z;
  }
  public PixelPoint(WindowKey in_window, WindowPoint in_point) {
    Point out_point = new Point();
    in_window.ConvertCoordinate(Coordinate.Space.Window, in_point, Coordinate.Space.Pixel, out out_point);
    x = out_point.x;
    y = out_point.y;
    z = out_point.z;
  }
  public PixelPoint(WindowKey in_window, PixelPoint in_point) {
    Point out_point = new Point();
    // Source and target are both Pixel space, so this passes the point through the window's
    // pixel-to-pixel conversion.
    in_window.ConvertCoordinate(Coordinate.Space.Pixel, in_point, Coordinate.Space.Pixel, out out_point);
    x = out_point.x;
    y = out_point.y;
    z = out_point.z;
  }

  public PixelPoint(float in_x, float in_y, float in_z) {
    x = in_x;
    y = in_y;
    z = in_z;
  }

  /// <summary>
  /// Missing components default to zero, so PixelPoint(4, 5) is (4, 5, 0) and PixelPoint(4) is (4,
  /// 0, 0).
  /// </summary>
  public PixelPoint(float in_x, float in_y) : this(in_x, in_y, 0f) {
  }

  public PixelPoint(float in_x) : this(in_x, 0f, 0f) {
  }

  public static implicit operator Point(PixelPoint p) {
    return (new Point(p.x, p.y, p.z));
  }

  public static bool operator ==(PixelPoint p1, PixelPoint p2) {
    return p1.Equals(p2);
  }

  public static bool operator !=(PixelPoint p1, PixelPoint p2) {
    return !p1.Equals(p2);
  }

  public override bool Equals(object obj) {
    // Requires the exact type PixelPoint, so a boxed Point or Vector with equal components
    // compares unequal here.
    if(obj == null || obj.GetType() != typeof(PixelPoint))
      return false;
    return Equals((PixelPoint)obj);
  }

  public bool Equals(Vector p) {
    if(ReferenceEquals(p, null))
      return false;
    // Compares each component with Float.Equals, so a Vector with the same x, y and z counts as
    // equal.
    return Float.Equals(x , p.x) && Float.Equals(y , p.y) && Float.Equals(z , p.z);
  }

  public bool Equals(PixelPoint p) {
    if(ReferenceEquals(p, null))
      return false;
    return Float.Equals(x , p.x) && Float.Equals(y , p.y) && Float.Equals(z , p.z);
  }

  public override int GetHashCode()
  {
    // Sums the components, takes the remainder by int.MaxValue, and truncates to int. For example,
    // (1.5, 2, 3) sums to 6.5 and hashes to 6. (1, 2, 0) and (0, 0, 3) both hash to 3.
    return (int)((x + y + z) % int.MaxValue);
  }
}

}
