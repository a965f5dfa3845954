/*
 * Adapts native inner pixel point arrays to the blittable base, copying point values directly into
 * managed memory.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class InnerPixelPointArray : InternalHPSBlittableArray<InnerPixelPoint>
    {
        public InnerPixelPointArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_InnerPixelPointArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_InnerPixelPointArray_Count(cptr); }

        /// <summary>
        /// fixed pins the destination for the native write; an empty array pins as a null pointer,
        /// and the native side fills InnerPixelPoint values in place.
        /// </summary>
        protected override unsafe void ShowArray(HandleRef cptr, InnerPixelPoint[] out_array)
        { fixed (InnerPixelPoint* ptr = out_array) { HPS_pinvoke.HPS_InnerPixelPointArray_ShowArray(cptr, (IntPtr)ptr); } }
    }
}
