/*
 * Tells listeners that a smooth camera transition has ended. The bindings' event type
 * casts make one to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class SmoothTransitionCompleteEvent : Event {
  internal SmoothTransitionCompleteEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_SmoothTransitionCompleteEvent_delete(cptr);
  }

  ~SmoothTransitionCompleteEvent() {
    Dispose();
  }

  public SmoothTransitionCompleteEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new SmoothTransitionCompleteEvent(HPS_pinvoke_hps_sprk.HPS_SmoothTransitionCompleteEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
