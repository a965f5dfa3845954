/*
 * Routes vertex shader key array deletion, counting and element copying to native functions.
 * ToCptrArray converts managed keys into raw pointers, taking each handle from HPS.Object.getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class VertexShaderKeyArray : InternalHPSArray<VertexShaderKey>
    {
        public VertexShaderKeyArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_VertexShaderKeyArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_VertexShaderKeyArray_Count(cptr); }

        protected override IntPtr GetHandle(VertexShaderKey item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_VertexShaderKeyArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// Because only IntPtr values are stored, the vertex shader keys must stay reachable for as
        /// long as the engine reads out_array.
        /// </summary>
        public static void ToCptrArray(VertexShaderKey[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
