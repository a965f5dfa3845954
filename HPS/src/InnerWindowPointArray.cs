/*
 * Binds native inner window point arrays to the blittable-array base, with point data copied
 * directly rather than through handles.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class InnerWindowPointArray : InternalHPSBlittableArray<InnerWindowPoint>
    {
        public InnerWindowPointArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_InnerWindowPointArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_InnerWindowPointArray_Count(cptr); }

        /// <summary>
        /// The pinned address only holds inside the fixed block, so the native copy into out_array
        /// must complete there; empty or null arrays give a null pointer.
        /// </summary>
        protected override unsafe void ShowArray(HandleRef cptr, InnerWindowPoint[] out_array)
        { fixed (InnerWindowPoint* ptr = out_array) { HPS_pinvoke.HPS_InnerWindowPointArray_ShowArray(cptr, (IntPtr)ptr); } }
    }
}
