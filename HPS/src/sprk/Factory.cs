/*
 * Makes the sprockets objects that an application starts from: a canvas on its window, a view and a
 * model.
 */
using System;

namespace HPS {
public class Factory {
  public static Canvas CreateCanvas(IntPtr in_window_handle) {
    Canvas ret = new Canvas(HPS_pinvoke_hps_sprk.HPS_Factory_CreateCanvas(in_window_handle), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public static View CreateView() {
    View ret = new View(HPS_pinvoke_hps_sprk.HPS_Factory_CreateView(), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public static Model CreateModel() {
    Model ret = new Model(HPS_pinvoke_hps_sprk.HPS_Factory_CreateModel(), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }
}
}
