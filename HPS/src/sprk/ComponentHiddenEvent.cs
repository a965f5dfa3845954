/*
 * Tells listeners that components have been hidden. The bindings' event type casts make
 * one to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class ComponentHiddenEvent : Event {
  internal ComponentHiddenEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_ComponentHiddenEvent_delete(cptr);
  }

  ~ComponentHiddenEvent() {
    Dispose();
  }

  public ComponentHiddenEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_ComponentHiddenEvent_ComponentHiddenEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new ComponentHiddenEvent(HPS_pinvoke_hps_sprk.HPS_ComponentHiddenEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
