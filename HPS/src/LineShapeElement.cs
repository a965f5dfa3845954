/*
 * Wraps a native line shape element, either a two-point line or a polyline, through the handle and
 * ownership state it inherits from ShapeElement. Constructors create the native element, rebind to
 * it with ownership, and then throw any pending native error. SetPoints and ShowPoints move point
 * lists across the boundary as arrays of native handles.
 */
namespace HPS {
  /// <summary>
    /// Line Geometry-Element
    /// </summary>
  public class LineShapeElement : ShapeElement {
    internal LineShapeElement (global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

    /// <summary>
    /// Frees the native line element; Dispose calls it only while this wrapper owns cptr.
    /// </summary>
    protected internal override void deleteCptr () {
      HPS_pinvoke.HPS_LineShapeElement_delete(cptr);
    }

    ~LineShapeElement() => Dispose();

    public override void Dispose() {
      // Same guarded release as the other wrappers: ownership is cleared before the delete and the
      // handle is zeroed, so repeated calls or the finalizer free the element at most once, and
      // ShapeElement's Dispose runs afterwards.
      lock(this) {
       if(cptr.Handle != global::System.IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
       }
       global::System.GC.SuppressFinalize(this);
       base.Dispose();
      }
    }

    /// <summary>
    /// Sets points to zero assigned memory.
    /// </summary>
    public LineShapeElement () : this (global::System.IntPtr.Zero, false) {
      global::System.IntPtr _cPtr = HPS_pinvoke.HPS_LineShapeElement_LineShapeElement_0 ();
      rebind(_cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Copy constructor from an arbitrary HPS::Primitive.  HPS::LineShapeElement will be defaulted if the arbitrary
    /// primitive does not match HPS::LineShapeElement.
    /// </summary>
    public LineShapeElement (ShapeElement in_that) : this (global::System.IntPtr.Zero, false) {
      // A null argument leaves a zero, non-owning handle instead of throwing.
      if (in_that == null) return;
      // Both copy constructors pass the source through ShapeElement.getCPtr but reach different
      // native entry points, one for any ShapeElement and one for a LineShapeElement.
      global::System.IntPtr _cPtr = HPS_pinvoke.HPS_LineShapeElement_LineShapeElement_1 (ShapeElement.getCPtr(in_that));
      rebind(_cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    public LineShapeElement (LineShapeElement in_that) : this (global::System.IntPtr.Zero, false) {
      if (in_that == null) return;
      global::System.IntPtr _cPtr = HPS_pinvoke.HPS_LineShapeElement_LineShapeElement_2 (ShapeElement.getCPtr(in_that));
      rebind(_cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Three or more points in WCS defining the gemoetry of a polyline
    /// </summary>
    public LineShapeElement (ShapePoint[] in_points) : this (global::System.IntPtr.Zero, false) {
      global::System.IntPtr[] _in_points;
      // in_points must not be null, because its Length gives the point count sent with the
      // converted handle array.
      ShapePointArray.ToCptrArray(in_points, out _in_points);
      global::System.IntPtr _cPtr = HPS_pinvoke.HPS_LineShapeElement_LineShapeElement_3 (_in_points, in_points.Length);
      rebind(_cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Two ponits in WCS defining the gemoetry of a simple line
    /// </summary>
    public LineShapeElement (ShapePoint in_start, ShapePoint in_end) : this (global::System.IntPtr.Zero, false) {
      // The two-point form passes each point's handle separately instead of building an array.
      global::System.IntPtr _cPtr = HPS_pinvoke.HPS_LineShapeElement_LineShapeElement_4 (ShapePoint.getCPtr(in_start), ShapePoint.getCPtr(in_end));
      rebind(_cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Returns HPS::Type::LineShapeElement
    /// </summary>
    public override Type ObjectType () {
      Type _retval = (Type)HPS_pinvoke.HPS_LineShapeElement_ObjectType (cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return _retval;
    }

    /// <summary>
    /// Set the internal geometry
    /// This function duplicates in_points. If in_count == 2, this is a line
    /// </summary>
    public LineShapeElement SetPoints(ShapePoint[] in_points) {
      global::System.IntPtr[] arg0;
      // The same non-null requirement as the array constructor applies; the element is changed in
      // place and returned for chaining.
      ShapePointArray.ToCptrArray(in_points, out arg0);
      HPS_pinvoke.HPS_LineShapeElement_SetPoints (cptr, arg0, in_points.Length);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      return this;
    }

    /// <summary>
    /// Extracts point data associated.
    /// </summary>
    public bool ShowPoints(out ShapePoint[] out_points) {
      // out_points starts empty so it is assigned even when the pending-error check throws.
      out_points = new ShapePoint[0];
      bool _retval;
      global::System.IntPtr _out_points;
      _retval = HPS_pinvoke.HPS_LineShapeElement_ShowPoints (cptr, out _out_points);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
      // The wrapper owns the native point array: ShowArray copies the points out and Dispose frees
      // the array, and unlike ShowBody no per-element downcast follows.
      ShapePointArray _out_points_arr = new ShapePointArray (_out_points, true);
      _out_points_arr.ShowArray (out out_points);
      _out_points_arr.Dispose ();
      return _retval;
    }
  }
}
