/*
 * Edits the cutting-section settings on one segment through a native control object: edge weight,
 * tolerance, cutting level, capping level, capping usage and material preference. Each setter and
 * Unset call forwards to one native function, rethrows any exception the native side left pending,
 * and returns the same control for chaining, for example
 * control.SetCappingUsage(CuttingSection.CappingUsage.On).SetCappingLevel(CuttingSection.CappingLevel.Segment).
 * The Show calls read a setting back through out parameters. The values these calls take and
 * return are the enums declared on CuttingSection.
 */
using System;

namespace HPS {
public class CuttingSectionAttributeControl : Control {
  internal CuttingSectionAttributeControl(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Frees the native control. Dispose calls it only while cMemOwn is still true.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_delete(cptr);
  }

  /// <summary>
  /// The finalizer reuses Dispose, so a control that was never disposed still frees its native
  /// object when it is collected.
  /// </summary>
  ~CuttingSectionAttributeControl() {
    Dispose();
  }

  /// <summary>
  /// Ownership and the handle are cleared before base.Dispose runs, so this delete happens at most
  /// once, even on a repeated call or a later finalizer. The lock keeps two callers from deleting
  /// at the same time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (cptr.Handle != System.IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null segment returns early and leaves the control with a zero, unowned handle. Every later
  /// call then passes that zero handle to native code.
  /// </summary>
  public CuttingSectionAttributeControl(SegmentKey in_seg) : this(System.IntPtr.Zero, false) {
    if ((Key)in_seg == (Key)null)
      return;
    System.IntPtr ptr = HPS_pinvoke.HPS_CuttingSectionAttributeControl_CuttingSectionAttributeControl_0(Object.getCPtr(in_seg));
    // Ownership is taken before the pending-exception check, so if the check throws, the native
    // object is still freed when this instance is finalized.
    rebind(ptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public CuttingSectionAttributeControl(CuttingSectionAttributeControl in_that) : this(System.IntPtr.Zero, false) {
    if (in_that == null)
      return;
    // Builds a separate native control from in_that's handle. The new wrapper owns that object,
    // and in_that keeps its own.
    System.IntPtr ptr = HPS_pinvoke.HPS_CuttingSectionAttributeControl_CuttingSectionAttributeControl_1(Object.getCPtr(in_that));
    rebind(ptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override Type Type() {
    Type ret = (Type)HPS_pinvoke.HPS_CuttingSectionAttributeControl_Type(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public override Type ObjectType() {
    Type ret = (Type)HPS_pinvoke.HPS_CuttingSectionAttributeControl_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The weight and its units are sent together. The one-argument overload below sends only the
  /// weight and leaves the units to the native side.
  /// </summary>
  public CuttingSectionAttributeControl SetEdgeWeight(float in_weight, Line.SizeUnits in_units) {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_SetEdgeWeight_0(cptr, in_weight, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeControl SetEdgeWeight(float in_weight) {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_SetEdgeWeight_1(cptr, in_weight);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// in_units sets how in_tolerance is read, either CuttingSection.ToleranceUnits.Percent or
  /// CuttingSection.ToleranceUnits.WorldSpace, so change both values together.
  /// </summary>
  public CuttingSectionAttributeControl SetTolerance(float in_tolerance, CuttingSection.ToleranceUnits in_units) {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_SetTolerance(cptr, in_tolerance, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeControl SetCuttingLevel(CuttingSection.CuttingLevel in_level) {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_SetCuttingLevel(cptr, in_level);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeControl SetCappingLevel(CuttingSection.CappingLevel in_level) {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_SetCappingLevel(cptr, in_level);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeControl SetCappingUsage(CuttingSection.CappingUsage in_usage) {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_SetCappingUsage(cptr, in_usage);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeControl SetMaterialPreference(CuttingSection.MaterialPreference in_preference) {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_SetMaterialPreference(cptr, in_preference);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Each Unset call clears one setting on the segment and, like the setters, returns this control
  /// so that clears can be chained.
  /// </summary>
  public CuttingSectionAttributeControl UnsetEdgeWeight() {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_UnsetEdgeWeight(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeControl UnsetTolerance() {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_UnsetTolerance(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeControl UnsetCuttingLevel() {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_UnsetCuttingLevel(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeControl UnsetCappingLevel() {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_UnsetCappingLevel(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeControl UnsetCappingUsage() {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_UnsetCappingUsage(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeControl UnsetMaterialPreference() {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_UnsetMaterialPreference(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeControl UnsetEverything() {
    HPS_pinvoke.HPS_CuttingSectionAttributeControl_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Like every Show call, this returns the native bool only after the pending-exception check. A
  /// native failure therefore reaches the caller as an exception, not as a false result.
  /// </summary>
  public bool ShowCuttingLevel(out CuttingSection.CuttingLevel out_level) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionAttributeControl_ShowCuttingLevel(cptr, out out_level);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowCappingLevel(out CuttingSection.CappingLevel out_level) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionAttributeControl_ShowCappingLevel(cptr, out out_level);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowCappingUsage(out CuttingSection.CappingUsage out_usage) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionAttributeControl_ShowCappingUsage(cptr, out out_usage);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowMaterialPreference(out CuttingSection.MaterialPreference out_preference) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionAttributeControl_ShowMaterialPreference(cptr, out out_preference);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The weight and its units come back from one native call, so they always describe the same
  /// stored setting.
  /// </summary>
  public bool ShowEdgeWeight(out float out_weight, out Line.SizeUnits out_units) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionAttributeControl_ShowEdgeWeight(cptr, out out_weight, out out_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowTolerance(out float out_tolerance, out CuttingSection.ToleranceUnits out_units) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionAttributeControl_ShowTolerance(cptr, out out_tolerance, out out_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
}
}
