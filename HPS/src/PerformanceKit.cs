/*
 * Wraps a native performance-settings kit. Each instance holds a native pointer in cptr and an
 * ownership flag in cMemOwn. Every method passes cptr to a matching HPS_pinvoke entry, then
 * rethrows anything left in HPSPendingException. Setters and Unset methods return the same
 * instance so calls can be chained. Show methods copy values out through out parameters, and Set
 * and Show move whole settings between two kits. Disposal, whether explicit or from the finalizer,
 * deletes an owned native kit at most once.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class PerformanceKit : Kit {
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose will delete it, so pass
  /// true only when this wrapper is responsible for freeing the pointer.
  /// </summary>
  internal PerformanceKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }


  /// <summary>
  /// Dispose calls this only after clearing cMemOwn, so the native delete runs at most once for
  /// each owned pointer.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_PerformanceKit_delete(cptr);
  }

  /// <summary>
  /// Runs Dispose if the object was never disposed. Dispose suppresses finalization, so an explicit
  /// Dispose keeps this from running later.
  /// </summary>
  ~PerformanceKit() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps a user Dispose and a finalizer Dispose from racing. cMemOwn is cleared before
    // deleteCptr, so a repeated call finds nothing to free. A non-owning wrapper only drops its
    // handle and never deletes.
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Starts as an empty, non-owning wrapper through the internal constructor. It then creates a
  /// native kit and rebinds to it with ownership, so Dispose will delete that kit.
  /// </summary>
  public PerformanceKit() : this(IntPtr.Zero, false) {
    IntPtr _RVal = HPS_pinvoke.HPS_PerformanceKit_PerformanceKit_0();
    rebind(_RVal, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public PerformanceKit(PerformanceKit in_kit) : this(IntPtr.Zero, false) {
    // A null source gives a wrapper bound to a zero pointer instead of throwing.
    if(in_kit == null)
      return;
    // Native code builds a new kit from in_kit's pointer, and rebind makes this wrapper its owner.
    IntPtr _RVal = HPS_pinvoke.HPS_PerformanceKit_PerformanceKit_1(Object.getCPtr(in_kit, false));
    rebind(_RVal, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public override Type ObjectType() {
    Type _RVal = HPS_pinvoke.HPS_PerformanceKit_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return _RVal;
  }

  public static PerformanceKit GetDefault() {
    // The wrapper owns the returned native kit (ownership true), so disposing the result deletes
    // it.
    PerformanceKit _RVal = new PerformanceKit(HPS_pinvoke.HPS_PerformanceKit_GetDefault(), true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return _RVal;
  }

  public void Set(PerformanceKit in_kit) {
    HPS_pinvoke.HPS_PerformanceKit_Set(cptr, Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public void Show(out PerformanceKit out_kit) {
    // A fresh owned kit receives the native contents. If its runtime Type differs from ObjectType,
    // it is replaced by the object castObject returns, cast back to PerformanceKit.
    out_kit = new PerformanceKit();
    HPS_pinvoke.HPS_PerformanceKit_Show(cptr, Object.getCPtr(out_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    if(out_kit.Type() != out_kit.ObjectType())
      out_kit = (HPS.PerformanceKit)hps.HPSInternalTypeCast.castObject(out_kit);
  }

  public override bool Empty() {
    bool _RVal = HPS_pinvoke.HPS_PerformanceKit_Empty(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return _RVal;
  }

  /// <summary>
  /// Null or any non-PerformanceKit object is unequal. Two kits are compared by the native Equals.
  /// </summary>
  public override bool Equals(object obj) {
    if(obj == null)
      return false;
    PerformanceKit compareTo = obj as PerformanceKit;
    if(compareTo == null)
      return false;
    return Equals(compareTo);
  }

  public static bool operator ==(PerformanceKit a, PerformanceKit b) {
    // Reference equality is tested first, so two nulls compare equal. The casts to object keep the
    // null tests from calling this operator recursively.
    if(ReferenceEquals(a, b))
      return true;
    if(((object)a == null) || ((object)b == null))
      return false;
    return a.Equals(b);
  }

  public static bool operator !=(PerformanceKit a, PerformanceKit b) {
    return !(a == b);
  }

  public override int GetHashCode() {
    // Mixes the ObjectType() hash with xor-shifts, an add-shift and a multiply that wraps
    // silently in the default unchecked context. For example, a hash of 0 becomes 61, then
    // 549, then 519 before the multiply. The hash depends on ObjectType() only, not on the
    // kit's settings.
    int ID=ObjectType().GetHashCode();
    ID = (ID ^ 61) ^ (ID >> 16);
    ID = ID + (ID << 3);
    ID = ID ^ (ID >> 4);
    ID = ID * 0x27d4eb2d;
    ID = ID ^ (ID >> 15);
    return ID;
  }

  public bool Equals(PerformanceKit in_kit) {
    bool _RVal = HPS_pinvoke.HPS_PerformanceKit_Equals(cptr, Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return _RVal;
  }

  /// <summary>
  /// Native code stores the value. Returning this allows chains such as
  /// kit.SetDisplayLists(x).SetStaticModel(y).
  /// </summary>
  public HPS.PerformanceKit SetDisplayLists(HPS.Performance.DisplayLists in_display_list) {
    HPS_pinvoke.HPS_PerformanceKit_SetDisplayLists_0(cptr, in_display_list);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// This parameterless overload calls its own native entry, and the value stored there is chosen
  /// by native code.
  /// </summary>
  public HPS.PerformanceKit SetDisplayLists() {
    HPS_pinvoke.HPS_PerformanceKit_SetDisplayLists_1(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public HPS.PerformanceKit SetTextHardwareAcceleration(bool in_state) {
    HPS_pinvoke.HPS_PerformanceKit_SetTextHardwareAcceleration(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public HPS.PerformanceKit SetStaticModel(HPS.Performance.StaticModel in_model_type) {
    HPS_pinvoke.HPS_PerformanceKit_SetStaticModel(cptr, in_model_type);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public HPS.PerformanceKit SetStaticConditions(HPS.Performance.StaticConditions in_conditions) {
    HPS_pinvoke.HPS_PerformanceKit_SetStaticConditions(cptr, in_conditions);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public HPS.PerformanceKit UnsetDisplayLists() {
    HPS_pinvoke.HPS_PerformanceKit_UnsetDisplayLists(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public HPS.PerformanceKit UnsetTextHardwareAcceleration() {
    HPS_pinvoke.HPS_PerformanceKit_UnsetTextHardwareAcceleration(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public HPS.PerformanceKit UnsetStaticModel() {
    HPS_pinvoke.HPS_PerformanceKit_UnsetStaticModel(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public HPS.PerformanceKit UnsetStaticConditions() {
    HPS_pinvoke.HPS_PerformanceKit_UnsetStaticConditions(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears every setting in one native call instead of calling each Unset method in turn.
  /// </summary>
  public HPS.PerformanceKit UnsetEverything() {
    HPS_pinvoke.HPS_PerformanceKit_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Native code writes out_display_list straight through the out parameter. The bool it returns is
  /// passed on unchanged.
  /// </summary>
  public bool ShowDisplayLists(out HPS.Performance.DisplayLists out_display_list) {
    bool _RVal = HPS_pinvoke.HPS_PerformanceKit_ShowDisplayLists(cptr, out out_display_list);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return _RVal;
  }

  public bool ShowTextHardwareAcceleration(out bool out_state) {
    bool _RVal = HPS_pinvoke.HPS_PerformanceKit_ShowTextHardwareAcceleration(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return _RVal;
  }

  public bool ShowStaticModel(out HPS.Performance.StaticModel out_model_type) {
    bool _RVal = HPS_pinvoke.HPS_PerformanceKit_ShowStaticModel(cptr, out out_model_type);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return _RVal;
  }

  public bool ShowStaticConditions(out HPS.Performance.StaticConditions out_conditions) {
    bool _RVal = HPS_pinvoke.HPS_PerformanceKit_ShowStaticConditions(cptr, out out_conditions);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return _RVal;
  }
}

}
