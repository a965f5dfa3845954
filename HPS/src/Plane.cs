/*
 * A plane in 3D as the four coefficients of a x + b y + c z + d = 0, laid out as the native side
 * reads it (a, b, c, d). Cutting sections, shadow and reflection planes and the ground plane pass
 * it by value, by ref and in pinned arrays.
 */
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>A plane a x + b y + c z + d = 0.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Plane
    {
        public float a;
        public float b;
        public float c;
        public float d;
    }
}
