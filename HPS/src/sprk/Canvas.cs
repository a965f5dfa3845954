/*
 * A canvas: the window that the engine draws into, showing one view as its layout. Factory makes it
 * on an application's window handle.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
public class Canvas : Object {
  internal Canvas(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_Canvas_delete(cptr);
  }

  ~Canvas() {
    Dispose();
  }

  public void AttachViewAsLayout(View in_view) {
    HPS_pinvoke_hps_sprk.HPS_Canvas_AttachViewAsLayout(cptr, getCPtr(in_view, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  /// <summary>
  /// The window's key; its event dispatcher takes the input events injected into the canvas.
  /// </summary>
  public WindowKey GetWindowKey() {
    WindowKey ret = new WindowKey(HPS_pinvoke_hps_sprk.HPS_Canvas_GetWindowKey(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public void Update() {
    HPS_pinvoke_hps_sprk.HPS_Canvas_Update(cptr);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }
}
}
