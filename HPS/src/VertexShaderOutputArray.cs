/*
 * Gives the handle-array base the vertex shader output operations, each forwarded to its own
 * pinvoke function. Both GetHandle and ToCptrArray use VertexShaderOutput's own getCPtr to reach
 * the native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class VertexShaderOutputArray : InternalHPSArray<VertexShaderOutput>
    {
        public VertexShaderOutputArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_VertexShaderOutputArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_VertexShaderOutputArray_Count(cptr); }

        protected override IntPtr GetHandle(VertexShaderOutput item)
        { return HPS.VertexShaderOutput.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_VertexShaderOutputArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// Order and length are preserved: two outputs map to a two-entry pointer array, and zero
        /// outputs to an empty one; a null in_array throws on Length.
        /// </summary>
        public static void ToCptrArray(VertexShaderOutput[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.VertexShaderOutput.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
