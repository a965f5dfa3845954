/*
 * Base of the wrappers for native arrays of wrapped objects (keys, kits, key paths, ...). The
 * native side hands out one handle per element, each a copy that the caller owns; ShowArray wraps
 * every handle in a new T through T's (IntPtr, bool) constructor, so each element is freed by its
 * own wrapper. Dispose and the finalizer free the native array only when owned.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace HPS
{
    internal abstract class InternalHPSArray<T> : IDisposable
    {
        protected HandleRef cptr;
        protected bool cMemOwn;

        protected InternalHPSArray(IntPtr cPtr, bool ownMem)
        {
            cMemOwn = ownMem;
            cptr = new HandleRef(this, cPtr);
        }

        ~InternalHPSArray()
        {
            Dispose();
        }

        /// <summary>Frees the native array behind cptr.</summary>
        protected abstract void DeleteArray(HandleRef cptr);
        /// <summary>Number of elements in the native array.</summary>
        protected abstract int ShowArrayCount(HandleRef cptr);
        /// <summary>The native handle of one managed element.</summary>
        protected abstract IntPtr GetHandle(T item);
        /// <summary>Fills out_array, which holds ShowArrayCount slots, with one owned handle per element.</summary>
        protected abstract void ShowArray(HandleRef cptr, IntPtr[] out_array);

        /// <summary>
        /// New wrappers over the native elements, in order; a zero handle gives an empty array.
        /// </summary>
        public void ShowArray(out T[] out_array)
        {
            if (cptr.Handle == IntPtr.Zero)
            {
                out_array = new T[0];
                return;
            }
            IntPtr[] handles = new IntPtr[ShowArrayCount(cptr)];
            ShowArray(cptr, handles);
            ConstructorInfo ctor = typeof(T).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, new System.Type[] { typeof(IntPtr), typeof(bool) }, null);
            out_array = new T[handles.Length];
            for (int i = 0; i < handles.Length; i++)
                out_array[i] = (T)ctor.Invoke(new object[] { handles[i], true });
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
