/*
 * Describes a polygon as one element of a shape, built from ShapePoint values rather than plain
 * points. Points enter through the array constructor or SetPoints; both first turn the managed
 * ShapePoint array into an array of native handles with ShapePointArray.ToCptrArray and then pass
 * it with its length. ShowPoints copies the points back out of a native array that is freed right
 * after. Release, copy construction and error rethrowing follow the same handle-owning pattern as
 * the other wrappers here.
 */
using System;
namespace HPS {
  /// <summary>
  /// @brief HPS::ShapeElement subclass for defining polygon shapes.
  /// @ingroup CorePrimitives
  /// </summary>
  public class PolygonShapeElement ///< Public instantiable class.
    : ShapeElement
  {
    /// <summary>
    /// Binds to an existing native handle; the public constructors start with a zero, non-owning
    /// handle and rebind once the native element exists.
    /// </summary>
    internal PolygonShapeElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {}

    protected internal override void deleteCptr()
    {HPS_pinvoke.HPS_PolygonShapeElement_delete(cptr);}

    ~PolygonShapeElement()
    {Dispose();}

    /// <summary>
    /// Releases the underlying unmanaged memory.
    /// </summary>
    public override void Dispose()
    {
      // The lock makes the finalizer and an explicit Dispose take turns over the handle.
      lock(this)
      {
        if(cptr.Handle != global::System.IntPtr.Zero)
        {
          if(cMemOwn)
          {
            // Clearing ownership before the delete stops a repeated Dispose from freeing the
            // element twice.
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
    /// Create an empty shape.
    /// </summary>
    public PolygonShapeElement()
      :this(global::System.IntPtr.Zero, false)
    {
      global::System.IntPtr cPtr = HPS_pinvoke.HPS_PolygonShapeElement_PolygonShapeElement_0();
      rebind(cPtr, true);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Create a copy of another shape.
    /// </summary>
    /// <param name="in_that">The object to copy.</param>
    /// <remarks> If passed a non-derived shape, an empty shape will be constructed. </remarks>.
    public PolygonShapeElement(ShapeElement in_that)
      :this(global::System.IntPtr.Zero, false) {
      // A null source leaves an element with a zero handle that it does not own.
      if (in_that == null) {return;}
      global::System.IntPtr cPtr = HPS_pinvoke.HPS_PolygonShapeElement_PolygonShapeElement_1(Object.getCPtr(in_that, false));
      rebind(cPtr, true);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Create a copy of another shape.
    /// </summary>
    /// <param name="in_that">The object to copy.</param>
    public PolygonShapeElement(PolygonShapeElement in_that)
      :this(global::System.IntPtr.Zero, false) {
      if (in_that == null) {return;}
      global::System.IntPtr cPtr = HPS_pinvoke.HPS_PolygonShapeElement_PolygonShapeElement_2(Object.getCPtr(in_that, false));
      rebind(cPtr, true);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Create a polygon shape. 
    /// </summary>
    /// <param name="in_points">Array of points.</param>
    public PolygonShapeElement(HPS.ShapePoint[] in_points)
      :this(global::System.IntPtr.Zero, false) {
      // Each ShapePoint is turned into a native handle so the array can cross to native code;
      // in_points must not be null.
      ShapePointArray.ToCptrArray(in_points, out System.IntPtr[] in_points_array);
      // The length is passed as an int alongside the handle array, so all points are used.
      global::System.IntPtr cPtr = HPS_pinvoke.HPS_PolygonShapeElement_PolygonShapeElement_3(in_points_array, (int) in_points.Length);
      rebind(cPtr, true);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Type for self-assessment. 
    /// </summary>
    /// <returns>
    ///Type enum corresponding to the object type.
    /// </returns>
    /// <see cref="HPS.ObjectTypeIdentifier.HPS_TYPE">ObjectTypeIdentifier</see>
    public override Type ObjectType()
    {
      Type retval = HPS_pinvoke.HPS_PolygonShapeElement_ObjectType(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    /// <summary>
    /// Set the data points. 
    /// </summary>
    /// <param name="in_points">Array of 3 Dimensional Points.</param>
    /// <returns>
    ///This HPS_PolygonShapeElement.
    /// </returns>
    public PolygonShapeElement SetPoints(HPS.ShapePoint[] in_points)
    {
      // The same handle-array conversion as the array constructor, then a single native call with
      // the length.
      ShapePointArray.ToCptrArray(in_points, out System.IntPtr[] in_points_array);
      HPS_pinvoke.HPS_PolygonShapeElement_SetPoints(cptr, in_points_array, (int) in_points.Length);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Return the set data points
    /// </summary>
    /// <param name="out_points">Array of 3 Dimensional Points.</param>
    /// <returns>
    ///True if any points were set, otherwise false. If this method returns false, then any content of out_points is to be ignored.
    /// </returns>
    public bool ShowPoints(out HPS.ShapePoint[] out_points)
    {
        // out_points starts as an empty array and is then overwritten by ShowArray with the native
        // copy.
        out_points = new HPS.ShapePoint[0] { };
      bool retval = HPS_pinvoke.HPS_PolygonShapeElement_ShowPoints(cptr, out global::System.IntPtr out_points_cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // The owning wrapper copies the shape points into out_points and is disposed straight away,
      // freeing the native array whatever retval is.
      HPS.ShapePointArray out_points_pointer = new HPS.ShapePointArray(out_points_cptr, true);
      out_points_pointer.ShowArray(out out_points);
      out_points_pointer.Dispose();
      return retval;
    }
  } //end class PolygonShapeElement
} // end namespace HPS
