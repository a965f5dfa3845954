/*
 * Tells listeners that a model has been deleted. The bindings' event type casts make one
 * to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class ModelDeletedEvent : Event {
  internal ModelDeletedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_ModelDeletedEvent_delete(cptr);
  }

  ~ModelDeletedEvent() {
    Dispose();
  }

  public ModelDeletedEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_ModelDeletedEvent_ModelDeletedEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new ModelDeletedEvent(HPS_pinvoke_hps_sprk.HPS_ModelDeletedEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
