/*
 * Connects native integer rectangle arrays to the blittable-array base, copying IntRectangle
 * values directly into managed memory.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class IntRectangleArray : InternalHPSBlittableArray<IntRectangle>
    {
        public IntRectangleArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_IntRectangleArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_IntRectangleArray_Count(cptr); }

        /// <summary>
        /// fixed pins out_array for the duration of the native write, so IntRectangle values land
        /// at a stable address; an empty array pins as a null pointer.
        /// </summary>
        protected override unsafe void ShowArray(HandleRef cptr, IntRectangle[] out_array)
        { fixed (IntRectangle* ptr = out_array) { HPS_pinvoke.HPS_IntRectangleArray_ShowArray(cptr, (IntPtr)ptr); } }
    }
}
