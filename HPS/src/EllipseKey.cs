/*
 * Wraps a native key for an ellipse held in the scene, defined by a center point and points for
 * its major and minor axes. Whole definitions move through kits: Set and Consume pass an
 * EllipseKit's handle to the native side, and Show fills a fresh kit from the key. Single-field
 * setters return this, so calls chain, as in key.SetCenter(c).SetMajor(m).SetMinor(n). Each native
 * call is followed by a check that throws any error the native library left pending.
 */
using System.Runtime.InteropServices;

namespace HPS {
public class EllipseKey : GeometryKey {
  internal EllipseKey(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_EllipseKey_delete(cptr);
  }

  ~EllipseKey() {
    Dispose();
  }

  /// <summary>
  /// Clearing cMemOwn before deleteCptr and zeroing the handle afterwards mean a second Dispose,
  /// including the one the finalizer makes, deletes nothing more.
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

  /// <summary>
  /// The native key is created first and rebound as owned before the pending-error check. If
  /// creation failed with a non-zero handle, that handle still belongs to this wrapper for Dispose
  /// to release.
  /// </summary>
  public EllipseKey() : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr newcptr = HPS_pinvoke.HPS_EllipseKey_EllipseKey_0();
    rebind(newcptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public EllipseKey(Key in_that) : this(global::System.IntPtr.Zero, false) {
    // A null source leaves this key on the zero handle without a native call.
    if (in_that == null) return;
    global::System.IntPtr newcptr = HPS_pinvoke.HPS_EllipseKey_EllipseKey_1(Object.getCPtr(in_that, false));
    rebind(newcptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public EllipseKey(EllipseKey in_that) : this(global::System.IntPtr.Zero, false) {
    if (in_that == null) return;
    global::System.IntPtr newcptr = HPS_pinvoke.HPS_EllipseKey_EllipseKey_2(EllipseKey.getCPtr(in_that, false));
    rebind(newcptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override Type ObjectType() {
    Type __ret = HPS_pinvoke.HPS_EllipseKey_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  /// <summary>
  /// Consume and Set both pass only the kit's native handle. What each does to the kit's contents
  /// is decided on the native side.
  /// </summary>
  public void Consume(EllipseKit in_kit) {
    HPS_pinvoke.HPS_EllipseKey_Consume(cptr, EllipseKit.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void Set(EllipseKit in_kit) {
    HPS_pinvoke.HPS_EllipseKey_Set(cptr, EllipseKit.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void Show(out EllipseKit out_kit) {
    out_kit = new EllipseKit();
    HPS_pinvoke.HPS_EllipseKey_Show(cptr, EllipseKit.getCPtr(out_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // out_kit is always a new kit that the native side filled. When its Type() differs from its
    // ObjectType(), it is replaced by whatever HPSInternalTypeCast.castObject returns, cast to
    // EllipseKit.
    if (out_kit.Type() != out_kit.ObjectType()) out_kit = (EllipseKit)hps.HPSInternalTypeCast.castObject(out_kit);
  }

  public EllipseKey SetCenter(Point in_center) {
    HPS_pinvoke.HPS_EllipseKey_SetCenter(cptr, ref in_center);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipseKey SetMajor(Point in_major) {
    HPS_pinvoke.HPS_EllipseKey_SetMajor(cptr, ref in_major);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipseKey SetMinor(Point in_minor) {
    HPS_pinvoke.HPS_EllipseKey_SetMinor(cptr, ref in_minor);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// ShowCenter, ShowMajor and ShowMinor return the native bool unchanged. The out point is always
  /// assigned, so check the result before trusting it.
  /// </summary>
  public bool ShowCenter(out Point out_center) {
    bool __ret = HPS_pinvoke.HPS_EllipseKey_ShowCenter(cptr, out out_center);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public bool ShowMajor(out Point out_major) {
    bool __ret = HPS_pinvoke.HPS_EllipseKey_ShowMajor(cptr, out out_major);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public bool ShowMinor(out Point out_minor) {
    bool __ret = HPS_pinvoke.HPS_EllipseKey_ShowMinor(cptr, out out_minor);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

}

}
