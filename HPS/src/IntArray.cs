/*
 * Connects the native int array functions to the blittable base; Int32Array shares the element
 * type but calls different pinvoke functions.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class IntArray : InternalHPSBlittableArray<int>
    {
        public IntArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_IntArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_IntArray_Count(cptr); }

        /// <summary>
        /// out_array is pinned for the native write; if it is null or empty, a null pointer is
        /// passed instead.
        /// </summary>
        protected override unsafe void ShowArray(HandleRef cptr, int[] out_array)
        { fixed (int* ptr = out_array) { HPS_pinvoke.HPS_IntArray_ShowArray(cptr, (IntPtr)ptr); } }
    }
}
