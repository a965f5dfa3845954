/*
 * Tells listeners that the camera of a view has changed; operators inject it into the database's
 * event dispatcher after they move a camera. The event type casts make an empty one for its class
 * ID.
 */
using System;

namespace HPS {
public class CameraChangedEvent : Event {
  internal CameraChangedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_CameraChangedEvent_delete(cptr);
  }

  ~CameraChangedEvent() {
    Dispose();
  }

  public CameraChangedEvent() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_CameraChangedEvent_CameraChangedEvent_0();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public CameraChangedEvent(View in_view) : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_CameraChangedEvent_CameraChangedEvent_1(Object.getCPtr(in_view, false));
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public override Event Clone() {
    Event ret = new CameraChangedEvent(HPS_pinvoke_hps_sprk.HPS_CameraChangedEvent_Clone(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
