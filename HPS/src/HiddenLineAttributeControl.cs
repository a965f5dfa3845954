/*
 * Edits the hidden-line settings attached to one scene segment through a native control object. A
 * control is built from a SegmentKey or from another control. Each Set, Unset or Show method
 * forwards its handle to a matching native entry point. It then checks for a pending native error
 * and rethrows it as a managed exception before returning. Setters and unsetters return this, so
 * calls chain, as in control.SetColor(c).SetWeight(2.0f). Show methods fill out parameters and
 * return the native call's bool unchanged. Disposing releases the native object only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
public class HiddenLineAttributeControl : Control {
  /// <summary>
  /// Only sets up ownership state; the public constructors start from a zero handle and then rebind
  /// to a newly created native control.
  /// </summary>
  internal HiddenLineAttributeControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
  {
  }

  /// <summary>
  /// Overrides the base deletion so the native control is freed through its own delete entry point
  /// rather than the base type's.
  /// </summary>
  protected internal override void deleteCptr()
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_delete(cptr);
  }

  ~HiddenLineAttributeControl()
  {
    Dispose();
  }

  /// <summary>
  /// Frees the native control if owned and zeroes the inherited handle before calling base.Dispose,
  /// so the base receives an already emptied handle. A second call makes no native delete.
  /// </summary>
  public override void Dispose()
  {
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
  /// A null segment leaves the control on a zero handle that it does not own, and no exception is
  /// thrown; later calls then pass that zero handle to native code.
  /// </summary>
  public HiddenLineAttributeControl(SegmentKey in_seg) : this(IntPtr.Zero, false)
  {
    if(in_seg == null)
      return;
    IntPtr inst = HPS_pinvoke.HPS_HiddenLineAttributeControl_HiddenLineAttributeControl_0(SegmentKey.getCPtr(in_seg));
    // rebind with true makes this wrapper the owner, so Dispose or the finalizer will delete the
    // new native control.
    rebind(inst, true);
    // Checked after rebind, so if the native call failed, whatever pointer it returned is already
    // owned before the exception propagates.
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();

    }
  }

  /// <summary>
  /// Asks native code for a new control built from in_that and owns the returned pointer. in_that
  /// keeps its ownership flag because getCPtr is called without takeCMemoryOwn. A null argument
  /// gives a zero handle, as with the segment constructor.
  /// </summary>
  public HiddenLineAttributeControl(HiddenLineAttributeControl in_that) : this(IntPtr.Zero, false)
  {
    if(in_that == null)
      return;
    IntPtr inst = HPS_pinvoke.HPS_HiddenLineAttributeControl_HiddenLineAttributeControl_1(HiddenLineAttributeControl.getCPtr(in_that));
    rebind(inst, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();

    }
  }

  /// <summary>
  /// Type and ObjectType both report the kind as given by native code for this handle, not from the
  /// managed class.
  /// </summary>
  public override Type Type()
  {
    Type ret = HPS_pinvoke.HPS_HiddenLineAttributeControl_Type(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return ret;
  }

  public override Type ObjectType()
  {
    Type ret = HPS_pinvoke.HPS_HiddenLineAttributeControl_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return ret;
  }

  /// <summary>
  /// Algorithm is a flags enum, so None, ZBuffer, ZSort or the combined value ZBuffer | ZSort (3)
  /// can be passed.
  /// </summary>
  public HiddenLineAttributeControl SetAlgorithm(HiddenLine.Algorithm in_algorithm)
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetAlgorithm(cptr, in_algorithm);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl SetColor(RGBAColor in_color)
  {
    // The colour is passed by ref only to match the native signature; in_color is this method's
    // own copy, so the caller's variable is never changed.
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetColor(cptr, ref in_color);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  /// <summary>
  /// The parameter name marks the expected range as 0 to 1; no range check is made here, so any
  /// value reaches native code unchanged.
  /// </summary>
  public HiddenLineAttributeControl SetDimFactor(float in_zero_to_one)
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetDimFactor(cptr, in_zero_to_one);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  /// <summary>
  /// The bucket count is a float and is passed through without rounding or conversion.
  /// </summary>
  public HiddenLineAttributeControl SetFaceDisplacement(float in_buckets)
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetFaceDisplacement(cptr, in_buckets);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  /// <summary>
  /// The pattern string goes to native code as given, with no null or empty check in this method.
  /// </summary>
  public HiddenLineAttributeControl SetLinePattern(string in_pattern)
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetLinePattern(cptr, in_pattern);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  /// <summary>
  /// Fullest of three SetLineSorting overloads; the shorter ones call different native entry points
  /// and leave the omitted weight and units to the native side.
  /// </summary>
  public HiddenLineAttributeControl SetLineSorting(bool in_on, float in_activation_weight, Line.SizeUnits in_units)
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetLineSorting_0(cptr, in_on, in_activation_weight, in_units);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl SetLineSorting(bool in_on, float in_activation_weight)
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetLineSorting_1(cptr, in_on, in_activation_weight);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  /// <summary>
  /// Only switches sorting on or off; no activation weight or units are sent.
  /// </summary>
  public HiddenLineAttributeControl SetLineSorting(bool in_on)
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetLineSorting_2(cptr, in_on);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl SetRenderFaces(bool in_state)
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetRenderFaces(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl SetRenderText(bool in_state)
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetRenderText(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl SetSilhouetteCleanup(bool in_state)
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetSilhouetteCleanup(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  /// <summary>
  /// Same 0 to 1 naming and absence of a range check as SetDimFactor.
  /// </summary>
  public HiddenLineAttributeControl SetTransparencyCutoff(float in_zero_to_one)
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetTransparencyCutoff(cptr, in_zero_to_one);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl SetVisibility(bool in_state)
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetVisibility(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  /// <summary>
  /// Weight with explicit units; the overload below sends only the number, and which units then
  /// apply is up to the native side.
  /// </summary>
  public HiddenLineAttributeControl SetWeight(float in_weight, Line.SizeUnits in_units)
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetWeight_0(cptr, in_weight, in_units);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl SetWeight(float in_weight)
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_SetWeight_1(cptr, in_weight);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  /// <summary>
  /// Unset methods send only the handle. Like the setters they return this, so an unset can be
  /// chained with sets, e.g. UnsetColor().SetWeight(1.0f).
  /// </summary>
  public HiddenLineAttributeControl UnsetAlgorithm()
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_UnsetAlgorithm(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl UnsetColor()
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_UnsetColor(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl UnsetDimFactor()
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_UnsetDimFactor(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl UnsetFaceDisplacement()
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_UnsetFaceDisplacement(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl UnsetLinePattern()
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_UnsetLinePattern(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl UnsetLineSorting()
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_UnsetLineSorting(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl UnsetRenderFaces()
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_UnsetRenderFaces(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl UnsetRenderText()
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_UnsetRenderText(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl UnsetSilhouetteCleanup()
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_UnsetSilhouetteCleanup(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl UnsetTransparencyCutoff()
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_UnsetTransparencyCutoff(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl UnsetVisibility()
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_UnsetVisibility(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  public HiddenLineAttributeControl UnsetWeight()
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_UnsetWeight(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  /// <summary>
  /// A single native call, chainable like the individual Unset methods.
  /// </summary>
  public HiddenLineAttributeControl UnsetEverything()
  {
    HPS_pinvoke.HPS_HiddenLineAttributeControl_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return this;
  }

  /// <summary>
  /// Out values are written by the native call, and the bool it returns is passed back as is. The
  /// pending-error check comes after, so on an exception the caller gets no result.
  /// </summary>
  public bool ShowAlgorithm(out HiddenLine.Algorithm out_algorithm)
  {
    bool ret = HPS_pinvoke.HPS_HiddenLineAttributeControl_ShowAlgorithm(cptr, out out_algorithm);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return ret;
  }

  public bool ShowColor(out RGBAColor out_color)
  {
    bool ret = HPS_pinvoke.HPS_HiddenLineAttributeControl_ShowColor(cptr, out out_color);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return ret;
  }

  public bool ShowDimFactor(out float out_zero_to_one)
  {
    bool ret = HPS_pinvoke.HPS_HiddenLineAttributeControl_ShowDimFactor(cptr, out out_zero_to_one);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return ret;
  }

  public bool ShowFaceDisplacement(out float out_buckets)
  {
    bool ret = HPS_pinvoke.HPS_HiddenLineAttributeControl_ShowFaceDisplacement(cptr, out out_buckets);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return ret;
  }

  public bool ShowLinePattern(out string out_pattern)
  {
    bool ret;
    IntPtr out_pattern_physical;
    // The pattern arrives as a native pointer rather than a managed string, so it is converted
    // below.
    ret = HPS_pinvoke.HPS_HiddenLineAttributeControl_ShowLinePattern(cptr, out out_pattern_physical);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    // The InternalString wrapper is created with true, its text is copied into a managed string,
    // then it is disposed at once; the managed string stays valid after the wrapper is gone.
    InternalString out_pattern_virtual = new InternalString(out_pattern_physical, true);
    out_pattern = out_pattern_virtual.ToString();
    out_pattern_virtual.Dispose();
    return ret;
  }

  /// <summary>
  /// Returns the on/off state, threshold and units in one call, matching the three-argument
  /// SetLineSorting.
  /// </summary>
  public bool ShowLineSorting(out bool out_state, out float out_threshold, out Line.SizeUnits out_units)
  {
    bool ret = HPS_pinvoke.HPS_HiddenLineAttributeControl_ShowLineSorting(cptr, out out_state, out out_threshold, out out_units);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return ret;
  }

  public bool ShowRenderFaces(out bool out_state)
  {
    bool ret = HPS_pinvoke.HPS_HiddenLineAttributeControl_ShowRenderFaces(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return ret;
  }

  public bool ShowRenderText(out bool out_state)
  {
    bool ret = HPS_pinvoke.HPS_HiddenLineAttributeControl_ShowRenderText(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return ret;
  }

  public bool ShowSilhouetteCleanup(out bool out_state)
  {
    bool ret = HPS_pinvoke.HPS_HiddenLineAttributeControl_ShowSilhouetteCleanup(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return ret;
  }

  public bool ShowTransparencyCutoff(out float out_zero_to_one)
  {
    bool ret = HPS_pinvoke.HPS_HiddenLineAttributeControl_ShowTransparencyCutoff(cptr, out out_zero_to_one);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return ret;
  }

  public bool ShowVisibility(out bool out_state)
  {
    bool ret = HPS_pinvoke.HPS_HiddenLineAttributeControl_ShowVisibility(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return ret;
  }

  /// <summary>
  /// Returns the weight together with its units, matching SetWeight(float, Line.SizeUnits).
  /// </summary>
  public bool ShowWeight(out float out_weight, out Line.SizeUnits out_units)
  {
    bool ret = HPS_pinvoke.HPS_HiddenLineAttributeControl_ShowWeight(cptr, out out_weight, out out_units);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();

    return ret;
  }
}

}
