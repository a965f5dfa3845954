/*
 * The operator stack of a view. Input reaches the operators from the top down and stops at the
 * first that handles it.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
public class OperatorControl : Control {
  internal OperatorControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_OperatorControl_delete(cptr);
  }

  ~OperatorControl() {
    Dispose();
  }

  /// <summary>
  /// Puts the operator on top of those of the same priority. It is cached first, as
  /// EventHandler.Subscribe does, because native code may call its handlers (OnViewAttached)
  /// during the push; native code removes it from the cache when it drops the operator.
  /// </summary>
  public OperatorControl Push(Operator in_operator, Operator.Priority in_priority = Operator.Priority.Default) {
    Operator.StoreCachedObject(in_operator);
    HPS_pinvoke_hps_sprk.HPS_OperatorControl_Push(cptr, in_operator.sptr, in_priority);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) {
      Operator.RemoveCachedObject(getCPtr(in_operator, false).Handle);
      throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    }
    return this;
  }
}
}
