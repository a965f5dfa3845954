/*
 * Adapts the handle-array base to style keys. Delete, count and element copy each map to one
 * pinvoke function, and handles come from HPS.Object.getCPtr when keys are sent back to native
 * code.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class StyleKeyArray : InternalHPSArray<StyleKey>
    {
        public StyleKeyArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_StyleKeyArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_StyleKeyArray_Count(cptr); }

        protected override IntPtr GetHandle(StyleKey item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_StyleKeyArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// Raw handles do not keep the style keys alive on their own, so in_array must outlive any
        /// native use of out_array.
        /// </summary>
        public static void ToCptrArray(StyleKey[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
