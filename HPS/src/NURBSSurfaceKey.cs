/*
 * Wraps a native NURBS surface handle so managed code can build, copy, read and edit the surface's
 * points, weights, knots and trims. Every method passes `cptr` to an `HPS_pinvoke` entry point and
 * then checks `HPSPendingException`, so a native error surfaces as a managed exception right after
 * the call that caused it. Reads copy native arrays into managed arrays through short-lived owning
 * wrappers. Edits pin the caller's array for the length of the native call. The edit and trim
 * setters return this so calls can be chained.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
public class NURBSSurfaceKey : GeometryKey {
  /// <summary>
  /// Adopts an existing native pointer. `cMemoryOwn` decides whether Dispose later frees it through
  /// deleteCptr.
  /// </summary>
  internal NURBSSurfaceKey(IntPtr cPtr, bool cMemoryOwn)
    : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Called by Dispose only while this wrapper still owns the handle, so each native surface key is
  /// deleted at most once.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_NURBSSurfaceKey_delete(cptr);
  }

  /// <summary>
  /// The finalizer routes through Dispose, so an undisposed key still frees its native handle when
  /// collected.
  /// </summary>
  ~NURBSSurfaceKey() {
    Dispose();
  }

  /// <summary>
  /// Destroys the underlying HPS object and reclaims all associated resources.
  /// </summary>
  public override void Dispose() {
    // The lock keeps a finalizer and an explicit Dispose from both seeing a live handle and
    // deleting it twice.
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          // Ownership is cleared before deleting, so any later Dispose skips deleteCptr even
          // though the handle is reset afterwards anyway.
          cMemOwn = false;
          deleteCptr();
        }
        // Zeroing the handle makes the IntPtr.Zero check fail on any repeat call, which turns
        // Dispose into a no-op.
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the finalizer never runs after an explicit
      // Dispose.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Constructs an empty key which can be used to return information from the HPS.
  /// </summary>
  public NURBSSurfaceKey() : this(IntPtr.Zero, false) {
    // The chained constructor leaves an unowned zero handle, and rebind then installs the new
    // native key with ownership. If construction fails, the exception is raised after rebind, so
    // the wrapper already owns whatever pointer came back.
    IntPtr cPtr = HPS_pinvoke.HPS_NURBSSurfaceKey_NURBSSurfaceKey_0();
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Constructs a key from a Key.
  /// </summary>
  public NURBSSurfaceKey(Key in_that) : this(IntPtr.Zero, false) {
    // A null source leaves this key holding a zero handle that it does not own. Dispose then has
    // nothing to free.
    if (in_that == null)
      return;
    // Built from a generic Key, so the native side gets any key and decides whether it can be
    // viewed as a NURBS surface key.
    IntPtr cPtr = HPS_pinvoke.HPS_NURBSSurfaceKey_NURBSSurfaceKey_1(Object.getCPtr(in_that, false));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Constructs a key from another key.
  /// </summary>
  public NURBSSurfaceKey(NURBSSurfaceKey in_that) : this(IntPtr.Zero, false) {
    if (in_that == null)
      return;
    // The copy receives its own owned native pointer, so disposing either wrapper leaves the other
    // usable.
    IntPtr cPtr = HPS_pinvoke.HPS_NURBSSurfaceKey_NURBSSurfaceKey_2(Object.getCPtr(in_that, false));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Returns the true type of this Key.
  /// </summary>
  public override Type ObjectType() {
    // Asks the native side for the key's actual type, which may be more specific than the static
    // wrapper type.
    Type retval = HPS_pinvoke.HPS_NURBSSurfaceKey_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return retval;
  }

  /// <summary>
  /// Performs the operations in the given kit on this object.
  /// <para>
  /// Kit options are outlined in the documentation.
  /// </summary>
  /// <param name="in_kit"> The kit to perform. </param>
  public void Consume(NURBSSurfaceKit in_kit) {
    // Consume and Set both push the kit's settings into this surface. They call separate native
    // entry points.
    HPS_pinvoke.HPS_NURBSSurfaceKey_Consume(cptr, Object.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Sets the value of this object to that of the given kit.
  /// <para>
  /// Kit options are outlined in the documentation.
  /// </summary>
  /// <param name="in_kit"> The kit to set. </param>
  public void Set(NURBSSurfaceKit in_kit) {
    HPS_pinvoke.HPS_NURBSSurfaceKey_Set(cptr, Object.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Retrieves the properties of this object and stores them into the given kit.
  /// <para>
  /// Kit options are outlined in the documentation.
  /// </summary>
  /// <param name="out_kit"> The kit to store the information to. </param>
  public void Show(out NURBSSurfaceKit out_kit) {
    // A fresh kit is always allocated, so a caller's previous kit is never reused or overwritten.
    out_kit = new NURBSSurfaceKit();
    HPS_pinvoke.HPS_NURBSSurfaceKey_Show(cptr, Object.getCPtr(out_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    // When the native data reports a more specific type than the kit wrapper, the kit is replaced
    // by the cast result so callers get the matching wrapper.
    if(out_kit.Type() != out_kit.ObjectType())
out_kit = (NURBSSurfaceKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }

  /// <summary>
  /// Returns the number of points used to define this NURBS surface.
  /// </summary>
  public ulong GetPointCount() {
  // The count is returned directly as a ulong, so it carries no separate success flag.
  ulong retval = HPS_pinvoke.HPS_NURBSSurfaceKey_GetPointCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return retval;
  }

  /// <summary>
  /// Sets the trims of the current surface.
  /// </summary>
  public NURBSSurfaceKey SetTrims(TrimKit[] in_trims) {
    IntPtr[] in_trims_ptr;
    // Converts each managed kit into its native pointer, and the array length is passed alongside
    // it. An empty array passes a count of zero.
    TrimKitArray.ToCptrArray(in_trims, out in_trims_ptr);
    HPS_pinvoke.HPS_NURBSSurfaceKey_SetTrims(cptr, in_trims_ptr, in_trims.Length);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Sets a single trim to the current surface.
  /// </summary>
  public NURBSSurfaceKey SetTrim(TrimKit in_trim) {
    // Applies one trim kit to the surface, as opposed to SetTrims, which takes a whole array.
    HPS_pinvoke.HPS_NURBSSurfaceKey_SetTrim(cptr, Object.getCPtr(in_trim, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Clears the current trims from the surface.
  /// </summary>
  public NURBSSurfaceKey UnsetTrims() {
    // Returns this, so a call such as UnsetTrims().SetTrim(kit) clears the trims and then applies
    // a single one.
    HPS_pinvoke.HPS_NURBSSurfaceKey_UnsetTrims(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Shows the degree of the surface in the U domain.
  /// </summary>
  /// <param name="out_degree"> The degree of the surface in the U domain. </param>
  public bool ShowUDegree(out ulong out_degree) {
  // The bool comes straight from the native call, and out_degree is written by the marshaller
  // whatever that result is. Callers should check the bool before trusting the degree.
  bool result = HPS_pinvoke.HPS_NURBSSurfaceKey_ShowUDegree(cptr, out out_degree);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return result;
  }

  /// <summary>
  /// Shows the degree of the surface in the V domain.
  /// </summary>
  /// <param name="out_degree"> The degree of the surface in the V domain. </param>
  public bool ShowVDegree(out ulong out_degree) {
  bool result = HPS_pinvoke.HPS_NURBSSurfaceKey_ShowVDegree(cptr, out out_degree);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return result;
  }

  /// <summary>
  /// Shows the count of the surface in the U domain.
  /// </summary>
  /// <param name="out_count"> The count of the surface in the U domain. </param>
  public bool ShowUCount(out ulong out_count) {
  // The U and V counts follow the same pattern as the degrees: a native bool result plus an out
  // value.
  bool result = HPS_pinvoke.HPS_NURBSSurfaceKey_ShowUCount(cptr, out out_count);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return result;
  }

  /// <summary>
  /// Shows the count of the surface in the V domain.
  /// </summary>
  /// <param name="out_count"> The count of the surface in the V domain. </param>
  public bool ShowVCount(out ulong out_count) {
  bool result = HPS_pinvoke.HPS_NURBSSurfaceKey_ShowVCount(cptr, out out_count);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return result;
  }

  /// <summary>
  /// Gives all points of the surface.
  /// </summary>
  public bool ShowPoints(out Point[] out_points) {
	// The native side hands back a pointer to its own point array rather than filling a managed
	// buffer.
	bool result = HPS_pinvoke.HPS_NURBSSurfaceKey_ShowPoints(cptr, out IntPtr out_points_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    // The wrapper is created as owner inside using, so the native array is released once ShowArray
    // has copied it into out_points.
    using(PointArray retrievedArray = new PointArray(out_points_ptr, true)) {
    retrievedArray.ShowArray(out out_points);
    }
    return result;
  }

  /// <summary>
  /// Gives a specific contiguous set of points as specified by offset and count.
  /// </summary>
  public bool ShowPointsByRange(ulong in_start_index, ulong in_count, out Point[] out_points) {
	// Asks for in_count points beginning at in_start_index, so a start of 2 with a count of 3
	// requests indices 2, 3 and 4.
	bool result = HPS_pinvoke.HPS_NURBSSurfaceKey_ShowPointsByRange(cptr, in_start_index, in_count, out IntPtr out_points_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    using(PointArray retrievedArray = new PointArray(out_points_ptr, true)) {
    retrievedArray.ShowArray(out out_points);
    }
    return result;
  }

  /// <summary>
  /// Gives a specific set of points as defined by the array index.
  /// </summary>
  public bool ShowPointsByList(ulong[] in_indices, out Point[] out_points) {
  bool result;
  IntPtr out_points_ptr;
    unsafe {
      // The indices stay pinned only while the native call reads them. The returned array is
      // wrapped after the pin is released.
      fixed (ulong* in_indices_ptr = in_indices) {
	// The length is cast to ulong because the native call takes an unsigned count.
	result = HPS_pinvoke.HPS_NURBSSurfaceKey_ShowPointsByList(cptr, (ulong)in_indices.Length, (IntPtr)in_indices_ptr, out out_points_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    using(PointArray retrievedArray = new PointArray(out_points_ptr, true)) {
    retrievedArray.ShowArray(out out_points);
    }
    return result;
  }

  /// <summary>
  /// Gives all point weights.
  /// </summary>
  public bool ShowWeights(out float[] out_weights) {
	// Weights come back as a flat float array, copied the same way the points are.
	bool result = HPS_pinvoke.HPS_NURBSSurfaceKey_ShowWeights(cptr, out IntPtr out_weights_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    using(FloatArray retrievedArray = new FloatArray(out_weights_ptr, true)) {
    retrievedArray.ShowArray(out out_weights);
    }
    return result;
  }

  /// <summary>
  /// Gives all knot values in the U domain.
  /// </summary>
  public bool ShowUKnots(out float[] out_knots) {
	// The U knots and the V knots are separate native arrays, each returned in full.
	bool result = HPS_pinvoke.HPS_NURBSSurfaceKey_ShowUKnots(cptr, out IntPtr out_knots_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    using(FloatArray retrievedArray = new FloatArray(out_knots_ptr, true)) {
    retrievedArray.ShowArray(out out_knots);
    }
    return result;
  }

  /// <summary>
  /// Gives all knot values in the V domain.
  /// </summary>
  public bool ShowVKnots(out float[] out_knots) {
	bool result = HPS_pinvoke.HPS_NURBSSurfaceKey_ShowVKnots(cptr, out IntPtr out_knots_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    using(FloatArray retrievedArray = new FloatArray(out_knots_ptr, true)) {
    retrievedArray.ShowArray(out out_knots);
    }
    return result;
  }

  /// <summary>
  /// Returns the trims on the surface.
  /// </summary>
  public bool ShowTrims(out TrimKit[] out_trims) {
    // out_trims is set before the native call because C# requires it to be assigned before any
    // exit, including the exception thrown below.
    out_trims = new TrimKit[0];
	bool result = HPS_pinvoke.HPS_NURBSSurfaceKey_ShowTrims(cptr, out IntPtr out_trims_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    using(TrimKitArray retrievedArray = new TrimKitArray(out_trims_ptr, true)) {
    retrievedArray.ShowArray(out out_trims);
    }
  // Each element is cast in turn, so every trim kit in the result is the wrapper type reported by
  // the native data.
  for (int i = 0; i < out_trims.Length; i++) out_trims[i] = (TrimKit)HPS.hps.HPSInternalTypeCast.castObject(out_trims[i]);
    return result;
  }

  /// <summary>
  ///  Replaces the points of the NURBS surface starting at the given offset.
  /// </summary>
  public NURBSSurfaceKey EditPointsByReplacement(ulong in_offset, Point[] in_points) {
    unsafe {
      // The points are pinned so the native side can read them in place, with no copy made.
      // Replacement starts at in_offset, so an offset of 4 with 3 points targets indices 4 through
      // 6.
      fixed (Point* in_points_ptr = in_points) {
	HPS_pinvoke.HPS_NURBSSurfaceKey_EditPointsByReplacement(cptr, in_offset, (ulong)in_points.Length, (IntPtr)in_points_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  ///  Replaces the weights of the NURBS surface starting at the given offset.
  /// </summary>
  public NURBSSurfaceKey EditWeightsByReplacement(ulong in_offset, float[] in_weights) {
    unsafe {
      // Works like point replacement, but writes float weights starting at in_offset.
      fixed (float* in_weights_ptr = in_weights) {
	HPS_pinvoke.HPS_NURBSSurfaceKey_EditWeightsByReplacement(cptr, in_offset, (ulong)in_weights.Length, (IntPtr)in_weights_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  ///  Replaces the u-knot values of the NURBS surface starting at the given offset.
  /// </summary>
  public NURBSSurfaceKey EditUKnotsByReplacement(ulong in_offset, float[] in_knots) {
    unsafe {
      fixed (float* in_knots_ptr = in_knots) {
	// The count sent to the native call is the whole array length, so the entire array is written
	// starting at in_offset.
	HPS_pinvoke.HPS_NURBSSurfaceKey_EditUKnotsByReplacement(cptr, in_offset, (ulong)in_knots.Length, (IntPtr)in_knots_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

  /// <summary>
  ///  Replaces the v-knot values of the NURBS surface starting at the given offset.
  /// </summary>
  public NURBSSurfaceKey EditVKnotsByReplacement(ulong in_offset, float[] in_knots) {
    unsafe {
      fixed (float* in_knots_ptr = in_knots) {
	// Matches the U-knot edit but targets the V knot vector. It returns this so several edits can
	// be chained on one key.
	HPS_pinvoke.HPS_NURBSSurfaceKey_EditVKnotsByReplacement(cptr, in_offset, (ulong)in_knots.Length, (IntPtr)in_knots_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }
}
}
