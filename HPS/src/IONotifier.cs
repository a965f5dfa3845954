/*
 * Wraps a native notifier for a background file load, so callers can block until the load ends,
 * poll its result and progress, or cancel it. Each method forwards to native code through cptr and
 * throws any error the native side left pending. The wrapper frees its native object on Dispose
 * only when it owns it, and only once.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
public class IONotifier : Object
{
  internal IONotifier(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}


  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_IONotifier_delete(cptr);
  }

  ~IONotifier() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle is zeroed after it, so a later finalizer
  /// run frees nothing twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public IONotifier() : this(IntPtr.Zero, false) {

    IntPtr ret = HPS_pinvoke.HPS_IONotifier_IONotifier_0();
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  /// <summary>
  /// A null source leaves an empty wrapper with a zero handle that owns nothing.
  /// </summary>
  public IONotifier(IONotifier in_that) : this(IntPtr.Zero, false) {
    if(in_that == null) return;
    IntPtr ret = HPS_pinvoke.HPS_IONotifier_IONotifier_1(getCPtr(in_that));
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  public override HPS.Type ObjectType() {
    HPS.Type ret = HPS_pinvoke.HPS_IONotifier_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  public void Assign(IONotifier in_that) {
    HPS_pinvoke.HPS_IONotifier_Assign(cptr, getCPtr(in_that));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  /// <summary>
  /// Returns this rather than a result, so further calls can be chained onto the same notifier.
  /// </summary>
  public IONotifier Wait() {
    HPS_pinvoke.HPS_IONotifier_Wait(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public IOResult Status() {
    IOResult ret = HPS_pinvoke.HPS_IONotifier_Status_0(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Works like the parameterless Status, and the same native call also writes the reported
  /// progress into out_percent_complete.
  /// </summary>
  public IOResult Status(out float out_percent_complete) {
    IOResult ret = HPS_pinvoke.HPS_IONotifier_Status_1(cptr, out out_percent_complete);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Also returns this, so the same notifier can be used again in the same expression.
  /// </summary>
  public IONotifier Cancel() {
    HPS_pinvoke.HPS_IONotifier_Cancel(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
}
}
