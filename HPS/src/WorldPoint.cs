/*
 * A point in the world space of the scene, after modelling matrices, as three floats laid out as
 * the native side reads it. WindowKey.ConvertCoordinate takes it as a Point in
 * Coordinate.Space.World, through the implicit conversion.
 */
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>A point in the World coordinate space.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct WorldPoint
    {
        public float x;
        public float y;
        public float z;
        public WorldPoint(float in_x, float in_y, float in_z) { x = in_x; y = in_y; z = in_z; }
        /// <summary>Takes the coordinates as they are, with no space conversion.</summary>
        public static implicit operator Point(WorldPoint p) { return new Point(p.x, p.y, p.z); }
    }
}
