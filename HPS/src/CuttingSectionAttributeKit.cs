/*
 * Holds cutting-section settings in a standalone native kit that is not tied to a segment, so one
 * set of settings can be built, compared, copied and reused. It offers the same setters, Unset
 * calls and Show calls as the segment control. Each forwards to native code, rethrows a pending
 * native exception, and returns the kit for chaining. Kits compare by content through the native
 * Equals, which the == and != operators and Equals(object) all reach after their null checks. Show
 * copies this kit into a fresh one and swaps in a more specific wrapper when the native type calls
 * for it.
 */
using System;

namespace HPS {
public class CuttingSectionAttributeKit : Kit {
  internal CuttingSectionAttributeKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_delete(cptr);
  }

  ~CuttingSectionAttributeKit() {
    Dispose();
  }

  /// <summary>
  /// Same release order as the control: clear ownership, delete, reset the handle, then call
  /// base.Dispose. The native kit is deleted at most once.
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
  /// Always creates and owns a new native kit. The internal constructor, by contrast, adopts
  /// whatever pointer it is given.
  /// </summary>
  public CuttingSectionAttributeKit() : this(System.IntPtr.Zero, false) {
    System.IntPtr ptr = HPS_pinvoke.HPS_CuttingSectionAttributeKit_CuttingSectionAttributeKit_0();
    rebind(ptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public CuttingSectionAttributeKit(CuttingSectionAttributeKit in_kit) : this(System.IntPtr.Zero, false) {
    // This == is the kit operator defined below. ReferenceEquals(null, null) is true, so a null
    // in_kit returns early and leaves a zero, unowned handle.
    if (in_kit == (CuttingSectionAttributeKit)null)
      return;
    System.IntPtr ptr = HPS_pinvoke.HPS_CuttingSectionAttributeKit_CuttingSectionAttributeKit_1(Object.getCPtr(in_kit));
    rebind(ptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override Type ObjectType() {
    Type ret = (Type)HPS_pinvoke.HPS_CuttingSectionAttributeKit_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public static CuttingSectionAttributeKit GetDefault() {
    // The wrapper is built with ownership set to true, so disposing the returned kit deletes the
    // native kit that GetDefault produced.
    CuttingSectionAttributeKit ret = new CuttingSectionAttributeKit(HPS_pinvoke.HPS_CuttingSectionAttributeKit_GetDefault(), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public void Set(CuttingSectionAttributeKit in_kit) {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_Set(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void Show(out CuttingSectionAttributeKit out_kit) {
    // A new owned kit is created first to receive the copy. If its Type() differs from
    // ObjectType(), HPSInternalTypeCast.castObject replaces it with a wrapper of the matching
    // class.
    out_kit = new CuttingSectionAttributeKit();
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_Show(cptr, Object.getCPtr(out_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if(out_kit.Type() != out_kit.ObjectType())
      out_kit = (CuttingSectionAttributeKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }

  public override bool Empty() {
    bool ret = HPS_pinvoke.HPS_CuttingSectionAttributeKit_Empty(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Anything null, or anything that is not a kit, is unequal. The (object) cast tests for null
  /// without calling the overloaded ==.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var o = obj as CuttingSectionAttributeKit;
    if ((object)o == null)
      return false;
    return Equals(o);
  }

  /// <summary>
  /// ReferenceEquals covers the same instance and two nulls. Exactly one null is unequal. Otherwise
  /// the native content comparison decides.
  /// </summary>
  public static bool operator==(CuttingSectionAttributeKit a, CuttingSectionAttributeKit b) {
    if (object.ReferenceEquals(a, b))
      return true;

    if ((object)a == null || (object)b == null)
      return false;

    return a.Equals(b);
  }

  public static bool operator!=(CuttingSectionAttributeKit a, CuttingSectionAttributeKit b) {
    return !(a == b);
  }

  /// <summary>
  /// The hash is built from the cutting and capping levels the kit shows, and is mixed with shifts,
  /// XORs and a multiply that can overflow int. Starting from 0, the steps give 61, then 61 + 488 =
  /// 549, then 549 ^ 34 = 519 before the multiply.
  /// </summary>
  public override int GetHashCode() {
    CuttingSection.CuttingLevel cutting_level;
    CuttingSection.CappingLevel capping_level;
    int val = ShowCuttingLevel(out cutting_level) ? cutting_level.GetHashCode() + 1 : 0;
    val = val * 31 + (ShowCappingLevel(out capping_level) ? capping_level.GetHashCode() + 1 : 0);

    val = (val ^ 61) ^ (val >> 16);
    val = val + (val << 3);
    val = val ^ (val >> 4);
    val = val * 0x27d4eb2d;
    val = val ^ (val >> 15);
    return val;
  }

  /// <summary>
  /// Compares content in native code. A pending native exception is thrown in place of the result.
  /// </summary>
  public bool Equals(CuttingSectionAttributeKit in_kit) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionAttributeKit_Equals(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public CuttingSectionAttributeKit SetEdgeWeight(float in_weight, Line.SizeUnits in_units) {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_SetEdgeWeight_0(cptr, in_weight, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Sends only the weight and leaves the choice of units to the native side.
  /// </summary>
  public CuttingSectionAttributeKit SetEdgeWeight(float in_weight) {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_SetEdgeWeight_1(cptr, in_weight);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// The tolerance value and its units are always set together, so there is no one-argument
  /// overload.
  /// </summary>
  public CuttingSectionAttributeKit SetTolerance(float in_tolerance, CuttingSection.ToleranceUnits in_units) {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_SetTolerance(cptr, in_tolerance, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeKit SetCuttingLevel(CuttingSection.CuttingLevel in_level) {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_SetCuttingLevel(cptr, in_level);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeKit SetCappingLevel(CuttingSection.CappingLevel in_level) {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_SetCappingLevel(cptr, in_level);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeKit SetCappingUsage(CuttingSection.CappingUsage in_usage) {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_SetCappingUsage(cptr, in_usage);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeKit SetMaterialPreference(CuttingSection.MaterialPreference in_preference) {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_SetMaterialPreference(cptr, in_preference);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeKit UnsetEdgeWeight() {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_UnsetEdgeWeight(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeKit UnsetTolerance() {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_UnsetTolerance(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeKit UnsetCuttingLevel() {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_UnsetCuttingLevel(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeKit UnsetCappingLevel() {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_UnsetCappingLevel(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeKit UnsetCappingUsage() {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_UnsetCappingUsage(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionAttributeKit UnsetMaterialPreference() {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_UnsetMaterialPreference(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Clears every setting in a single native call and returns the kit, so new settings can be
  /// chained straight after it.
  /// </summary>
  public CuttingSectionAttributeKit UnsetEverything() {
    HPS_pinvoke.HPS_CuttingSectionAttributeKit_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public bool ShowCuttingLevel(out CuttingSection.CuttingLevel out_level) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionAttributeKit_ShowCuttingLevel(cptr, out out_level);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowCappingLevel(out CuttingSection.CappingLevel out_level) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionAttributeKit_ShowCappingLevel(cptr, out out_level);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowCappingUsage(out CuttingSection.CappingUsage out_usage) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionAttributeKit_ShowCappingUsage(cptr, out out_usage);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowMaterialPreference(out CuttingSection.MaterialPreference out_preference) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionAttributeKit_ShowMaterialPreference(cptr, out out_preference);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowEdgeWeight(out float out_weight, out Line.SizeUnits out_units) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionAttributeKit_ShowEdgeWeight(cptr, out out_weight, out out_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowTolerance(out float out_tolerance, out CuttingSection.ToleranceUnits out_units) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionAttributeKit_ShowTolerance(cptr, out out_tolerance, out out_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
}
}
