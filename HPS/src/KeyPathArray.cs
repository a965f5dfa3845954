/*
 * Binds key path arrays to their native entry points. The overrides serve the base class, while
 * ToCptrArray lets callers flatten managed key paths into plain pointers for a pinvoke call.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class KeyPathArray : InternalHPSArray<KeyPath>
    {
        public KeyPathArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_KeyPathArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_KeyPathArray_Count(cptr); }

        protected override IntPtr GetHandle(KeyPath item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_KeyPathArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// The handles are bare IntPtr values that do not root the key paths, so the caller must
        /// keep in_array reachable while out_array is in use.
        /// </summary>
        public static void ToCptrArray(KeyPath[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
