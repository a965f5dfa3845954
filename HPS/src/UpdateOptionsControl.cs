/*
 * Edits the redraw options of one window, its update type and time limit, through a native control
 * object. The constructor binds to a window key. Each setter or unsetter changes one option on the
 * native side and returns the same control for chaining. The Show methods return the native call's
 * bool and write the value through an out parameter, and every call rethrows any native error left
 * pending.
 */
namespace HPS {

using System;

public class UpdateOptionsControl : Control {
  internal UpdateOptionsControl(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_UpdateOptionsControl_delete(cptr);
  }

  ~UpdateOptionsControl() {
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

  public UpdateOptionsControl(HPS.WindowKey in_window) : this(global::System.IntPtr.Zero, false) {
    // A null window leaves the control with a zero handle, and every later call passes that zero
    // handle to native code.
    if (in_window == (HPS.WindowKey)null) return;
    global::System.IntPtr ret_cptr = HPS_pinvoke.HPS_UpdateOptionsControl_UpdateOptionsControl_0(Object.getCPtr(in_window, false));
    rebind(ret_cptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public UpdateOptionsControl(HPS.UpdateOptionsControl in_that) : this(global::System.IntPtr.Zero, false) {
    if (in_that == (HPS.UpdateOptionsControl)null) return;
    global::System.IntPtr ret_cptr = HPS_pinvoke.HPS_UpdateOptionsControl_UpdateOptionsControl_1(Object.getCPtr(in_that, false));
    rebind(ret_cptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override HPS.Type Type() {
      HPS.Type ret_val = HPS_pinvoke.HPS_UpdateOptionsControl_Type(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret_val;
  }

  public override HPS.Type ObjectType() {
      HPS.Type ret_val = HPS_pinvoke.HPS_UpdateOptionsControl_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret_val;
  }

  public
  HPS.UpdateOptionsControl SetUpdateType(HPS.Window.UpdateType in_type) {
      HPS_pinvoke.HPS_UpdateOptionsControl_SetUpdateType(cptr, in_type);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
  }

  public
  HPS.UpdateOptionsControl SetTimeLimit(double in_time_limit) {
      // The time limit is passed through unchanged with no range check here, so values such as
      // zero or negative reach native code as given.
      HPS_pinvoke.HPS_UpdateOptionsControl_SetTimeLimit(cptr, (double)in_time_limit);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
  }

  public
  HPS.UpdateOptionsControl UnsetUpdateType() {
      HPS_pinvoke.HPS_UpdateOptionsControl_UnsetUpdateType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
  }

  public
  HPS.UpdateOptionsControl UnsetTimeLimit() {
      HPS_pinvoke.HPS_UpdateOptionsControl_UnsetTimeLimit(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
  }

  /// <summary>
  /// Clears both the update type and the time limit in one native call.
  /// </summary>
  public
  HPS.UpdateOptionsControl UnsetEverything() {
      HPS_pinvoke.HPS_UpdateOptionsControl_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
  }

  public
  bool ShowUpdateType(out HPS.Window.UpdateType out_type) {
      // out_type is written by the native call, and the returned bool is that call's own result.
      bool ret_val = HPS_pinvoke.HPS_UpdateOptionsControl_ShowUpdateType(cptr, out out_type);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret_val;
  }

  public
  bool ShowTimeLimit(out double out_time_limit) {
      bool ret_val = HPS_pinvoke.HPS_UpdateOptionsControl_ShowTimeLimit(cptr, out out_time_limit);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret_val;
  }
}

}
