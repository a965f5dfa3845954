/*
 * Wraps a native glyph element that describes an ellipse by two corners of its box, the lower left
 * and the upper right. Every public constructor first binds to a zero handle and then rebinds to a
 * native object that it creates and owns. Setters and show calls pass that handle and the points
 * to the native library. After each native call the wrapper throws any error the native side left
 * pending. Dispose frees the native object only while this wrapper still owns it.
 */
using System.Runtime.InteropServices;

namespace HPS {
public class EllipseGlyphElement : GlyphElement {
  internal EllipseGlyphElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_EllipseGlyphElement_delete(cptr);
  }

  /// <summary>
  /// The finalizer runs Dispose, so Dispose must cope with a wrapper that owns nothing or was
  /// already disposed.
  /// </summary>
  ~EllipseGlyphElement() {
    Dispose();
  }

  /// <summary>
  /// The lock is held for the whole method, and the ownership flag is cleared before deleting. A
  /// repeated call, whether explicit or from the finalizer, then finds a zero handle and skips the
  /// delete.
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

  public EllipseGlyphElement() : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr newcptr = HPS_pinvoke.HPS_EllipseGlyphElement_EllipseGlyphElement_0();
    rebind(newcptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public EllipseGlyphElement(GlyphElement in_that) : this(global::System.IntPtr.Zero, false) {
    // A null source returns early, leaving this wrapper on the zero handle with no native object,
    // instead of throwing.
    if (in_that == null) return;
    global::System.IntPtr newcptr = HPS_pinvoke.HPS_EllipseGlyphElement_EllipseGlyphElement_1(Object.getCPtr(in_that, false));
    rebind(newcptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public EllipseGlyphElement(EllipseGlyphElement in_that) : this(global::System.IntPtr.Zero, false) {
    if (in_that == null) return;
    global::System.IntPtr newcptr = HPS_pinvoke.HPS_EllipseGlyphElement_EllipseGlyphElement_2(EllipseGlyphElement.getCPtr(in_that, false));
    rebind(newcptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public EllipseGlyphElement(GlyphPoint in_lower_left, GlyphPoint in_upper_right) : this(global::System.IntPtr.Zero, false) {
    // The corner points go to the native side by ref rather than by handle, unlike the shape
    // element's points. Both corners are set in one call.
    global::System.IntPtr newcptr = HPS_pinvoke.HPS_EllipseGlyphElement_EllipseGlyphElement_3(ref in_lower_left, ref in_upper_right);
    rebind(newcptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override Type ObjectType() {
    Type __ret = HPS_pinvoke.HPS_EllipseGlyphElement_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public void SetLowerLeft(GlyphPoint in_point) {
    HPS_pinvoke.HPS_EllipseGlyphElement_SetLowerLeft(cptr, ref in_point);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void SetUpperRight(GlyphPoint in_point) {
    HPS_pinvoke.HPS_EllipseGlyphElement_SetUpperRight(cptr, ref in_point);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void SetPoints(GlyphPoint in_lower_left, GlyphPoint in_upper_right) {
    HPS_pinvoke.HPS_EllipseGlyphElement_SetPoints(cptr, ref in_lower_left, ref in_upper_right);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// The bool is taken straight from the native call. C# makes out_point assigned either way, so
  /// callers should test the result before using the point.
  /// </summary>
  public bool ShowLowerLeft(out GlyphPoint out_point) {
    bool __ret = HPS_pinvoke.HPS_EllipseGlyphElement_ShowLowerLeft(cptr, out out_point);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public bool ShowUpperRight(out GlyphPoint out_point) {
    bool __ret = HPS_pinvoke.HPS_EllipseGlyphElement_ShowUpperRight(cptr, out out_point);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

}

}
