/*
 * Wraps a native drawing-attribute kit in a managed object whose every method forwards to a
 * matching HPS_pinvoke entry point on the held native pointer. After each native call, the wrapper
 * checks HPSPendingException and rethrows any error the native call left pending, so each method
 * either completes or throws on the managed side. Setters and Unset methods return the same kit so
 * calls can be chained. Show methods fill out parameters and return the native bool unchanged. The
 * native object is freed only when this wrapper owns it, through Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using HPS.hps;

namespace HPS {
/// <summary>
/// Uses the native pointer cptr and ownership flag cMemOwn inherited from Kit. A kit built by a
/// public constructor owns its native object, while one built from an internal pointer owns it only
/// if the caller passes true.
/// </summary>
public class DrawingAttributeKit : Kit {
  internal DrawingAttributeKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  /// <summary>
  /// Reached only from Dispose while the handle is nonzero and owned, so a wrapper never frees a
  /// native kit it merely borrows.
  /// </summary>
  protected internal override void deleteCptr() { HPS_pinvoke.HPS_DrawingAttributeKit_delete(cptr); }
  ~DrawingAttributeKit() { Dispose(); }
  /// <summary>
  /// Safe to call repeatedly: cMemOwn is cleared before deleteCptr and the handle is zeroed
  /// afterwards, so a second call, including the finalizer's, finds a zero handle and frees
  /// nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) { cMemOwn = false; deleteCptr(); }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose this stops the finalizer from running Dispose a second time.
      GC.SuppressFinalize(this);
      // Runs after the shared cptr has already been zeroed here, so the base class sees no handle
      // left to release.
      base.Dispose();
    }
  }

  /// <summary>
  /// Starts from a zero, non-owning handle through the internal constructor, then rebind attaches
  /// the newly created native kit and marks it owned.
  /// </summary>
  public DrawingAttributeKit() : this(IntPtr.Zero, false) {
    IntPtr __cPtr = HPS_pinvoke.HPS_DrawingAttributeKit_DrawingAttributeKit_0();
    rebind(__cPtr, true);
    // The native constructor reports failure through a pending flag rather than a return value, so
    // the check has to follow the call.
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Copy constructor. A null source returns early, leaving the new kit with a zero handle and no
  /// native object.
  /// </summary>
  public DrawingAttributeKit(DrawingAttributeKit in_kit) : this(IntPtr.Zero, false) {
    if ((object)in_kit == null) return;
    // getCPtr with false leaves in_kit owning its own pointer, and the copy's new native object
    // becomes owned through rebind.
    IntPtr __cPtr = HPS_pinvoke.HPS_DrawingAttributeKit_DrawingAttributeKit_1(Object.getCPtr(in_kit, false));
    rebind(__cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Show methods compare this native type tag with Type() to decide whether the returned wrapper
  /// must be recast.
  /// </summary>
  public override Type ObjectType()  {
    Type type = HPS_pinvoke.HPS_DrawingAttributeKit_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return type;
  }

  /// <summary>
  /// The native default kit is wrapped with ownership true, so disposing the returned kit frees
  /// that native object.
  /// </summary>
  public static DrawingAttributeKit GetDefault()  {
    DrawingAttributeKit __ret = new DrawingAttributeKit(HPS_pinvoke.HPS_DrawingAttributeKit_GetDefault(), true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  /// <summary>
  /// Both pointers go to the native Set, and in_kit's ownership is unchanged because getCPtr is
  /// called with false.
  /// </summary>
  public void Set(DrawingAttributeKit in_kit)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_Set(cptr, Object.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// A fresh owned kit is allocated first so the native Show has a target to fill. If Type() and
  /// ObjectType() then disagree, HPSInternalTypeCast replaces the out value with a recast wrapper.
  /// </summary>
  public void Show(out DrawingAttributeKit out_kit)  {
    out_kit = new DrawingAttributeKit();
    HPS_pinvoke.HPS_DrawingAttributeKit_Show(cptr, Object.getCPtr(out_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    if (!(out_kit.Type() == out_kit.ObjectType())) out_kit = (DrawingAttributeKit) HPSInternalTypeCast.castObject(out_kit);
  }

  /// <summary>
  /// The answer comes from the native kit, because this wrapper stores no settings of its own.
  /// </summary>
  public override bool Empty()  {
    bool __ret = HPS_pinvoke.HPS_DrawingAttributeKit_Empty(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  /// <summary>
  /// Null or any object that is not a DrawingAttributeKit gives false. Otherwise the typed overload
  /// compares the native kits.
  /// </summary>
  public override bool Equals(System.Object obj) {
    if (obj == null) return false;
    DrawingAttributeKit p = obj as DrawingAttributeKit;
    if ((System.Object)p == null) return false;
    return Equals(p);
  }

  /// <summary>
  /// The casts to System.Object make these checks compare references and keep them from calling
  /// this operator again. The same instance or two nulls give true, and exactly one null gives
  /// false.
  /// </summary>
  public static bool operator == (DrawingAttributeKit a, DrawingAttributeKit b) {
    if ((System.Object)a == (System.Object)b) return true;
    if ((System.Object)a == null || (System.Object)b == null) return false;
    return a.Equals(b);
  }

  public static bool operator != (DrawingAttributeKit a, DrawingAttributeKit b) { return !(a == b); }

  /// <summary>
  /// Scrambles the hash of ObjectType() with shift, xor and multiply steps so nearby values land
  /// far apart. The multiply wraps on overflow unless the project is built with overflow checking.
  /// </summary>
  public override int GetHashCode() {
    int __h = ObjectType().GetHashCode();
    // Worked trace from __h = 0: this line gives 0 ^ 61 ^ 0 = 61, the next gives 61 + 488 = 549,
    // and the one after gives 549 ^ 34 = 519 before the multiply.
    __h = __h ^ 61 ^ (__h >> 16);
    __h += (__h << 3);
    __h ^= (__h >> 4);
    __h *= 668265261;
    __h ^= (__h >> 15);
    return __h;
  }

  /// <summary>
  /// Equality is decided by the native comparison of the two kits, not by reference. in_kit's
  /// pointer is passed without any transfer of ownership.
  /// </summary>
  public bool Equals(DrawingAttributeKit in_kit)  {
    bool __ret = HPS_pinvoke.HPS_DrawingAttributeKit_Equals(cptr, Object.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }


  /// <summary>
  /// Every setter below follows this shape: forward the value to the native kit, rethrow any
  /// pending native error, and return this so calls chain, as in kit.SetDepthRange(0,
  /// 1).SetDeferral(2).
  /// </summary>
  public HPS.DrawingAttributeKit SetPolygonHandedness(HPS.Drawing.Handedness in_handedness)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetPolygonHandedness(cptr, in_handedness);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit SetWorldHandedness(HPS.Drawing.Handedness in_handedness)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetWorldHandedness(cptr, in_handedness);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Near and far go to the native call exactly as given, with no range check on this side.
  /// </summary>
  public HPS.DrawingAttributeKit SetDepthRange(float in_near, float in_far)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetDepthRange(cptr, in_near, in_far);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// This overload and the next two each call their own native entry point: state and buckets
  /// together, state only, or buckets only. The General and Vertex displacement setters use the
  /// same three-way split.
  /// </summary>
  public HPS.DrawingAttributeKit SetFaceDisplacement(bool in_state, int in_buckets)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetFaceDisplacement_0_0(cptr, in_state, in_buckets);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit SetFaceDisplacement(bool in_state)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetFaceDisplacement_0_1(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit SetFaceDisplacement(int in_buckets)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetFaceDisplacement_1(cptr, in_buckets);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit SetGeneralDisplacement(bool in_state, int in_buckets)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetGeneralDisplacement_0_0(cptr, in_state, in_buckets);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit SetGeneralDisplacement(bool in_state)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetGeneralDisplacement_0_1(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit SetGeneralDisplacement(int in_buckets)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetGeneralDisplacement_1(cptr, in_buckets);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit SetVertexDisplacement(bool in_state, int in_buckets)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetVertexDisplacement_0_0(cptr, in_state, in_buckets);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit SetVertexDisplacement(bool in_state)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetVertexDisplacement_0_1(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit SetVertexDisplacement(int in_buckets)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetVertexDisplacement_1(cptr, in_buckets);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// The value is forwarded as passed, with no clamping done here.
  /// </summary>
  public HPS.DrawingAttributeKit SetVertexDecimation(float in_zero_to_one)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetVertexDecimation(cptr, in_zero_to_one);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit SetVertexRandomization(bool in_state)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetVertexRandomization(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// in_kit's pointer is passed without taking ownership, so the caller still owns and disposes
  /// in_kit.
  /// </summary>
  public HPS.DrawingAttributeKit SetOverrideInternalColor(HPS.VisibilityKit in_kit)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetOverrideInternalColor(cptr, Object.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit SetOverlay(HPS.Drawing.Overlay in_overlay)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetOverlay(cptr, in_overlay);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit SetDeferral(int in_deferral)  {
    HPS_pinvoke.HPS_DrawingAttributeKit_SetDeferral(cptr, in_deferral);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// fixed pins the array so the garbage collector cannot move it while native code reads the
  /// points. The count is passed as UInt64. An empty array pins to a null pointer and passes a
  /// count of 0. A null array throws NullReferenceException when Length is read.
  /// </summary>
  public HPS.DrawingAttributeKit SetClipRegion(Point[] in_points, HPS.Drawing.ClipSpace in_space, HPS.Drawing.ClipOperation in_operation)  {
    unsafe {
      fixed (Point* points = in_points) {
        HPS_pinvoke.HPS_DrawingAttributeKit_SetClipRegion_0_0(cptr, (UInt64)in_points.Length, (IntPtr) points, in_space, in_operation);
        if (HPS_pinvoke.HPSPendingException.Pending)
          throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Same pinning and count as the three-argument overload, with the clip operation left out and a
  /// separate native entry point.
  /// </summary>
  public HPS.DrawingAttributeKit SetClipRegion(Point[] in_points, HPS.Drawing.ClipSpace in_space)  {
    unsafe {
      fixed (Point* points = in_points) {
        HPS_pinvoke.HPS_DrawingAttributeKit_SetClipRegion_0_1(cptr, (UInt64)in_points.Length, (IntPtr) points, in_space);
        if (HPS_pinvoke.HPSPendingException.Pending)
          throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Same pinning and count again, passing only the points to its own native entry point.
  /// </summary>
  public HPS.DrawingAttributeKit SetClipRegion(Point[] in_points)  {
    unsafe {
      fixed (Point* points = in_points) {
        HPS_pinvoke.HPS_DrawingAttributeKit_SetClipRegion_0_2(cptr, (UInt64)in_points.Length, (IntPtr) points);
        if (HPS_pinvoke.HPSPendingException.Pending)
          throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// The jagged loops are converted into a native PointArrayArray, which is passed by pointer and
  /// disposed after the call to release that temporary structure.
  /// </summary>
  public HPS.DrawingAttributeKit SetClipRegion(Point[][] in_loops, HPS.Drawing.ClipSpace in_space, HPS.Drawing.ClipOperation in_operation)  {
    HPS.PointArrayArray pinvoke_in_loops = new HPS.PointArrayArray(in_loops);
    HPS_pinvoke.HPS_DrawingAttributeKit_SetClipRegion_1_0(cptr, pinvoke_in_loops.getCPtr(), in_space, in_operation);
    // Reached even when the native call left a pending error.
    pinvoke_in_loops.Dispose();
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit SetClipRegion(Point[][] in_loops, HPS.Drawing.ClipSpace in_space)  {
    HPS.PointArrayArray pinvoke_in_loops = new HPS.PointArrayArray(in_loops);
    HPS_pinvoke.HPS_DrawingAttributeKit_SetClipRegion_1_1(cptr, pinvoke_in_loops.getCPtr(), in_space);
    pinvoke_in_loops.Dispose();
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit SetClipRegion(Point[][] in_loops)  {
    HPS.PointArrayArray pinvoke_in_loops = new HPS.PointArrayArray(in_loops);
    HPS_pinvoke.HPS_DrawingAttributeKit_SetClipRegion_1_2(cptr, pinvoke_in_loops.getCPtr());
    pinvoke_in_loops.Dispose();
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Each Unset method clears one setting in the native kit and returns this for chaining, like the
  /// setters.
  /// </summary>
  public HPS.DrawingAttributeKit UnsetPolygonHandedness()  {
    HPS_pinvoke.HPS_DrawingAttributeKit_UnsetPolygonHandedness(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit UnsetWorldHandedness()  {
    HPS_pinvoke.HPS_DrawingAttributeKit_UnsetWorldHandedness(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit UnsetDepthRange()  {
    HPS_pinvoke.HPS_DrawingAttributeKit_UnsetDepthRange(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit UnsetFaceDisplacement()  {
    HPS_pinvoke.HPS_DrawingAttributeKit_UnsetFaceDisplacement(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit UnsetGeneralDisplacement()  {
    HPS_pinvoke.HPS_DrawingAttributeKit_UnsetGeneralDisplacement(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit UnsetVertexDisplacement()  {
    HPS_pinvoke.HPS_DrawingAttributeKit_UnsetVertexDisplacement(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit UnsetVertexDecimation()  {
    HPS_pinvoke.HPS_DrawingAttributeKit_UnsetVertexDecimation(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit UnsetVertexRandomization()  {
    HPS_pinvoke.HPS_DrawingAttributeKit_UnsetVertexRandomization(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit UnsetOverrideInternalColor()  {
    HPS_pinvoke.HPS_DrawingAttributeKit_UnsetOverrideInternalColor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit UnsetOverlay()  {
    HPS_pinvoke.HPS_DrawingAttributeKit_UnsetOverlay(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit UnsetDeferral()  {
    HPS_pinvoke.HPS_DrawingAttributeKit_UnsetDeferral(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public HPS.DrawingAttributeKit UnsetClipRegion()  {
    HPS_pinvoke.HPS_DrawingAttributeKit_UnsetClipRegion(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// A single native call, returning this like the individual Unset methods.
  /// </summary>
  public HPS.DrawingAttributeKit UnsetEverything()  {
    HPS_pinvoke.HPS_DrawingAttributeKit_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// The out argument is written by the native call, and its bool result is passed back unchanged.
  /// The other single-value Show methods work the same way.
  /// </summary>
  public bool ShowPolygonHandedness(out HPS.Drawing.Handedness out_handedness)  {
    bool __ret = HPS_pinvoke.HPS_DrawingAttributeKit_ShowPolygonHandedness(cptr, out out_handedness);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public bool ShowWorldHandedness(out HPS.Drawing.Handedness out_handedness)  {
    bool __ret = HPS_pinvoke.HPS_DrawingAttributeKit_ShowWorldHandedness(cptr, out out_handedness);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  /// <summary>
  /// Both bounds come back from one native call.
  /// </summary>
  public bool ShowDepthRange(out float out_near, out float out_far)  {
    bool __ret = HPS_pinvoke.HPS_DrawingAttributeKit_ShowDepthRange(cptr, out out_near, out out_far);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  /// <summary>
  /// State and bucket count come back together, although the setters can change either one alone.
  /// </summary>
  public bool ShowFaceDisplacement(out bool out_state, out int out_buckets)  {
    bool __ret = HPS_pinvoke.HPS_DrawingAttributeKit_ShowFaceDisplacement(cptr, out out_state, out out_buckets);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public bool ShowGeneralDisplacement(out bool out_state, out int out_buckets)  {
    bool __ret = HPS_pinvoke.HPS_DrawingAttributeKit_ShowGeneralDisplacement(cptr, out out_state, out out_buckets);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public bool ShowVertexDisplacement(out bool out_state, out int out_buckets)  {
    bool __ret = HPS_pinvoke.HPS_DrawingAttributeKit_ShowVertexDisplacement(cptr, out out_state, out out_buckets);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public bool ShowVertexDecimation(out float out_zero_to_one)  {
    bool __ret = HPS_pinvoke.HPS_DrawingAttributeKit_ShowVertexDecimation(cptr, out out_zero_to_one);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public bool ShowVertexRandomization(out bool out_state)  {
    bool __ret = HPS_pinvoke.HPS_DrawingAttributeKit_ShowVertexRandomization(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  /// <summary>
  /// Follows the same pattern as Show(out DrawingAttributeKit): a fresh owned VisibilityKit is
  /// filled natively and recast if Type() and ObjectType() differ.
  /// </summary>
  public bool ShowOverrideInternalColor(out HPS.VisibilityKit out_kit)  {
    out_kit = new HPS.VisibilityKit();
    bool __ret = HPS_pinvoke.HPS_DrawingAttributeKit_ShowOverrideInternalColor(cptr, Object.getCPtr(out_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    if (!(out_kit.Type() == out_kit.ObjectType())) out_kit = (VisibilityKit) HPSInternalTypeCast.castObject(out_kit);
    return __ret;
  }

  public bool ShowOverlay(out HPS.Drawing.Overlay out_overlay)  {
    bool __ret = HPS_pinvoke.HPS_DrawingAttributeKit_ShowOverlay(cptr, out out_overlay);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public bool ShowDeferral(out int out_defer_batch)  {
    bool __ret = HPS_pinvoke.HPS_DrawingAttributeKit_ShowDeferral(cptr, out out_defer_batch);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  /// <summary>
  /// The native call returns a pointer to an array of point arrays. Wrapping it with ownership true
  /// means the Dispose after ShowArray frees that native array once out_loops has been produced.
  /// </summary>
  public bool ShowClipRegion(out Point[][] out_loops, out HPS.Drawing.ClipSpace out_space, out HPS.Drawing.ClipOperation out_operation)  {
    bool __ret;
    IntPtr pinvoke_out_loops;
    __ret = HPS_pinvoke.HPS_DrawingAttributeKit_ShowClipRegion(cptr, out pinvoke_out_loops, out out_space, out out_operation);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    HPS.PointArrayArray curr_out_loops = new HPS.PointArrayArray(pinvoke_out_loops, true);
    curr_out_loops.ShowArray(out out_loops);
    curr_out_loops.Dispose();
    return __ret;
  }
}
}
