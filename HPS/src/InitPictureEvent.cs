/*
 * Wraps a native init-picture driver event, sent before a driver starts drawing a picture; the
 * driver event cast turns a general DriverEvent with its class ID into this wrapper. The
 * constructor creates the native object and takes ownership of it, and Dispose frees that object
 * once.
 */
using System.Runtime.InteropServices;

namespace HPS
{
public class InitPictureEvent : DriverEvent {
  internal InitPictureEvent(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_InitPictureEvent_delete(cptr);
  }

  ~InitPictureEvent() {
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

  public InitPictureEvent() : this(System.IntPtr.Zero, false) {
    nint a = HPS_pinvoke.HPS_InitPictureEvent_InitPictureEvent_0();
    rebind(a, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }
}
}
