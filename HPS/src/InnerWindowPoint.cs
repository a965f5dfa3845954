/*
 * A point in the inner window space of a window (the window less its border), -1 to 1, as three
 * floats laid out as the native side reads it. WindowKey.ConvertCoordinate takes it as a Point in
 * Coordinate.Space.InnerWindow, through the implicit conversion.
 */
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>A point in the InnerWindow coordinate space.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct InnerWindowPoint
    {
        public float x;
        public float y;
        public float z;
        /// <summary>Takes the coordinates as they are, with no space conversion.</summary>
        public static implicit operator Point(InnerWindowPoint p) { return new Point(p.x, p.y, p.z); }
    }
}
