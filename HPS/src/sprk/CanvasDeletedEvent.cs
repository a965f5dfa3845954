/*
 * Tells listeners that a canvas has been deleted. The bindings' event type casts make
 * one to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class CanvasDeletedEvent : Event {
  internal CanvasDeletedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_CanvasDeletedEvent_delete(cptr);
  }

  ~CanvasDeletedEvent() {
    Dispose();
  }

  public CanvasDeletedEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_CanvasDeletedEvent_CanvasDeletedEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new CanvasDeletedEvent(HPS_pinvoke_hps_sprk.HPS_CanvasDeletedEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
