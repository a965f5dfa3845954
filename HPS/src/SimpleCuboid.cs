/*
 * An axis-aligned box as its lowest and highest corners, laid out as the native side reads it (min
 * x, y, z, then max x, y, z). Bounding, culling volumes, selection by volume and matrix transforms
 * pass it.
 */
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>An axis-aligned cuboid given by its min and max corners.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SimpleCuboid
    {
        public Point min;
        public Point max;
    }
}
