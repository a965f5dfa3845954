/*
 * Wraps a native shape element that describes an ellipse with three ShapePoint values: a center, a
 * point for the major axis and a point for the minor axis. Unlike the glyph element's points,
 * ShapePoint values are wrapper objects passed by native handle. Because of that, each Show call
 * first allocates a new ShapePoint for the native side to write into. Constructors rebind to a
 * native element this wrapper creates and owns. Setters return this for chaining, and every call
 * throws any error the native library left pending.
 */
using System.Runtime.InteropServices;

namespace HPS {
public class EllipseShapeElement : ShapeElement {
  internal EllipseShapeElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_EllipseShapeElement_delete(cptr);
  }

  ~EllipseShapeElement() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed afterwards. A repeated
  /// Dispose, or the one from the finalizer, then skips the delete.
  /// </summary>
  public override void Dispose() {
    lock (this) {
      if (cptr.Handle != global::System.IntPtr.Zero) {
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

  public EllipseShapeElement() : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr newcptr = HPS_pinvoke.HPS_EllipseShapeElement_EllipseShapeElement_0();
    rebind(newcptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public EllipseShapeElement(ShapeElement in_that) : this(global::System.IntPtr.Zero, false) {
    // A null source returns early, leaving the element unbound instead of creating a native
    // object.
    if (in_that == null) return;
    global::System.IntPtr newcptr = HPS_pinvoke.HPS_EllipseShapeElement_EllipseShapeElement_1(Object.getCPtr(in_that, false));
    rebind(newcptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public EllipseShapeElement(EllipseShapeElement in_that) : this(global::System.IntPtr.Zero, false) {
    if (in_that == null) return;
    global::System.IntPtr newcptr = HPS_pinvoke.HPS_EllipseShapeElement_EllipseShapeElement_2(EllipseShapeElement.getCPtr(in_that, false));
    rebind(newcptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public EllipseShapeElement(ShapePoint in_center, ShapePoint in_major_axis_point, ShapePoint in_minor_axis_point) : this(global::System.IntPtr.Zero, false) {
    // Only the handles of the three points are passed, in the order center, major axis point,
    // minor axis point, which matches the constructor's parameter order.
    global::System.IntPtr newcptr = HPS_pinvoke.HPS_EllipseShapeElement_EllipseShapeElement_3(ShapePoint.getCPtr(in_center, false), ShapePoint.getCPtr(in_major_axis_point, false), ShapePoint.getCPtr(in_minor_axis_point, false));
    rebind(newcptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override Type ObjectType() {
    Type __ret = HPS_pinvoke.HPS_EllipseShapeElement_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public EllipseShapeElement SetCenter(ShapePoint in_center) {
    HPS_pinvoke.HPS_EllipseShapeElement_SetCenter(cptr, ShapePoint.getCPtr(in_center, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// out_center is always a new ShapePoint that the native side writes into, so it is non-null even
  /// when the result is false.
  /// </summary>
  public bool ShowCenter(out ShapePoint out_center) {
    out_center = new ShapePoint();
    bool __ret = HPS_pinvoke.HPS_EllipseShapeElement_ShowCenter(cptr, ShapePoint.getCPtr(out_center, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  /// <summary>
  /// Each axis point is set independently, so the center, major point and minor point can be
  /// changed one at a time through chained calls.
  /// </summary>
  public EllipseShapeElement SetMinorAxisPoint(ShapePoint in_minor_axis_point) {
    HPS_pinvoke.HPS_EllipseShapeElement_SetMinorAxisPoint(cptr, ShapePoint.getCPtr(in_minor_axis_point, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public bool ShowMinorAxisPoint(out ShapePoint out_minor_axis_point) {
    out_minor_axis_point = new ShapePoint();
    bool __ret = HPS_pinvoke.HPS_EllipseShapeElement_ShowMinorAxisPoint(cptr, ShapePoint.getCPtr(out_minor_axis_point, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public EllipseShapeElement SetMajorAxisPoint(ShapePoint in_major_axis_point) {
    HPS_pinvoke.HPS_EllipseShapeElement_SetMajorAxisPoint(cptr, ShapePoint.getCPtr(in_major_axis_point, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Same as ShowCenter: a fresh ShapePoint is allocated and filled, and the native bool tells
  /// whether the result should be used.
  /// </summary>
  public bool ShowMajorAxisPoint(out ShapePoint out_major_axis_point) {
    out_major_axis_point = new ShapePoint();
    bool __ret = HPS_pinvoke.HPS_EllipseShapeElement_ShowMajorAxisPoint(cptr, ShapePoint.getCPtr(out_major_axis_point, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

}

}
