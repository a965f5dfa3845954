/*
 * Gives the handle-array base its camera kit operations: delete, count and element copy each go
 * straight to a dedicated pinvoke function. Managed kits become native pointers through
 * HPS.Object.getCPtr, in both GetHandle and ToCptrArray.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class CameraKitArray : InternalHPSArray<CameraKit>
    {
        public CameraKitArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_CameraKitArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_CameraKitArray_Count(cptr); }

        protected override IntPtr GetHandle(CameraKit item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_CameraKitArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// Element i of out_array is always the handle of in_array[i], so two kits give a two-slot
        /// array; a null in_array throws when its Length is read.
        /// </summary>
        public static void ToCptrArray(CameraKit[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
