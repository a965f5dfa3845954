/*
 * Wraps a native input event, the common base of the mouse, keyboard and touch events that a
 * window's event dispatcher hands to operators. The constructor binds a new native event that this
 * wrapper owns; Clone and Equals are answered on the native side, and the derived events override
 * Equals(InputEvent) with their own comparison. Dispose frees the native event only while owned.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class InputEvent : Event {
  internal InputEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_InputEvent_delete(cptr);
  }

  ~InputEvent() {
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

  public InputEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke.HPS_InputEvent_InputEvent_0();
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// The result is a new wrapper that owns the native copy.
  /// </summary>
  public override Event Clone() {
    Event ret = new InputEvent(HPS_pinvoke.HPS_InputEvent_Clone(cptr), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Passes the other event's pointer without taking ownership; the native side compares.
  /// </summary>
  public virtual bool Equals(InputEvent in_that) {
    bool ret = HPS_pinvoke.HPS_InputEvent_Equals(cptr, Event.getCPtr(in_that, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
}

}
