/*
 * Tells listeners that a view has been detached from its layout. The bindings' event type
 * casts make one to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class ViewDetachedEvent : Event {
  internal ViewDetachedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_ViewDetachedEvent_delete(cptr);
  }

  ~ViewDetachedEvent() {
    Dispose();
  }

  public ViewDetachedEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_ViewDetachedEvent_ViewDetachedEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new ViewDetachedEvent(HPS_pinvoke_hps_sprk.HPS_ViewDetachedEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
