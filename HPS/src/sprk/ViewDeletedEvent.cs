/*
 * Tells listeners that a view has been deleted. The bindings' event type casts make one
 * to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class ViewDeletedEvent : Event {
  internal ViewDeletedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_ViewDeletedEvent_delete(cptr);
  }

  ~ViewDeletedEvent() {
    Dispose();
  }

  public ViewDeletedEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_ViewDeletedEvent_ViewDeletedEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new ViewDeletedEvent(HPS_pinvoke_hps_sprk.HPS_ViewDeletedEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
