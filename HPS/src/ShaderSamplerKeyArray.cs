/*
 * Connects shader sampler key arrays to their native delete, count and copy functions. ToCptrArray
 * supplies the inverse conversion, from managed sampler keys to native pointers, for input
 * arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class ShaderSamplerKeyArray : InternalHPSArray<ShaderSamplerKey>
    {
        public ShaderSamplerKeyArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_ShaderSamplerKeyArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_ShaderSamplerKeyArray_Count(cptr); }

        protected override IntPtr GetHandle(ShaderSamplerKey item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_ShaderSamplerKeyArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// The result is sized once from in_array.Length and filled in order; handles are bare
        /// IntPtr values that keep no key alive.
        /// </summary>
        public static void ToCptrArray(ShaderSamplerKey[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
