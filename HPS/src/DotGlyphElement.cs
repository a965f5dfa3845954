/*
 * Wraps a native dot glyph element. Each public constructor asks the native library for a new
 * object and rebinds this wrapper to it as owner, and SetPoint and ShowPoint pass the glyph point
 * across. After every native call the wrapper checks HPSPendingException and rethrows any error
 * the native side recorded, so a failure surfaces as a managed exception at the call that caused
 * it. Disposal deletes the native object only while this wrapper still owns it, and then hands on
 * to the base class.
 */
using System;

namespace HPS {
/// <include file='include/glyph_element/dot_glyph_element.xml' path='class[@name="DotGlyphElement"]/entry/*' />
public class DotGlyphElement : GlyphElement {

  /// <summary>
  /// Wraps an existing native pointer without allocating anything; cMemoryOwn decides whether
  /// Dispose later deletes it, so pass false for objects that are owned elsewhere.
  /// </summary>
  internal DotGlyphElement(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

  /// <summary>
  /// Called only from Dispose and only while cMemOwn is true, so an object this wrapper does not
  /// own is never deleted here.
  /// </summary>
  protected internal override void deleteCptr() { HPS_pinvoke.HPS_DotGlyphElement_delete(cptr); }

  ~DotGlyphElement() { Dispose(); }

  public override void Dispose() {
    // The lock keeps the finalizer and an explicit call from overlapping. cMemOwn is cleared
    // before deleteCptr and the handle is then zeroed, so a second Dispose skips the block and
    // never deletes the same native object twice.
    lock(this) {
      if(cptr.Handle != System.IntPtr.Zero) {
        if(cMemOwn) { cMemOwn = false; deleteCptr(); }
        cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <include file='include/glyph_element/dot_glyph_element.xml' path='class[@name="DotGlyphElement"]/method[@name="constructor__1"]/*' />
  public DotGlyphElement() : this(System.IntPtr.Zero, false) {
    // Chaining to the internal constructor starts from a zero, unowned handle, so rebind has
    // nothing to release and takes ownership of the new native object before the pending-error
    // check runs.
    var o = HPS_pinvoke.HPS_DotGlyphElement_DotGlyphElement_0(); rebind(o, true); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } }
  /// <include file='include/glyph_element/dot_glyph_element.xml' path='class[@name="DotGlyphElement"]/method[@name="constructor__2"]/*' />
  public DotGlyphElement(HPS.GlyphElement in_that) : this(System.IntPtr.Zero, false) { if(in_that == (HPS.GlyphElement)null) return;
    // A null source returns early and leaves a wrapper with a zero handle that owns nothing; every
    // later call then passes that zero handle to native code.
    var o = HPS_pinvoke.HPS_DotGlyphElement_DotGlyphElement_1(HPS.Object.getCPtr(in_that)); rebind(o, true); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } }
  /// <include file='include/glyph_element/dot_glyph_element.xml' path='class[@name="DotGlyphElement"]/method[@name="constructor__3"]/*' />
  public DotGlyphElement(HPS.DotGlyphElement in_that) : this(System.IntPtr.Zero, false) { if(in_that == (HPS.GlyphElement)null) return;
    var o = HPS_pinvoke.HPS_DotGlyphElement_DotGlyphElement_2(HPS.Object.getCPtr(in_that)); rebind(o, true); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } }
  /// <include file='include/glyph_element/dot_glyph_element.xml' path='class[@name="DotGlyphElement"]/method[@name="constructor__4"]/*' />
  public DotGlyphElement(HPS.GlyphPoint in_point) : this(System.IntPtr.Zero, false) {
    var o = HPS_pinvoke.HPS_DotGlyphElement_DotGlyphElement_3(ref in_point); rebind(o, true); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } }

  /// <include file='include/glyph_element/dot_glyph_element.xml' path='class[@name="DotGlyphElement"]/method[@name="ObjectType"]/*' />
  public override HPS.Type ObjectType() {
    // The type comes from the native object rather than the managed class, so it reflects what the
    // handle actually points at.
    var o = HPS_pinvoke.HPS_DotGlyphElement_ObjectType(cptr); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return o; }

  /// <include file='include/glyph_element/dot_glyph_element.xml' path='class[@name="DotGlyphElement"]/method[@name="SetPoint"]/*' />
  public void SetPoint(HPS.GlyphPoint in_point) {
    HPS_pinvoke.HPS_DotGlyphElement_SetPoint(cptr, ref in_point);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } }

  /// <include file='include/glyph_element/dot_glyph_element.xml' path='class[@name="DotGlyphElement"]/method[@name="ShowPoint"]/*' />
  public bool ShowPoint(out HPS.GlyphPoint out_point) {
    // The returned bool comes straight from the native call, and out_point holds whatever that
    // call wrote.
    var o = HPS_pinvoke.HPS_DotGlyphElement_ShowPoint(cptr, out out_point);
    if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return o; }

}
}
