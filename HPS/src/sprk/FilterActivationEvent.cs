/*
 * Tells listeners that a filter has been activated or deactivated. The event type casts of parts
 * 003 and 004 make one to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class FilterActivationEvent : Event {
  internal FilterActivationEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_FilterActivationEvent_delete(cptr);
  }

  ~FilterActivationEvent() {
    Dispose();
  }

  public FilterActivationEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_FilterActivationEvent_FilterActivationEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new FilterActivationEvent(HPS_pinvoke_hps_sprk.HPS_FilterActivationEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
