/*
 * Binds LinePatternParallelKit arrays to their native entry points: it reads native
 * LinePatternParallelKit arrays into new owning wrappers and turns managed LinePatternParallelKit
 * arrays into the plain handles a pinvoke call takes.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class LinePatternParallelKitArray : InternalHPSArray<LinePatternParallelKit>
    {
        public LinePatternParallelKitArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_LinePatternParallelKitArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_LinePatternParallelKitArray_Count(cptr); }

        protected override IntPtr GetHandle(LinePatternParallelKit item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_LinePatternParallelKitArray_ShowArray(cptr, out_array); }

        public static void ToCptrArray(LinePatternParallelKit[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++)
            {
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
