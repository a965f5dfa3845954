/*
 * Tells listeners that components have been highlighted or unhighlighted. The event type casts of
 * the bindings make one to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class ComponentHighlightEvent : Event {
  internal ComponentHighlightEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_ComponentHighlightEvent_delete(cptr);
  }

  ~ComponentHighlightEvent() {
    Dispose();
  }

  public ComponentHighlightEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_ComponentHighlightEvent_ComponentHighlightEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new ComponentHighlightEvent(HPS_pinvoke_hps_sprk.HPS_ComponentHighlightEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
