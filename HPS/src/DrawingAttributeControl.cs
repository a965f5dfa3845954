/*
 * Edits and reads the drawing attributes of one native segment. A control is created for a segment
 * key, and each Set, Unset or Show call forwards to a matching native function on the control's
 * handle. Setters and unsetters return this so calls can be chained, and each checks
 * HPSPendingException right after its native call, so a chain stops at the first native error.
 * Show methods return the native bool and put their results in out parameters. Clip regions travel
 * either as a pinned point array or through a temporary PointArrayArray that is disposed after the
 * call.
 */
using System;

namespace HPS {
/// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/entry/*' />
public class DrawingAttributeControl : Control {

  /// <summary>
  /// Wraps an existing native control without allocating; cMemoryOwn decides whether Dispose
  /// deletes it.
  /// </summary>
  internal DrawingAttributeControl(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

  /// <summary>
  /// Only Dispose calls this, and only while the wrapper owns the native control.
  /// </summary>
  protected internal override void deleteCptr() { HPS_pinvoke.HPS_DrawingAttributeControl_delete(cptr); }

  ~DrawingAttributeControl() { Dispose(); }

  public override void Dispose() {
    // The ownership flag is cleared before deleteCptr and the handle is zeroed afterwards, so the
    // finalizer running after an explicit Dispose deletes nothing a second time; base.Dispose then
    // runs the base class's own disposal.
    lock(this) {
      if(cptr.Handle != System.IntPtr.Zero) {
        if(cMemOwn) { cMemOwn = false; deleteCptr(); }
        cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="constructor__1"]/*' />
  public DrawingAttributeControl(HPS.SegmentKey in_seg) : this(System.IntPtr.Zero, false) { if(in_seg == (HPS.Key)null) return;
    // The control is created against the segment's handle. A null key returns early and leaves a
    // zero handle, which every later call passes on to native code.
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_DrawingAttributeControl_0(HPS.Object.getCPtr(in_seg)); rebind(o, true); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } }
  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="constructor__2"]/*' />
  public DrawingAttributeControl(HPS.DrawingAttributeControl in_that) : this(System.IntPtr.Zero, false) { if(in_that == null) return;
    // A null source returns early, leaving an empty, unowned wrapper rather than a copy.
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_DrawingAttributeControl_1(HPS.Object.getCPtr(in_that)); rebind(o, true); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="Type"]/*' />
  public override HPS.Type Type() {
    // Type and ObjectType both ask the native object, and ShowOverrideInternalColor compares the
    // two of them on a kit to decide whether to recast it.
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_Type(cptr); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return o; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="ObjectType"]/*' />
  public override HPS.Type ObjectType() {
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_ObjectType(cptr); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return o; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetPolygonHandedness"]/*' />
  public DrawingAttributeControl SetPolygonHandedness(HPS.Drawing.Handedness in_handedness) {
    // The enum value is passed as its raw unsigned value. Returning this lets calls chain, such as
    // SetPolygonHandedness(...).SetDepthRange(...), and the exception check runs before the
    // return, so a failing call ends the chain.
    HPS_pinvoke.HPS_DrawingAttributeControl_SetPolygonHandedness(cptr, in_handedness);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetWorldHandedness"]/*' />
  public DrawingAttributeControl SetWorldHandedness(HPS.Drawing.Handedness in_handedness) {
    // Same pattern as the polygon setting, applied to the world handedness attribute.
    HPS_pinvoke.HPS_DrawingAttributeControl_SetWorldHandedness(cptr, in_handedness);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetDepthRange"]/*' />
  public DrawingAttributeControl SetDepthRange(float in_near, float in_far) {
    // Both floats reach the native call as given; nothing on this side checks their range or their
    // order.
    HPS_pinvoke.HPS_DrawingAttributeControl_SetDepthRange(cptr, in_near, in_far);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetFaceDisplacement__1"]/*' />
  public DrawingAttributeControl SetFaceDisplacement(bool in_state, int in_buckets) { HPS_pinvoke.HPS_DrawingAttributeControl_SetFaceDisplacement_0_0(cptr, in_state, in_buckets); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }
  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetFaceDisplacement__2"]/*' />
  public DrawingAttributeControl SetFaceDisplacement(bool in_state) { HPS_pinvoke.HPS_DrawingAttributeControl_SetFaceDisplacement_0_1(cptr, in_state); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }
  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetFaceDisplacement__3"]/*' />
  public DrawingAttributeControl SetFaceDisplacement(int in_buckets) { HPS_pinvoke.HPS_DrawingAttributeControl_SetFaceDisplacement_1(cptr, in_buckets); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetGeneralDisplacement__1"]/*' />
  public DrawingAttributeControl SetGeneralDisplacement(bool in_state, int in_buckets) { HPS_pinvoke.HPS_DrawingAttributeControl_SetGeneralDisplacement_0_0(cptr, in_state, in_buckets); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }
  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetGeneralDisplacement__2"]/*' />
  public DrawingAttributeControl SetGeneralDisplacement(bool in_state) { HPS_pinvoke.HPS_DrawingAttributeControl_SetGeneralDisplacement_0_1(cptr, in_state); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }
  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetGeneralDisplacement__3"]/*' />
  public DrawingAttributeControl SetGeneralDisplacement(int in_buckets) { HPS_pinvoke.HPS_DrawingAttributeControl_SetGeneralDisplacement_1(cptr, in_buckets); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetVertexDisplacement__1"]/*' />
  public DrawingAttributeControl SetVertexDisplacement(bool in_state, int in_buckets) { HPS_pinvoke.HPS_DrawingAttributeControl_SetVertexDisplacement_0_0(cptr, in_state, in_buckets); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }
  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetVertexDisplacement__2"]/*' />
  public DrawingAttributeControl SetVertexDisplacement(bool in_state) { HPS_pinvoke.HPS_DrawingAttributeControl_SetVertexDisplacement_0_1(cptr, in_state); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }
  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetVertexDisplacement__3"]/*' />
  public DrawingAttributeControl SetVertexDisplacement(int in_buckets) { HPS_pinvoke.HPS_DrawingAttributeControl_SetVertexDisplacement_1(cptr, in_buckets); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetVertexDecimation"]/*' />
  public DrawingAttributeControl SetVertexDecimation(float in_zero_to_one) {
    // No range check happens here; whatever float is given reaches the native call, and any error
    // comes back through the pending-exception check.
    HPS_pinvoke.HPS_DrawingAttributeControl_SetVertexDecimation(cptr, in_zero_to_one);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetVertexRandomization"]/*' />
  public DrawingAttributeControl SetVertexRandomization(bool in_state) {
    // Forwards the flag unchanged and returns this for chaining.
    HPS_pinvoke.HPS_DrawingAttributeControl_SetVertexRandomization(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetOverrideInternalColor"]/*' />
  public DrawingAttributeControl SetOverrideInternalColor(HPS.VisibilityKit in_kit) {
    // The kit is passed as its handle, so the native side reads the kit's current settings at the
    // moment of the call.
    HPS_pinvoke.HPS_DrawingAttributeControl_SetOverrideInternalColor(cptr, HPS.Object.getCPtr(in_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetOverlay"]/*' />
  public DrawingAttributeControl SetOverlay(HPS.Drawing.Overlay in_overlay) {
    // The overlay flags are passed as their raw unsigned value.
    HPS_pinvoke.HPS_DrawingAttributeControl_SetOverlay(cptr, in_overlay);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetClipRegion__1"]/*' />
  public DrawingAttributeControl SetClipRegion(HPS.Point[] in_points, HPS.Drawing.ClipSpace in_space, HPS.Drawing.ClipOperation in_operation) { unsafe { fixed (void *ptr0 = in_points) {
    // fixed pins in_points so the garbage collector cannot move it while native code reads it
    // through ptr0, and the length goes along as a ulong. Per the language, an empty array gives a
    // null pointer with a count of 0; a null array makes the in_points.Length read throw
    // NullReferenceException before the native call.
    HPS_pinvoke.HPS_DrawingAttributeControl_SetClipRegion_0_0(cptr, (ulong)in_points.Length, (System.IntPtr)ptr0, in_space, in_operation);
    // The throw happens inside the fixed block, and leaving the block releases the pin.
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } } } return this; }
  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetClipRegion__2"]/*' />
  public DrawingAttributeControl SetClipRegion(HPS.Point[] in_points, HPS.Drawing.ClipSpace in_space) { unsafe { fixed (void *ptr0 = in_points) {
    // Same pinning as the full overload; the native call receives no clip operation argument.
    HPS_pinvoke.HPS_DrawingAttributeControl_SetClipRegion_0_1(cptr, (ulong)in_points.Length, (System.IntPtr)ptr0, in_space);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } } } return this; }
  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetClipRegion__4"]/*' />
  public DrawingAttributeControl SetClipRegion(HPS.Point[] in_points) { unsafe { fixed (void *ptr0 = in_points) {
    // Only the points are sent; space and operation are left to the native call.
    HPS_pinvoke.HPS_DrawingAttributeControl_SetClipRegion_0_2(cptr, (ulong)in_points.Length, (System.IntPtr)ptr0);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } } } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetClipRegion__1"]/*' />
  public DrawingAttributeControl SetClipRegion(HPS.Point[][] in_loops, HPS.Drawing.ClipSpace in_space, HPS.Drawing.ClipOperation in_operation) { HPS.PointArrayArray tmp0 = new HPS.PointArrayArray(in_loops);
    // The jagged loops are turned into a native PointArrayArray, and only its handle reaches the
    // call. For example, two loops of three points become one object that holds both.
    HPS_pinvoke.HPS_DrawingAttributeControl_SetClipRegion_1_0(cptr, tmp0.getCPtr(), in_space, in_operation);
    // tmp0 is disposed before the check, so it is released even when a native error is
    // thrown.
    tmp0.Dispose(); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }
  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetClipRegion__2"]/*' />
  public DrawingAttributeControl SetClipRegion(HPS.Point[][] in_loops, HPS.Drawing.ClipSpace in_space) { HPS.PointArrayArray tmp0 = new HPS.PointArrayArray(in_loops);
    // Same conversion as the full loop overload, without a clip operation.
    HPS_pinvoke.HPS_DrawingAttributeControl_SetClipRegion_1_1(cptr, tmp0.getCPtr(), in_space);
    tmp0.Dispose(); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }
  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetClipRegion__3"]/*' />
  public DrawingAttributeControl SetClipRegion(HPS.Point[][] in_loops) { HPS.PointArrayArray tmp0 = new HPS.PointArrayArray(in_loops);
    // Only the loops are passed; tmp0 is disposed right after the call.
    HPS_pinvoke.HPS_DrawingAttributeControl_SetClipRegion_1_2(cptr, tmp0.getCPtr());
    tmp0.Dispose(); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="SetDeferral"]/*' />
  public DrawingAttributeControl SetDeferral(int in_deferral) {
    // The integer is forwarded unchanged and returns this for chaining.
    HPS_pinvoke.HPS_DrawingAttributeControl_SetDeferral(cptr, in_deferral);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="UnsetPolygonHandedness"]/*' />
  public DrawingAttributeControl UnsetPolygonHandedness() {
    // Each Unset call removes one attribute from the segment through its own native function and
    // returns this, so it can be chained with setters.
    HPS_pinvoke.HPS_DrawingAttributeControl_UnsetPolygonHandedness(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="UnsetWorldHandedness"]/*' />
  public DrawingAttributeControl UnsetWorldHandedness() {
    HPS_pinvoke.HPS_DrawingAttributeControl_UnsetWorldHandedness(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="UnsetDepthRange"]/*' />
  public DrawingAttributeControl UnsetDepthRange() {
    HPS_pinvoke.HPS_DrawingAttributeControl_UnsetDepthRange(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="UnsetFaceDisplacement"]/*' />
  public DrawingAttributeControl UnsetFaceDisplacement() {
    HPS_pinvoke.HPS_DrawingAttributeControl_UnsetFaceDisplacement(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="UnsetGeneralDisplacement"]/*' />
  public DrawingAttributeControl UnsetGeneralDisplacement() {
    HPS_pinvoke.HPS_DrawingAttributeControl_UnsetGeneralDisplacement(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="UnsetVertexDisplacement"]/*' />
  public DrawingAttributeControl UnsetVertexDisplacement() {
    HPS_pinvoke.HPS_DrawingAttributeControl_UnsetVertexDisplacement(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="UnsetVertexDecimation"]/*' />
  public DrawingAttributeControl UnsetVertexDecimation() {
    HPS_pinvoke.HPS_DrawingAttributeControl_UnsetVertexDecimation(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="UnsetVertexRandomization"]/*' />
  public DrawingAttributeControl UnsetVertexRandomization() {
    HPS_pinvoke.HPS_DrawingAttributeControl_UnsetVertexRandomization(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="UnsetOverrideInternalColor"]/*' />
  public DrawingAttributeControl UnsetOverrideInternalColor() {
    HPS_pinvoke.HPS_DrawingAttributeControl_UnsetOverrideInternalColor(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="UnsetOverlay"]/*' />
  public DrawingAttributeControl UnsetOverlay() {
    HPS_pinvoke.HPS_DrawingAttributeControl_UnsetOverlay(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="UnsetDeferral"]/*' />
  public DrawingAttributeControl UnsetDeferral() {
    HPS_pinvoke.HPS_DrawingAttributeControl_UnsetDeferral(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="UnsetClipRegion"]/*' />
  public DrawingAttributeControl UnsetClipRegion() {
    // Clears the clip region whichever overload set it, since all of them target the same
    // attribute.
    HPS_pinvoke.HPS_DrawingAttributeControl_UnsetClipRegion(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="UnsetEverything"]/*' />
  public DrawingAttributeControl UnsetEverything() {
    // One native call clears every attribute this control manages, in place of calling each Unset
    // in turn.
    HPS_pinvoke.HPS_DrawingAttributeControl_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="ShowPolygonHandedness"]/*' />
  public bool ShowPolygonHandedness(out HPS.Drawing.Handedness out_handedness) {
    // The bool is the native result, and out_handedness holds whatever the native call wrote, so
    // read it only after checking the result.
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_ShowPolygonHandedness(cptr, out out_handedness);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return o; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="ShowWorldHandedness"]/*' />
  public bool ShowWorldHandedness(out HPS.Drawing.Handedness out_handedness) {
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_ShowWorldHandedness(cptr, out out_handedness);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return o; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="ShowDepthRange"]/*' />
  public bool ShowDepthRange(out float out_x, out float out_y) {
    // Both floats are filled by the single native call, and the returned bool comes from that call
    // unchanged.
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_ShowDepthRange(cptr, out out_x, out out_y);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return o; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="ShowFaceDisplacement"]/*' />
  public bool ShowFaceDisplacement(out bool out_state, out int out_buckets) {
    // State and bucket count come back together from one native call, mirroring the two-argument
    // SetFaceDisplacement.
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_ShowFaceDisplacement(cptr, out out_state, out out_buckets);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return o; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="ShowGeneralDisplacement"]/*' />
  public bool ShowGeneralDisplacement(out bool out_state, out int out_buckets) {
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_ShowGeneralDisplacement(cptr, out out_state, out out_buckets);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return o; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="ShowVertexDisplacement"]/*' />
  public bool ShowVertexDisplacement(out bool out_state, out int out_buckets) {
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_ShowVertexDisplacement(cptr, out out_state, out out_buckets);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return o; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="ShowVertexDecimation"]/*' />
  public bool ShowVertexDecimation(out float out_zero_to_one) {
    // The float is returned exactly as stored natively; nothing on this side clamps it.
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_ShowVertexDecimation(cptr, out out_zero_to_one);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return o; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="ShowVertexRandomization"]/*' />
  public bool ShowVertexRandomization(out bool out_state) {
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_ShowVertexRandomization(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return o; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="ShowOverrideInternalColor"]/*' />
  public bool ShowOverrideInternalColor(out HPS.VisibilityKit out_kit) { out_kit = new VisibilityKit();
    // A fresh VisibilityKit is made first so the native call can fill it through its handle;
    // out_kit is therefore always assigned, even if an exception follows.
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_ShowOverrideInternalColor(cptr, HPS.Object.getCPtr(out_kit));
    // When the kit's native Type differs from its ObjectType, castObject swaps the wrapper for one
    // that matches the native type before it is returned.
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } if(!(out_kit.Type() == out_kit.ObjectType())) out_kit = (VisibilityKit)global::HPS.hps.HPSInternalTypeCast.castObject(out_kit); return o; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="ShowOverlay"]/*' />
  public bool ShowOverlay(out HPS.Drawing.Overlay out_overlay) {
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_ShowOverlay(cptr, out out_overlay);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return o; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="ShowDeferral"]/*' />
  public bool ShowDeferral(out int out_defer_batch) {
    // The single int comes back from the native call along with its bool result.
    var o = HPS_pinvoke.HPS_DrawingAttributeControl_ShowDeferral(cptr, out out_defer_batch);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return o; }

  /// <include file='include/attributes/fea/drawing_attribute_control.xml' path='class[@name="DrawingAttributeControl"]/method[@name="ShowClipRegion"]/*' />
  public bool ShowClipRegion(out HPS.Point[][] out_loops, out HPS.Drawing.ClipSpace out_space, out HPS.Drawing.ClipOperation out_operation) { unsafe {
    // The loops come back as a raw pointer in res0 alongside space and operation. The
    // pending-error check runs before res0 is wrapped, so on error nothing takes ownership of it
    // here.
    var ret0 = HPS_pinvoke.HPS_DrawingAttributeControl_ShowClipRegion(cptr, out System.IntPtr res0, out out_space, out out_operation);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    // The true flag makes tmp_out_loops own res0. ShowArray fills the managed jagged array from
    // it, and Dispose then releases the native storage, so no native array outlives this call.
    HPS.PointArrayArray tmp_out_loops = new HPS.PointArrayArray(res0, true); tmp_out_loops.ShowArray(out out_loops); tmp_out_loops.Dispose(); return ret0; } }

}
}
