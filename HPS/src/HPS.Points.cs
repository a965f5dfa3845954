/*
 * Holds 3D positions in two window-relative coordinate spaces as plain mutable float triples. Each
 * struct is filled either by copying components directly or by asking a WindowKey to convert a
 * point from a named source space into the struct's own space, then copying the resulting Point's
 * components. Values flow back out through an implicit conversion to Point. Equality is
 * componentwise through Float.Equals, and the operators, typed overloads and the Object override
 * all end in that same check.
 */
using System;

namespace HPS
{

/// <summary>
/// Value type for a position in the Normalized space; copying it copies all three components, so
/// changes to a copy never reach the original.
/// </summary>
public struct NormalizedPoint
{
    /// <summary>
    /// Components are public and unchecked, so any float, including NaN or infinity, can be stored
    /// and later sent to a conversion.
    /// </summary>
    public float    x;
    public float    y;
    public float    z;

    public NormalizedPoint(NormalizedPoint np)
    {
		x = np.x;
		y = np.y;
        z = np.z;
    }

    public NormalizedPoint(Point p)
    {
		x = p.x;
		y = p.y;
        z = p.z;
    }

    /// <summary>
    /// The window constructors all follow one pattern: pass in_point tagged with its own space,
    /// convert to Normalized, and copy the result. Which overload runs is chosen by the static type
    /// of the argument.
    /// </summary>
    public NormalizedPoint(WindowKey in_window, ObjectPoint in_point)
    {
        Point	out_point = new Point();

        // The source space tag must match the type of in_point; if they disagree, the window is
        // told the wrong space and the converted result is wrong with no error raised.
        in_window.ConvertCoordinate(	Coordinate.Space.Object, in_point,
										Coordinate.Space.Normalized, out out_point);

		// All three fields are assigned before the constructor returns, which C# requires of a
		// struct constructor; leaving one out would not compile.
		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public NormalizedPoint(WindowKey in_window, WorldPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.World, in_point,
										Coordinate.Space.Normalized, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public NormalizedPoint(WindowKey in_window, CameraPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.Camera, in_point,
										Coordinate.Space.Normalized, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    /// <summary>
    /// Even a Normalized-to-Normalized request goes through the window rather than copying, so the
    /// result is whatever ConvertCoordinate returns for that pair.
    /// </summary>
    public NormalizedPoint(WindowKey in_window, NormalizedPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.Normalized, in_point,
										Coordinate.Space.Normalized, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public NormalizedPoint(WindowKey in_window, ScreenRangePoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.ScreenRange, in_point,
										Coordinate.Space.Normalized, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public NormalizedPoint(WindowKey in_window, InnerWindowPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.InnerWindow, in_point,
										Coordinate.Space.Normalized, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public NormalizedPoint(WindowKey in_window, InnerPixelPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.InnerPixel, in_point,
										Coordinate.Space.Normalized, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public NormalizedPoint(WindowKey in_window, WindowPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.Window, in_point,
										Coordinate.Space.Normalized, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public NormalizedPoint(WindowKey in_window, PixelPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.Pixel, in_point,
										Coordinate.Space.Normalized, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public NormalizedPoint(float in_x, float in_y, float in_z)
    {
		x = in_x;
		y = in_y;
        z = in_z;
    }

    /// <summary>
    /// Missing components default to zero, so NormalizedPoint(0.5f, 0.25f) is (0.5, 0.25, 0).
    /// </summary>
    public NormalizedPoint(float in_x, float in_y)
        : this(in_x, in_y, 0)
    {
    }

    public NormalizedPoint(float in_x)
        : this(in_x, 0, 0)
    {
    }

    /// <summary>
    /// Lets a NormalizedPoint be used wherever a Point is expected; the new Point takes the same x,
    /// y and z with no space tag, so the space is lost.
    /// </summary>
    public static implicit operator Point(NormalizedPoint p)
	{
		return new Point(p.x, p.y, p.z);
	}

    /// <summary>
    /// Both operators delegate to the typed Equals, so == and != always agree with it.
    /// </summary>
    public static bool operator == (NormalizedPoint p1, NormalizedPoint p2)
    {
        return p1.Equals(p2);
    }

    public static bool operator != (NormalizedPoint p1, NormalizedPoint p2)
    {
        return !p1.Equals(p2);
    }

    public override bool Equals(Object obj)
    {
        // Needs an exact type match, so a boxed ScreenRangePoint or Point with identical
        // components still returns false.
        if (obj == null || obj.GetType() != typeof(NormalizedPoint))
        {
            return false;
        }

        return Equals((NormalizedPoint)obj);
    }

    /// <summary>
    /// Compares directly against a Vector's components, with no conversion between spaces.
    /// </summary>
    public bool Equals(Vector p)
    {
		if ((Object)p == null)
		{
			return false;
		}

		// All three components must pass Float.Equals; one differing component makes the result
		// false.
		return Float.Equals(this.x, p.x) && Float.Equals(this.y, p.y) && Float.Equals(this.z, p.z);
    }

    public bool Equals(NormalizedPoint p)
    {
		if ((Object)p == null)
		{
			return false;
		}

		return Float.Equals(this.x, p.x) && Float.Equals(this.y, p.y) && Float.Equals(this.z, p.z);
    }

    public override int GetHashCode()
    {
        // Sums the components and truncates to int, e.g. (1.5, 2.25, 0.5) sums to 4.25, the modulo
        // leaves 4.25, and the cast yields 4.
        return (int)((this.x + this.y + this.z) % Int32.MaxValue);
    }
}



/// <summary>
/// Same layout and behaviour as NormalizedPoint, but every window conversion targets the
/// ScreenRange space.
/// </summary>
public struct ScreenRangePoint
{
    public float    x;
    public float    y;
    public float    z;

    public ScreenRangePoint(ScreenRangePoint sp)
    {
		x = sp.x;
		y = sp.y;
        z = sp.z;
    }

    public ScreenRangePoint(Point p)
    {
		x = p.x;
		y = p.y;
        z = p.z;
    }

    /// <summary>
    /// Each window overload converts from the space named by its argument type into ScreenRange,
    /// then copies x, y and z from the output Point.
    /// </summary>
    public ScreenRangePoint(WindowKey in_window, ObjectPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.Object, in_point,
										Coordinate.Space.ScreenRange, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public ScreenRangePoint(WindowKey in_window, WorldPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.World, in_point,
										Coordinate.Space.ScreenRange, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public ScreenRangePoint(WindowKey in_window, CameraPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.Camera, in_point,
										Coordinate.Space.ScreenRange, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public ScreenRangePoint(WindowKey in_window, NormalizedPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.Normalized, in_point,
										Coordinate.Space.ScreenRange, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    /// <summary>
    /// A ScreenRange-to-ScreenRange request is still routed through the window rather than copied.
    /// </summary>
    public ScreenRangePoint(WindowKey in_window, ScreenRangePoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.ScreenRange, in_point,
										Coordinate.Space.ScreenRange, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public ScreenRangePoint(WindowKey in_window, InnerWindowPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.InnerWindow, in_point,
										Coordinate.Space.ScreenRange, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public ScreenRangePoint(WindowKey in_window, InnerPixelPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.InnerPixel, in_point,
										Coordinate.Space.ScreenRange, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public ScreenRangePoint(WindowKey in_window, WindowPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.Window, in_point,
										Coordinate.Space.ScreenRange, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public ScreenRangePoint(WindowKey in_window, PixelPoint in_point)
    {
        Point	out_point = new Point();

        in_window.ConvertCoordinate(	Coordinate.Space.Pixel, in_point,
										Coordinate.Space.ScreenRange, out out_point);

		x = out_point.x;
		y = out_point.y;
        z = out_point.z;
    }

    public ScreenRangePoint(float in_x, float in_y, float in_z)
    {
		x = in_x;
		y = in_y;
        z = in_z;
    }

    /// <summary>
    /// The missing z defaults to zero, and the one-argument form below zeroes both y and z.
    /// </summary>
    public ScreenRangePoint(float in_x, float in_y)
        : this(in_x, in_y, 0)
    {
    }

    public ScreenRangePoint(float in_x)
        : this(in_x, 0, 0)
    {
    }

    /// <summary>
    /// Produces an untagged Point with the same components, letting a ScreenRangePoint be passed
    /// where a Point is expected.
    /// </summary>
    public static implicit operator Point(ScreenRangePoint p)
	{
		return new Point(p.x, p.y, p.z);
	}

    public static bool operator == (ScreenRangePoint p1, ScreenRangePoint p2)
    {
        return p1.Equals(p2);
    }

    public static bool operator != (ScreenRangePoint p1, ScreenRangePoint p2)
    {
        return !p1.Equals(p2);
    }

    public override bool Equals(Object obj)
    {
        // A boxed NormalizedPoint with the same numbers compares unequal here because the runtime
        // types differ.
        if (obj == null || obj.GetType() != typeof(ScreenRangePoint))
        {
            return false;
        }

        return Equals((ScreenRangePoint)obj);
    }

    public bool Equals(Vector p)
    {
		if ((Object)p == null)
		{
			return false;
		}

		return Float.Equals(this.x, p.x) && Float.Equals(this.y, p.y) && Float.Equals(this.z, p.z);
    }

    public bool Equals(ScreenRangePoint p)
    {
		if ((Object)p == null)
		{
			return false;
		}

		// Same componentwise Float.Equals test as the Vector overload, so == and != share this
		// rule.
		return Float.Equals(this.x, p.x) && Float.Equals(this.y, p.y) && Float.Equals(this.z, p.z);
    }

    public override int GetHashCode()
    {
        // Same truncated sum as NormalizedPoint, e.g. (0.4, 0.3, 0.2) sums to 0.9 and hashes to 0.
        return (int)((this.x + this.y + this.z) % Int32.MaxValue);
    }
}

} // namespace HPS
