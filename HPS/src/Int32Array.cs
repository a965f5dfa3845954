/*
 * Adapts the native Int32 array functions to the blittable base; it has the same int element type
 * as IntArray but its own pinvoke entry points.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class Int32Array : InternalHPSBlittableArray<int>
    {
        public Int32Array(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_Int32Array_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_Int32Array_Count(cptr); }

        /// <summary>
        /// Pinning holds out_array in place while native code writes into it; a zero-length array
        /// is passed as a null pointer.
        /// </summary>
        protected override unsafe void ShowArray(HandleRef cptr, int[] out_array)
        { fixed (int* ptr = out_array) { HPS_pinvoke.HPS_Int32Array_ShowArray(cptr, (IntPtr)ptr); } }
    }
}
