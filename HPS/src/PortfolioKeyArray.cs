/*
 * Binds PortfolioKey arrays to their native entry points: it reads native PortfolioKey arrays into
 * new owning wrappers and turns managed PortfolioKey arrays into the plain handles a pinvoke call
 * takes.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class PortfolioKeyArray : InternalHPSArray<PortfolioKey>
    {
        public PortfolioKeyArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_PortfolioKeyArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_PortfolioKeyArray_Count(cptr); }

        protected override IntPtr GetHandle(PortfolioKey item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_PortfolioKeyArray_ShowArray(cptr, out_array); }

        public static void ToCptrArray(PortfolioKey[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++)
            {
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
