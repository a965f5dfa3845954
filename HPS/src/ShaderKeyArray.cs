/*
 * Specializes the handle-array base for shader keys. The three overrides call shader key pinvoke
 * functions, and ToCptrArray turns managed keys into native pointers through HPS.Object.getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class ShaderKeyArray : InternalHPSArray<ShaderKey>
    {
        public ShaderKeyArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_ShaderKeyArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_ShaderKeyArray_Count(cptr); }

        protected override IntPtr GetHandle(ShaderKey item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_ShaderKeyArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// The loop fills every slot, so the result has no unset entries; handles do not root the
        /// keys, so keep in_array alive while it is used.
        /// </summary>
        public static void ToCptrArray(ShaderKey[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
