/*
 * Base of the wrappers for native arrays of wrapped objects (keys, kits, key paths, ...). The
 * native side hands out one handle per element, each a copy that the caller owns; ShowArray wraps
 * every handle in a new T through T's (IntPtr, bool) constructor, so each element is freed by its
 * own wrapper. The handles themselves are read as a blittable array.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace HPS
{
    internal abstract class InternalHPSArray<T> : InternalHPSBlittableArray<IntPtr>
    {
        protected InternalHPSArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {
        }

        /// <summary>The native handle of one managed element.</summary>
        protected abstract IntPtr GetHandle(T item);

        /// <summary>
        /// New wrappers over the native elements, in order; a zero handle gives an empty array.
        /// </summary>
        public void ShowArray(out T[] out_array)
        {
            IntPtr[] handles;
            ShowArray(out handles);
            ConstructorInfo ctor = typeof(T).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, new System.Type[] { typeof(IntPtr), typeof(bool) }, null);
            out_array = new T[handles.Length];
            for (int i = 0; i < handles.Length; i++)
                out_array[i] = (T)ctor.Invoke(new object[] { handles[i], true });
        }
    }
}
