/*
 * Maps pixel shader key arrays onto their native entry points for the base class. ToCptrArray is
 * the reverse path that turns managed keys into the pointer array accepted by pinvoke.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class PixelShaderKeyArray : InternalHPSArray<PixelShaderKey>
    {
        public PixelShaderKeyArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_PixelShaderKeyArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_PixelShaderKeyArray_Count(cptr); }

        protected override IntPtr GetHandle(PixelShaderKey item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_PixelShaderKeyArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// A freshly sized array of in_array.Length handles, index-aligned with the input; an empty
        /// input returns immediately with an empty array.
        /// </summary>
        public static void ToCptrArray(PixelShaderKey[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
