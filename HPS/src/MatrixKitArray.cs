/*
 * Wires matrix kit arrays to their native delete, count and copy functions. Unlike the key
 * wrappers, handles here come from MatrixKit's own getCPtr rather than HPS.Object's, in both
 * GetHandle and ToCptrArray.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class MatrixKitArray : InternalHPSArray<MatrixKit>
    {
        public MatrixKitArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_MatrixKitArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_MatrixKitArray_Count(cptr); }

        /// <summary>
        /// Both this and ToCptrArray must use the same getCPtr so that handles read out and handles
        /// sent in are obtained the same way.
        /// </summary>
        protected override IntPtr GetHandle(MatrixKit item)
        { return HPS.MatrixKit.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_MatrixKitArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// One handle per kit in input order; only IntPtr values are kept, so the kits must remain
        /// reachable while out_array is in use.
        /// </summary>
        public static void ToCptrArray(MatrixKit[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.MatrixKit.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
