/*
 * Holds cylinder tessellation and orientation in a standalone native kit. A kit can be created
 * empty, copied, or taken from the engine defaults through GetDefault. It follows the same
 * ownership, disposal, equality and hashing pattern as the other kit wrappers: a HandleRef plus
 * cMemOwn, deletion only while owned, equality decided natively and a mixed ObjectType() hash. Set
 * passes another kit's handle to the native side, Show fills a new kit from this one, and the
 * Set/Unset/Show accessors mirror CylinderAttributeControl.
 */
using System;
using HPS;
using System.Runtime.InteropServices;


namespace HPS
{
public class CylinderAttributeKit : global::HPS.Kit
{
  internal CylinderAttributeKit (global::System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
  {
  }
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_CylinderAttributeKit_delete(cptr);
  }
  ~CylinderAttributeKit() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before deleteCptr so the finalizer and an explicit call cannot
  /// delete twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != global::System.IntPtr.Zero) {
        if(cMemOwn) {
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
  /// The new native kit is adopted before the pending-exception check, so a throw still leaves the
  /// wrapper holding it.
  /// </summary>
  public CylinderAttributeKit() : this(global::System.IntPtr.Zero, false)  {
    global::System.IntPtr ret = HPS_pinvoke.HPS_CylinderAttributeKit_CylinderAttributeKit_0();
    rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
  /// <summary>
  /// A null in_kit returns early with a Zero handle.
  /// </summary>
  public CylinderAttributeKit(global::HPS.CylinderAttributeKit in_kit) : this(global::System.IntPtr.Zero, false)  {
    if(in_kit == (global::HPS.CylinderAttributeKit)null)
      return;
    global::System.IntPtr ret = HPS_pinvoke.HPS_CylinderAttributeKit_CylinderAttributeKit_1(global::HPS.Object.getCPtr(in_kit, false));
    rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
  public override global::HPS.Type ObjectType() {
    HPS.Type ret = (HPS.Type)(HPS_pinvoke.HPS_CylinderAttributeKit_ObjectType(cptr));
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Builds the wrapper straight around the returned pointer with ownership true, skipping rebind,
  /// so disposing this kit deletes that native object.
  /// </summary>
  public static global::HPS.CylinderAttributeKit GetDefault() {
    global::HPS.CylinderAttributeKit ret = new global::HPS.CylinderAttributeKit(HPS_pinvoke.HPS_CylinderAttributeKit_GetDefault(), true);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  public void Set(global::HPS.CylinderAttributeKit in_kit) {
    HPS_pinvoke.HPS_CylinderAttributeKit_Set(cptr, global::HPS.Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
  /// <summary>
  /// Allocates an owned kit for the native side to fill. If Type() and ObjectType() then differ,
  /// the result is replaced by HPSInternalTypeCast.castObject's output.
  /// </summary>
  public void Show(out global::HPS.CylinderAttributeKit out_kit) {
    out_kit = new global::HPS.CylinderAttributeKit();
    HPS_pinvoke.HPS_CylinderAttributeKit_Show(cptr, global::HPS.Object.getCPtr(out_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    if (out_kit.Type() != out_kit.ObjectType())
      out_kit = (global::HPS.CylinderAttributeKit)global::HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }
  public override bool Empty() {
    bool ret = HPS_pinvoke.HPS_CylinderAttributeKit_Empty(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// A null or other type gives false, and otherwise the typed Equals decides natively.
  /// </summary>
  public override bool Equals(global::System.Object obj)
  {
    if (obj == null) return false;
    CylinderAttributeKit o = obj as CylinderAttributeKit;
    if ((object) o == null) return false;
    return Equals(o);
  }

  /// <summary>
  /// Reference checks through object avoid recursing into this operator, and the native Equals runs
  /// only when both sides are non-null.
  /// </summary>
  public static bool operator ==(CylinderAttributeKit a, CylinderAttributeKit b)
  {
    if ((object) a == (object) b) return true;
    if (((object) a == null) || ((object) b == null)) return false;
    return a.Equals(b);
  }

  public static bool operator !=(CylinderAttributeKit a, CylinderAttributeKit b)
  {
    return !(a == b);
  }
  /// <summary>
  /// Same mixing as the other kits: from a starting hash of 0 the first steps give 61, then 549,
  /// then 519, before the multiply and the last shift-XOR.
  /// </summary>
  public override int GetHashCode()
  {
    int hashcode = this.ObjectType().GetHashCode();
    hashcode = (hashcode ^ 61) ^ (hashcode >> 16);
    hashcode = hashcode + (hashcode << 3);
    hashcode = hashcode ^ (hashcode >> 4);
    hashcode = hashcode * 0x27d4eb2d;
    hashcode = hashcode ^ (hashcode >> 15);
    return hashcode;
  }
  public bool Equals(global::HPS.CylinderAttributeKit in_kit) {
    bool ret = HPS_pinvoke.HPS_CylinderAttributeKit_Equals(cptr, global::HPS.Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  public global::HPS.CylinderAttributeKit SetTessellation(ulong in_facets) {
    HPS_pinvoke.HPS_CylinderAttributeKit_SetTessellation(cptr, in_facets);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  /// <summary>
  /// The flags are sent unchanged, so combined values such as InvertAll pass through as one value.
  /// </summary>
  public global::HPS.CylinderAttributeKit SetOrientation(global::HPS.Cylinder.Orientation in_adjust) {
    HPS_pinvoke.HPS_CylinderAttributeKit_SetOrientation(cptr, in_adjust);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public global::HPS.CylinderAttributeKit UnsetTessellation() {
    HPS_pinvoke.HPS_CylinderAttributeKit_UnsetTessellation(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public global::HPS.CylinderAttributeKit UnsetOrientation() {
    HPS_pinvoke.HPS_CylinderAttributeKit_UnsetOrientation(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public global::HPS.CylinderAttributeKit UnsetEverything() {
    HPS_pinvoke.HPS_CylinderAttributeKit_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  /// <summary>
  /// The native bool is returned as is, with the facet count written into out_facets.
  /// </summary>
  public bool ShowTessellation(out ulong out_facets) {
    bool ret = HPS_pinvoke.HPS_CylinderAttributeKit_ShowTessellation(cptr, out out_facets);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  public bool ShowOrientation(out global::HPS.Cylinder.Orientation out_orientation) {
    bool ret = HPS_pinvoke.HPS_CylinderAttributeKit_ShowOrientation(cptr, out out_orientation);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
} // public class CylinderAttributeKit : global::HPS.Kit
} // namespace HPS
