/*
 * Tells listeners that a layout has been detached from its canvas. The event type casts of parts
 * 003 and 004 make one to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class LayoutDetachedEvent : Event {
  internal LayoutDetachedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_LayoutDetachedEvent_delete(cptr);
  }

  ~LayoutDetachedEvent() {
    Dispose();
  }

  public LayoutDetachedEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_LayoutDetachedEvent_LayoutDetachedEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new LayoutDetachedEvent(HPS_pinvoke_hps_sprk.HPS_LayoutDetachedEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
