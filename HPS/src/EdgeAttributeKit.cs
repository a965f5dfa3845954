/*
 * Holds a standalone set of edge attributes as a native kit: pattern, weight with units, and hard
 * angle. A kit can be built, copied, compared, and exchanged with other kits. GetDefault returns
 * an owned kit produced by the native side. Set and Show pass a second kit's handle along with
 * this one. Equality is decided natively, while the hash is mixed from ObjectType().
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class EdgeAttributeKit : Kit {
  internal EdgeAttributeKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_EdgeAttributeKit_delete(cptr);
  }

  ~EdgeAttributeKit() {
    Dispose();
  }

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
  /// The default constructor always creates and owns a native kit, unlike the copy constructor,
  /// which stays empty for a null source.
  /// </summary>
  public EdgeAttributeKit() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke.HPS_EdgeAttributeKit_EdgeAttributeKit_0();
    this.rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }
  public EdgeAttributeKit(EdgeAttributeKit in_kit) : this(IntPtr.Zero, false) {
    if(in_kit == (EdgeAttributeKit)null)
      return;
    IntPtr ret = HPS_pinvoke.HPS_EdgeAttributeKit_EdgeAttributeKit_1(Object.getCPtr(in_kit));
    this.rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public override HPS.Type ObjectType() {
    HPS.Type ret = HPS_pinvoke.HPS_EdgeAttributeKit_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  public static EdgeAttributeKit GetDefault() {
    // The internal constructor is given ownership, so this wrapper frees the kit returned by the
    // native default call.
    EdgeAttributeKit obj = new EdgeAttributeKit(HPS_pinvoke.HPS_EdgeAttributeKit_GetDefault(), true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return obj;
  }
  public void Set(EdgeAttributeKit in_kit) {
    HPS_pinvoke.HPS_EdgeAttributeKit_Set(cptr, Object.getCPtr(in_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }
  public void Show(out EdgeAttributeKit out_kit) {
    // The output kit is created and owned here first, because the native call writes into it
    // through its handle.
    out_kit = new EdgeAttributeKit();
    HPS_pinvoke.HPS_EdgeAttributeKit_Show(cptr, Object.getCPtr(out_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // When the type reported by Type differs from ObjectType, the kit is replaced by the result of
    // castObject, so callers receive whatever wrapper that cast returns.
    if(out_kit.Type() != out_kit.ObjectType())
      out_kit = (EdgeAttributeKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }
  public override bool Empty() {
    bool ret = HPS_pinvoke.HPS_EdgeAttributeKit_Empty(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  public override bool Equals(object obj) {
    // Null, or any object that is not an EdgeAttributeKit, compares unequal; kits go on to the
    // native comparison.
    if(obj == null)
      return false;
    EdgeAttributeKit other = obj as EdgeAttributeKit;
    if((object)other == null)
      return false;
    return Equals(other);
  }
  public static bool operator == (EdgeAttributeKit a, EdgeAttributeKit b) {
    // The same reference, including two nulls, is equal without a native call, and exactly one
    // null is unequal.
    if(ReferenceEquals(a, b))
      return true;
    if(((object)a == null) || ((object)b == null))
      return false;
    return a.Equals(b);
  }
  public static bool operator != (EdgeAttributeKit a, EdgeAttributeKit b) {
    return(!(a == b));
  }

  public override int GetHashCode() {
    // Mixes the hash of ObjectType() with shifts, xors and a multiply. For a starting hash of
    // 0, the steps give 0x3D, then 549, then 519 before the multiply. That multiply's overflow
    // wraps in the default unchecked context.
    int hash = this.ObjectType().GetHashCode();
    hash = (hash ^ 0x3D) ^ (hash >> 16);
    hash = hash + (hash << 3);
    hash = hash ^ (hash >> 4);
    hash = hash * 0x27d4eb2d;
    hash = hash ^ (hash >> 15);
    return hash;
  }

  public bool Equals(EdgeAttributeKit in_kit) {
    // Equality is decided by the native call on both handles rather than by reference.
    bool ret = HPS_pinvoke.HPS_EdgeAttributeKit_Equals(cptr, Object.getCPtr(in_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  public EdgeAttributeKit SetPattern(string in_pattern_name) {
    HPS_pinvoke.HPS_EdgeAttributeKit_SetPattern(cptr, in_pattern_name);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeAttributeKit SetWeight(float in_weight, Edge.SizeUnits in_units) {
    HPS_pinvoke.HPS_EdgeAttributeKit_SetWeight_0(cptr, in_weight, in_units);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// The single-argument form sends only the weight, with no units.
  /// </summary>
  public EdgeAttributeKit SetWeight(float in_weight) {
    HPS_pinvoke.HPS_EdgeAttributeKit_SetWeight_1(cptr, in_weight);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeAttributeKit SetHardAngle(float in_angle) {
    HPS_pinvoke.HPS_EdgeAttributeKit_SetHardAngle(cptr, in_angle);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeAttributeKit UnsetPattern() {
    HPS_pinvoke.HPS_EdgeAttributeKit_UnsetPattern(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeAttributeKit UnsetWeight() {
    HPS_pinvoke.HPS_EdgeAttributeKit_UnsetWeight(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeAttributeKit UnsetHardAngle() {
    HPS_pinvoke.HPS_EdgeAttributeKit_UnsetHardAngle(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeAttributeKit UnsetEverything() {
    HPS_pinvoke.HPS_EdgeAttributeKit_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public bool ShowPattern(out string out_pattern_name) {
  bool ret;
  IntPtr out_pattern_name_1;
    // As with the control, the error check runs before the returned native string is wrapped and
    // released.
    ret = HPS_pinvoke.HPS_EdgeAttributeKit_ShowPattern(cptr, out out_pattern_name_1);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    InternalString out_pattern_name_2 = new InternalString(out_pattern_name_1, true);
    out_pattern_name = out_pattern_name_2.ToString();
    out_pattern_name_2.Dispose();
    return ret;
  }
  public bool ShowWeight(out float out_weight, out Edge.SizeUnits out_units) {
    // Weight and units are written straight into the caller's out variables by the native call.
    bool ret = HPS_pinvoke.HPS_EdgeAttributeKit_ShowWeight(cptr, out out_weight, out out_units);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  public bool ShowHardAngle(out float out_angle) {
    // The angle is written straight into out_angle by the native call, and the wrapper adds only
    // the error check.
    bool ret = HPS_pinvoke.HPS_EdgeAttributeKit_ShowHardAngle(cptr, out out_angle);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
}
}
