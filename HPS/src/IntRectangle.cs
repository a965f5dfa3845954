/*
 * A rectangle in whole pixels as its four edges, laid out as the native side reads it (left,
 * right, bottom, top). Subwindow offsets and the extent of a driver's draw event use it.
 */
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>An integer rectangle given by its edges.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct IntRectangle
    {
        public int left;
        public int right;
        public int bottom;
        public int top;
    }
}
