/*
 * Tells listeners that components have been isolated. The bindings' event type casts
 * make one to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class ComponentIsolatedEvent : Event {
  internal ComponentIsolatedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_ComponentIsolatedEvent_delete(cptr);
  }

  ~ComponentIsolatedEvent() {
    Dispose();
  }

  public ComponentIsolatedEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_ComponentIsolatedEvent_ComponentIsolatedEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new ComponentIsolatedEvent(HPS_pinvoke_hps_sprk.HPS_ComponentIsolatedEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
