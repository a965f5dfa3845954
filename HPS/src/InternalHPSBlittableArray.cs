/*
 * Base of the wrappers for native arrays whose elements share their memory layout with a managed
 * value type (numbers, enums, points, colours). The wrapper holds the native array's handle and
 * whether it owns it; ShowArray sizes a managed array from the native count and lets the subclass
 * copy the elements into it. Dispose and the finalizer free the native array only when owned.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal abstract class InternalHPSBlittableArray<T> : IDisposable
    {
        protected HandleRef cptr;
        protected bool cMemOwn;

        protected InternalHPSBlittableArray(IntPtr cPtr, bool ownMem)
        {
            cMemOwn = ownMem;
            cptr = new HandleRef(this, cPtr);
        }

        ~InternalHPSBlittableArray()
        {
            Dispose();
        }

        /// <summary>Frees the native array behind cptr.</summary>
        protected abstract void DeleteArray(HandleRef cptr);
        /// <summary>Number of elements in the native array.</summary>
        protected abstract int ShowArrayCount(HandleRef cptr);
        /// <summary>Copies every element into out_array, which holds ShowArrayCount elements.</summary>
        protected abstract void ShowArray(HandleRef cptr, T[] out_array);

        /// <summary>
        /// A copy of the native elements; a zero handle gives an empty array.
        /// </summary>
        public void ShowArray(out T[] out_array)
        {
            if (cptr.Handle == IntPtr.Zero)
            {
                out_array = new T[0];
                return;
            }
            out_array = new T[ShowArrayCount(cptr)];
            ShowArray(cptr, out_array);
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (cptr.Handle != IntPtr.Zero)
                {
                    if (cMemOwn)
                    {
                        cMemOwn = false;
                        DeleteArray(cptr);
                    }
                    cptr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }
    }
}
