/*
 * Tells listeners that a model has been detached from its view. The bindings' event type
 * casts make one to learn its class ID and wrap native events of that ID in this class.
 */
using System;

namespace HPS {
public class ModelDetachedEvent : Event {
  internal ModelDetachedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_ModelDetachedEvent_delete(cptr);
  }

  ~ModelDetachedEvent() {
    Dispose();
  }

  public ModelDetachedEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_ModelDetachedEvent_ModelDetachedEvent();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new ModelDetachedEvent(HPS_pinvoke_hps_sprk.HPS_ModelDetachedEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
