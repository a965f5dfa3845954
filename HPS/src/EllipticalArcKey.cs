/*
 * Managed handles to elliptical arcs that already live in the native scene. Each instance holds a
 * native pointer and, when it owns that pointer, frees it on Dispose or finalization. Every call
 * forwards the handle to HPS_pinvoke and then checks HPSPendingException, so a native error
 * becomes a managed exception thrown after the call returns. Geometry moves in whole through
 * EllipticalArcKit with Consume, Set and Show, or one field at a time through the chainable Set
 * methods and the bool-returning Show methods.
 */
namespace HPS {
using HPS;
using HPS.hps;

public class EllipticalArcKey : GeometryKey {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete it, so pass
  /// false for pointers owned elsewhere.
  /// </summary>
  internal EllipticalArcKey(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_EllipticalArcKey_delete(cptr);
  }
  
  ~EllipticalArcKey() {
    Dispose();
  }
  
  /// <summary>
  /// The lock serializes Dispose; a zero handle makes repeated calls do nothing beyond the base
  /// Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != global::System.IntPtr.Zero) {
        if(cMemOwn) {
          // The flag is cleared before deleteCptr, so a second Dispose running during or after the
          // delete cannot free the same native object twice.
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Chains to an empty, non-owning wrapper, then rebinds it to a freshly created native arc that
  /// this instance owns.
  /// </summary>
  public EllipticalArcKey() : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr cptr_tmp = HPS_pinvoke.HPS_EllipticalArcKey_EllipticalArcKey_0();
    rebind(cptr_tmp, true);
    // Native errors are queued rather than thrown across the interop boundary; this re-raises them
    // on the managed side.
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public EllipticalArcKey(Key in_that) : this(global::System.IntPtr.Zero, false) {
    // A null source leaves this wrapper with a zero handle and no ownership instead of throwing.
    if(in_that == null) return;
    global::System.IntPtr cptr_tmp = HPS_pinvoke.HPS_EllipticalArcKey_EllipticalArcKey_1(Key.getCPtr(in_that));
    rebind(cptr_tmp, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public EllipticalArcKey(EllipticalArcKey in_that) : this(global::System.IntPtr.Zero, false) {
    if(in_that == null) return;
    global::System.IntPtr cptr_tmp = HPS_pinvoke.HPS_EllipticalArcKey_EllipticalArcKey_2(EllipticalArcKey.getCPtr(in_that));
    rebind(cptr_tmp, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override Type ObjectType() {
    Type tmp = HPS_pinvoke.HPS_EllipticalArcKey_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  public void Consume(EllipticalArcKit in_kit) {
    HPS_pinvoke.HPS_EllipticalArcKey_Consume(cptr, EllipticalArcKit.getCPtr(in_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void Set(EllipticalArcKit in_kit) {
    HPS_pinvoke.HPS_EllipticalArcKey_Set(cptr, EllipticalArcKit.getCPtr(in_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// A new kit is allocated first because the native Show writes into an existing kit object rather
  /// than returning one.
  /// </summary>
  public void Show(out EllipticalArcKit out_kit) {
    out_kit = new EllipticalArcKit();
    HPS_pinvoke.HPS_EllipticalArcKey_Show(cptr, EllipticalArcKit.getCPtr(out_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // If the runtime type reported by Type() differs from ObjectType(), the kit is recast so the
    // caller gets the matching wrapper class.
    if(out_kit.Type() != out_kit.ObjectType())
      out_kit = (EllipticalArcKit)HPSInternalTypeCast.castObject(out_kit);
  }

  /// <summary>
  /// Returns this so setters chain, e.g. key.SetCenter(c).SetMajor(m).SetEnd(1f).
  /// </summary>
  public EllipticalArcKey SetCenter(Point in_center) {
    HPS_pinvoke.HPS_EllipticalArcKey_SetCenter(cptr, ref in_center);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipticalArcKey SetMajor(Point in_major) {
    HPS_pinvoke.HPS_EllipticalArcKey_SetMajor(cptr, ref in_major);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipticalArcKey SetMinor(Point in_minor) {
    HPS_pinvoke.HPS_EllipticalArcKey_SetMinor(cptr, ref in_minor);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipticalArcKey SetStart(float in_start) {
    HPS_pinvoke.HPS_EllipticalArcKey_SetStart(cptr, in_start);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipticalArcKey SetEnd(float in_end) {
    HPS_pinvoke.HPS_EllipticalArcKey_SetEnd(cptr, in_end);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// The bool comes straight from the native side; out_center is filled by the native call.
  /// </summary>
  public bool ShowCenter(out Point out_center) {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcKey_ShowCenter(cptr, out out_center);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  public bool ShowMajor(out Point out_major) {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcKey_ShowMajor(cptr, out out_major);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  public bool ShowMinor(out Point out_minor) {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcKey_ShowMinor(cptr, out out_minor);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  public bool ShowStart(out float out_start) {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcKey_ShowStart(cptr, out out_start);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  public bool ShowEnd(out float out_end) {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcKey_ShowEnd(cptr, out out_end);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

}

}
