/*
 * Wraps a native handle together with a flag that says whether this object must free it. The
 * constructor stores the handle, and rebind swaps it, freeing the old one only when it was owned.
 * getCPtr hands the handle to native calls and can pass ownership to the caller. Dispose frees an
 * owned handle once and then zeroes it.
 */
using System;

namespace HPS
{
    public partial class EXPERIMENTAL : IDisposable
    {
        protected System.Runtime.InteropServices.HandleRef cptr;
        protected bool cMemOwn;

        internal EXPERIMENTAL(IntPtr cPtr, bool cMemoryOwn)
        {
            cMemOwn = cMemoryOwn;
            cptr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
        {
            // Freeing before overwriting matters: an owned handle that is replaced without
            // deleteCptr would leak.
            if (cptr.Handle != IntPtr.Zero && cMemOwn)
                deleteCptr();
            cMemOwn = cMemoryOwn;
            cptr = new System.Runtime.InteropServices.HandleRef(this, in_cptr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(EXPERIMENTAL obj, bool takeCMemoryOwn = false)
        {
            if (obj != null)
            {
                // Clearing the flag means this object's Dispose will no longer free a handle the
                // caller now owns.
                if (takeCMemoryOwn)
                    obj.cMemOwn = false;
                return obj.cptr;
            }
            return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }

        protected internal virtual void deleteCptr()
        {
            HPS_pinvoke.HPS_EXPERIMENTAL_delete(cptr);
        }

        ~EXPERIMENTAL()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (cptr.Handle != IntPtr.Zero)
                {
                    if (cMemOwn)
                    {
                        // The flag is cleared before deleting, so a later finalizer call finds
                        // nothing to free.
                        cMemOwn = false;
                        deleteCptr();
                    }
                    cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public EXPERIMENTAL(EXPERIMENTAL in_that) : this(IntPtr.Zero, false)
        {
            if (in_that == null)
                return;
            IntPtr cPtr = HPS_pinvoke.HPS_EXPERIMENTAL_EXPERIMENTAL(getCPtr(in_that, false));
            // The handle here is still zero and unowned from this(IntPtr.Zero, false), so rebind
            // deletes nothing and simply takes ownership of the native copy.
            rebind(cPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }
    } // end class EXPERIMENTAL
} // end using HPS
