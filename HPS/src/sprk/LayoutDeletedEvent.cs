/*
 * Tells listeners that a layout has been deleted. The bindings' event type casts make
 * one to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class LayoutDeletedEvent : Event {
  internal LayoutDeletedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_LayoutDeletedEvent_delete(cptr);
  }

  ~LayoutDeletedEvent() {
    Dispose();
  }

  public LayoutDeletedEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_LayoutDeletedEvent_LayoutDeletedEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new LayoutDeletedEvent(HPS_pinvoke_hps_sprk.HPS_LayoutDeletedEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
