/*
 * Wraps a native subwindow object in a HandleRef and tracks whether this wrapper owns it. A
 * pointer is installed by construction or rebind. Dispose, called directly or from the finalizer,
 * deletes the native object only when it is owned, then zeroes the handle. getCPtr passes the
 * handle to native calls and can give up ownership.
 */
namespace HPS
{
    using System;
    using System.Runtime.InteropServices;

    public class Subwindow : IDisposable
    {
        protected HandleRef cptr;
        /// <summary>
        /// When true, Dispose and rebind delete the native object through deleteCptr.
        /// </summary>
        protected bool cMemOwn;

        internal Subwindow(IntPtr cPtr, bool cMemoryOwn)
        {
            cMemOwn = cMemoryOwn;
            cptr = new HandleRef(this, cPtr);
        }

        internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
        {
            // Frees the owned object first so replacing the pointer doesn't leak it; a zero or
            // borrowed pointer is left alone.
            if (cptr.Handle != IntPtr.Zero && cMemOwn)
                deleteCptr();

            cMemOwn = cMemoryOwn;
            cptr = new HandleRef(this, in_cptr);
        }

        /// <summary>
        /// A null wrapper yields a zero handle. With takeCMemoryOwn the wrapper stops owning the
        /// object, so its Dispose won't delete it.
        /// </summary>
        internal static HandleRef getCPtr(Subwindow obj, bool takeCMemoryOwn = false)
        {
            if (obj != null)
            {
                if (takeCMemoryOwn) obj.cMemOwn = false;
                return obj.cptr;
            }

            return new HandleRef(null, IntPtr.Zero);
        }

        protected internal virtual void deleteCptr()
        {
            HPS_pinvoke.HPS_Subwindow_delete(cptr);
        }

        ~Subwindow()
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
                        // Cleared before deleting so a repeat call can't delete the same object
                        // twice.
                        cMemOwn = false;
                        deleteCptr();
                    }

                    // A zero handle makes any later Dispose do nothing.
                    cptr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public enum Background : uint
        {
            SolidColor = 0,
            Image = 1,
            Cubemap = 2,
            Blend = 3,
            Transparent = 4,
            Interactive = 5,
            GradientTopToBottom = 6,
            GradientBottomToTop = 7,
            GradientLeftToRight = 8,
            GradientRightToLeft = 9,
            GradientTopLeftToBottomRight = 10,
            GradientTopRightToBottomLeft = 11,
            GradientBottomLeftToTopRight = 12,
            GradientBottomRightToTopLeft = 13,
        }

        public enum Border : uint
        {
            None = 0,
            Inset = 1,
            InsetBold = 2,
            Overlay = 3,
            OverlayBold = 4,
        }

        public enum RenderingAlgorithm : uint
        {
            ZBuffer = 0,
            HiddenLine = 1,
            FastHiddenLine = 2,
            Priority = 3,
        }

        public enum Type : uint
        {
            Standard = 0,
            Lightweight = 1,
        }

        /// <summary>
        /// Starts with a zero, unowned handle, and a null source leaves it that way. Otherwise the
        /// native copy is adopted with ownership and any pending native exception is rethrown.
        /// </summary>
        public Subwindow(Subwindow in_that) : this(IntPtr.Zero, false)
        {
            if (in_that == null) return;
            IntPtr ptr = HPS_pinvoke.HPS_Subwindow_Subwindow(getCPtr(in_that));
            rebind(ptr, true);
            if (HPS_pinvoke.HPSPendingException.Pending)
            {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }
    }
}
