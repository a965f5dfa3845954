/*
 * Specializes the handle-array base for trim elements by routing delete, count and copy to the
 * matching native functions. ToCptrArray converts a managed array into the pointer array that the
 * pinvoke layer accepts for input.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class TrimElementArray : InternalHPSArray<TrimElement>
    {
        public TrimElementArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_TrimElementArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_TrimElementArray_Count(cptr); }

        protected override IntPtr GetHandle(TrimElement item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_TrimElementArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// Allocates exactly in_array.Length slots up front, so an empty input returns a
        /// zero-length array without entering the loop.
        /// </summary>
        public static void ToCptrArray(TrimElement[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
