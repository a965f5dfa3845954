/*
 * Adapts the handle-array base to shape points, with every native operation forwarded to a
 * ShapePoint-specific pinvoke call. Handles come from ShapePoint's own getCPtr both when reading
 * and when converting input arrays.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class ShapePointArray : InternalHPSArray<ShapePoint>
    {
        public ShapePointArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_ShapePointArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_ShapePointArray_Count(cptr); }

        protected override IntPtr GetHandle(ShapePoint item)
        { return HPS.ShapePoint.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_ShapePointArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// An empty input gives an empty pointer array, and a three-point input gives three handles
        /// in order; none of them keeps its point alive.
        /// </summary>
        public static void ToCptrArray(ShapePoint[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.ShapePoint.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
