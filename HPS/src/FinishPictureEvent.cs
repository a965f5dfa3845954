/*
 * Wraps a native finish-picture driver event. Its constructors create the native object and take
 * ownership of it, and Dispose frees that object once.
 */
using System.Runtime.InteropServices;

namespace HPS
{
public class FinishPictureEvent : DriverEvent {
  internal FinishPictureEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_FinishPictureEvent_delete(cptr);
  }

  ~FinishPictureEvent() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != System.IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public FinishPictureEvent(nint in_nr) : this(System.IntPtr.Zero, false) {
    // in_nr is passed straight to native construction, and this wrapper owns the resulting object.
    nint a = HPS_pinvoke.HPS_FinishPictureEvent_FinishPictureEvent_0_0(in_nr);
    rebind(a, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public FinishPictureEvent() : this(System.IntPtr.Zero, false) {
    nint a = HPS_pinvoke.HPS_FinishPictureEvent_FinishPictureEvent_0_1();
    rebind(a, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public FinishPictureEvent(FinishPictureEvent in_that) : this(System.IntPtr.Zero, false) {
    // A null source leaves a wrapper with a zero handle. Otherwise the source pointer is read
    // through DriverEvent.getCPtr, the base type's accessor.
    if (in_that == null) return;
    nint a = HPS_pinvoke.HPS_FinishPictureEvent_FinishPictureEvent_1(DriverEvent.getCPtr(in_that, false));
    rebind(a, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public nint GetClassID() {
    // Never reads cptr, so every instance returns the same value. No pending-exception check
    // follows this call.
    nint ret = HPS_pinvoke.HPS_FinishPictureEvent_GetClassID();
    return ret;
  }

}
}
