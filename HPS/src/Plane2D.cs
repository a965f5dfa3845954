/*
 * A line in 2D as the three coefficients of a x + b y + c = 0, laid out as the native side reads
 * it (a, b, c).
 */
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>A 2D plane (a line) a x + b y + c = 0.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Plane2D
    {
        public float a;
        public float b;
        public float c;
    }
}
