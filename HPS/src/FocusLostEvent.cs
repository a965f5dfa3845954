/*
 * Wraps a native focus-lost event, sent when a window loses the input focus; the event
 * dispatcher's cast turns a general Event with its class ID into this wrapper. The constructor
 * binds a new native event that this wrapper owns; Clone gives a wrapper that owns the native
 * copy, and Dispose frees the native event only while owned.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class FocusLostEvent : Event {
  internal FocusLostEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_FocusLostEvent_delete(cptr);
  }

  ~FocusLostEvent() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public FocusLostEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke.HPS_FocusLostEvent_FocusLostEvent_0();
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new FocusLostEvent(HPS_pinvoke.HPS_FocusLostEvent_Clone(cptr), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
}

}
