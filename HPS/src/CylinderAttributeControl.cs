/*
 * Edits the cylinder settings of one segment: tessellation as a facet count and orientation as
 * Cylinder.Orientation flags. A control is built from a SegmentKey or copied from another control,
 * and it owns the native control it creates. Each Set, Unset and Show call forwards to HPS_pinvoke
 * and rethrows any pending native exception afterwards. Setters return this so edits chain. Show
 * calls return the native bool and put the value in an out parameter.
 */
using System;
using HPS;
using System.Runtime.InteropServices;


namespace HPS
{
public class CylinderAttributeControl : global::HPS.Control
{
  internal CylinderAttributeControl (global::System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
  {
  }
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_CylinderAttributeControl_delete(cptr);
  }
  ~CylinderAttributeControl() {
    Dispose();
  }

  /// <summary>
  /// Same guarded disposal as the kits: ownership is cleared before the delete, the handle is reset
  /// to Zero, and the call then continues into Control.Dispose.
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
  /// A null in_seg returns early and leaves a control with a Zero handle that owns nothing.
  /// Otherwise the native control is created for that segment and adopted.
  /// </summary>
  public CylinderAttributeControl(global::HPS.SegmentKey in_seg) : this(global::System.IntPtr.Zero, false)  {
    if((global::HPS.Key)in_seg == (global::HPS.Key)null)
      return;
    global::System.IntPtr ret = HPS_pinvoke.HPS_CylinderAttributeControl_CylinderAttributeControl_0(global::HPS.Object.getCPtr(in_seg, false));
    rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
  public CylinderAttributeControl(global::HPS.CylinderAttributeControl in_that) : this(global::System.IntPtr.Zero, false)  {
    if(in_that == null)
      return;
    global::System.IntPtr ret = HPS_pinvoke.HPS_CylinderAttributeControl_CylinderAttributeControl_1(global::HPS.Object.getCPtr(in_that, false));
    rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
  /// <summary>
  /// Unlike the kits shown here, this class overrides Type as well, and both Type and ObjectType
  /// come from the native side.
  /// </summary>
  public override global::HPS.Type Type() {
    HPS.Type ret = (HPS.Type)(HPS_pinvoke.HPS_CylinderAttributeControl_Type(cptr));
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  public override global::HPS.Type ObjectType() {
    HPS.Type ret = (HPS.Type)(HPS_pinvoke.HPS_CylinderAttributeControl_ObjectType(cptr));
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// The facet count goes to the native side unchecked on the managed side.
  /// </summary>
  public global::HPS.CylinderAttributeControl SetTessellation(ulong in_facets) {
    HPS_pinvoke.HPS_CylinderAttributeControl_SetTessellation(cptr, in_facets);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public global::HPS.CylinderAttributeControl SetOrientation(global::HPS.Cylinder.Orientation in_orientation) {
    HPS_pinvoke.HPS_CylinderAttributeControl_SetOrientation(cptr, in_orientation);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public global::HPS.CylinderAttributeControl UnsetTessellation() {
    HPS_pinvoke.HPS_CylinderAttributeControl_UnsetTessellation(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public global::HPS.CylinderAttributeControl UnsetOrientation() {
    HPS_pinvoke.HPS_CylinderAttributeControl_UnsetOrientation(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  /// <summary>
  /// A single native call that removes both tessellation and orientation.
  /// </summary>
  public global::HPS.CylinderAttributeControl UnsetEverything() {
    HPS_pinvoke.HPS_CylinderAttributeControl_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  /// <summary>
  /// out_facets is written by the native call, and its bool result is passed through unchanged.
  /// </summary>
  public bool ShowTessellation(out ulong out_facets) {
    bool ret = HPS_pinvoke.HPS_CylinderAttributeControl_ShowTessellation(cptr, out out_facets);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  public bool ShowOrientation(out global::HPS.Cylinder.Orientation out_adjust) {
    bool ret = HPS_pinvoke.HPS_CylinderAttributeControl_ShowOrientation(cptr, out out_adjust);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
} // public class CylinderAttributeControl : global::HPS.Control
} // namespace HPS
