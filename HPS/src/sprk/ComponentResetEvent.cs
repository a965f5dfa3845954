/*
 * Tells listeners that the visibility of components has been reset. The event type casts of parts
 * 003 and 004 make one to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class ComponentResetEvent : Event {
  internal ComponentResetEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_ComponentResetEvent_delete(cptr);
  }

  ~ComponentResetEvent() {
    Dispose();
  }

  public ComponentResetEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_ComponentResetEvent_ComponentResetEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new ComponentResetEvent(HPS_pinvoke_hps_sprk.HPS_ComponentResetEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
