/*
 * Wraps a native window-draw event. Its Extent rectangle and DrawTexturedBackground call let a
 * handler paint a texture behind the window's content. A native event is created from a raw
 * pointer, from nothing, or as a copy, and the wrapper is rebound as its owner. Dispose deletes
 * the native event only while the wrapper still owns it, then runs the base class disposal.
 */
using System;

namespace HPS {
/// <include file='include/modeling/draw_window_event.xml' path='class[@name="DrawWindowEvent"]/entry/*' />
public class DrawWindowEvent : DriverEvent {

  internal DrawWindowEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

  protected internal override void deleteCptr() { HPS_pinvoke.HPS_DrawWindowEvent_delete(cptr); }

  ~DrawWindowEvent() { Dispose(); }

  public override void Dispose() {
    // Ownership is cleared before deleteCptr and the handle is zeroed afterwards, so a repeat call
    // from the finalizer finds nothing to delete.
    lock(this) {
      if(cptr.Handle != System.IntPtr.Zero) {
        if(cMemOwn) { cMemOwn = false; deleteCptr(); }
        cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  /// <include file='include/modeling/draw_window_event.xml' path='class[@name="DrawWindowEvent"]/enum[@name="BackgroundTextureFormat"]/*' />
  public enum BackgroundTextureFormat : int {
    /// <summary>
    /// These integers go unchanged to the native background call, so renumbering a member changes
    /// which format the native side receives.
    /// </summary>
    RGBA = 0,
    BGRA = 1,
    ImageExternal = 2,
    LumaChromaPair = 3
  }

  /// <include file='include/modeling/draw_window_event.xml' path='class[@name="DrawWindowEvent"]/property[@name="Extent"]/*' />
  public HPS.IntRectangle Extent {
    // The getter reads the native rectangle into a local through an out argument and returns it;
    // the setter hands the new value over by reference.
    get { HPS.IntRectangle o; HPS_pinvoke.HPS_DrawWindowEvent_Extent_get(cptr, out o); return o; }
    set { HPS_pinvoke.HPS_DrawWindowEvent_Extent_set(cptr, ref value); } }

  /// <include file='include/modeling/draw_window_event.xml' path='class[@name="DrawWindowEvent"]/method[@name="constructor__1"]/*' />
  public DrawWindowEvent(System.IntPtr in_nr) : this(System.IntPtr.Zero, false) {
    // in_nr reaches the native constructor untouched; the wrapper takes ownership of the event
    // that comes back.
    var o = HPS_pinvoke.HPS_DrawWindowEvent_DrawWindowEvent_0_0(in_nr); rebind(o, true); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } }
  /// <include file='include/modeling/draw_window_event.xml' path='class[@name="DrawWindowEvent"]/method[@name="constructor__2"]/*' />
  public DrawWindowEvent() : this(System.IntPtr.Zero, false) {
    var o = HPS_pinvoke.HPS_DrawWindowEvent_DrawWindowEvent_0_1(); rebind(o, true); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } }
  /// <include file='include/modeling/draw_window_event.xml' path='class[@name="DrawWindowEvent"]/method[@name="constructor__3"]/*' />
  public DrawWindowEvent(HPS.DrawWindowEvent in_that) : this(System.IntPtr.Zero, false) { if(in_that == null) return;
    // A null source returns early and leaves an empty, unowned wrapper whose handle stays zero.
    var o = HPS_pinvoke.HPS_DrawWindowEvent_DrawWindowEvent_1(HPS.DriverEvent.getCPtr(in_that)); rebind(o, true); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } }
  /// <include file='include/modeling/draw_window_event.xml' path='class[@name="DrawWindowEvent"]/method[@name="DrawTexturedBackground"]/*' />
  public void DrawTexturedBackground(System.IntPtr in_texture, HPS.DrawWindowEvent.BackgroundTextureFormat in_format, HPS.MatrixKit in_matrix, HPS.IntRectangle in_extent) {
    // in_texture is forwarded as a raw pointer and in_format tells the native side how to read it.
    // The matrix travels as its handle and the extent by reference.
    HPS_pinvoke.HPS_DrawWindowEvent_DrawTexturedBackground(cptr, in_texture, in_format, HPS.MatrixKit.getCPtr(in_matrix), ref in_extent);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } }

  /// <include file='include/modeling/draw_window_event.xml' path='class[@name="DrawWindowEvent"]/method[@name="GetClassID"]/*' />
  public System.IntPtr GetClassID() {
    // No instance handle is passed, so the state of this wrapper, even after disposal, plays no
    // part in the call.
    return HPS_pinvoke.HPS_DrawWindowEvent_GetClassID(); }

}
}
