/*
 * Routes float array delete, count and copy to native functions, with the floats written directly
 * into managed memory.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class FloatArray : InternalHPSBlittableArray<float>
    {
        public FloatArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_FloatArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_FloatArray_Count(cptr); }

        /// <summary>
        /// The native call fills the pinned buffer at its address; a null or empty out_array is
        /// passed as a null pointer.
        /// </summary>
        protected override unsafe void ShowArray(HandleRef cptr, float[] out_array)
        { fixed (float* ptr = out_array) { HPS_pinvoke.HPS_FloatArray_ShowArray(cptr, (IntPtr)ptr); } }
    }
}
