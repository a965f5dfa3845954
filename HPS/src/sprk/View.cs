/*
 * A view: the camera segment that a canvas shows, with the model attached beneath it and the stack
 * of operators that turn input into camera and selection changes. The public constructor makes an
 * empty view for Show methods to fill; Factory.CreateView makes a working one.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
public class View : Object {
  internal View(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_View_delete(cptr);
  }

  ~View() {
    Dispose();
  }

  public View() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke_hps_sprk.HPS_View_View();
    rebind(ret, true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public void AttachModel(Model in_model) {
    HPS_pinvoke_hps_sprk.HPS_View_AttachModel(cptr, getCPtr(in_model, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public SegmentKey GetSegmentKey() {
    SegmentKey ret = new SegmentKey(HPS_pinvoke_hps_sprk.HPS_View_GetSegmentKey(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public PortfolioKey GetPortfolioKey() {
    PortfolioKey ret = new PortfolioKey(HPS_pinvoke_hps_sprk.HPS_View_GetPortfolioKey(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public OperatorControl GetOperatorControl() {
    OperatorControl ret = new OperatorControl(HPS_pinvoke_hps_sprk.HPS_View_GetOperatorControl(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Sets the view's camera to show all of its scene.
  /// </summary>
  public void FitWorld() {
    HPS_pinvoke_hps_sprk.HPS_View_FitWorld(cptr);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public void Update() {
    HPS_pinvoke_hps_sprk.HPS_View_Update(cptr);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }
}
}
