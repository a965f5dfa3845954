/*
 * Wraps a native anchor shape element so managed code can create and edit one. Constructors create
 * or copy a native object and take ownership of it. Setters forward one value and return the same
 * wrapper for chaining, and Show methods read values back through out parameters. After every
 * native call, any pending native error is thrown before a result is used. Dispose deletes the
 * native object only when this wrapper owns it, whether Dispose is called directly or from the
 * finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    public class AnchorShapeElement : ShapeElement
    {
        /// <summary>
        /// Binds an existing native pointer as given. cMemoryOwn decides whether Dispose will later
        /// delete it, so pass true only for a pointer that nothing else frees.
        /// </summary>
        internal AnchorShapeElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected internal override void deleteCptr()
        {
            HPS_pinvoke.HPS_AnchorShapeElement_delete(cptr);
        }

        ~AnchorShapeElement()
        {
            Dispose();
        }


        public override void Dispose()
        {
            // Locking on the instance stops two concurrent Dispose calls from both deleting the
            // native object. Ownership is cleared before deleteCptr, so a second call finds
            // nothing to free.
            lock(this)
            {
                if (cptr.Handle != System.IntPtr.Zero)
                {
                    if (cMemOwn)
                    {
                        cMemOwn = false;
                        deleteCptr();
                    }

                    // The handle is zeroed even when the pointer was not owned, so any later call
                    // through this wrapper passes a zero handle to the native side.
                    cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }

                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        

        /// <summary>
        /// Starts unbound and not owning, then rebinds to the newly created native object with
        /// ownership, so Dispose will delete it. Every constructor below follows the same two
        /// steps.
        /// </summary>
        public AnchorShapeElement() : this(global::System.IntPtr.Zero, false)
        {
            global::System.IntPtr classPtr = HPS_pinvoke.HPS_AnchorShapeElement_AnchorShapeElement_0();
            rebind(classPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
        public AnchorShapeElement(ShapeElement in_that) : this(global::System.IntPtr.Zero, false)
        {

      // A null argument returns before any native object is made. The wrapper keeps a zero handle
      // and no ownership.
      if (in_that == null) return;
        global::System.IntPtr classPtr = HPS_pinvoke.HPS_AnchorShapeElement_AnchorShapeElement_1(ShapeElement.getCPtr(in_that, false));
        rebind(classPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
        public AnchorShapeElement(AnchorShapeElement in_that) : this(global::System.IntPtr.Zero, false)
        {

      if (in_that == null) return;
        global::System.IntPtr classPtr = HPS_pinvoke.HPS_AnchorShapeElement_AnchorShapeElement_2(AnchorShapeElement.getCPtr(in_that, false));
        rebind(classPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
        public AnchorShapeElement(ShapePoint in_anchor_point) : this(global::System.IntPtr.Zero, false)
        {

      if (in_anchor_point == null) return;
        global::System.IntPtr classPtr = HPS_pinvoke.HPS_AnchorShapeElement_AnchorShapeElement_3(ShapePoint.getCPtr(in_anchor_point, false));
        rebind(classPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
        /// <summary>
        /// The intermediate points are turned into an array of native pointers, and their count
        /// comes from the managed array's Length. in_connection is passed unchanged.
        /// </summary>
        public AnchorShapeElement(ShapePoint in_anchor_point, ShapePoint[] in_intermediate_points, bool in_connection) : this(global::System.IntPtr.Zero, false)
        {
            IntPtr[] in_intermediate_pointsCptr;
            ShapePointArray.ToCptrArray(in_intermediate_points, out in_intermediate_pointsCptr);
        global::System.IntPtr classPtr = HPS_pinvoke.HPS_AnchorShapeElement_AnchorShapeElement_4(ShapePoint.getCPtr(in_anchor_point, false), in_intermediate_pointsCptr, in_intermediate_points.Length, in_connection);
        rebind(classPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        
        
        public override global::HPS.Type ObjectType() {
            global::HPS.Type returnValue = HPS_pinvoke.HPS_AnchorShapeElement_ObjectType(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return returnValue;
    }
    /// <summary>
    /// Returns this wrapper so calls can be chained, for example new
    /// AnchorShapeElement().SetAnchor(p).SetConnection(true).
    /// </summary>
    public AnchorShapeElement SetAnchor(ShapePoint in_anchor) {
        HPS_pinvoke.HPS_AnchorShapeElement_SetAnchor(cptr, ShapePoint.getCPtr(in_anchor, false));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public bool ShowAnchor(out ShapePoint out_anchor) {
        // A fresh ShapePoint is created first so the native call has an object to write into.
        // out_anchor is already assigned if the call then throws.
        out_anchor = new ShapePoint();
        bool returnValue = HPS_pinvoke.HPS_AnchorShapeElement_ShowAnchor(cptr, ShapePoint.getCPtr(out_anchor, false));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return returnValue;
  }
    public AnchorShapeElement SetIntermediatePoints(ShapePoint[] in_intermediate_points) {
            IntPtr[] in_intermediate_pointsCptr;
            ShapePointArray.ToCptrArray(in_intermediate_points, out in_intermediate_pointsCptr);
        HPS_pinvoke.HPS_AnchorShapeElement_SetIntermediatePoints(cptr, in_intermediate_pointsCptr, in_intermediate_points.Length);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public bool ShowIntermediatePoints(out ShapePoint[] out_intermediate_points)
    {
      // Starts as an empty array so the out parameter holds a value even if the native call
      // throws.
      out_intermediate_points = new ShapePoint[0];
      {
        bool retval;
        global::System.IntPtr out_intermediate_pointsPtr;
        retval = HPS_pinvoke.HPS_AnchorShapeElement_ShowIntermediatePoints(cptr, out out_intermediate_pointsPtr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();

        // The native array comes back as a raw pointer. It is wrapped with ownership, read into
        // the managed array by ShowArray, and disposed at once, so only the managed array outlives
        // this call.
        global::HPS.ShapePointArray out_intermediate_pointsSrt = new global::HPS.ShapePointArray(out_intermediate_pointsPtr, true);
        out_intermediate_pointsSrt.ShowArray(out out_intermediate_points);
        out_intermediate_pointsSrt.Dispose();
        return retval;
      }
    }
    public AnchorShapeElement UnsetIntermediatePoints() {
        HPS_pinvoke.HPS_AnchorShapeElement_UnsetIntermediatePoints(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    public AnchorShapeElement SetConnection(bool in_connection) {
        HPS_pinvoke.HPS_AnchorShapeElement_SetConnection(cptr, in_connection);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    /// <summary>
    /// out_connection is written by the native side, and the bool result is passed through
    /// unchanged.
    /// </summary>
    public bool ShowConnection(out bool out_connection) {
        bool returnValue = HPS_pinvoke.HPS_AnchorShapeElement_ShowConnection(cptr, out out_connection);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return returnValue;
  }
    public AnchorShapeElement UnsetConnection() {
        HPS_pinvoke.HPS_AnchorShapeElement_UnsetConnection(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
  }
    
    }
}
