/*
 * Wraps a native vertex shader key through a handle the wrapper may own, and moves shader settings
 * between that key and a VertexShaderKit through Set and Show, checking for a pending native
 * exception after each call.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;
public class VertexShaderKey : ShaderKey {
  internal VertexShaderKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_VertexShaderKey_delete(cptr);
  }
  ~VertexShaderKey() {
    Dispose();
  }
  /// <summary>
  /// Same release order as the kits: ownership is cleared before the native delete, so repeat calls
  /// free nothing twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public VertexShaderKey() : this(IntPtr.Zero, false) {
    IntPtr ptrToSet = HPS_pinvoke.HPS_VertexShaderKey_VertexShaderKey_0();
    rebind(ptrToSet, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  /// <summary>
  /// A null key returns with the wrapper unbound; otherwise a native key is built from in_that and
  /// owned by this wrapper.
  /// </summary>
  public VertexShaderKey(Key in_that) : this(IntPtr.Zero, false) {
    if (in_that == (Key)null) return;
    IntPtr ptrToSet = HPS_pinvoke.HPS_VertexShaderKey_VertexShaderKey_1(Object.getCPtr(in_that, false));
    rebind(ptrToSet, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  public VertexShaderKey(VertexShaderKey in_that) : this(IntPtr.Zero, false) {
    if ((Key)in_that == (Key)null) return;
    IntPtr ptrToSet = HPS_pinvoke.HPS_VertexShaderKey_VertexShaderKey_2(Object.getCPtr(in_that, false));
    rebind(ptrToSet, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  public override Type ObjectType() {
    Type returnValue = HPS_pinvoke.HPS_VertexShaderKey_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  /// <summary>
  /// Passes the kit's handle to native code, which applies its settings to this key.
  /// </summary>
  public void Set(VertexShaderKit in_kit) {
    HPS_pinvoke.HPS_VertexShaderKey_Set(cptr, Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  public void Show(out VertexShaderKit out_kit) {
    // A fresh owned kit receives the key's settings and is recast when its native type differs
    // from this wrapper's.
    out_kit = new VertexShaderKit();
    HPS_pinvoke.HPS_VertexShaderKey_Show(cptr, Object.getCPtr(out_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if (! (out_kit.Type() == out_kit.ObjectType())) out_kit = (VertexShaderKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }
}

}
