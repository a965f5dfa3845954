/*
 * Wraps a native shell geometry handle and passes every operation to an HPS_pinvoke entry point
 * named HPS_ShellKey_*, with a separate entry point for each overload. Each call follows the same
 * sequence. Managed arrays are pinned with fixed and passed as a length plus an IntPtr, then the
 * native function runs. HPSPendingException.Pending is checked straight after, so an error
 * recorded on the native side is rethrown as a managed exception before any result is used.
 * Setters, unsetters and editors return this so calls can be chained. Show methods turn returned
 * native pointers into managed out arrays through short-lived typed array wrappers.
 */
using System;
using System.Runtime.InteropServices;
using HPS;

namespace HPS {

/// <summary>
/// A GeometryKey whose shell data lives entirely on the native side; this class keeps no fields of
/// its own, so every getter asks native code for current state through the inherited cptr handle.
/// </summary>
public class ShellKey : GeometryKey {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose will later call
  /// deleteCptr on it. The public constructors below start here with IntPtr.Zero and false, then
  /// call rebind once a native object exists.
  /// </summary>
  internal ShellKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  /// <summary>
  /// Releases the native shell through its delete entry point; within this class it is reached from
  /// Dispose, and only while cMemOwn was still true.
  /// </summary>
  protected internal override void deleteCptr() { HPS_pinvoke.HPS_ShellKey_delete(cptr); }
  /// <summary>
  /// Runs only for wrappers that were never disposed explicitly, because Dispose calls
  /// GC.SuppressFinalize and so stops this finalizer from running a second time.
  /// </summary>
  ~ShellKey() { Dispose(); }

  /// <summary>
  /// Repeat calls are harmless: a second call finds the handle already zeroed and skips deletion,
  /// but still reaches SuppressFinalize and base.Dispose.
  /// </summary>
  public override void Dispose() {
    // Locking on the instance keeps two concurrent Dispose calls from both passing the handle
    // check and deleting the same native object twice.
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          // Ownership is cleared before deleteCptr runs, so even if deletion throws, no later
          // Dispose tries to delete the same pointer again.
          cMemOwn = false;
          deleteCptr();
        }
        // The handle is zeroed whether or not this wrapper owned it, so a non-owning wrapper also
        // stops pointing at the native object after Dispose.
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs last, after this class has already released and forgotten its own
      // pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native shell. The chained constructor leaves the handle empty, the native
  /// constructor returns the new pointer, and rebind attaches it with ownership so that Dispose
  /// deletes it.
  /// </summary>
  public ShellKey() : this(IntPtr.Zero, false)
  {
    IntPtr __retVal = HPS_pinvoke.HPS_ShellKey_ShellKey_0();
    rebind(__retVal, true);
    // The pending-exception check comes after rebind, so on failure the returned pointer is
    // already attached to this wrapper when the exception propagates.
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Builds a native ShellKey from any Key handle through its own native constructor. The new
  /// pointer is rebound with ownership true, whatever ownership in_that holds.
  /// </summary>
  public ShellKey(Key in_that) : this(IntPtr.Zero, false)
  {
    // A null argument returns early and leaves this wrapper with a zero handle and no native
    // object; later method calls then pass that zero handle on to native code.
    if (in_that == null) return;
    IntPtr __retVal = HPS_pinvoke.HPS_ShellKey_ShellKey_1(Key.getCPtr(in_that, false));
    rebind(__retVal, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// ShellKey-to-ShellKey construction uses a native constructor of its own, not the one the Key
  /// overload above calls.
  /// </summary>
  public ShellKey(ShellKey in_that) : this(IntPtr.Zero, false)
  {
    // The cast makes the null test use the same == as the Key overload's check at the top of that
    // constructor.
    if ((Key)in_that == null) return;
    IntPtr __retVal = HPS_pinvoke.HPS_ShellKey_ShellKey_2(ShellKey.getCPtr(in_that, false));
    rebind(__retVal, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Returns the native object's type tag. Show, ShowMaterialMapping and ComputeRelation make the
  /// same kind of Type() against ObjectType() comparison on their output kits to decide whether
  /// castObject must rewrap them.
  /// </summary>
  public override Type ObjectType() {
    Type __retVal = HPS_pinvoke.HPS_ShellKey_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __retVal;
  }

  /// <summary>
  /// Takes the same arguments as Set and differs only in the native entry point it calls; what each
  /// leaves in in_kit is decided on the native side.
  /// </summary>
  public void Consume(ShellKit in_kit) {
    HPS_pinvoke.HPS_ShellKey_Consume(cptr, ShellKit.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Passes in_kit by its native pointer through HPS_ShellKey_Set. It returns void, so unlike the
  /// Set* helpers below it cannot be chained.
  /// </summary>
  public void Set(ShellKit in_kit) {
    HPS_pinvoke.HPS_ShellKey_Set(cptr, ShellKit.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Allocates an empty ShellKit on the managed side first, so the native call has a live kit to
  /// write the shell's state into.
  /// </summary>
  public void Show(out ShellKit out_kit) {
    out_kit = new ShellKit();
    HPS_pinvoke.HPS_ShellKey_Show(cptr, ShellKit.getCPtr(out_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // When the kit's Type() differs from its ObjectType(), out_kit is replaced by the castObject
    // result. Callers can therefore receive a different wrapper instance from the one allocated
    // above.
    if (out_kit.Type() != out_kit.ObjectType()) out_kit = (ShellKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }

  /// <summary>
  /// Returned as ulong, the same width the ByRange methods use for their start and count arguments.
  /// </summary>
  public ulong GetPointCount() {
    ulong __retVal = HPS_pinvoke.HPS_ShellKey_GetPointCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __retVal;
  }

  /// <summary>
  /// Read from native state on every call, so it reflects any edit made since the last call.
  /// </summary>
  public ulong GetFaceCount() {
    ulong __retVal = HPS_pinvoke.HPS_ShellKey_GetFaceCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __retVal;
  }

  /// <summary>
  /// Sends in_points to the native shell with Length as the count, so an array [p0, p1, p2] is sent
  /// with count 3.
  /// </summary>
  public ShellKey SetPoints(Point[] in_points) {
    unsafe {
      // fixed pins the array so the garbage collector cannot move it while native code reads
      // through the pointer. An empty array gives a zero pointer with count 0, and a null array
      // throws NullReferenceException at Length before the native call.
      fixed (Point *__in_points_ptr = in_points) {
        HPS_pinvoke.HPS_ShellKey_SetPoints(cptr, (ulong)in_points.Length, unchecked((IntPtr)__in_points_ptr));
        // The exception check sits inside the fixed block because the pointer's scope ends there;
        // the pinned data is not touched after the call returns.
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    // Returning this allows chains such as key.SetPoints(pts).SetFacelist(faces).
    return this;
  }

  /// <summary>
  /// Facelist integers go over as a flat count and pointer; this wrapper does not inspect or
  /// validate their layout.
  /// </summary>
  public ShellKey SetFacelist(int[] in_facelist) {
    unsafe {
      fixed (int *__in_facelist_ptr = in_facelist) {
        HPS_pinvoke.HPS_ShellKey_SetFacelist(cptr, (ulong)in_facelist.Length, unchecked((IntPtr)__in_facelist_ptr));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Same pinned count-and-pointer shape as SetFacelist, but sent through the tristrips entry
  /// point.
  /// </summary>
  public ShellKey SetTristrips(int[] in_tristrips) {
    unsafe {
      fixed (int *__in_tristrips_ptr = in_tristrips) {
        HPS_pinvoke.HPS_ShellKey_SetTristrips(cptr, (ulong)in_tristrips.Length, unchecked((IntPtr)__in_tristrips_ptr));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// The mapping kit is passed by native pointer for the length of the call only; this wrapper
  /// keeps no reference to it afterwards.
  /// </summary>
  public ShellKey SetMaterialMapping(MaterialMappingKit in_kit) {
    HPS_pinvoke.HPS_ShellKey_SetMaterialMapping(cptr, MaterialMappingKit.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Unset* methods send only the handle and chain. Each one clears its category through a native
  /// entry point of its own.
  /// </summary>
  public ShellKey UnsetPoints() {
    HPS_pinvoke.HPS_ShellKey_UnsetPoints(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public ShellKey UnsetFacelist() {
    HPS_pinvoke.HPS_ShellKey_UnsetFacelist(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public ShellKey UnsetTristrips() {
    HPS_pinvoke.HPS_ShellKey_UnsetTristrips(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public ShellKey UnsetMaterialMapping() {
    HPS_pinvoke.HPS_ShellKey_UnsetMaterialMapping(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Issues one native call instead of calling the Unset* methods above one after another.
  /// </summary>
  public ShellKey UnsetEverything() {
    HPS_pinvoke.HPS_ShellKey_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Native code hands back an array pointer through an out IntPtr; the bool result is passed back
  /// unchanged after out_points has been filled.
  /// </summary>
  public bool ShowPoints(out Point[] out_points) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowPoints(cptr, out IntPtr __points_ptr);
    // The check runs before the pointer is wrapped. On error no PointArray is created, and
    // out_points is never assigned while the exception propagates.
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // Wraps the returned pointer in a PointArray so that ShowArray can produce a managed Point[]
    // from it.
    PointArray __points_const_call   = new PointArray(__points_ptr, true);

    __points_const_call.ShowArray(out out_points);
    // Disposed right after ShowArray, so the wrapper around the native array lasts only as long as
    // this method.
    __points_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// in_start_index and in_count are forwarded without checks. Range limits are enforced, if at
  /// all, on the native side, and any error comes back through the pending-exception check.
  /// </summary>
  public bool ShowPointsByRange(ulong in_start_index, ulong in_count, out Point[] out_points) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowPointsByRange(cptr, in_start_index, in_count, out IntPtr __points_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    PointArray __points_const_call   = new PointArray(__points_ptr, true);

    __points_const_call.ShowArray(out out_points);
    __points_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Unlike the other Show*ByList methods, this one passes the index count as ulong ahead of the
  /// pointer, the same order the setters use.
  /// </summary>
  public bool ShowPointsByList(ulong[] in_indices, out Point[] out_points) {
    unsafe {
      fixed (ulong* __in_indices_ptr = in_indices) {
        bool __ret = HPS_pinvoke.HPS_ShellKey_ShowPointsByList(cptr, (ulong)in_indices.Length, (IntPtr)__in_indices_ptr, out IntPtr __points_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        PointArray __points_const_call   = new PointArray(__points_ptr, true);

        __points_const_call.ShowArray(out out_points);
        __points_const_call.Dispose();
        return __ret;
      }
    }
  }

  /// <summary>
  /// The facelist comes back as an IntArray wrapper, which ShowArray turns into int[] before the
  /// wrapper is disposed.
  /// </summary>
  public bool ShowFacelist(out int[] out_facelist) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowFacelist(cptr, out IntPtr __facelist_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    IntArray __facelist_const_call   = new IntArray(__facelist_ptr, true);

    __facelist_const_call.ShowArray(out out_facelist);
    __facelist_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Returns tristrips only; the overload below also returns face indices and calls a different
  /// native entry point.
  /// </summary>
  public bool ShowTristrips(out int[] out_tristrips) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowTristrips_0(cptr, out IntPtr __tristrips_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    IntArray __tristrips_const_call   = new IntArray(__tristrips_ptr, true);

    __tristrips_const_call.ShowArray(out out_tristrips);
    __tristrips_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Two native arrays come back from one call. Each gets its own IntArray wrapper, and each
  /// wrapper is disposed before the next one is created.
  /// </summary>
  public bool ShowTristrips(out int[] out_tristrips, out int[] out_face_indices) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowTristrips_1(cptr, out IntPtr __tristrips_ptr, out IntPtr __face_indices_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    IntArray __tristrips_const_call   = new IntArray(__tristrips_ptr, true);

    __tristrips_const_call.ShowArray(out out_tristrips);
    __tristrips_const_call.Dispose();
    IntArray __face_indices_const_call   = new IntArray(__face_indices_ptr, true);

    __face_indices_const_call.ShowArray(out out_face_indices);
    __face_indices_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Like Show(out ShellKit), it allocates the kit before the call and may swap it out through
  /// castObject; it also returns the native bool.
  /// </summary>
  public bool ShowMaterialMapping(out MaterialMappingKit out_kit) {
    out_kit = new MaterialMappingKit();
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowMaterialMapping(cptr, MaterialMappingKit.getCPtr(out_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if (out_kit.Type() != out_kit.ObjectType()) out_kit = (MaterialMappingKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
    return __ret;
  }

  /// <summary>
  /// Only in_vertices1.Length is sent as the count, and in_vertices2 and in_visibilities are read
  /// through raw pointers for that many entries. Both must be at least as long: three edges need
  /// three entries in each of the three arrays.
  /// </summary>
  public ShellKey SetEdgeVisibilitiesByList(ulong[] in_vertices1, ulong[] in_vertices2, bool[] in_visibilities) {
    unsafe {
      fixed (ulong* __in_vertices1_ptr = in_vertices1) {
        fixed (ulong* __in_vertices2_ptr = in_vertices2) {
          // bool elements take one byte each in managed memory, and that is the layout native code
          // reads through this pinned pointer.
          fixed (bool* __in_visibilities_ptr = in_visibilities) {
            HPS_pinvoke.HPS_ShellKey_SetEdgeVisibilitiesByList_0(cptr, (ulong)in_vertices1.Length, (IntPtr)__in_vertices1_ptr, (IntPtr)__in_vertices2_ptr, (IntPtr)__in_visibilities_ptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
    }
    return this;
  }

  /// <summary>
  /// A single visibility is applied to every listed edge and is passed by value, not as an array,
  /// so only the two vertex arrays are pinned.
  /// </summary>
  public ShellKey SetEdgeVisibilitiesByList(ulong[] in_vertices1, ulong[] in_vertices2, bool in_visibility) {
    unsafe {
      fixed (ulong* __in_vertices1_ptr = in_vertices1) {
        fixed (ulong* __in_vertices2_ptr = in_vertices2) {
          HPS_pinvoke.HPS_ShellKey_SetEdgeVisibilitiesByList_1(cptr, (ulong)in_vertices1.Length, (IntPtr)__in_vertices1_ptr, (IntPtr)__in_vertices2_ptr, in_visibility);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// Per-edge index colors. in_indices is pinned alongside both vertex arrays and must supply
  /// in_vertices1.Length floats.
  /// </summary>
  public ShellKey SetEdgeIndexColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, float[] in_indices) {
    unsafe {
      fixed (ulong* __in_vertices1_ptr = in_vertices1) {
        fixed (ulong* __in_vertices2_ptr = in_vertices2) {
          fixed (float* __in_indices_ptr = in_indices) {
            HPS_pinvoke.HPS_ShellKey_SetEdgeIndexColorsByList_0(cptr, (ulong)in_vertices1.Length, (IntPtr)__in_vertices1_ptr, (IntPtr)__in_vertices2_ptr, (IntPtr)__in_indices_ptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
    }
    return this;
  }

  /// <summary>
  /// A single float index goes to every listed edge, so there are two pins here instead of three.
  /// </summary>
  public ShellKey SetEdgeIndexColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, float in_index) {
    unsafe {
      fixed (ulong* __in_vertices1_ptr = in_vertices1) {
        fixed (ulong* __in_vertices2_ptr = in_vertices2) {
          HPS_pinvoke.HPS_ShellKey_SetEdgeIndexColorsByList_1(cptr, (ulong)in_vertices1.Length, (IntPtr)__in_vertices1_ptr, (IntPtr)__in_vertices2_ptr, in_index);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// fixed can only pin RGBColor because it is an unmanaged struct, so the colors cross as raw
  /// memory, one per entry of in_vertices1.
  /// </summary>
  public ShellKey SetEdgeRGBColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, RGBColor[] in_rgb_colors) {
    unsafe {
      fixed (ulong* __in_vertices1_ptr = in_vertices1) {
        fixed (ulong* __in_vertices2_ptr = in_vertices2) {
          fixed (RGBColor* __in_rgb_colors_ptr = in_rgb_colors) {
            HPS_pinvoke.HPS_ShellKey_SetEdgeRGBColorsByList_0(cptr, (ulong)in_vertices1.Length, (IntPtr)__in_vertices1_ptr, (IntPtr)__in_vertices2_ptr, (IntPtr)__in_rgb_colors_ptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
    }
    return this;
  }

  /// <summary>
  /// The color is passed by ref. Because in_rgb_color is a by-value parameter, native code gets the
  /// address of this method's copy, not the caller's variable.
  /// </summary>
  public ShellKey SetEdgeRGBColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, RGBColor in_rgb_color) {
    unsafe {
      fixed (ulong* __in_vertices1_ptr = in_vertices1) {
        fixed (ulong* __in_vertices2_ptr = in_vertices2) {
          HPS_pinvoke.HPS_ShellKey_SetEdgeRGBColorsByList_1(cptr, (ulong)in_vertices1.Length, (IntPtr)__in_vertices1_ptr, (IntPtr)__in_vertices2_ptr, ref in_rgb_color);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// Fills five out arrays. Each native pointer is wrapped, read with ShowArray and disposed, in
  /// the order vertices1, vertices2, types, RGB colors, indices.
  /// </summary>
  public bool ShowEdgeColors(out ulong[] out_vertices1, out ulong[] out_vertices2, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowEdgeColors(cptr, out IntPtr __vertices1_ptr, out IntPtr __vertices2_ptr, out IntPtr __types_ptr, out IntPtr __rgb_colors_ptr, out IntPtr __indices_ptr);
    // If the native call flagged an error, none of the five pointers is wrapped and no out array
    // is assigned.
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // SizeTArray produces the ulong[] vertex arrays, matching the ulong vertex indices the edge
    // setters take.
    SizeTArray __vertices1_const_call   = new SizeTArray(__vertices1_ptr, true);

    __vertices1_const_call.ShowArray(out out_vertices1);
    __vertices1_const_call.Dispose();
    SizeTArray __vertices2_const_call   = new SizeTArray(__vertices2_ptr, true);

    __vertices2_const_call.ShowArray(out out_vertices2);
    __vertices2_const_call.Dispose();
    MaterialTypeArray __types_const_call   = new MaterialTypeArray(__types_ptr, true);

    __types_const_call.ShowArray(out out_types);
    __types_const_call.Dispose();
    RGBColorArray __rgb_colors_const_call   = new RGBColorArray(__rgb_colors_ptr, true);

    __rgb_colors_const_call.ShowArray(out out_rgb_colors);
    __rgb_colors_const_call.Dispose();
    FloatArray __indices_const_call   = new FloatArray(__indices_ptr, true);

    __indices_const_call.ShowArray(out out_indices);
    __indices_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Both vertex arrays are sent with their own int lengths, pointer first, unlike the edge
  /// setters, which send in_vertices1.Length alone as a ulong.
  /// </summary>
  public bool ShowEdgeColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices) {
    unsafe {
      fixed (ulong* __in_vertices1_ptr = in_vertices1) {
        fixed (ulong* __in_vertices2_ptr = in_vertices2) {
          bool __ret = HPS_pinvoke.HPS_ShellKey_ShowEdgeColorsByList(cptr, (IntPtr)__in_vertices1_ptr, in_vertices1.Length, (IntPtr)__in_vertices2_ptr, in_vertices2.Length, out IntPtr __types_ptr, out IntPtr __rgb_colors_ptr, out IntPtr __indices_ptr);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          MaterialTypeArray __types_const_call   = new MaterialTypeArray(__types_ptr, true);

          __types_const_call.ShowArray(out out_types);
          __types_const_call.Dispose();
          RGBColorArray __rgb_colors_const_call   = new RGBColorArray(__rgb_colors_ptr, true);

          __rgb_colors_const_call.ShowArray(out out_rgb_colors);
          __rgb_colors_const_call.Dispose();
          FloatArray __indices_const_call   = new FloatArray(__indices_ptr, true);

          __indices_const_call.ShowArray(out out_indices);
          __indices_const_call.Dispose();
          return __ret;
        }
      }
    }
  }

  /// <summary>
  /// Clears every edge color in one call, with no edge list.
  /// </summary>
  public ShellKey UnsetEdgeColors() {
    HPS_pinvoke.HPS_ShellKey_UnsetEdgeColors(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Like the edge setters, it sends only in_vertices1.Length as the count, so in_vertices2 needs
  /// at least as many entries.
  /// </summary>
  public ShellKey UnsetEdgeColorsByList(ulong[] in_vertices1, ulong[] in_vertices2) {
    unsafe {
      fixed (ulong* __in_vertices1_ptr = in_vertices1) {
        fixed (ulong* __in_vertices2_ptr = in_vertices2) {
          HPS_pinvoke.HPS_ShellKey_UnsetEdgeColorsByList(cptr, (ulong)in_vertices1.Length, (IntPtr)__in_vertices1_ptr, (IntPtr)__in_vertices2_ptr);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// Has its own entry point, separate from both UnsetEdgeColors and UnsetEdgeEverything.
  /// </summary>
  public ShellKey UnsetEdgeVisibilities() {
    HPS_pinvoke.HPS_ShellKey_UnsetEdgeVisibilities(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// One native call, not UnsetEdgeColors followed by UnsetEdgeVisibilities.
  /// </summary>
  public ShellKey UnsetEdgeEverything() {
    HPS_pinvoke.HPS_ShellKey_UnsetEdgeEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Same single-count rule as UnsetEdgeColorsByList: two edges need at least two entries in each
  /// vertex array.
  /// </summary>
  public ShellKey UnsetEdgeVisibilitiesByList(ulong[] in_vertices1, ulong[] in_vertices2) {
    unsafe {
      fixed (ulong* __in_vertices1_ptr = in_vertices1) {
        fixed (ulong* __in_vertices2_ptr = in_vertices2) {
          HPS_pinvoke.HPS_ShellKey_UnsetEdgeVisibilitiesByList(cptr, (ulong)in_vertices1.Length, (IntPtr)__in_vertices1_ptr, (IntPtr)__in_vertices2_ptr);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// Returns two BoolArray results, validities first and visibilities second; each input array is
  /// sent with its own int length.
  /// </summary>
  public bool ShowEdgeVisibilitiesByList(ulong[] in_vertices1, ulong[] in_vertices2, out bool[] out_validities, out bool[] out_visibilities) {
    unsafe {
      fixed (ulong* __in_vertices1_ptr = in_vertices1) {
        fixed (ulong* __in_vertices2_ptr = in_vertices2) {
          bool __ret = HPS_pinvoke.HPS_ShellKey_ShowEdgeVisibilitiesByList(cptr, (IntPtr)__in_vertices1_ptr, in_vertices1.Length, (IntPtr)__in_vertices2_ptr, in_vertices2.Length, out IntPtr __validities_ptr, out IntPtr __visibilities_ptr);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

          __validities_const_call.ShowArray(out out_validities);
          __validities_const_call.Dispose();
          BoolArray __visibilities_const_call   = new BoolArray(__visibilities_ptr, true);

          __visibilities_const_call.ShowArray(out out_visibilities);
          __visibilities_const_call.Dispose();
          return __ret;
        }
      }
    }
  }

  /// <summary>
  /// Array overload with an explicit Shell.Component. The count is in_rgb_colors.Length, so start 5
  /// with three colors is sent as start 5 and count 3.
  /// </summary>
  public ShellKey SetVertexRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors, Shell.Component in_apply_to) {
    unsafe {
      fixed (RGBColor* __in_rgb_colors_ptr = in_rgb_colors) {
        HPS_pinvoke.HPS_ShellKey_SetVertexRGBColorsByRange_0_0(cptr, in_start, (ulong)in_rgb_colors.Length, (IntPtr)__in_rgb_colors_ptr, in_apply_to);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Same as above without a component argument, routed to a separate native entry point.
  /// </summary>
  public ShellKey SetVertexRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors) {
    unsafe {
      fixed (RGBColor* __in_rgb_colors_ptr = in_rgb_colors) {
        HPS_pinvoke.HPS_ShellKey_SetVertexRGBColorsByRange_0_1(cptr, in_start, (ulong)in_rgb_colors.Length, (IntPtr)__in_rgb_colors_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Single-color range overload. There is no array to pin, so in_count is given explicitly and the
  /// color goes by ref.
  /// </summary>
  public ShellKey SetVertexRGBColorsByRange(ulong in_start, ulong in_count, RGBColor in_rgb_color, Shell.Component in_apply_to) {
    HPS_pinvoke.HPS_ShellKey_SetVertexRGBColorsByRange_1_0(cptr, in_start, in_count, ref in_rgb_color, in_apply_to);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Component-free form of the single-color range call.
  /// </summary>
  public ShellKey SetVertexRGBColorsByRange(ulong in_start, ulong in_count, RGBColor in_rgb_color) {
    HPS_pinvoke.HPS_ShellKey_SetVertexRGBColorsByRange_1_1(cptr, in_start, in_count, ref in_rgb_color);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Pairs vertex indices with colors. Only in_vertices.Length is sent, so in_rgb_colors must hold
  /// at least that many entries.
  /// </summary>
  public ShellKey SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor[] in_rgb_colors, Shell.Component in_apply_to) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        fixed (RGBColor* __in_rgb_colors_ptr = in_rgb_colors) {
          HPS_pinvoke.HPS_ShellKey_SetVertexRGBColorsByList_0_0(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, (IntPtr)__in_rgb_colors_ptr, in_apply_to);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// The same pairing as the overload above, without a component argument.
  /// </summary>
  public ShellKey SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor[] in_rgb_colors) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        fixed (RGBColor* __in_rgb_colors_ptr = in_rgb_colors) {
          HPS_pinvoke.HPS_ShellKey_SetVertexRGBColorsByList_0_1(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, (IntPtr)__in_rgb_colors_ptr);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// One color for every listed vertex, passed by ref from this method's own copy of the parameter.
  /// </summary>
  public ShellKey SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor in_rgb_color, Shell.Component in_apply_to) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        HPS_pinvoke.HPS_ShellKey_SetVertexRGBColorsByList_1_0(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, ref in_rgb_color, in_apply_to);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// One color for every listed vertex, with no component argument.
  /// </summary>
  public ShellKey SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor in_rgb_color) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        HPS_pinvoke.HPS_ShellKey_SetVertexRGBColorsByList_1_1(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, ref in_rgb_color);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// RGBA counterpart of the RGB range overload. RGBAColor is pinned the same way, so it is also an
  /// unmanaged struct.
  /// </summary>
  public ShellKey SetVertexRGBAColorsByRange(ulong in_start, RGBAColor[] in_rgba_colors, Shell.Component in_apply_to) {
    unsafe {
      fixed (RGBAColor* __in_rgba_colors_ptr = in_rgba_colors) {
        HPS_pinvoke.HPS_ShellKey_SetVertexRGBAColorsByRange_0_0(cptr, in_start, (ulong)in_rgba_colors.Length, (IntPtr)__in_rgba_colors_ptr, in_apply_to);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// RGBA range with no component; the count still comes from the array length.
  /// </summary>
  public ShellKey SetVertexRGBAColorsByRange(ulong in_start, RGBAColor[] in_rgba_colors) {
    unsafe {
      fixed (RGBAColor* __in_rgba_colors_ptr = in_rgba_colors) {
        HPS_pinvoke.HPS_ShellKey_SetVertexRGBAColorsByRange_0_1(cptr, in_start, (ulong)in_rgba_colors.Length, (IntPtr)__in_rgba_colors_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// One RGBA color over in_count vertices from in_start, with a component.
  /// </summary>
  public ShellKey SetVertexRGBAColorsByRange(ulong in_start, ulong in_count, RGBAColor in_rgba_color, Shell.Component in_apply_to) {
    HPS_pinvoke.HPS_ShellKey_SetVertexRGBAColorsByRange_1_0(cptr, in_start, in_count, ref in_rgba_color, in_apply_to);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// One RGBA color over a range, without a component.
  /// </summary>
  public ShellKey SetVertexRGBAColorsByRange(ulong in_start, ulong in_count, RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_ShellKey_SetVertexRGBAColorsByRange_1_1(cptr, in_start, in_count, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// in_rgba_colors must hold at least in_vertices.Length entries, because only that length is
  /// sent.
  /// </summary>
  public ShellKey SetVertexRGBAColorsByList(ulong[] in_vertices, RGBAColor[] in_rgba_colors, Shell.Component in_apply_to) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        fixed (RGBAColor* __in_rgba_colors_ptr = in_rgba_colors) {
          HPS_pinvoke.HPS_ShellKey_SetVertexRGBAColorsByList_0_0(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, (IntPtr)__in_rgba_colors_ptr, in_apply_to);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// Per-vertex RGBA list without a component, under the same length rule as the overload above.
  /// </summary>
  public ShellKey SetVertexRGBAColorsByList(ulong[] in_vertices, RGBAColor[] in_rgba_colors) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        fixed (RGBAColor* __in_rgba_colors_ptr = in_rgba_colors) {
          HPS_pinvoke.HPS_ShellKey_SetVertexRGBAColorsByList_0_1(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, (IntPtr)__in_rgba_colors_ptr);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// One RGBA color for every listed vertex; only the index array is pinned.
  /// </summary>
  public ShellKey SetVertexRGBAColorsByList(ulong[] in_vertices, RGBAColor in_rgba_color, Shell.Component in_apply_to) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        HPS_pinvoke.HPS_ShellKey_SetVertexRGBAColorsByList_1_0(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, ref in_rgba_color, in_apply_to);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Component-free single RGBA color for a vertex list.
  /// </summary>
  public ShellKey SetVertexRGBAColorsByList(ulong[] in_vertices, RGBAColor in_rgba_color) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        HPS_pinvoke.HPS_ShellKey_SetVertexRGBAColorsByList_1_1(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, ref in_rgba_color);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Float index colors starting at in_start. The count comes from in_indices.Length, so four
  /// floats cover four consecutive vertices.
  /// </summary>
  public ShellKey SetVertexIndexColorsByRange(ulong in_start, float[] in_indices, Shell.Component in_apply_to) {
    unsafe {
      fixed (float* __in_indices_ptr = in_indices) {
        HPS_pinvoke.HPS_ShellKey_SetVertexIndexColorsByRange_0_0(cptr, in_start, (ulong)in_indices.Length, (IntPtr)__in_indices_ptr, in_apply_to);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Index-color range without a component, using a separate native entry point.
  /// </summary>
  public ShellKey SetVertexIndexColorsByRange(ulong in_start, float[] in_indices) {
    unsafe {
      fixed (float* __in_indices_ptr = in_indices) {
        HPS_pinvoke.HPS_ShellKey_SetVertexIndexColorsByRange_0_1(cptr, in_start, (ulong)in_indices.Length, (IntPtr)__in_indices_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// One index value over in_count vertices; it is a plain float, so nothing is pinned.
  /// </summary>
  public ShellKey SetVertexIndexColorsByRange(ulong in_start, ulong in_count, float in_index, Shell.Component in_apply_to) {
    HPS_pinvoke.HPS_ShellKey_SetVertexIndexColorsByRange_1_0(cptr, in_start, in_count, in_index, in_apply_to);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Single index over a range, without a component.
  /// </summary>
  public ShellKey SetVertexIndexColorsByRange(ulong in_start, ulong in_count, float in_index) {
    HPS_pinvoke.HPS_ShellKey_SetVertexIndexColorsByRange_1_1(cptr, in_start, in_count, in_index);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// in_indices must supply at least in_vertices.Length floats, because only the vertex count is
  /// sent.
  /// </summary>
  public ShellKey SetVertexIndexColorsByList(ulong[] in_vertices, float[] in_indices, Shell.Component in_apply_to) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        fixed (float* __in_indices_ptr = in_indices) {
          HPS_pinvoke.HPS_ShellKey_SetVertexIndexColorsByList_0_0(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, (IntPtr)__in_indices_ptr, in_apply_to);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// Index list paired with vertices, with no component argument.
  /// </summary>
  public ShellKey SetVertexIndexColorsByList(ulong[] in_vertices, float[] in_indices) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        fixed (float* __in_indices_ptr = in_indices) {
          HPS_pinvoke.HPS_ShellKey_SetVertexIndexColorsByList_0_1(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, (IntPtr)__in_indices_ptr);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// One index for every listed vertex, with a component.
  /// </summary>
  public ShellKey SetVertexIndexColorsByList(ulong[] in_vertices, float in_index, Shell.Component in_apply_to) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        HPS_pinvoke.HPS_ShellKey_SetVertexIndexColorsByList_1_0(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, in_index, in_apply_to);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// One index for every listed vertex, with no component.
  /// </summary>
  public ShellKey SetVertexIndexColorsByList(ulong[] in_vertices, float in_index) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        HPS_pinvoke.HPS_ShellKey_SetVertexIndexColorsByList_1_1(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, in_index);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// The Vector array is pinned as raw memory and sent with in_normals.Length as the count.
  /// </summary>
  public ShellKey SetVertexNormalsByRange(ulong in_start, Vector[] in_normals) {
    unsafe {
      fixed (Vector* __in_normals_ptr = in_normals) {
        HPS_pinvoke.HPS_ShellKey_SetVertexNormalsByRange_0(cptr, in_start, (ulong)in_normals.Length, (IntPtr)__in_normals_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Sends one normal for the whole range, by ref from this method's parameter copy.
  /// </summary>
  public ShellKey SetVertexNormalsByRange(ulong in_start, ulong in_count, Vector in_normal) {
    HPS_pinvoke.HPS_ShellKey_SetVertexNormalsByRange_1(cptr, in_start, in_count, ref in_normal);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// in_normals must hold at least in_vertices.Length vectors, because only the vertex count is
  /// sent.
  /// </summary>
  public ShellKey SetVertexNormalsByList(ulong[] in_vertices, Vector[] in_normals) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        fixed (Vector* __in_normals_ptr = in_normals) {
          HPS_pinvoke.HPS_ShellKey_SetVertexNormalsByList_0(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, (IntPtr)__in_normals_ptr);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// A single normal goes to every listed vertex.
  /// </summary>
  public ShellKey SetVertexNormalsByList(ulong[] in_vertices, Vector in_normal) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        HPS_pinvoke.HPS_ShellKey_SetVertexNormalsByList_1(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, ref in_normal);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// in_params.Length is the total float count and is sent next to in_param_width; this wrapper
  /// does no division and does not check that the count fits the width.
  /// </summary>
  public ShellKey SetVertexParametersByRange(ulong in_start, float[] in_params, ulong in_param_width) {
    unsafe {
      fixed (float* __in_params_ptr = in_params) {
        HPS_pinvoke.HPS_ShellKey_SetVertexParametersByRange_0(cptr, in_start, (ulong)in_params.Length, (IntPtr)__in_params_ptr, in_param_width);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Leaves out in_param_width and calls another native entry point, so the wrapper sends no width
  /// at all.
  /// </summary>
  public ShellKey SetVertexParametersByRange(ulong in_start, float[] in_params) {
    unsafe {
      fixed (float* __in_params_ptr = in_params) {
        HPS_pinvoke.HPS_ShellKey_SetVertexParametersByRange_1(cptr, in_start, (ulong)in_params.Length, (IntPtr)__in_params_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Sends two counts, one for vertices and one for floats, unlike the other ByList setters, which
  /// send a single count.
  /// </summary>
  public ShellKey SetVertexParametersByList(ulong[] in_vertices, float[] in_params, ulong in_param_width) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        fixed (float* __in_params_ptr = in_params) {
          HPS_pinvoke.HPS_ShellKey_SetVertexParametersByList_0(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, (ulong)in_params.Length, (IntPtr)__in_params_ptr, in_param_width);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// Two-count list form without a width argument.
  /// </summary>
  public ShellKey SetVertexParametersByList(ulong[] in_vertices, float[] in_params) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        fixed (float* __in_params_ptr = in_params) {
          HPS_pinvoke.HPS_ShellKey_SetVertexParametersByList_1(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, (ulong)in_params.Length, (IntPtr)__in_params_ptr);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// One bool per vertex starting at in_start, pinned as single bytes.
  /// </summary>
  public ShellKey SetVertexVisibilitiesByRange(ulong in_start, bool[] in_visibilities) {
    unsafe {
      fixed (bool* __in_visibilities_ptr = in_visibilities) {
        HPS_pinvoke.HPS_ShellKey_SetVertexVisibilitiesByRange_0(cptr, in_start, (ulong)in_visibilities.Length, (IntPtr)__in_visibilities_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// One visibility over in_count vertices, passed by value.
  /// </summary>
  public ShellKey SetVertexVisibilitiesByRange(ulong in_start, ulong in_count, bool in_visibility) {
    HPS_pinvoke.HPS_ShellKey_SetVertexVisibilitiesByRange_1(cptr, in_start, in_count, in_visibility);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// in_visibilities must hold at least in_vertices.Length entries.
  /// </summary>
  public ShellKey SetVertexVisibilitiesByList(ulong[] in_vertices, bool[] in_visibilities) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        fixed (bool* __in_visibilities_ptr = in_visibilities) {
          HPS_pinvoke.HPS_ShellKey_SetVertexVisibilitiesByList_0(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, (IntPtr)__in_visibilities_ptr);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// One visibility for every listed vertex.
  /// </summary>
  public ShellKey SetVertexVisibilitiesByList(ulong[] in_vertices, bool in_visibility) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        HPS_pinvoke.HPS_ShellKey_SetVertexVisibilitiesByList_1(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, in_visibility);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// This overload sends no component; the one below forwards in_apply_to to its own entry point.
  /// </summary>
  public ShellKey UnsetVertexColors() {
    HPS_pinvoke.HPS_ShellKey_UnsetVertexColors_0(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Clears vertex colors for the given component only through this call's arguments.
  /// </summary>
  public ShellKey UnsetVertexColors(Shell.Component in_apply_to) {
    HPS_pinvoke.HPS_ShellKey_UnsetVertexColors_1(cptr, in_apply_to);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Range clear without a component; start and count are forwarded as given.
  /// </summary>
  public ShellKey UnsetVertexColorsByRange(ulong in_start, ulong in_count) {
    HPS_pinvoke.HPS_ShellKey_UnsetVertexColorsByRange_0(cptr, in_start, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Range clear with a component.
  /// </summary>
  public ShellKey UnsetVertexColorsByRange(ulong in_start, ulong in_count, Shell.Component in_apply_to) {
    HPS_pinvoke.HPS_ShellKey_UnsetVertexColorsByRange_1(cptr, in_start, in_count, in_apply_to);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Sends the ulong count first and the pointer second.
  /// </summary>
  public ShellKey UnsetVertexColorsByList(ulong[] in_vertices) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        HPS_pinvoke.HPS_ShellKey_UnsetVertexColorsByList_0(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// List clear with a component, keeping the ulong-count-first order.
  /// </summary>
  public ShellKey UnsetVertexColorsByList(ulong[] in_vertices, Shell.Component in_apply_to) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        HPS_pinvoke.HPS_ShellKey_UnsetVertexColorsByList_1(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr, in_apply_to);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Clears all vertex normals; the range and list forms below narrow this.
  /// </summary>
  public ShellKey UnsetVertexNormals() {
    HPS_pinvoke.HPS_ShellKey_UnsetVertexNormals(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Normals range clear, with offset and count unchecked here.
  /// </summary>
  public ShellKey UnsetVertexNormalsByRange(ulong in_start, ulong in_count) {
    HPS_pinvoke.HPS_ShellKey_UnsetVertexNormalsByRange(cptr, in_start, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Argument order here is pointer first, then int length, which is the reverse of
  /// UnsetVertexColorsByList; keep it matched to the P/Invoke declaration when editing.
  /// </summary>
  public ShellKey UnsetVertexNormalsByList(ulong[] in_vertices) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        HPS_pinvoke.HPS_ShellKey_UnsetVertexNormalsByList(cptr, (IntPtr)__in_vertices_ptr, in_vertices.Length);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Clears all vertex parameters.
  /// </summary>
  public ShellKey UnsetVertexParameters() {
    HPS_pinvoke.HPS_ShellKey_UnsetVertexParameters(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Parameter range clear, forwarded unchecked.
  /// </summary>
  public ShellKey UnsetVertexParametersByRange(ulong in_start, ulong in_count) {
    HPS_pinvoke.HPS_ShellKey_UnsetVertexParametersByRange(cptr, in_start, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Also pointer first, then int length, like UnsetVertexNormalsByList.
  /// </summary>
  public ShellKey UnsetVertexParametersByList(ulong[] in_vertices) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        HPS_pinvoke.HPS_ShellKey_UnsetVertexParametersByList(cptr, (IntPtr)__in_vertices_ptr, in_vertices.Length);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Clears all vertex visibilities.
  /// </summary>
  public ShellKey UnsetVertexVisibilities() {
    HPS_pinvoke.HPS_ShellKey_UnsetVertexVisibilities(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Visibility range clear.
  /// </summary>
  public ShellKey UnsetVertexVisibilitiesByRange(ulong in_start, ulong in_count) {
    HPS_pinvoke.HPS_ShellKey_UnsetVertexVisibilitiesByRange(cptr, in_start, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Back to ulong count first, unlike the normals and parameters list unsets.
  /// </summary>
  public ShellKey UnsetVertexVisibilitiesByList(ulong[] in_vertices) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        HPS_pinvoke.HPS_ShellKey_UnsetVertexVisibilitiesByList(cptr, (ulong)in_vertices.Length, (IntPtr)__in_vertices_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// One call covering the vertex attributes, separate from the individual Unset calls.
  /// </summary>
  public ShellKey UnsetVertexEverything() {
    HPS_pinvoke.HPS_ShellKey_UnsetVertexEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Four out arrays are filled in the order types, RGB, RGBA, indices. in_apply_to is forwarded as
  /// given.
  /// </summary>
  public bool ShowVertexColors(Shell.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out RGBAColor[] out_rgba_colors, out float[] out_indices) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexColors(cptr, in_apply_to, out IntPtr __types_ptr, out IntPtr __rgb_colors_ptr, out IntPtr __rgba_colors_ptr, out IntPtr __indices_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    MaterialTypeArray __types_const_call   = new MaterialTypeArray(__types_ptr, true);

    __types_const_call.ShowArray(out out_types);
    __types_const_call.Dispose();
    RGBColorArray __rgb_colors_const_call   = new RGBColorArray(__rgb_colors_ptr, true);

    __rgb_colors_const_call.ShowArray(out out_rgb_colors);
    __rgb_colors_const_call.Dispose();
    RGBAColorArray __rgba_colors_const_call   = new RGBAColorArray(__rgba_colors_ptr, true);

    __rgba_colors_const_call.ShowArray(out out_rgba_colors);
    __rgba_colors_const_call.Dispose();
    FloatArray __indices_const_call   = new FloatArray(__indices_ptr, true);

    __indices_const_call.ShowArray(out out_indices);
    __indices_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Range form of ShowVertexColors with the same four outputs and the same wrapping order.
  /// </summary>
  public bool ShowVertexColorsByRange(ulong in_start, ulong in_count, Shell.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out RGBAColor[] out_rgba_colors, out float[] out_indices) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexColorsByRange(cptr, in_start, in_count, in_apply_to, out IntPtr __types_ptr, out IntPtr __rgb_colors_ptr, out IntPtr __rgba_colors_ptr, out IntPtr __indices_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    MaterialTypeArray __types_const_call   = new MaterialTypeArray(__types_ptr, true);

    __types_const_call.ShowArray(out out_types);
    __types_const_call.Dispose();
    RGBColorArray __rgb_colors_const_call   = new RGBColorArray(__rgb_colors_ptr, true);

    __rgb_colors_const_call.ShowArray(out out_rgb_colors);
    __rgb_colors_const_call.Dispose();
    RGBAColorArray __rgba_colors_const_call   = new RGBAColorArray(__rgba_colors_ptr, true);

    __rgba_colors_const_call.ShowArray(out out_rgba_colors);
    __rgba_colors_const_call.Dispose();
    FloatArray __indices_const_call   = new FloatArray(__indices_ptr, true);

    __indices_const_call.ShowArray(out out_indices);
    __indices_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// The vertex list is sent pointer first with an int length, followed by the component.
  /// </summary>
  public bool ShowVertexColorsByList(ulong[] in_vertices, Shell.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out RGBAColor[] out_rgba_colors, out float[] out_indices) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexColorsByList(cptr, (IntPtr)__in_vertices_ptr, in_vertices.Length, in_apply_to, out IntPtr __types_ptr, out IntPtr __rgb_colors_ptr, out IntPtr __rgba_colors_ptr, out IntPtr __indices_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        MaterialTypeArray __types_const_call   = new MaterialTypeArray(__types_ptr, true);

        __types_const_call.ShowArray(out out_types);
        __types_const_call.Dispose();
        RGBColorArray __rgb_colors_const_call   = new RGBColorArray(__rgb_colors_ptr, true);

        __rgb_colors_const_call.ShowArray(out out_rgb_colors);
        __rgb_colors_const_call.Dispose();
        RGBAColorArray __rgba_colors_const_call   = new RGBAColorArray(__rgba_colors_ptr, true);

        __rgba_colors_const_call.ShowArray(out out_rgba_colors);
        __rgba_colors_const_call.Dispose();
        FloatArray __indices_const_call   = new FloatArray(__indices_ptr, true);

        __indices_const_call.ShowArray(out out_indices);
        __indices_const_call.Dispose();
        return __ret;
      }
    }
  }

  /// <summary>
  /// Two outputs, a BoolArray of validities and a VectorArray of normals, each disposed before the
  /// next is created.
  /// </summary>
  public bool ShowVertexNormals(out bool[] out_validities, out Vector[] out_normals) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexNormals(cptr, out IntPtr __validities_ptr, out IntPtr __normals_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

    __validities_const_call.ShowArray(out out_validities);
    __validities_const_call.Dispose();
    VectorArray __normals_const_call   = new VectorArray(__normals_ptr, true);

    __normals_const_call.ShowArray(out out_normals);
    __normals_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Normals for a range; start and count are forwarded unchecked.
  /// </summary>
  public bool ShowVertexNormalsByRange(ulong in_start, ulong in_count, out bool[] out_validities, out Vector[] out_normals) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexNormalsByRange(cptr, in_start, in_count, out IntPtr __validities_ptr, out IntPtr __normals_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

    __validities_const_call.ShowArray(out out_validities);
    __validities_const_call.Dispose();
    VectorArray __normals_const_call   = new VectorArray(__normals_ptr, true);

    __normals_const_call.ShowArray(out out_normals);
    __normals_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// The list form sends the pointer and an int length.
  /// </summary>
  public bool ShowVertexNormalsByList(ulong[] in_vertices, out bool[] out_validities, out Vector[] out_normals) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexNormalsByList(cptr, (IntPtr)__in_vertices_ptr, in_vertices.Length, out IntPtr __validities_ptr, out IntPtr __normals_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

        __validities_const_call.ShowArray(out out_validities);
        __validities_const_call.Dispose();
        VectorArray __normals_const_call   = new VectorArray(__normals_ptr, true);

        __normals_const_call.ShowArray(out out_normals);
        __normals_const_call.Dispose();
        return __ret;
      }
    }
  }

  /// <summary>
  /// Takes a handedness argument; the overload below leaves it out and calls a different entry
  /// point.
  /// </summary>
  public bool ShowNetVertexNormals(out Vector[] out_normals, Drawing.Handedness in_polygon_handedness) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowNetVertexNormals_0(cptr, out IntPtr __normals_ptr, in_polygon_handedness);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    VectorArray __normals_const_call   = new VectorArray(__normals_ptr, true);

    __normals_const_call.ShowArray(out out_normals);
    __normals_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Net normals without a handedness argument.
  /// </summary>
  public bool ShowNetVertexNormals(out Vector[] out_normals) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowNetVertexNormals_1(cptr, out IntPtr __normals_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    VectorArray __normals_const_call   = new VectorArray(__normals_ptr, true);

    __normals_const_call.ShowArray(out out_normals);
    __normals_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Range form with handedness, which is passed after the out pointer.
  /// </summary>
  public bool ShowNetVertexNormalsByRange(ulong in_start, ulong in_count, out Vector[] out_normals, Drawing.Handedness in_polygon_handedness) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowNetVertexNormalsByRange_0(cptr, in_start, in_count, out IntPtr __normals_ptr, in_polygon_handedness);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    VectorArray __normals_const_call   = new VectorArray(__normals_ptr, true);

    __normals_const_call.ShowArray(out out_normals);
    __normals_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Range form without handedness.
  /// </summary>
  public bool ShowNetVertexNormalsByRange(ulong in_start, ulong in_count, out Vector[] out_normals) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowNetVertexNormalsByRange_1(cptr, in_start, in_count, out IntPtr __normals_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    VectorArray __normals_const_call   = new VectorArray(__normals_ptr, true);

    __normals_const_call.ShowArray(out out_normals);
    __normals_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Validities and parameters, with no width returned.
  /// </summary>
  public bool ShowVertexParameters(out bool[] out_validities, out float[] out_params) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexParameters_0(cptr, out IntPtr __validities_ptr, out IntPtr __params_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

    __validities_const_call.ShowArray(out out_validities);
    __validities_const_call.Dispose();
    FloatArray __params_const_call   = new FloatArray(__params_ptr, true);

    __params_const_call.ShowArray(out out_params);
    __params_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Also returns the width through out_param_width, written straight by the native call with no
  /// wrapper involved.
  /// </summary>
  public bool ShowVertexParameters(out bool[] out_validities, out float[] out_params, out ulong out_param_width) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexParameters_1(cptr, out IntPtr __validities_ptr, out IntPtr __params_ptr, out out_param_width);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

    __validities_const_call.ShowArray(out out_validities);
    __validities_const_call.Dispose();
    FloatArray __params_const_call   = new FloatArray(__params_ptr, true);

    __params_const_call.ShowArray(out out_params);
    __params_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Range parameters without a width.
  /// </summary>
  public bool ShowVertexParametersByRange(ulong in_start, ulong in_count, out bool[] out_validities, out float[] out_params) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexParametersByRange_0(cptr, in_start, in_count, out IntPtr __validities_ptr, out IntPtr __params_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

    __validities_const_call.ShowArray(out out_validities);
    __validities_const_call.Dispose();
    FloatArray __params_const_call   = new FloatArray(__params_ptr, true);

    __params_const_call.ShowArray(out out_params);
    __params_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Range parameters with a width written directly by native code.
  /// </summary>
  public bool ShowVertexParametersByRange(ulong in_start, ulong in_count, out bool[] out_validities, out float[] out_params, out ulong out_param_width) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexParametersByRange_1(cptr, in_start, in_count, out IntPtr __validities_ptr, out IntPtr __params_ptr, out out_param_width);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

    __validities_const_call.ShowArray(out out_validities);
    __validities_const_call.Dispose();
    FloatArray __params_const_call   = new FloatArray(__params_ptr, true);

    __params_const_call.ShowArray(out out_params);
    __params_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Parameters for listed vertices, sent as pointer plus int length.
  /// </summary>
  public bool ShowVertexParametersByList(ulong[] in_vertices, out bool[] out_validities, out float[] out_params) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexParametersByList_0(cptr, (IntPtr)__in_vertices_ptr, in_vertices.Length, out IntPtr __validities_ptr, out IntPtr __params_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

        __validities_const_call.ShowArray(out out_validities);
        __validities_const_call.Dispose();
        FloatArray __params_const_call   = new FloatArray(__params_ptr, true);

        __params_const_call.ShowArray(out out_params);
        __params_const_call.Dispose();
        return __ret;
      }
    }
  }

  /// <summary>
  /// List form that also returns the width.
  /// </summary>
  public bool ShowVertexParametersByList(ulong[] in_vertices, out bool[] out_validities, out float[] out_params, out ulong out_param_width) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexParametersByList_1(cptr, (IntPtr)__in_vertices_ptr, in_vertices.Length, out IntPtr __validities_ptr, out IntPtr __params_ptr, out out_param_width);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

        __validities_const_call.ShowArray(out out_validities);
        __validities_const_call.Dispose();
        FloatArray __params_const_call   = new FloatArray(__params_ptr, true);

        __params_const_call.ShowArray(out out_params);
        __params_const_call.Dispose();
        return __ret;
      }
    }
  }

  /// <summary>
  /// Validities and visibilities for all vertices, read through two BoolArray wrappers in that
  /// order.
  /// </summary>
  public bool ShowVertexVisibilities(out bool[] out_validities, out bool[] out_visibilities) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexVisibilities(cptr, out IntPtr __validities_ptr, out IntPtr __visibilities_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

    __validities_const_call.ShowArray(out out_validities);
    __validities_const_call.Dispose();
    BoolArray __visibilities_const_call   = new BoolArray(__visibilities_ptr, true);

    __visibilities_const_call.ShowArray(out out_visibilities);
    __visibilities_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Visibility range read.
  /// </summary>
  public bool ShowVertexVisibilitiesByRange(ulong in_start, ulong in_count, out bool[] out_validities, out bool[] out_visibilities) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexVisibilitiesByRange(cptr, in_start, in_count, out IntPtr __validities_ptr, out IntPtr __visibilities_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

    __validities_const_call.ShowArray(out out_validities);
    __validities_const_call.Dispose();
    BoolArray __visibilities_const_call   = new BoolArray(__visibilities_ptr, true);

    __visibilities_const_call.ShowArray(out out_visibilities);
    __visibilities_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Visibility list read.
  /// </summary>
  public bool ShowVertexVisibilitiesByList(ulong[] in_vertices, out bool[] out_validities, out bool[] out_visibilities) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        bool __ret = HPS_pinvoke.HPS_ShellKey_ShowVertexVisibilitiesByList(cptr, (IntPtr)__in_vertices_ptr, in_vertices.Length, out IntPtr __validities_ptr, out IntPtr __visibilities_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

        __validities_const_call.ShowArray(out out_validities);
        __validities_const_call.Dispose();
        BoolArray __visibilities_const_call   = new BoolArray(__visibilities_ptr, true);

        __visibilities_const_call.ShowArray(out out_visibilities);
        __visibilities_const_call.Dispose();
        return __ret;
      }
    }
  }

  /// <summary>
  /// Per-face RGB colors from in_start; unlike the vertex color setters, face color calls take no
  /// Shell.Component.
  /// </summary>
  public ShellKey SetFaceRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors) {
    unsafe {
      fixed (RGBColor* __in_rgb_colors_ptr = in_rgb_colors) {
        HPS_pinvoke.HPS_ShellKey_SetFaceRGBColorsByRange_0(cptr, in_start, (ulong)in_rgb_colors.Length, (IntPtr)__in_rgb_colors_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// One color over in_count faces, by ref.
  /// </summary>
  public ShellKey SetFaceRGBColorsByRange(ulong in_start, ulong in_count, RGBColor in_rgb_color) {
    HPS_pinvoke.HPS_ShellKey_SetFaceRGBColorsByRange_1(cptr, in_start, in_count, ref in_rgb_color);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// in_rgb_colors must hold at least in_faces.Length entries.
  /// </summary>
  public ShellKey SetFaceRGBColorsByList(ulong[] in_faces, RGBColor[] in_rgb_colors) {
    unsafe {
      fixed (ulong* __in_faces_ptr = in_faces) {
        fixed (RGBColor* __in_rgb_colors_ptr = in_rgb_colors) {
          HPS_pinvoke.HPS_ShellKey_SetFaceRGBColorsByList_0(cptr, (ulong)in_faces.Length, (IntPtr)__in_faces_ptr, (IntPtr)__in_rgb_colors_ptr);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// One color for every listed face.
  /// </summary>
  public ShellKey SetFaceRGBColorsByList(ulong[] in_faces, RGBColor in_rgb_color) {
    unsafe {
      fixed (ulong* __in_faces_ptr = in_faces) {
        HPS_pinvoke.HPS_ShellKey_SetFaceRGBColorsByList_1(cptr, (ulong)in_faces.Length, (IntPtr)__in_faces_ptr, ref in_rgb_color);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Per-face float indices, counted by in_indices.Length.
  /// </summary>
  public ShellKey SetFaceIndexColorsByRange(ulong in_start, float[] in_indices) {
    unsafe {
      fixed (float* __in_indices_ptr = in_indices) {
        HPS_pinvoke.HPS_ShellKey_SetFaceIndexColorsByRange_0(cptr, in_start, (ulong)in_indices.Length, (IntPtr)__in_indices_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// One index over a face range.
  /// </summary>
  public ShellKey SetFaceIndexColorsByRange(ulong in_start, ulong in_count, float in_index) {
    HPS_pinvoke.HPS_ShellKey_SetFaceIndexColorsByRange_1(cptr, in_start, in_count, in_index);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// in_indices must match or exceed in_faces.Length.
  /// </summary>
  public ShellKey SetFaceIndexColorsByList(ulong[] in_faces, float[] in_indices) {
    unsafe {
      fixed (ulong* __in_faces_ptr = in_faces) {
        fixed (float* __in_indices_ptr = in_indices) {
          HPS_pinvoke.HPS_ShellKey_SetFaceIndexColorsByList_0(cptr, (ulong)in_faces.Length, (IntPtr)__in_faces_ptr, (IntPtr)__in_indices_ptr);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// One index for every listed face.
  /// </summary>
  public ShellKey SetFaceIndexColorsByList(ulong[] in_faces, float in_index) {
    unsafe {
      fixed (ulong* __in_faces_ptr = in_faces) {
        HPS_pinvoke.HPS_ShellKey_SetFaceIndexColorsByList_1(cptr, (ulong)in_faces.Length, (IntPtr)__in_faces_ptr, in_index);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Per-face normals, pinned as a Vector array.
  /// </summary>
  public ShellKey SetFaceNormalsByRange(ulong in_start, Vector[] in_normals) {
    unsafe {
      fixed (Vector* __in_normals_ptr = in_normals) {
        HPS_pinvoke.HPS_ShellKey_SetFaceNormalsByRange_0(cptr, in_start, (ulong)in_normals.Length, (IntPtr)__in_normals_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// One normal for a face range.
  /// </summary>
  public ShellKey SetFaceNormalsByRange(ulong in_start, ulong in_count, Vector in_normal) {
    HPS_pinvoke.HPS_ShellKey_SetFaceNormalsByRange_1(cptr, in_start, in_count, ref in_normal);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// in_normals must hold at least in_faces.Length vectors.
  /// </summary>
  public ShellKey SetFaceNormalsByList(ulong[] in_faces, Vector[] in_normals) {
    unsafe {
      fixed (ulong* __in_faces_ptr = in_faces) {
        fixed (Vector* __in_normals_ptr = in_normals) {
          HPS_pinvoke.HPS_ShellKey_SetFaceNormalsByList_0(cptr, (ulong)in_faces.Length, (IntPtr)__in_faces_ptr, (IntPtr)__in_normals_ptr);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// One normal for every listed face.
  /// </summary>
  public ShellKey SetFaceNormalsByList(ulong[] in_faces, Vector in_normal) {
    unsafe {
      fixed (ulong* __in_faces_ptr = in_faces) {
        HPS_pinvoke.HPS_ShellKey_SetFaceNormalsByList_1(cptr, (ulong)in_faces.Length, (IntPtr)__in_faces_ptr, ref in_normal);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Per-face bools, pinned as one byte each.
  /// </summary>
  public ShellKey SetFaceVisibilitiesByRange(ulong in_start, bool[] in_visibilities) {
    unsafe {
      fixed (bool* __in_visibilities_ptr = in_visibilities) {
        HPS_pinvoke.HPS_ShellKey_SetFaceVisibilitiesByRange_0(cptr, in_start, (ulong)in_visibilities.Length, (IntPtr)__in_visibilities_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// One visibility for a face range.
  /// </summary>
  public ShellKey SetFaceVisibilitiesByRange(ulong in_start, ulong in_count, bool in_visibility) {
    HPS_pinvoke.HPS_ShellKey_SetFaceVisibilitiesByRange_1(cptr, in_start, in_count, in_visibility);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// in_visibilities must hold at least in_faces.Length entries.
  /// </summary>
  public ShellKey SetFaceVisibilitiesByList(ulong[] in_faces, bool[] in_visibilities) {
    unsafe {
      fixed (ulong* __in_faces_ptr = in_faces) {
        fixed (bool* __in_visibilities_ptr = in_visibilities) {
          HPS_pinvoke.HPS_ShellKey_SetFaceVisibilitiesByList_0(cptr, (ulong)in_faces.Length, (IntPtr)__in_faces_ptr, (IntPtr)__in_visibilities_ptr);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    return this;
  }

  /// <summary>
  /// One visibility for every listed face.
  /// </summary>
  public ShellKey SetFaceVisibilitiesByList(ulong[] in_faces, bool in_visibility) {
    unsafe {
      fixed (ulong* __in_faces_ptr = in_faces) {
        HPS_pinvoke.HPS_ShellKey_SetFaceVisibilitiesByList_1(cptr, (ulong)in_faces.Length, (IntPtr)__in_faces_ptr, in_visibility);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Clears all face colors.
  /// </summary>
  public ShellKey UnsetFaceColors() {
    HPS_pinvoke.HPS_ShellKey_UnsetFaceColors(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Face color range clear.
  /// </summary>
  public ShellKey UnsetFaceColorsByRange(ulong in_start, ulong in_count) {
    HPS_pinvoke.HPS_ShellKey_UnsetFaceColorsByRange(cptr, in_start, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Sends the ulong count first, then the pointer.
  /// </summary>
  public ShellKey UnsetFaceColorsByList(ulong[] in_faces) {
    unsafe {
      fixed (ulong* __in_faces_ptr = in_faces) {
        HPS_pinvoke.HPS_ShellKey_UnsetFaceColorsByList(cptr, (ulong)in_faces.Length, (IntPtr)__in_faces_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Clears all face normals.
  /// </summary>
  public ShellKey UnsetFaceNormals() {
    HPS_pinvoke.HPS_ShellKey_UnsetFaceNormals(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Face normals range clear.
  /// </summary>
  public ShellKey UnsetFaceNormalsByRange(ulong in_start, ulong in_count) {
    HPS_pinvoke.HPS_ShellKey_UnsetFaceNormalsByRange(cptr, in_start, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Pointer first, then int length, as in the vertex normals list unset.
  /// </summary>
  public ShellKey UnsetFaceNormalsByList(ulong[] in_vertices) {
    unsafe {
      fixed (ulong* __in_vertices_ptr = in_vertices) {
        HPS_pinvoke.HPS_ShellKey_UnsetFaceNormalsByList(cptr, (IntPtr)__in_vertices_ptr, in_vertices.Length);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Clears all face visibilities.
  /// </summary>
  public ShellKey UnsetFaceVisibilities() {
    HPS_pinvoke.HPS_ShellKey_UnsetFaceVisibilities(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Face visibility range clear.
  /// </summary>
  public ShellKey UnsetFaceVisibilitiesByRange(ulong in_start, ulong in_count) {
    HPS_pinvoke.HPS_ShellKey_UnsetFaceVisibilitiesByRange(cptr, in_start, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Sends the ulong count first, like UnsetFaceColorsByList.
  /// </summary>
  public ShellKey UnsetFaceVisibilitiesByList(ulong[] in_faces) {
    unsafe {
      fixed (ulong* __in_faces_ptr = in_faces) {
        HPS_pinvoke.HPS_ShellKey_UnsetFaceVisibilitiesByList(cptr, (ulong)in_faces.Length, (IntPtr)__in_faces_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// One call for all face attributes.
  /// </summary>
  public ShellKey UnsetFaceEverything() {
    HPS_pinvoke.HPS_ShellKey_UnsetFaceEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Three outputs, types, RGB colors and indices, with no RGBA array, unlike ShowVertexColors.
  /// </summary>
  public bool ShowFaceColors(out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowFaceColors(cptr, out IntPtr __types_ptr, out IntPtr __rgb_colors_ptr, out IntPtr __indices_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    MaterialTypeArray __types_const_call   = new MaterialTypeArray(__types_ptr, true);

    __types_const_call.ShowArray(out out_types);
    __types_const_call.Dispose();
    RGBColorArray __rgb_colors_const_call   = new RGBColorArray(__rgb_colors_ptr, true);

    __rgb_colors_const_call.ShowArray(out out_rgb_colors);
    __rgb_colors_const_call.Dispose();
    FloatArray __indices_const_call   = new FloatArray(__indices_ptr, true);

    __indices_const_call.ShowArray(out out_indices);
    __indices_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Range form of ShowFaceColors.
  /// </summary>
  public bool ShowFaceColorsByRange(ulong in_start, ulong in_count, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowFaceColorsByRange(cptr, in_start, in_count, out IntPtr __types_ptr, out IntPtr __rgb_colors_ptr, out IntPtr __indices_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    MaterialTypeArray __types_const_call   = new MaterialTypeArray(__types_ptr, true);

    __types_const_call.ShowArray(out out_types);
    __types_const_call.Dispose();
    RGBColorArray __rgb_colors_const_call   = new RGBColorArray(__rgb_colors_ptr, true);

    __rgb_colors_const_call.ShowArray(out out_rgb_colors);
    __rgb_colors_const_call.Dispose();
    FloatArray __indices_const_call   = new FloatArray(__indices_ptr, true);

    __indices_const_call.ShowArray(out out_indices);
    __indices_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// The face list is sent as pointer plus int length.
  /// </summary>
  public bool ShowFaceColorsByList(ulong[] in_faces, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices) {
    unsafe {
      fixed (ulong* __in_faces_ptr = in_faces) {
        bool __ret = HPS_pinvoke.HPS_ShellKey_ShowFaceColorsByList(cptr, (IntPtr)__in_faces_ptr, in_faces.Length, out IntPtr __types_ptr, out IntPtr __rgb_colors_ptr, out IntPtr __indices_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        MaterialTypeArray __types_const_call   = new MaterialTypeArray(__types_ptr, true);

        __types_const_call.ShowArray(out out_types);
        __types_const_call.Dispose();
        RGBColorArray __rgb_colors_const_call   = new RGBColorArray(__rgb_colors_ptr, true);

        __rgb_colors_const_call.ShowArray(out out_rgb_colors);
        __rgb_colors_const_call.Dispose();
        FloatArray __indices_const_call   = new FloatArray(__indices_ptr, true);

        __indices_const_call.ShowArray(out out_indices);
        __indices_const_call.Dispose();
        return __ret;
      }
    }
  }

  /// <summary>
  /// Face validities and normals, through two wrappers.
  /// </summary>
  public bool ShowFaceNormals(out bool[] out_validities, out Vector[] out_normals) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowFaceNormals(cptr, out IntPtr __validities_ptr, out IntPtr __normals_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

    __validities_const_call.ShowArray(out out_validities);
    __validities_const_call.Dispose();
    VectorArray __normals_const_call   = new VectorArray(__normals_ptr, true);

    __normals_const_call.ShowArray(out out_normals);
    __normals_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Face normals for a range.
  /// </summary>
  public bool ShowFaceNormalsByRange(ulong in_start, ulong in_count, out bool[] out_validities, out Vector[] out_normals) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowFaceNormalsByRange(cptr, in_start, in_count, out IntPtr __validities_ptr, out IntPtr __normals_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

    __validities_const_call.ShowArray(out out_validities);
    __validities_const_call.Dispose();
    VectorArray __normals_const_call   = new VectorArray(__normals_ptr, true);

    __normals_const_call.ShowArray(out out_normals);
    __normals_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Face normals for a list.
  /// </summary>
  public bool ShowFaceNormalsByList(ulong[] in_faces, out bool[] out_validities, out Vector[] out_normals) {
    unsafe {
      fixed (ulong* __in_faces_ptr = in_faces) {
        bool __ret = HPS_pinvoke.HPS_ShellKey_ShowFaceNormalsByList(cptr, (IntPtr)__in_faces_ptr, in_faces.Length, out IntPtr __validities_ptr, out IntPtr __normals_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

        __validities_const_call.ShowArray(out out_validities);
        __validities_const_call.Dispose();
        VectorArray __normals_const_call   = new VectorArray(__normals_ptr, true);

        __normals_const_call.ShowArray(out out_normals);
        __normals_const_call.Dispose();
        return __ret;
      }
    }
  }

  /// <summary>
  /// Net face normals exist only as range and list forms here, with no handedness overload.
  /// </summary>
  public bool ShowNetFaceNormalsByRange(ulong in_start, ulong in_count, out Vector[] out_normals) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowNetFaceNormalsByRange(cptr, in_start, in_count, out IntPtr __normals_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    VectorArray __normals_const_call   = new VectorArray(__normals_ptr, true);

    __normals_const_call.ShowArray(out out_normals);
    __normals_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// List form of net face normals.
  /// </summary>
  public bool ShowNetFaceNormalsByList(ulong[] in_faces, out Vector[] out_normals) {
    unsafe {
      fixed (ulong* __in_faces_ptr = in_faces) {
        bool __ret = HPS_pinvoke.HPS_ShellKey_ShowNetFaceNormalsByList(cptr, (IntPtr)__in_faces_ptr, in_faces.Length, out IntPtr __normals_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        VectorArray __normals_const_call   = new VectorArray(__normals_ptr, true);

        __normals_const_call.ShowArray(out out_normals);
        __normals_const_call.Dispose();
        return __ret;
      }
    }
  }

  /// <summary>
  /// Face validities and visibilities.
  /// </summary>
  public bool ShowFaceVisibilities(out bool[] out_validities, out bool[] out_visibilities) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowFaceVisibilities(cptr, out IntPtr __validities_ptr, out IntPtr __visibilities_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

    __validities_const_call.ShowArray(out out_validities);
    __validities_const_call.Dispose();
    BoolArray __visibilities_const_call   = new BoolArray(__visibilities_ptr, true);

    __visibilities_const_call.ShowArray(out out_visibilities);
    __visibilities_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Face visibility range read.
  /// </summary>
  public bool ShowFaceVisibilitiesByRange(ulong in_start, ulong in_count, out bool[] out_validities, out bool[] out_visibilities) {
    bool __ret = HPS_pinvoke.HPS_ShellKey_ShowFaceVisibilitiesByRange(cptr, in_start, in_count, out IntPtr __validities_ptr, out IntPtr __visibilities_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

    __validities_const_call.ShowArray(out out_validities);
    __validities_const_call.Dispose();
    BoolArray __visibilities_const_call   = new BoolArray(__visibilities_ptr, true);

    __visibilities_const_call.ShowArray(out out_visibilities);
    __visibilities_const_call.Dispose();
    return __ret;
  }

  /// <summary>
  /// Face visibility list read.
  /// </summary>
  public bool ShowFaceVisibilitiesByList(ulong[] in_faces, out bool[] out_validities, out bool[] out_visibilities) {
    unsafe {
      fixed (ulong* __in_faces_ptr = in_faces) {
        bool __ret = HPS_pinvoke.HPS_ShellKey_ShowFaceVisibilitiesByList(cptr, (IntPtr)__in_faces_ptr, in_faces.Length, out IntPtr __validities_ptr, out IntPtr __visibilities_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        BoolArray __validities_const_call   = new BoolArray(__validities_ptr, true);

        __validities_const_call.ShowArray(out out_validities);
        __validities_const_call.Dispose();
        BoolArray __visibilities_const_call   = new BoolArray(__visibilities_ptr, true);

        __visibilities_const_call.ShowArray(out out_visibilities);
        __visibilities_const_call.Dispose();
        return __ret;
      }
    }
  }

  /// <summary>
  /// The count is the array length, so offset 4 with two points is sent as offset 4 and count 2.
  /// </summary>
  public ShellKey EditPointsByInsertion(ulong in_offset, Point[] in_points) {
    unsafe {
      fixed (Point* __in_points_ptr = in_points) {
        HPS_pinvoke.HPS_ShellKey_EditPointsByInsertion(cptr, in_offset, (ulong)in_points.Length, (IntPtr)__in_points_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// No array is involved; the offset and count are passed exactly as given.
  /// </summary>
  public ShellKey EditPointsByDeletion(ulong in_offset, ulong in_count) {
    HPS_pinvoke.HPS_ShellKey_EditPointsByDeletion(cptr, in_offset, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Replacement sends the offset plus the array length, just as insertion does.
  /// </summary>
  public ShellKey EditPointsByReplacement(ulong in_offset, Point[] in_points) {
    unsafe {
      fixed (Point* __in_points_ptr = in_points) {
        HPS_pinvoke.HPS_ShellKey_EditPointsByReplacement(cptr, in_offset, (ulong)in_points.Length, (IntPtr)__in_points_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Facelist insertion with the same offset-plus-length shape.
  /// </summary>
  public ShellKey EditFacelistByInsertion(ulong in_offset, int[] in_facelist) {
    unsafe {
      fixed (int* __in_facelist_ptr = in_facelist) {
        HPS_pinvoke.HPS_ShellKey_EditFacelistByInsertion(cptr, in_offset, (ulong)in_facelist.Length, (IntPtr)__in_facelist_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Facelist deletion sends the offset and count only.
  /// </summary>
  public ShellKey EditFacelistByDeletion(ulong in_offset, ulong in_count) {
    HPS_pinvoke.HPS_ShellKey_EditFacelistByDeletion(cptr, in_offset, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Facelist replacement sends the offset and the array length.
  /// </summary>
  public ShellKey EditFacelistByReplacement(ulong in_offset, int[] in_facelist) {
    unsafe {
      fixed (int* __in_facelist_ptr = in_facelist) {
        HPS_pinvoke.HPS_ShellKey_EditFacelistByReplacement(cptr, in_offset, (ulong)in_facelist.Length, (IntPtr)__in_facelist_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  /// Returns void, so it ends a chain of setter calls rather than continuing it.
  /// </summary>
  public void Optimize(ShellOptimizationOptionsKit in_shell_optimization_kit) {
    HPS_pinvoke.HPS_ShellKey_Optimize(cptr, ShellOptimizationOptionsKit.getCPtr(in_shell_optimization_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// out_results is created before pinning, so if in_points is null, the NullReferenceException
  /// from Length leaves out_results already assigned.
  /// </summary>
  public void ComputeRelation(Point[] in_points, ShellRelationOptionsKit in_options, out ShellRelationResultsKit out_results) {
    out_results = new ShellRelationResultsKit();
    unsafe {
      fixed (Point *__in_points_ptr = in_points) {
        HPS_pinvoke.HPS_ShellKey_ComputeRelation_0(cptr, (IntPtr)__in_points_ptr, in_points.Length, ShellRelationOptionsKit.getCPtr(in_options, false), ShellRelationResultsKit.getCPtr(out_results, false));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    // The rewrap runs after the fixed block, once the pin on in_points has been released.
    if (out_results.Type() != out_results.ObjectType()) out_results = (ShellRelationResultsKit)HPS.hps.HPSInternalTypeCast.castObject(out_results);
  }

  /// <summary>
  /// Takes its source points from another ShellKey's native handle, so no array is pinned.
  /// </summary>
  public void ComputeRelation(ShellKey in_points_source, ShellRelationOptionsKit in_options, out ShellRelationResultsKit out_results) {
    out_results = new ShellRelationResultsKit();
    HPS_pinvoke.HPS_ShellKey_ComputeRelation_1(cptr, ShellKey.getCPtr(in_points_source, false), ShellRelationOptionsKit.getCPtr(in_options, false), ShellRelationResultsKit.getCPtr(out_results, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if (out_results.Type() != out_results.ObjectType()) out_results = (ShellRelationResultsKit)HPS.hps.HPSInternalTypeCast.castObject(out_results);
  }

  /// <summary>
  /// Takes its source from a ShellKit handle, read like in_options, then applies the same
  /// castObject fix-up to the results.
  /// </summary>
  public void ComputeRelation(ShellKit in_points_source, ShellRelationOptionsKit in_options, out ShellRelationResultsKit out_results) {
    out_results = new ShellRelationResultsKit();
    HPS_pinvoke.HPS_ShellKey_ComputeRelation_2(cptr, ShellKit.getCPtr(in_points_source, false), ShellRelationOptionsKit.getCPtr(in_options, false), ShellRelationResultsKit.getCPtr(out_results, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if (out_results.Type() != out_results.ObjectType()) out_results = (ShellRelationResultsKit)HPS.hps.HPSInternalTypeCast.castObject(out_results);
  }
}
}
