/*
 * Binds the blittable-array base to the native arrays of AttributeLock.Type values. The native
 * side writes those enum values straight into managed memory instead of through per-item handles.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class AttributeLockTypeArray : InternalHPSBlittableArray<AttributeLock.Type>
    {
        public AttributeLockTypeArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_AttributeLockTypeArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_AttributeLockTypeArray_Count(cptr); }

        /// <summary>
        /// fixed pins out_array so the collector cannot move it during the native write; a null or
        /// empty array pins as a null pointer.
        /// </summary>
        protected override unsafe void ShowArray(HandleRef cptr, AttributeLock.Type[] out_array)
        { fixed (AttributeLock.Type* ptr = out_array) { HPS_pinvoke.HPS_AttributeLockTypeArray_ShowArray(cptr, (IntPtr)ptr); } }
    }
}
