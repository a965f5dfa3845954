/*
 * Binds shader uniform arrays to native delete, count and copy calls. Handles are obtained through
 * ShaderUniform's own getCPtr, matching between GetHandle and the static ToCptrArray conversion.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class ShaderUniformArray : InternalHPSArray<ShaderUniform>
    {
        public ShaderUniformArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_ShaderUniformArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_ShaderUniformArray_Count(cptr); }

        protected override IntPtr GetHandle(ShaderUniform item)
        { return HPS.ShaderUniform.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_ShaderUniformArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// Only bare IntPtr handles are produced, so the uniforms in in_array must stay reachable
        /// until the native call using out_array returns.
        /// </summary>
        public static void ToCptrArray(ShaderUniform[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.ShaderUniform.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
