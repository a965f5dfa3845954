/*
 * Connects bool arrays to native delete, count and copy calls, with values copied directly into a
 * managed bool array.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class BoolArray : InternalHPSBlittableArray<bool>
    {
        public BoolArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_BoolArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_BoolArray_Count(cptr); }

        /// <summary>
        /// The pointer is only valid inside the fixed block, so the native copy must finish before
        /// it ends; an empty array passes a null pointer.
        /// </summary>
        protected override unsafe void ShowArray(HandleRef cptr, bool[] out_array)
        { fixed (bool* ptr = out_array) { HPS_pinvoke.HPS_BoolArray_ShowArray(cptr, (IntPtr)ptr); } }
    }
}
