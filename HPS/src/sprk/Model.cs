/*
 * A model: the segment that holds a scene's geometry, shown by every view it is attached to. The
 * public constructor makes an empty model for Show methods to fill; Factory.CreateModel makes a
 * working one.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
public class Model : Object {
  internal Model(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_Model_delete(cptr);
  }

  ~Model() {
    Dispose();
  }

  public Model() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_Model_Model();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public SegmentKey GetSegmentKey() {
    SegmentKey ret = new SegmentKey(HPS_pinvoke_hps_sprk.HPS_Model_GetSegmentKey(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
