/*
 * Tells listeners that components have been shown. The bindings' event type casts make
 * one to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class ComponentShownEvent : Event {
  internal ComponentShownEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_ComponentShownEvent_delete(cptr);
  }

  ~ComponentShownEvent() {
    Dispose();
  }

  public ComponentShownEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_ComponentShownEvent_ComponentShownEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new ComponentShownEvent(HPS_pinvoke_hps_sprk.HPS_ComponentShownEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
