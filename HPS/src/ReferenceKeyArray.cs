/*
 * Supplies the reference key specific native calls that the handle-array base needs, and a static
 * ToCptrArray that turns managed keys into the pointer form the native side expects.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class ReferenceKeyArray : InternalHPSArray<ReferenceKey>
    {
        public ReferenceKeyArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_ReferenceKeyArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_ReferenceKeyArray_Count(cptr); }

        protected override IntPtr GetHandle(ReferenceKey item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_ReferenceKeyArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// Index-for-index copy: four keys produce four handles in the same order, and zero keys
        /// produce an empty array, because out_array is sized from in_array.Length.
        /// </summary>
        public static void ToCptrArray(ReferenceKey[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
