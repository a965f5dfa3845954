/*
 * Binds native camera point arrays to the blittable base, copying point values directly rather
 * than wrapping each one in a handle.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class CameraPointArray : InternalHPSBlittableArray<CameraPoint>
    {
        public CameraPointArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_CameraPointArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_CameraPointArray_Count(cptr); }

        /// <summary>
        /// fixed pins out_array for the native copy; the native side writes CameraPoint values in
        /// place, so their managed layout must match native memory.
        /// </summary>
        protected override unsafe void ShowArray(HandleRef cptr, CameraPoint[] out_array)
        { fixed (CameraPoint* ptr = out_array) { HPS_pinvoke.HPS_CameraPointArray_ShowArray(cptr, (IntPtr)ptr); } }
    }
}
