/*
 * Wraps a native key for one cutting section and lets callers replace, read or edit its list of
 * planes and how it is drawn. Plane arrays are pinned with fixed for the length of each native
 * call and passed as a pointer together with a count taken from the array length. Reading planes
 * works the other way: native code hands back an owned array, which is copied into a managed
 * Plane[] and then freed. Whole settings move in and out through CuttingSectionKit by way of Set,
 * Consume and Show.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
public class CuttingSectionKey : GeometryKey {
  internal CuttingSectionKey(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_CuttingSectionKey_delete(cptr);
  }

  ~CuttingSectionKey() {
    Dispose();
  }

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

  public CuttingSectionKey() : this(System.IntPtr.Zero, false) {
    System.IntPtr ptr = HPS_pinvoke.HPS_CuttingSectionKey_CuttingSectionKey_0();
    rebind(ptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// A null in_that returns early with a zero, unowned handle. Otherwise native code builds a key
  /// from in_that's handle, and this wrapper owns it.
  /// </summary>
  public CuttingSectionKey(Key in_that) : this(System.IntPtr.Zero, false) {
    if (in_that == (Key)null)
      return;
    System.IntPtr ptr = HPS_pinvoke.HPS_CuttingSectionKey_CuttingSectionKey_1(Object.getCPtr(in_that));
    rebind(ptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public CuttingSectionKey(CuttingSectionKey in_that) : this(System.IntPtr.Zero, false) {
    if ((Key)in_that == (Key)null)
      return;
    System.IntPtr ptr = HPS_pinvoke.HPS_CuttingSectionKey_CuttingSectionKey_2(Object.getCPtr(in_that));
    rebind(ptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override Type ObjectType() {
    Type ret = (Type)HPS_pinvoke.HPS_CuttingSectionKey_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public void Consume(CuttingSectionKit in_kit) {
    HPS_pinvoke.HPS_CuttingSectionKey_Consume(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void Set(CuttingSectionKit in_kit) {
    HPS_pinvoke.HPS_CuttingSectionKey_Set(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Uses the same pattern as the attribute kit's Show: fill a fresh CuttingSectionKit, then recast
  /// it if its Type() and ObjectType() differ.
  /// </summary>
  public void Show(out CuttingSectionKit out_kit) {
    out_kit = new CuttingSectionKit();
    HPS_pinvoke.HPS_CuttingSectionKey_Show(cptr, Object.getCPtr(out_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if(out_kit.Type() != out_kit.ObjectType())
      out_kit = (CuttingSectionKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }

  public CuttingSectionKey SetPlanes(Plane in_plane) {
    // in_plane is already the method's own copy of the caller's struct, so any change made through
    // this ref lands on that copy only.
    HPS_pinvoke.HPS_CuttingSectionKey_SetPlanes_0(cptr, ref in_plane);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// A null array throws NullReferenceException at in_planes.Length before native code runs. An
  /// empty array pins to a null pointer and sends a count of 0. An array of three planes sends a
  /// count of 3.
  /// </summary>
  public CuttingSectionKey SetPlanes(Plane[] in_planes) {
    unsafe {
      fixed(Plane* in_planesPtr = in_planes) {
        HPS_pinvoke.HPS_CuttingSectionKey_SetPlanes_1(cptr, (ulong)in_planes.Length, (IntPtr)in_planesPtr);
      }
    }
    // The check runs after the fixed block ends, so the array is already unpinned when an
    // exception is thrown.
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// in_color is passed by ref as a copy, the same way as in_plane. The overload without in_scale
  /// leaves the scale to native code.
  /// </summary>
  public CuttingSectionKey SetVisualization(CuttingSection.Mode in_mode, RGBAColor in_color, float in_scale) {
    HPS_pinvoke.HPS_CuttingSectionKey_SetVisualization_0(cptr, in_mode, ref in_color, in_scale);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public CuttingSectionKey SetVisualization(CuttingSection.Mode in_mode, RGBAColor in_color) {
    HPS_pinvoke.HPS_CuttingSectionKey_SetVisualization_1(cptr, in_mode, ref in_color);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public ulong GetPlaneCount() {
    ulong ret = HPS_pinvoke.HPS_CuttingSectionKey_GetPlaneCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowPlanes(out Plane[] out_planes) {
    bool retValue;
    System.IntPtr out_planesTempPtr;
    retValue = HPS_pinvoke.HPS_CuttingSectionKey_ShowPlanes(cptr, out out_planesTempPtr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // The PlaneArray is created owning the native array, so Dispose frees it right after ShowArray
    // has filled out_planes.
    PlaneArray out_planesArray = new PlaneArray(out_planesTempPtr, true);
    out_planesArray.ShowArray(out out_planes);
    out_planesArray.Dispose();
    return retValue;
  }

  public bool ShowVisualization(out CuttingSection.Mode out_mode, out RGBAColor out_color, out float out_scale) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionKey_ShowVisualization(cptr, out out_mode, out out_color, out out_scale);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// in_offset is passed unchanged as a position in the key's plane list. The insert count is
  /// in_planes.Length, with the same null and empty behaviour as SetPlanes(Plane[]).
  /// </summary>
  public CuttingSectionKey EditPlanesByInsertion(ulong in_offset, Plane[] in_planes) {
    unsafe {
      fixed(Plane* in_planesPtr = in_planes) {
        HPS_pinvoke.HPS_CuttingSectionKey_EditPlanesByInsertion(cptr, in_offset, (ulong)in_planes.Length, (IntPtr)in_planesPtr);
      }
    }
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Unlike insertion and replacement, no array is pinned here. Only the offset and the count are
  /// sent.
  /// </summary>
  public CuttingSectionKey EditPlanesByDeletion(ulong in_offset, ulong in_count) {
    HPS_pinvoke.HPS_CuttingSectionKey_EditPlanesByDeletion(cptr, in_offset, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Sends in_planes.Length as the number of planes to overwrite from in_offset, with the same
  /// pinning and null behaviour as insertion.
  /// </summary>
  public CuttingSectionKey EditPlanesByReplacement(ulong in_offset, Plane[] in_planes) {
    unsafe {
      fixed(Plane* in_planesPtr = in_planes) {
        HPS_pinvoke.HPS_CuttingSectionKey_EditPlanesByReplacement(cptr, in_offset, (ulong)in_planes.Length, (IntPtr)in_planesPtr);
      }
    }
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
}
}
