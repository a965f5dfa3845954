/*
 * A position in 2D as two floats, laid out as the native side reads it (x, y).
 */
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>A 2D point.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Point2D
    {
        public float x;
        public float y;
    }
}
