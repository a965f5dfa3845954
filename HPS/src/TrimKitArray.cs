/*
 * Binds TrimKit arrays to their native entry points: it reads native TrimKit arrays into new
 * owning wrappers and turns managed TrimKit arrays into the plain handles a pinvoke call takes.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class TrimKitArray : InternalHPSArray<TrimKit>
    {
        public TrimKitArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_TrimKitArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_TrimKitArray_Count(cptr); }

        protected override IntPtr GetHandle(TrimKit item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_TrimKitArray_ShowArray(cptr, out_array); }

        public static void ToCptrArray(TrimKit[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++)
            {
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
