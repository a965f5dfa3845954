/*
 * Connects include key arrays to their native functions through the base overrides. ToCptrArray
 * flattens managed include keys into native pointers in the same order, for input arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class IncludeKeyArray : InternalHPSArray<IncludeKey>
    {
        public IncludeKeyArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_IncludeKeyArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_IncludeKeyArray_Count(cptr); }

        protected override IntPtr GetHandle(IncludeKey item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_IncludeKeyArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// The result always has in_array.Length entries, one per key at the same index; passing a
        /// null array throws when Length is read.
        /// </summary>
        public static void ToCptrArray(IncludeKey[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
