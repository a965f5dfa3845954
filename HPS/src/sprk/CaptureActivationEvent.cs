/*
 * Tells listeners that a capture has been activated. The bindings' event type casts make
 * one to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class CaptureActivationEvent : Event {
  internal CaptureActivationEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_CaptureActivationEvent_delete(cptr);
  }

  ~CaptureActivationEvent() {
    Dispose();
  }

  public CaptureActivationEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_CaptureActivationEvent_CaptureActivationEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new CaptureActivationEvent(HPS_pinvoke_hps_sprk.HPS_CaptureActivationEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
