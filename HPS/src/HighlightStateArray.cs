/*
 * Routes highlight state array operations to their native functions for the handle-array base.
 * ToCptrArray turns managed highlight states into the raw pointer array used as pinvoke input.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class HighlightStateArray : InternalHPSArray<HighlightState>
    {
        public HighlightStateArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_HighlightStateArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_HighlightStateArray_Count(cptr); }

        protected override IntPtr GetHandle(HighlightState item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_HighlightStateArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// out_array is freshly allocated on every call with in_array.Length slots, and each slot
        /// receives the handle of the element at the same index.
        /// </summary>
        public static void ToCptrArray(HighlightState[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
