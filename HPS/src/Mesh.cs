/*
 * Wraps a native mesh handle, using the same ownership scheme as the other wrappers: a handle plus
 * a flag that says whether this object must delete the native mesh, released once by Dispose or
 * the finalizer. The only public constructor copies another mesh natively. A nested flags enum
 * names mesh components; Faces is 0, so it is not a testable bit:
 * Component.Edges.HasFlag(Component.Faces) is true, while Edges | Vertices is 3.
 */
using System;


#pragma warning disable 1591 // TYPE: disable warning: missing XML comment for publicly visible type or member
using System.Runtime.InteropServices;



namespace HPS
{


    /// Mesh
    public class Mesh : System.IDisposable
    {
        /// <exclude />
        protected global::System.Runtime.InteropServices.HandleRef cptr;
        /// <exclude />
        protected bool cMemOwn;

        /// <exclude />
        internal Mesh(global::System.IntPtr cPtr, bool cMemoryOwn)
        {
            cMemOwn = cMemoryOwn;
            cptr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <exclude />
        internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn)
        {
            // An owned native mesh already bound is deleted before the new pointer replaces it.
            if (cptr.Handle != global::System.IntPtr.Zero && cMemOwn) deleteCptr();
            cMemOwn = cMemoryOwn;
            cptr = new global::System.Runtime.InteropServices.HandleRef(this, in_cptr);
        }

        /// <exclude />
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(HPS.Mesh obj, bool takeCMemoryOwn = false)
        {
            // A null mesh becomes a zero handle. takeCMemoryOwn hands ownership away, so this
            // wrapper's Dispose then skips the delete.
            if (obj != null) { if (takeCMemoryOwn) obj.cMemOwn = false; return obj.cptr; } else return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }

        /// <exclude />
        protected internal virtual void deleteCptr()
        {
            HPS_pinvoke.HPS_Mesh_delete(cptr);
        }

        /// <exclude />
        ~Mesh()
        {
            Dispose();
        }

        /// <exclude />
        public virtual void Dispose()
        {
            lock (this)
            {
                if (cptr.Handle != global::System.IntPtr.Zero)
                {
                    if (cMemOwn)
                    {
                        // Clearing the flag before the delete, and zeroing the handle after it,
                        // makes repeated Dispose calls do nothing.
                        cMemOwn = false;
                        deleteCptr();
                    }
                    cptr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <seealso cref="HPS.Mesh" />
        public Mesh(HPS.Mesh in_that) : this(global::System.IntPtr.Zero, false)
        {
            // A null source leaves a wrapper with a zero handle and no native mesh.
            if (in_that == null) return;
            global::System.IntPtr cPtr = HPS_pinvoke.HPS_Mesh_Mesh(getCPtr(in_that));rebind(cPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <summary>Components of a <see cref="Mesh"/>.</summary>
        public enum Component : uint
        {
            /// <summary>Faces.</summary>
            Faces = 0,

            /// <summary>Edges.</summary>
            Edges = 1 << 0,

            /// <summary>Vertices.</summary>
            Vertices = 1 << 1
        }

    }

} // namespace HPS
