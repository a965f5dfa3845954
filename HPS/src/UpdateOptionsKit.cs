/*
 * Wraps a native set of window-update options, an update type and a time limit, as a disposable
 * .NET object that holds a handle to the native object and may own it. Every member passes that
 * handle to HPS_pinvoke and then checks for a pending native exception, throwing it before
 * returning, so no value comes back after a native failure. Setters and unsetters return the same
 * kit so calls chain. Show and the ShowX methods copy state back out, and each ShowX also returns
 * the native call's bool.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;
public class UpdateOptionsKit : Kit {
  internal UpdateOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_UpdateOptionsKit_delete(cptr);
  }
  ~UpdateOptionsKit() {
    Dispose();
  }
  /// <summary>
  /// The ownership flag is cleared and the handle zeroed around the native delete, so a second
  /// Dispose, or the finalizer after an explicit Dispose, finds a zero handle and frees nothing
  /// twice; a kit that does not own its native object only forgets the handle.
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
  /// <summary>
  /// Starts unbound through the internal constructor, then binds a newly created native kit and
  /// takes ownership of it, so Dispose will delete it.
  /// </summary>
  public UpdateOptionsKit() : this(IntPtr.Zero, false) {
    IntPtr ptrToSet = HPS_pinvoke.HPS_UpdateOptionsKit_UpdateOptionsKit_0();
    rebind(ptrToSet, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  public UpdateOptionsKit(UpdateOptionsKit in_kit) : this(IntPtr.Zero, false) {
    // A null source leaves the copy unbound with a zero handle instead of calling native code.
    if (in_kit == (UpdateOptionsKit)null) return;
    IntPtr ptrToSet = HPS_pinvoke.HPS_UpdateOptionsKit_UpdateOptionsKit_1(Object.getCPtr(in_kit, false));
    rebind(ptrToSet, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  public override Type ObjectType() {
    Type returnValue = HPS_pinvoke.HPS_UpdateOptionsKit_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public static UpdateOptionsKit GetDefault() {
    // The native default is wrapped with ownership set, so the returned kit deletes it on Dispose.
    UpdateOptionsKit returnValue = new UpdateOptionsKit(HPS_pinvoke.HPS_UpdateOptionsKit_GetDefault(), true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public void Set(UpdateOptionsKit in_kit) {
    HPS_pinvoke.HPS_UpdateOptionsKit_Set(cptr, Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  public void Show(out UpdateOptionsKit out_kit) {
    out_kit = new UpdateOptionsKit();
    HPS_pinvoke.HPS_UpdateOptionsKit_Show(cptr, Object.getCPtr(out_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // If the native object reports a type different from this wrapper's, out_kit is swapped for
    // the wrapper that HPSInternalTypeCast.castObject returns.
    if (! (out_kit.Type() == out_kit.ObjectType())) out_kit = (UpdateOptionsKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }
  public override bool Empty() {
    bool returnValue = HPS_pinvoke.HPS_UpdateOptionsKit_Empty(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public override bool Equals(object obj) {
    if(obj == null) return false;
    UpdateOptionsKit rhs = obj as UpdateOptionsKit;
    if ((object)rhs == null)
      return false;
    return Equals(rhs);
  }
  public static bool operator == (UpdateOptionsKit a, UpdateOptionsKit b) {
    // The same reference, including two nulls, is equal, and exactly one null is unequal, so the
    // native Equals is only reached with two live kits.
    if ((object)a == (object)b) return true;
    else if ((object)a == null || (object)b == null) return false;
    return a.Equals(b);
  }
  public static bool operator != (UpdateOptionsKit a, UpdateOptionsKit b) {
    return !(a == b);
  }
  public override int GetHashCode() {
    // Mixes the hash of ObjectType() with shifts, xors and an int multiply that wraps on
    // overflow in the default unchecked context, spreading nearby values across the range.
    int hash = ObjectType().GetHashCode();
    hash = hash ^ 61 ^ (hash >> 16);
    hash += hash << 3;
    hash ^= hash >> 4;
    hash *= 668265261;
    hash ^= hash >> 15;
    return hash;
  }
  public bool Equals(UpdateOptionsKit in_kit) {
    bool returnValue = HPS_pinvoke.HPS_UpdateOptionsKit_Equals(cptr, Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  /// <summary>
  /// Returns this so calls chain, e.g. new UpdateOptionsKit().SetUpdateType(t).SetTimeLimit(0.5).
  /// </summary>
  public UpdateOptionsKit SetUpdateType(Window.UpdateType in_type) {
    HPS_pinvoke.HPS_UpdateOptionsKit_SetUpdateType(cptr, in_type);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public UpdateOptionsKit SetTimeLimit(double in_time_limit) {
    HPS_pinvoke.HPS_UpdateOptionsKit_SetTimeLimit(cptr, in_time_limit);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public UpdateOptionsKit UnsetUpdateType() {
    HPS_pinvoke.HPS_UpdateOptionsKit_UnsetUpdateType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public UpdateOptionsKit UnsetTimeLimit() {
    HPS_pinvoke.HPS_UpdateOptionsKit_UnsetTimeLimit(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public UpdateOptionsKit UnsetEverything() {
    HPS_pinvoke.HPS_UpdateOptionsKit_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public bool ShowUpdateType(out Window.UpdateType out_type) {
    // The pending-exception check runs before the native flag or out_type reach the caller.
    bool returnValue = HPS_pinvoke.HPS_UpdateOptionsKit_ShowUpdateType(cptr, out out_type);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public bool ShowTimeLimit(out double out_time_limit) {
    bool returnValue = HPS_pinvoke.HPS_UpdateOptionsKit_ShowTimeLimit(cptr, out out_time_limit);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
}

}
