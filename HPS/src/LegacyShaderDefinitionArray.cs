/*
 * Maps the shared handle-array base onto the native legacy shader definition array functions, one
 * pinvoke call per override. ToCptrArray is the static reverse path that turns managed definitions
 * into native pointers before they are passed to the engine.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class LegacyShaderDefinitionArray : InternalHPSArray<LegacyShaderDefinition>
    {
        public LegacyShaderDefinitionArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_LegacyShaderDefinitionArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_LegacyShaderDefinitionArray_Count(cptr); }

        protected override IntPtr GetHandle(LegacyShaderDefinition item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_LegacyShaderDefinitionArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// Only raw IntPtr values survive here, not HandleRef, so nothing keeps the definitions
        /// alive; in_array must stay reachable until the engine is done with out_array.
        /// </summary>
        public static void ToCptrArray(LegacyShaderDefinition[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
