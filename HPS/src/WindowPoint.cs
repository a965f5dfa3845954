/*
 * Holds a point in a window's Window coordinate space as three floats. A point is built either
 * from raw values or by asking a WindowKey to convert a point from another space. Each converting
 * constructor hands its input to WindowKey.ConvertCoordinate with Window as the output space, then
 * copies the three coordinates out of the converted Point. Equality is tested per component
 * through Float.Equals. The implicit conversion to Point lets a WindowPoint go wherever a Point is
 * expected, which the Window-to-Window constructor relies on.
 */
namespace HPS
{
    using System;
    /// <summary>A point in the Window coordinate space of an HPS::WindowKey.</summary>
    public struct WindowPoint
    {
        /// <summary>The HPS real number (float) for "x".</summary>
        public float x;
        /// <summary>The HPS real number (float) for "y".</summary>
        public float y;
        /// <summary>The HPS real number (float) for "z".</summary>
        public float z;
        /// <summary>Copy constructor creates an instance of HPS::WindowPoint using an instance of that same type.</summary>
        /// <param name="wp">The point.</param>
        public WindowPoint(WindowPoint wp) {
            // Copies all three fields into a new struct value that is separate from the argument.
            x = wp.x;
            y = wp.y;
            z = wp.z;
        }
        /// <summary>Constructor converts from HPS::Point to type HPS::WindowPoint.</summary>
        /// <param name="p">The point.</param>
        public WindowPoint(Point p) {
            // Takes the coordinates as they are, with no conversion, so the Point is treated as
            // already being in Window space.
            x = p.x;
            y = p.y;
            z = p.z;
        }
        /// <summary>Constructor converts from HPS::ObjectPoint to HPS::WindowPoint in given HPS::WindowKey.</summary>
        /// <param name="in_window">The window key.</param>
        /// <param name="in_point">The point.</param>
        public WindowPoint(HPS.WindowKey in_window, HPS.ObjectPoint in_point) {
            // The temporary receives the converted coordinates. in_point is accepted where
            // ConvertCoordinate expects a Point.
            Point tmp;
            tmp = new Point();
            // Object is the input space and Window the output space. The other converting
            // constructors differ only in the input space they name here.
            in_window.ConvertCoordinate(Coordinate.Space.Object, in_point, Coordinate.Space.Window, out tmp);
            x = tmp.x;
            y = tmp.y;
            z = tmp.z;
        }
        /// <summary>Constructor converts from HPS::WorldPoint to HPS::WindowPoint in given HPS::WindowKey.</summary>
        /// <param name="in_window">The window key.</param>
        /// <param name="in_point">The point.</param>
        public WindowPoint(HPS.WindowKey in_window, HPS.WorldPoint in_point) {
            Point tmp;
            tmp = new Point();
            // Converts from World space into Window space, for example to place a world-space
            // position relative to the window.
            in_window.ConvertCoordinate(Coordinate.Space.World, in_point, Coordinate.Space.Window, out tmp);
            x = tmp.x;
            y = tmp.y;
            z = tmp.z;
        }
        /// <summary>Constructor converts from HPS::CameraPoint to HPS::WindowPoint in given HPS::WindowKey.</summary>
        /// <param name="in_window">The window key.</param>
        /// <param name="in_point">The point.</param>
        public WindowPoint(HPS.WindowKey in_window, HPS.CameraPoint in_point) {
            Point tmp;
            tmp = new Point();
            // Converts from Camera space, so the result depends on the camera that applies to this
            // window.
            in_window.ConvertCoordinate(Coordinate.Space.Camera, in_point, Coordinate.Space.Window, out tmp);
            x = tmp.x;
            y = tmp.y;
            z = tmp.z;
        }
        /// <summary>Constructor converts from HPS::InnerWindowPoint to HPS::WindowPoint in given HPS::WindowKey.</summary>
        /// <param name="in_window">The window key.</param>
        /// <param name="in_point">The point.</param>
        public WindowPoint(HPS.WindowKey in_window, HPS.InnerWindowPoint in_point) {
            Point tmp;
            tmp = new Point();
            // Converts from InnerWindow space into Window space.
            in_window.ConvertCoordinate(Coordinate.Space.InnerWindow, in_point, Coordinate.Space.Window, out tmp);
            x = tmp.x;
            y = tmp.y;
            z = tmp.z;
        }
        /// <summary>Constructor converts from HPS::InnerPixelPoint to HPS::WindowPoint in given HPS::WindowKey.</summary>
        /// <param name="in_window">The window key.</param>
        /// <param name="in_point">The point.</param>
        public WindowPoint(HPS.WindowKey in_window, HPS.InnerPixelPoint in_point) {
            Point tmp;
            tmp = new Point();
            // Converts from InnerPixel space into Window space.
            in_window.ConvertCoordinate(Coordinate.Space.InnerPixel, in_point, Coordinate.Space.Window, out tmp);
            x = tmp.x;
            y = tmp.y;
            z = tmp.z;
        }
        /// <summary>Constructor converts from HPS::WindowPoint to HPS::WindowPoint in given HPS::WindowKey.</summary>
        /// <param name="in_window">The window key.</param>
        /// <param name="in_point">The point.</param>
        public WindowPoint(HPS.WindowKey in_window, HPS.WindowPoint in_point) {
            Point tmp;
            tmp = new Point();
            // Window to Window: the point still goes through the native conversion, and its result
            // is copied back rather than the fields being copied directly.
            in_window.ConvertCoordinate(Coordinate.Space.Window, in_point, Coordinate.Space.Window, out tmp);
            x = tmp.x;
            y = tmp.y;
            z = tmp.z;
        }
        /// <summary>Constructor converts from HPS::PixelPoint to HPS::WindowPoint in given HPS::WindowKey.</summary>
        /// <param name="in_window">The window key.</param>
        /// <param name="in_point">The point.</param>
        public WindowPoint(HPS.WindowKey in_window, HPS.PixelPoint in_point) {
            Point tmp;
            tmp = new Point();
            // Converts from Pixel space, so the result depends on the native window's current size
            // in pixels.
            in_window.ConvertCoordinate(Coordinate.Space.Pixel, in_point, Coordinate.Space.Window, out tmp);
            x = tmp.x;
            y = tmp.y;
            z = tmp.z;
        }
        /// <summary>Constructor that always creates a 3D point as a HPS::WindowPoint</summary>
        /// <param name="in_x">The HPS real number for "x".</param>
        /// <param name="in_y">The HPS real number for "y".</param>
        /// <param name="in_z">The HPS real number for "z".</param>
        public WindowPoint(float in_x, float in_y, float in_z) {
            // Assigns the values directly with no conversion. The 2D and 1D constructors below
            // chain here with zeros.
            x = in_x;
            y = in_y;
            z = in_z;
        }
        /// <summary>Constructor that always creates a 2D point as a HPS::WindowPoint</summary>
        /// <param name="in_x">The HPS real number for "x".</param>
        /// <param name="in_y">The HPS real number for "y".</param>
        public WindowPoint(float in_x, float in_y) : this(in_x, in_y, 0)
        {
        }
        /// <summary>Constructor that always creates a 1D (X axis-aligned) point as a HPS::WindowPoint</summary>
        /// <param name="in_x">The HPS real number for "x".</param>
        public WindowPoint(float in_x) : this(in_x, 0, 0)
        {
        }
        /// <summary>Implicitly converts from HPS::WindowPoint to HPS::Point.</summary>
        /// <param name="p">The point to be converted.</param>
        /// <returns>An HPS::Point containing the values of the input HPS::WindowPoint.</returns>
        public static implicit operator Point(WindowPoint p) { return new Point(p.x, p.y, p.z); }
        /// <summary>Determines equality of two HPS::WindowPoint instances.</summary>
        /// <param name="p1">The first Point.</param>
        /// <param name="p2">The second Point.</param>
        /// <returns>True if the two Points are equal, False if they are unequal.</returns>
        public static bool operator ==(WindowPoint p1, WindowPoint p2) { return p1.Equals(p2); }
        /// <summary>Determines inequality of two HPS::WindowPoint instances.</summary>
        /// <param name="p1">The first Point.</param>
        /// <param name="p2">The second Point.</param>
        /// <returns>True if the two Points are unequal, False if they are equal.</returns>
        public static bool operator !=(WindowPoint p1, WindowPoint p2) { return !p1.Equals(p2); }
        /// <summary>Returns whether the specified object is a HPS::WindowPoint that is equal on a per-element basis to this HPS::WindowPoint.</summary>
        /// <param name="obj">The object.</param>
        public override bool Equals(object obj) {
            // The exact-type check rejects null and every other type, so a boxed Point with the
            // same coordinates compares as unequal.
            if(obj == null || obj.GetType() != typeof(WindowPoint))
                return false;
            // Unboxes and defers to the typed overload.
            return Equals((WindowPoint) obj);
        }
        /// <summary>Returns whether the specified HPS::Vector is equal on a per-element basis to this HPS::WindowPoint.</summary>
        /// <param name="p">The HPS::Vector against which to compare for equality.</param>
        public bool Equals(Vector p) {
            if((object)p == null)
                return false;
            // Lets a point be compared directly with a Vector's components, using the same
            // per-component test as for WindowPoint.
            return Float.Equals(x, p.x) && Float.Equals(y, p.y) && Float.Equals(z, p.z);
        }
        /// <summary>Returns whether the specified HPS::WindowPoint is equal on a per-element basis to this HPS::WindowPoint.</summary>
        /// <param name="p">The HPS::WindowPoint against which to compare for equality.</param>
        public bool Equals(WindowPoint p) {
            if((object)p == null)
                return false;
            // All three components must pass Float.Equals. The == and != operators route here.
            return Float.Equals(x, p.x) && Float.Equals(y, p.y) && Float.Equals(z, p.z);
        }
        /// <summary>Gets an integer that represents this HPS::WindowPoint.</summary>
        public override int GetHashCode() {
            // Sums the coordinates, takes the remainder by Int32.MaxValue and truncates to int.
            // For example, (1, 2, 3.5) sums to 6.5 and hashes to 6, and (3.5, 2, 1) gives the same
            // hash because order does not matter.
            return (int) ((x + y + z) % Int32.MaxValue);
        }
    }
}
