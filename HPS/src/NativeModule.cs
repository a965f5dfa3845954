/*
 * Frees the unmanaged memory behind the interop buffers. Buffers are allocated from the process
 * heap, like MarshaledString's strings, so Free hands them back the same way; a null pointer is
 * left alone.
 */
using System;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal static class NativeModule
    {
        public static unsafe void Free(void* ptr)
        {
            if (ptr != null)
                Marshal.FreeHGlobal((IntPtr)ptr);
        }
    }
}
