/*
 * Reads and changes the transparency settings attached to one segment through a native control
 * object. Each Set method forwards a value, each Unset method removes one through its own native
 * function, and each Show method reads one back. Every call rethrows any error the native call
 * left pending, and the setters return the same control so calls can be chained. The native handle
 * is owned from construction until Dispose or the finalizer deletes it.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

public class TransparencyControl : Control {
  /// <summary>
  /// Only wraps an existing pointer; the public constructors start here with a zero handle and bind
  /// the native object afterwards.
  /// </summary>
  internal TransparencyControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Any call to deleteCptr through a base reference reaches this override, so the object is freed
  /// with the control's own native delete function.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_TransparencyControl_delete(cptr);
  }

  ~TransparencyControl() {
    Dispose();
  }
  /// <summary>
  /// The lock keeps a concurrent Dispose and the finalizer from both deleting. Ownership is dropped
  /// before the delete and the handle is zeroed, so repeated calls skip the delete; then the base
  /// class gets its turn.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

#region Constructors
public TransparencyControl (SegmentKey in_seg) : this(IntPtr.Zero, false) {
    // A null segment leaves the control bound to nothing, with a zero handle and no ownership; the
    // null test goes through Key.
    if ((Key)in_seg == null)
      return ;
  IntPtr ret = HPS_pinvoke.HPS_TransparencyControl_TransparencyControl_0(HPS.Object.getCPtr(in_seg,false));
  // The control owns the new native object from here, so if the pending check below throws, the
  // finalizer still runs Dispose and frees it.
  rebind(ret,true);
  // Checked straight after the native call, so an error recorded by it is thrown from this
  // constructor.
  if (HPS_pinvoke.HPSPendingException.Pending) {
    throw HPS_pinvoke.HPSPendingException.Get();
  }
}
/// <summary>
/// Copies another control into a new native object owned by this wrapper; a null source returns
/// early with a zero handle.
/// </summary>
public TransparencyControl (TransparencyControl in_that) : this(IntPtr.Zero, false) {
    if (in_that == null)
      return ;
  IntPtr ret = HPS_pinvoke.HPS_TransparencyControl_TransparencyControl_1(HPS.Object.getCPtr(in_that,false));
  rebind(ret,true);
  if (HPS_pinvoke.HPSPendingException.Pending) {
    throw HPS_pinvoke.HPSPendingException.Get();
  }
}
#endregion

/// <internal>Do not use: Internal/Private Use Only</internal>
#pragma warning restore 1591
#pragma warning restore 3021
#pragma warning restore CS3021
  public override Type Type() {
    // Type and ObjectType both ask the native side rather than the managed class, so the answer
    // reflects the native object behind cptr.
    Type ret = HPS_pinvoke.HPS_TransparencyControl_Type(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

/// <internal>Do not use: Internal/Private Use Only</internal>
#pragma warning restore 1591
#pragma warning restore 3021
#pragma warning restore CS3021
  public override Type ObjectType() {
    // Overrides the base answer with the native one for this control.
    Type ret = HPS_pinvoke.HPS_TransparencyControl_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.SetMethod']/*"/>
  public TransparencyControl SetMethod(Transparency.Method in_style) {
    // The enum value crosses to native code unchanged, so a combined flag value such as Blended |
    // ScreenDoor (0x3) is forwarded as is.
    HPS_pinvoke.HPS_TransparencyControl_SetMethod(cptr, in_style);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // Returning this lets settings be chained, for example
    // SetMethod(Transparency.Method.Blended).SetAlgorithm(Transparency.Algorithm.DepthPeeling).
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.SetAlgorithm']/*"/>
  public TransparencyControl SetAlgorithm(Transparency.Algorithm in_algorithm) {
    HPS_pinvoke.HPS_TransparencyControl_SetAlgorithm(cptr, in_algorithm);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.SetDepthPeelingLayers']/*"/>
  public TransparencyControl SetDepthPeelingLayers(uint in_layers) {
    // The count is unsigned, so negative values cannot be passed; zero and any large value go to
    // native code without checks here.
    HPS_pinvoke.HPS_TransparencyControl_SetDepthPeelingLayers(cptr, in_layers);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.SetDepthPeelingMinimumArea']/*"/>
  public TransparencyControl SetDepthPeelingMinimumArea(float in_area, Transparency.AreaUnits in_units) {
    // Area and units travel together, so 10 with Pixels and 10 with Percent are different
    // settings; ShowDepthPeelingMinimumArea returns both as a pair.
    HPS_pinvoke.HPS_TransparencyControl_SetDepthPeelingMinimumArea(cptr, in_area, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.SetDepthWriting']/*"/>
  public TransparencyControl SetDepthWriting(bool in_state) {
    HPS_pinvoke.HPS_TransparencyControl_SetDepthWriting(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.SetDepthPeelingPreference']/*"/>
  public TransparencyControl SetDepthPeelingPreference(Transparency.Preference in_preference) {
    // Preference has only Nicest and Fastest, stored as the int values 0 and 1.
    HPS_pinvoke.HPS_TransparencyControl_SetDepthPeelingPreference(cptr, in_preference);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.UnsetMethod']/*"/>
  public TransparencyControl UnsetMethod() {
    // Unset calls take no value; each clears one setting through its own native function and
    // returns this, like the setters.
    HPS_pinvoke.HPS_TransparencyControl_UnsetMethod(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.UnsetAlgorithm']/*"/>
  public TransparencyControl UnsetAlgorithm() {
    HPS_pinvoke.HPS_TransparencyControl_UnsetAlgorithm(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.UnsetDepthPeelingLayers']/*"/>
  public TransparencyControl UnsetDepthPeelingLayers() {
    HPS_pinvoke.HPS_TransparencyControl_UnsetDepthPeelingLayers(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.UnsetDepthPeelingMinimumArea']/*"/>
  public TransparencyControl UnsetDepthPeelingMinimumArea() {
    HPS_pinvoke.HPS_TransparencyControl_UnsetDepthPeelingMinimumArea(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.UnsetDepthWriting']/*"/>
  public TransparencyControl UnsetDepthWriting() {
    HPS_pinvoke.HPS_TransparencyControl_UnsetDepthWriting(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.UnsetDepthPeelingPreference']/*"/>
  public TransparencyControl UnsetDepthPeelingPreference() {
    HPS_pinvoke.HPS_TransparencyControl_UnsetDepthPeelingPreference(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.UnsetEverything']/*"/>
  public TransparencyControl UnsetEverything() {
    // Clears every transparency setting of the control in one native call instead of one Unset
    // call per setting.
    HPS_pinvoke.HPS_TransparencyControl_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.ShowMethod']/*"/>
  public bool ShowMethod(out Transparency.Method out_style) {
    // The out value is written by the native call; the returned bool is passed through untouched
    // once no exception is pending.
    bool ret = HPS_pinvoke.HPS_TransparencyControl_ShowMethod(cptr, out out_style);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.ShowAlgorithm']/*"/>
  public bool ShowAlgorithm(out Transparency.Algorithm out_algorithm) {
    bool ret = HPS_pinvoke.HPS_TransparencyControl_ShowAlgorithm(cptr, out out_algorithm);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.ShowDepthPeelingLayers']/*"/>
  public bool ShowDepthPeelingLayers(out uint out_layers) {
    // Layers come back as unsigned, matching the type SetDepthPeelingLayers takes.
    bool ret = HPS_pinvoke.HPS_TransparencyControl_ShowDepthPeelingLayers(cptr, out out_layers);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.ShowDepthPeelingMinimumArea']/*"/>
  public bool ShowDepthPeelingMinimumArea(out float out_area, out Transparency.AreaUnits out_units) {
    // Fills both out values in one native call, so area and units always come from the same read.
    bool ret = HPS_pinvoke.HPS_TransparencyControl_ShowDepthPeelingMinimumArea(cptr, out out_area, out out_units);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.ShowDepthWriting']/*"/>
  public bool ShowDepthWriting(out bool out_state) {
    bool ret = HPS_pinvoke.HPS_TransparencyControl_ShowDepthWriting(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyControl.ShowDepthPeelingPreference']/*"/>
  public bool ShowDepthPeelingPreference(out Transparency.Preference out_preference) {
    bool ret = HPS_pinvoke.HPS_TransparencyControl_ShowDepthPeelingPreference(cptr, out out_preference);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
}

} // namespace HPS
