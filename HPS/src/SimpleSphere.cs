/*
 * A bounding sphere as its centre and radius, laid out as the native side reads it (centre x, y, z,
 * then radius). Bounding kits and controls show and set it beside a SimpleCuboid.
 */
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>A sphere given by centre and radius.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SimpleSphere
    {
        public Point center;
        public float radius;
    }
}
