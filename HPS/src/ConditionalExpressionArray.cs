/*
 * Binds ConditionalExpression arrays to their native entry points: it reads native
 * ConditionalExpression arrays into new owning wrappers and turns managed ConditionalExpression
 * arrays into the plain handles a pinvoke call takes.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class ConditionalExpressionArray : InternalHPSArray<ConditionalExpression>
    {
        public ConditionalExpressionArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_ConditionalExpressionArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_ConditionalExpressionArray_Count(cptr); }

        protected override IntPtr GetHandle(ConditionalExpression item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_ConditionalExpressionArray_ShowArray(cptr, out_array); }

        public static void ToCptrArray(ConditionalExpression[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++)
            {
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
