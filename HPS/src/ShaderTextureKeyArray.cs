/*
 * Adapts the handle-array base to shader texture keys: each override is a single pinvoke call.
 * ToCptrArray flattens managed texture keys into the pointer array used when passing keys back to
 * native code.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class ShaderTextureKeyArray : InternalHPSArray<ShaderTextureKey>
    {
        public ShaderTextureKeyArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_ShaderTextureKeyArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_ShaderTextureKeyArray_Count(cptr); }

        protected override IntPtr GetHandle(ShaderTextureKey item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_ShaderTextureKeyArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// Element i of the result is always the handle of in_array[i]; five keys give five
        /// handles, and a null input throws when Length is read.
        /// </summary>
        public static void ToCptrArray(ShaderTextureKey[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
