/*
 * A model imported from a CAD file, as HandlesOperator takes and gives it back.
 */
using System;

namespace HPS {
public class CADModel : Object {
  internal CADModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_CADModel_delete(cptr);
  }

  ~CADModel() {
    Dispose();
  }
}
}
