/*
 * A point in the inner pixel space of a window (the window less its border), in pixels, as three
 * floats laid out as the native side reads it. WindowKey.ConvertCoordinate takes it as a Point in
 * Coordinate.Space.InnerPixel, through the implicit conversion.
 */
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>A point in the InnerPixel coordinate space.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct InnerPixelPoint
    {
        public float x;
        public float y;
        public float z;
        /// <summary>Takes the coordinates as they are, with no space conversion.</summary>
        public static implicit operator Point(InnerPixelPoint p) { return new Point(p.x, p.y, p.z); }
    }
}
