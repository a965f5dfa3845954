/*
 * Adapts the blittable-array base to native byte arrays, whose contents are copied straight into
 * managed memory.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class ByteArray : InternalHPSBlittableArray<Byte>
    {
        public ByteArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_ByteArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_ByteArray_Count(cptr); }

        /// <summary>
        /// Pinning keeps the buffer at one address for the whole native write; a zero-length array
        /// pins as a null pointer.
        /// </summary>
        protected override unsafe void ShowArray(HandleRef cptr, Byte[] out_array)
        { fixed (Byte* ptr = out_array) { HPS_pinvoke.HPS_ByteArray_ShowArray(cptr, (IntPtr)ptr); } }
    }
}
