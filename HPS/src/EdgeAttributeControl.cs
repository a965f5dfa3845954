/*
 * Exposes the edge attributes of one segment through a native control. The pattern name, the
 * weight (with optional size units) and the hard angle can each be set, unset or read back. Each
 * call passes the stored handle to its own native function. Setters and unsetters return this, so
 * calls can be chained. The control created from a segment or a copy is owned by this wrapper and
 * freed on Dispose or finalization.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class EdgeAttributeControl : Control {
  internal EdgeAttributeControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overriding deleteCptr makes the shared Dispose logic free the native control with its matching
  /// delete function.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_EdgeAttributeControl_delete(cptr);
  }

  ~EdgeAttributeControl() {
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
      // After freeing its own native object and clearing the handle, Dispose still chains to the
      // base class Dispose.
      base.Dispose();
    }
  }
  public EdgeAttributeControl(SegmentKey in_seg) : this(IntPtr.Zero, false) {
    // A null segment returns early, leaving a zero handle that owns nothing.
    if((Key)in_seg == (Key)null)
      return;
    IntPtr ret = HPS_pinvoke.HPS_EdgeAttributeControl_EdgeAttributeControl_0(Object.getCPtr(in_seg));
    // rebind takes ownership before the error check, so a native object created by the call is
    // still freed on Dispose even if an error is then thrown.
    this.rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }
  public EdgeAttributeControl(EdgeAttributeControl in_that) : this(IntPtr.Zero, false) {
    if(in_that == (EdgeAttributeControl)null)
      return;
    IntPtr ret = HPS_pinvoke.HPS_EdgeAttributeControl_EdgeAttributeControl_1(Object.getCPtr(in_that));
    this.rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public override HPS.Type Type() {
    HPS.Type ret = HPS_pinvoke.HPS_EdgeAttributeControl_Type(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  public override HPS.Type ObjectType() {
    HPS.Type ret = HPS_pinvoke.HPS_EdgeAttributeControl_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  public EdgeAttributeControl SetPattern(string in_pattern_name) {
    HPS_pinvoke.HPS_EdgeAttributeControl_SetPattern(cptr, in_pattern_name);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeAttributeControl SetWeight(float in_weight, Edge.SizeUnits in_units) {
    HPS_pinvoke.HPS_EdgeAttributeControl_SetWeight_0(cptr, in_weight, in_units);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// Sends only the weight, unlike the two-argument overload, which also passes the size units.
  /// </summary>
  public EdgeAttributeControl SetWeight(float in_weight) {
    HPS_pinvoke.HPS_EdgeAttributeControl_SetWeight_1(cptr, in_weight);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeAttributeControl SetHardAngle(float in_angle) {
    HPS_pinvoke.HPS_EdgeAttributeControl_SetHardAngle(cptr, in_angle);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeAttributeControl UnsetPattern() {
    HPS_pinvoke.HPS_EdgeAttributeControl_UnsetPattern(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeAttributeControl UnsetWeight() {
    HPS_pinvoke.HPS_EdgeAttributeControl_UnsetWeight(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeAttributeControl UnsetHardAngle() {
    HPS_pinvoke.HPS_EdgeAttributeControl_UnsetHardAngle(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// Returns this like the single Unset methods, so it can begin or end a chain.
  /// </summary>
  public EdgeAttributeControl UnsetEverything() {
    HPS_pinvoke.HPS_EdgeAttributeControl_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public bool ShowPattern(out string out_pattern_name) {
  bool ret;
  IntPtr out_pattern_name_1;
    // The native side hands back a string pointer, and the error check runs before that pointer is
    // wrapped.
    ret = HPS_pinvoke.HPS_EdgeAttributeControl_ShowPattern(cptr, out out_pattern_name_1);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // InternalString is created with ownership set, so disposing it right after ToString releases
    // the native string once the managed copy exists.
    InternalString out_pattern_name_2 = new InternalString(out_pattern_name_1, true);
    out_pattern_name = out_pattern_name_2.ToString();
    out_pattern_name_2.Dispose();
    return ret;
  }
  public bool ShowWeight(out float out_weight, out Edge.SizeUnits out_units) {
    // Weight and units come back together through out parameters, and the returned bool is passed
    // through from the native call unchanged.
    bool ret = HPS_pinvoke.HPS_EdgeAttributeControl_ShowWeight(cptr, out out_weight, out out_units);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  public bool ShowHardAngle(out float out_angle) {
    bool ret = HPS_pinvoke.HPS_EdgeAttributeControl_ShowHardAngle(cptr, out out_angle);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
}
}
