/*
 * Binds native 64-bit integer arrays to the blittable-array base, copying the values straight into
 * a managed Int64 array.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class Int64Array : InternalHPSBlittableArray<Int64>
    {
        public Int64Array(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_Int64Array_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_Int64Array_Count(cptr); }

        /// <summary>
        /// The pointer from fixed is valid only inside the block, so the native copy into out_array
        /// must end before it does; empty arrays pass null.
        /// </summary>
        protected override unsafe void ShowArray(HandleRef cptr, Int64[] out_array)
        { fixed (Int64* ptr = out_array) { HPS_pinvoke.HPS_Int64Array_ShowArray(cptr, (IntPtr)ptr); } }
    }
}
