/*
 * Adapts native pointer arrays to the blittable base; the elements are copied as plain IntPtr
 * values, with no managed wrappers around them.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class IntPtrArray : InternalHPSBlittableArray<IntPtr>
    {
        public IntPtrArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_IntPtrArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_IntPtrArray_Count(cptr); }

        /// <summary>
        /// out_array is pinned while native code writes pointer values into it; a null or empty
        /// array is passed as a null pointer.
        /// </summary>
        protected override unsafe void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { fixed (IntPtr* ptr = out_array) { HPS_pinvoke.HPS_IntPtrArray_ShowArray(cptr, (IntPtr)ptr); } }
    }
}
