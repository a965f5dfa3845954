/*
 * Wraps a native elliptical arc shape element whose center and axis points are ShapePoint objects,
 * not plain points. Construction either adopts a native pointer, copies or converts another
 * element, or builds a new native element from three ShapePoints plus optional start and end
 * values. Point getters allocate a fresh ShapePoint for the native side to fill and report through
 * a bool whether a value was found. Setters return this so they chain, and every native call is
 * followed by a check that rethrows any pending native exception.
 */
namespace HPS {
using HPS;
using HPS.hps;

public class EllipticalArcShapeElement : ShapeElement {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn controls whether Dispose deletes it.
  /// </summary>
  internal EllipticalArcShapeElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_EllipticalArcShapeElement_delete(cptr);
  }
  
  ~EllipticalArcShapeElement() {
    Dispose();
  }
  
  /// <summary>
  /// Locked so concurrent Dispose calls do not race. Clearing cMemOwn before deleteCptr and zeroing
  /// the handle keeps a repeated call from freeing the native element twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != global::System.IntPtr.Zero) {
        if(cMemOwn) {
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
  /// Creates an empty, non-owning wrapper, then rebinds to a new native element and takes
  /// ownership.
  /// </summary>
  public EllipticalArcShapeElement() : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr cptr_tmp = HPS_pinvoke.HPS_EllipticalArcShapeElement_EllipticalArcShapeElement_0();
    rebind(cptr_tmp, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Builds this element from a general ShapeElement in native code; a null argument leaves a zero
  /// handle instead of throwing.
  /// </summary>
  public EllipticalArcShapeElement(ShapeElement in_that) : this(global::System.IntPtr.Zero, false) {
    if(in_that == null) return;
    global::System.IntPtr cptr_tmp = HPS_pinvoke.HPS_EllipticalArcShapeElement_EllipticalArcShapeElement_1(ShapeElement.getCPtr(in_that));
    rebind(cptr_tmp, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Copy constructor; like the other copy paths, null yields an empty wrapper.
  /// </summary>
  public EllipticalArcShapeElement(EllipticalArcShapeElement in_that) : this(global::System.IntPtr.Zero, false) {
    if(in_that == null) return;
    global::System.IntPtr cptr_tmp = HPS_pinvoke.HPS_EllipticalArcShapeElement_EllipticalArcShapeElement_2(EllipticalArcShapeElement.getCPtr(in_that));
    rebind(cptr_tmp, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Creates the arc from center, major and minor axis points and explicit start and end values in
  /// one native call.
  /// </summary>
  public EllipticalArcShapeElement(ShapePoint in_center, ShapePoint in_major_axis_point, ShapePoint in_minor_axis_point, float in_start, float in_end) : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr cptr_tmp = HPS_pinvoke.HPS_EllipticalArcShapeElement_EllipticalArcShapeElement_3_0(ShapePoint.getCPtr(in_center), ShapePoint.getCPtr(in_major_axis_point), ShapePoint.getCPtr(in_minor_axis_point), in_start, in_end);
    rebind(cptr_tmp, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Leaves out in_end and calls a separate native entry point, which supplies the end value
  /// itself.
  /// </summary>
  public EllipticalArcShapeElement(ShapePoint in_center, ShapePoint in_major_axis_point, ShapePoint in_minor_axis_point, float in_start) : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr cptr_tmp = HPS_pinvoke.HPS_EllipticalArcShapeElement_EllipticalArcShapeElement_3_1(ShapePoint.getCPtr(in_center), ShapePoint.getCPtr(in_major_axis_point), ShapePoint.getCPtr(in_minor_axis_point), in_start);
    rebind(cptr_tmp, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Leaves out both start and end; the native entry point supplies both values.
  /// </summary>
  public EllipticalArcShapeElement(ShapePoint in_center, ShapePoint in_major_axis_point, ShapePoint in_minor_axis_point) : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr cptr_tmp = HPS_pinvoke.HPS_EllipticalArcShapeElement_EllipticalArcShapeElement_3_2(ShapePoint.getCPtr(in_center), ShapePoint.getCPtr(in_major_axis_point), ShapePoint.getCPtr(in_minor_axis_point));
    rebind(cptr_tmp, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override Type ObjectType() {
    Type tmp = HPS_pinvoke.HPS_EllipticalArcShapeElement_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  /// <summary>
  /// The ShapePoint is passed by native handle; its native object is handed over rather than its
  /// fields.
  /// </summary>
  public EllipticalArcShapeElement SetCenter(ShapePoint in_center) {
    HPS_pinvoke.HPS_EllipticalArcShapeElement_SetCenter(cptr, ShapePoint.getCPtr(in_center));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public bool ShowCenter(out ShapePoint out_center) {
    // Allocated before the call so native code has an object to write into; the caller receives a
    // new ShapePoint even when the result is false.
    out_center = new ShapePoint();
    bool tmp = HPS_pinvoke.HPS_EllipticalArcShapeElement_ShowCenter(cptr, ShapePoint.getCPtr(out_center));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  public EllipticalArcShapeElement SetMinorAxisPoint(ShapePoint in_minor_axis_point) {
    HPS_pinvoke.HPS_EllipticalArcShapeElement_SetMinorAxisPoint(cptr, ShapePoint.getCPtr(in_minor_axis_point));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public bool ShowMinorAxisPoint(out ShapePoint out_minor_axis_point) {
    out_minor_axis_point = new ShapePoint();
    bool tmp = HPS_pinvoke.HPS_EllipticalArcShapeElement_ShowMinorAxisPoint(cptr, ShapePoint.getCPtr(out_minor_axis_point));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  public EllipticalArcShapeElement SetMajorAxisPoint(ShapePoint in_major_axis_point) {
    HPS_pinvoke.HPS_EllipticalArcShapeElement_SetMajorAxisPoint(cptr, ShapePoint.getCPtr(in_major_axis_point));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public bool ShowMajorAxisPoint(out ShapePoint out_major_axis_point) {
    out_major_axis_point = new ShapePoint();
    bool tmp = HPS_pinvoke.HPS_EllipticalArcShapeElement_ShowMajorAxisPoint(cptr, ShapePoint.getCPtr(out_major_axis_point));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  /// <summary>
  /// Returns this so calls chain, e.g. element.SetStart(0f).SetEnd(0.5f).
  /// </summary>
  public EllipticalArcShapeElement SetStart(float in_start) {
    HPS_pinvoke.HPS_EllipticalArcShapeElement_SetStart(cptr, in_start);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public bool ShowStart(out float out_start) {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcShapeElement_ShowStart(cptr, out out_start);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  public EllipticalArcShapeElement SetEnd(float in_end) {
    HPS_pinvoke.HPS_EllipticalArcShapeElement_SetEnd(cptr, in_end);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public bool ShowEnd(out float out_end) {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcShapeElement_ShowEnd(cptr, out out_end);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

}

}
