/*
 * Wraps a native handle on one pending redraw, so callers can block until it ends, cancel it, or
 * read how it ended. Wait and Cancel return the same notifier, so a chain such as Wait().Status()
 * reads the final status. Every call rethrows any native error left pending.
 */
namespace HPS {

using System;

public class UpdateNotifier : Object {
  internal UpdateNotifier(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_UpdateNotifier_delete(cptr);
  }

  ~UpdateNotifier() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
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

  public UpdateNotifier() : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr ret_cptr = HPS_pinvoke.HPS_UpdateNotifier_UpdateNotifier_0();
    rebind(ret_cptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public UpdateNotifier(HPS.UpdateNotifier in_that) : this(global::System.IntPtr.Zero, false) {
    // A null source leaves a zero handle and no native notifier behind this wrapper.
    if (in_that == (HPS.UpdateNotifier)null) return;
    global::System.IntPtr ret_cptr = HPS_pinvoke.HPS_UpdateNotifier_UpdateNotifier_1(Object.getCPtr(in_that, false));
    rebind(ret_cptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override HPS.Type ObjectType() {
      HPS.Type ret_val = HPS_pinvoke.HPS_UpdateNotifier_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret_val;
  }

  public
  void Assign(HPS.UpdateNotifier in_that) {
      // Copies the native state of in_that into this existing native object without rebinding the
      // wrapper, so ownership of this handle is unchanged.
      HPS_pinvoke.HPS_UpdateNotifier_Assign(cptr, Object.getCPtr(in_that, false));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public
  HPS.UpdateNotifier Wait() {
      HPS_pinvoke.HPS_UpdateNotifier_Wait(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
  }

  public
  HPS.UpdateNotifier Cancel() {
      HPS_pinvoke.HPS_UpdateNotifier_Cancel(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
  }

  public
  HPS.Window.UpdateStatus Status() {
      // The status is read from the native side on every call and is not cached in the wrapper.
      HPS.Window.UpdateStatus ret_val = HPS_pinvoke.HPS_UpdateNotifier_Status(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret_val;
  }
}

}
