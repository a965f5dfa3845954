/*
 * Wraps one native mesh object behind the handle in cptr and forwards every public method to a
 * single HPS_pinvoke entry point. After each call it rethrows any exception the native layer left
 * pending, so a native failure surfaces right after the call that caused it. Setters pin managed
 * arrays with fixed, pass a raw pointer plus an element count, and return this so calls can be
 * chained. Show methods get back a native array handle, wrap it in an owning array type, fill a
 * managed out array with ShowArray and dispose the wrapper at once. Results that are kits are
 * built by creating an empty managed kit, letting native code write into it, and recasting it when
 * its reported type differs.
 */
using System;

namespace HPS
{
  /// <summary>
  /// Each instance fronts exactly one native object and holds no mesh data of its own, so copying,
  /// comparing, counting and querying all go through the native side and always reflect the last
  /// call made on it.
  /// </summary>
  public class ShellKit : Kit
  {
    /// <summary>
    /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose will later delete
    /// it. The public constructors first chain here with a zero pointer and no ownership, then call
    /// rebind, so a kit whose native creation never happened holds nothing that Dispose would try
    /// to free.
    /// </summary>
    internal ShellKit(IntPtr cPtr, bool cMemoryOwn): base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// Frees the native object behind cptr. In this class it runs only from Dispose, after cMemOwn
    /// has already been cleared, so that path cannot reach it twice for the same pointer.
    /// </summary>
    protected internal override void deleteCptr()
    {
      HPS_pinvoke.HPS_ShellKit_delete(cptr);
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization. It goes
    /// through the same Dispose, so an owned native object is still released when a caller forgets
    /// to dispose the kit.
    /// </summary>
    ~ShellKit()
    {
      Dispose();
    }

    /// <summary>
    /// Can be called more than once: the first call deletes an owned native object and zeroes the
    /// handle, and later calls find a zero handle and go straight to suppressing finalization and
    /// the base cleanup.
    /// </summary>
    public override void Dispose()
    {
      // Locking on the instance keeps two concurrent Dispose calls from interleaving between the
      // ownership check and the delete, which could otherwise free the same native pointer twice.
      lock(this)
      {
        if (cptr.Handle != IntPtr.Zero)
        {
          if (cMemOwn)
          {
            // Ownership is cleared before deleteCptr runs, so anything that re-enters Dispose
            // during the deletion sees a non-owning kit and skips a second delete.
            cMemOwn = false;
            deleteCptr();
          }
          // The handle is zeroed for non-owning kits too, so a disposed kit never hands a stale
          // pointer to native code; every later call on this kit passes a zero handle instead.
          cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        // Calling this inside Dispose also covers the finalizer path, where it has no further
        // effect because finalization is already under way.
        System.GC.SuppressFinalize(this);
        // The base kit's cleanup runs last, after this level has released its own native object
        // and zeroed its handle.
        base.Dispose();
      }
    }

    /// <summary>
    /// Starts with a zero, non-owning handle through the internal constructor, then asks native
    /// code for a fresh empty kit and rebinds to it with ownership set.
    /// </summary>
    public ShellKit(): this(IntPtr.Zero, false){  
      IntPtr cPtr = HPS_pinvoke.HPS_ShellKit_ShellKit_0();
      rebind(cPtr, true);
      // The pending check comes after rebind, so if creation reported an error the returned
      // pointer is already recorded as owned and the finalizer can still release it even though
      // the constructor throws.
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }



    /// <summary>
    /// Builds a new native kit from in_kit's native object and owns it. A null in_kit returns early
    /// and leaves a kit with a zero handle and no ownership, not an empty native kit, so later
    /// calls on it pass a zero handle.
    /// </summary>
    public ShellKit(ShellKit in_kit): this(IntPtr.Zero, false){  
      if (in_kit == null) return;
      IntPtr cPtr = HPS_pinvoke.HPS_ShellKit_ShellKit_1(ShellKit.getCPtr(in_kit, false));
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }



    /// <summary>
    /// Asks the native object for its type tag. Show, ShowMaterialMapping and the ComputeRelation
    /// methods compare this value with Type() to decide whether the kit they produced needs
    /// recasting.
    /// </summary>
    public override Type ObjectType() {
      Type objType = HPS_pinvoke.HPS_ShellKit_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return objType;
    }



    /// <summary>
    /// Passes both native handles to the native Consume entry point, which is distinct from the one
    /// Set uses. Neither wrapper's handle nor its ownership flag is changed here, so in_kit still
    /// has to be disposed by its owner.
    /// </summary>
    public void Consume(ShellKit in_kit) {
      HPS_pinvoke.HPS_ShellKit_Consume(cptr, ShellKit.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }



    /// <summary>
    /// Passes this kit's handle and in_kit's handle to the native Set call. Only the native objects
    /// are involved; the managed wrappers, their handles and their ownership flags stay as they
    /// were.
    /// </summary>
    public void Set(ShellKit in_kit) {
      HPS_pinvoke.HPS_ShellKit_Set(cptr, ShellKit.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }



    public void Show(out ShellKit out_kit) {
      // A new owning empty kit is created first because the native call writes into an existing
      // object given by handle instead of returning a new one.
      out_kit = new ShellKit();
      HPS_pinvoke.HPS_ShellKit_Show(cptr, ShellKit.getCPtr(out_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
// When the kit native code filled reports a Type() different from ObjectType(), the helper's
// result replaces the out variable, so the caller receives the wrapper class matching the native
// content.
if (out_kit.Type() != out_kit.ObjectType()) out_kit = (ShellKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit); 
    }



    /// <summary>
    /// The count comes from the native object on every call, so it follows Set, Edit and Unset
    /// calls made through this kit with no managed caching to go stale.
    /// </summary>
    public ulong GetPointCount() {
      ulong retval = HPS_pinvoke.HPS_ShellKit_GetPointCount(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }



    /// <summary>
    /// Queried from native code each time, like GetPointCount; nothing is counted on the managed
    /// side, so the result cannot drift from the native face data.
    /// </summary>
    public ulong GetFaceCount() {
      ulong retval = HPS_pinvoke.HPS_ShellKit_GetFaceCount(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }



    /// <summary>
    /// Overrides the base kit's Empty with the native answer for this mesh kit, so a caller holding
    /// a base Kit reference still gets the mesh-specific result.
    /// </summary>
    public override bool Empty() {
      bool retval = HPS_pinvoke.HPS_ShellKit_Empty(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }



/// <summary>
/// Null and objects that are not ShellKit give false. The last call binds to Equals(ShellKit)
/// because casted is statically typed as ShellKit, so this method does not call itself again.
/// </summary>
public override bool Equals(object obj) {
      if (obj == null) return false;
      ShellKit casted = obj as ShellKit;
      // This comparison goes through the overloaded operator==; with a null casted the
      // ReferenceEquals branch returns true at once, so no native call is made.
      if (casted ==null) return false;
      return Equals(casted);
                        }



/// <summary>
/// Both null or the same instance gives true with no native call; exactly one null gives false;
/// otherwise a.Equals(b) binds to the ShellKit overload and the native comparison decides.
/// </summary>
public static bool operator==(ShellKit a, ShellKit b)
{
	if (System.Object.ReferenceEquals(a, b)) return true;
	// The object casts force plain reference comparison with null; writing a == null here would
	// call this operator again and recurse without end.
	if (((object)a == null) || ((object)b == null)) return false;
	return a.Equals(b);
}



/// <summary>
/// Defined through operator== so the two operators always agree, including when one or both
/// operands are null.
/// </summary>
public static bool operator!=(ShellKit a, ShellKit b)
{
	return !(a == b);
}



/// <summary>
/// Builds the hash from ObjectType() alone and mixes it with xors, shifts, an add and a
/// multiply, spreading nearby values over more bits. The arithmetic runs unchecked by default, so
/// overflow wraps rather than throwing. For a hash of 0, the first xor gives 61, the
/// shift-and-add gives 549, and the next xor gives 519 before the multiply wraps.
/// </summary>
public override int GetHashCode()
{
	int hash = ObjectType().GetHashCode();
	hash ^= 61 ^ (hash >> 16);
	hash += (hash << 3);
	hash ^= (hash >> 4);
	hash *= 668265261;
	hash ^= (hash >> 15);
	return hash;
}



    /// <summary>
    /// Equality is decided by the native comparison of the two native objects, not by reference and
    /// not by any managed field; the boolean result is returned only after the pending check.
    /// </summary>
    public bool Equals(ShellKit in_kit) {
      bool retval = HPS_pinvoke.HPS_ShellKit_Equals(cptr, ShellKit.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }



    /// <summary>
    /// The priority goes to native code unchanged, so any range rule is enforced there, and
    /// returning this lets the call sit in a chain of other setters.
    /// </summary>
    public ShellKit SetPriority(int in_priority) {
      HPS_pinvoke.HPS_ShellKit_SetPriority(cptr, in_priority);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Clears only the priority setting on the native side and returns this for chaining, like
    /// every setter in this class.
    /// </summary>
    public ShellKit UnsetPriority() {
      HPS_pinvoke.HPS_ShellKit_UnsetPriority(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// The bool result and out_priority both come from the same native call; if a pending exception
    /// is thrown the caller receives neither, since the method exits before returning.
    /// </summary>
    public bool ShowPriority(out int out_priority) {
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowPriority(cptr, out out_priority);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }



    /// <summary>
    /// Pins in_points so the garbage collector cannot move the array while native code reads
    /// through the raw pointer; the pointer is valid only until the fixed block exits.
    /// </summary>
    public ShellKit SetPoints(Point[] in_points) {
      unsafe {
        fixed (Point* p_in_points = in_points) {
          // The count goes as uint and the address as IntPtr. An empty array pins to a null
          // pointer sent with count 0, while a null array throws NullReferenceException when its
          // Length is read, before any native call.
          HPS_pinvoke.HPS_ShellKit_SetPoints(cptr,(uint) in_points.Length, (IntPtr) p_in_points);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Same pinning pattern as SetPoints. The int values pass through unchanged, so how they encode
    /// faces is decided entirely by native code, and any invalid list is reported as a pending
    /// exception.
    /// </summary>
    public ShellKit SetFacelist(int[] in_facelist) {
      unsafe {
        fixed (int* p_in_facelist = in_facelist) {
          HPS_pinvoke.HPS_ShellKit_SetFacelist(cptr,(uint) in_facelist.Length, (IntPtr) p_in_facelist);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Same pinning and count rules as SetPoints and SetFacelist; the pin lasts only for the
    /// duration of the native call.
    /// </summary>
    public ShellKit SetTristrips(int[] in_tristrips) {
      unsafe {
        fixed (int* p_in_tristrips = in_tristrips) {
          HPS_pinvoke.HPS_ShellKit_SetTristrips(cptr,(uint) in_tristrips.Length, (IntPtr) p_in_tristrips);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Clears only the points on the native side; the face list and tristrips have their own Unset
    /// methods.
    /// </summary>
    public ShellKit UnsetPoints() {
      HPS_pinvoke.HPS_ShellKit_UnsetPoints(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Clears only the face list; points are left as they are and can be read back with ShowPoints.
    /// </summary>
    public ShellKit UnsetFacelist() {
      HPS_pinvoke.HPS_ShellKit_UnsetFacelist(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Clears only the tristrips, leaving points and the face list in place.
    /// </summary>
    public ShellKit UnsetTristrips() {
      HPS_pinvoke.HPS_ShellKit_UnsetTristrips(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// One native call for the whole kit, in place of the narrower Unset methods that each clear
    /// one part.
    /// </summary>
    public ShellKit UnsetEverything() {
      HPS_pinvoke.HPS_ShellKit_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Native code hands back a handle to a native point array. It is wrapped with ownership set to
    /// true, read into out_points by ShowArray, and disposed at once, so the caller has no native
    /// memory to free.
    /// </summary>
    public bool ShowPoints(out Point[] out_points) {
      IntPtr tempout_points;
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowPoints(cptr, out tempout_points);
      // The pending check comes before wrapping; on a throw the method exits with out_points
      // unassigned from the caller's point of view.
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      PointArray resultout_points = new PointArray(tempout_points, true);
      resultout_points.ShowArray(out out_points);
      // Disposing here, instead of leaving it to a finalizer, releases the native array as soon as
      // out_points has been filled.
      resultout_points.Dispose();
      return retval;
    }



    /// <summary>
    /// in_start_index and in_count reach native code unchanged; start 4 with count 3 asks for the
    /// three points beginning at index 4. No bounds are checked here, and the bool reports the
    /// native outcome.
    /// </summary>
    public bool ShowPointsByRange(ulong in_start_index, ulong in_count, out Point[] out_points) {
      IntPtr tempout_points;
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowPointsByRange(cptr, in_start_index, in_count, out tempout_points);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      PointArray resultout_points = new PointArray(tempout_points, true);
      resultout_points.ShowArray(out out_points);
      resultout_points.Dispose();
      return retval;
    }



    /// <summary>
    /// The index array stays pinned through the whole body, and the result is wrapped and disposed
    /// inside the fixed block, so the return also ends the pin.
    /// </summary>
    public bool ShowPointsByList(ulong[] in_indices, out Point[] out_points) {
      IntPtr tempout_points;
      unsafe {
        fixed (ulong* p_in_indices = in_indices) {
          bool retval = HPS_pinvoke.HPS_ShellKit_ShowPointsByList(cptr,(uint) in_indices.Length, (IntPtr) p_in_indices, out tempout_points);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          PointArray resultout_points = new PointArray(tempout_points, true);
          resultout_points.ShowArray(out out_points);
          resultout_points.Dispose();
          return retval;
        }
      }
    }



    /// <summary>
    /// Same owning-wrapper pattern as ShowPoints, using IntArray because the face list is int data;
    /// the wrapper is disposed right after out_facelist is filled.
    /// </summary>
    public bool ShowFacelist(out int[] out_facelist) {
      IntPtr tempout_facelist;
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowFacelist(cptr, out tempout_facelist);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      IntArray resultout_facelist = new IntArray(tempout_facelist, true);
      resultout_facelist.ShowArray(out out_facelist);
      resultout_facelist.Dispose();
      return retval;
    }



    /// <summary>
    /// Identical in shape to ShowFacelist, reading the tristrip ints through an owning IntArray
    /// that is disposed once out_tristrips is filled.
    /// </summary>
    public bool ShowTristrips(out int[] out_tristrips) {
      IntPtr tempout_tristrips;
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowTristrips(cptr, out tempout_tristrips);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      IntArray resultout_tristrips = new IntArray(tempout_tristrips, true);
      resultout_tristrips.ShowArray(out out_tristrips);
      resultout_tristrips.Dispose();
      return retval;
    }



    /// <summary>
    /// Only the mapping kit's native handle is passed; in_kit's wrapper is untouched, so the caller
    /// still owns it and must dispose it.
    /// </summary>
    public ShellKit SetMaterialMapping(MaterialMappingKit in_kit) {
      HPS_pinvoke.HPS_ShellKit_SetMaterialMapping(cptr, MaterialMappingKit.getCPtr(in_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Each edge is given by the two vertex indices at the same position in in_vertices1 and
    /// in_vertices2, matched with in_visibilities at that position. Only in_vertices1.Length is
    /// sent, so the other two arrays must be at least as long; three edges need three entries in
    /// each.
    /// </summary>
    public ShellKit SetEdgeVisibilitiesByList(ulong[] in_vertices1, ulong[] in_vertices2, bool[] in_visibilities) {
      unsafe {
        // The nested fixed blocks keep all three arrays pinned together for the single native call
        // and release them in reverse order when it returns.
        fixed (ulong* p_in_vertices1 = in_vertices1) {
          fixed (ulong* p_in_vertices2 = in_vertices2) {
            fixed (bool* p_in_visibilities = in_visibilities) {
              HPS_pinvoke.HPS_ShellKit_SetEdgeVisibilitiesByList_0(cptr,(uint) in_vertices1.Length, (IntPtr) p_in_vertices1, (IntPtr) p_in_vertices2, (IntPtr) p_in_visibilities);
              if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            }
          }
        }
      }
      return this;
    }



    /// <summary>
    /// Applies one visibility value to every listed pair; the bool travels by value, so only the
    /// two index arrays need pinning, and in_vertices2 must be at least as long as in_vertices1.
    /// </summary>
    public ShellKit SetEdgeVisibilitiesByList(ulong[] in_vertices1, ulong[] in_vertices2, bool in_visibility) {
      unsafe {
        fixed (ulong* p_in_vertices1 = in_vertices1) {
          fixed (ulong* p_in_vertices2 = in_vertices2) {
            HPS_pinvoke.HPS_ShellKit_SetEdgeVisibilitiesByList_1(cptr,(uint) in_vertices1.Length, (IntPtr) p_in_vertices1, (IntPtr) p_in_vertices2, in_visibility);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    /// <summary>
    /// Float color indices parallel to the vertex pairs, with the same rule as
    /// SetEdgeVisibilitiesByList: in_vertices1.Length is the only count sent, so in_vertices2 and
    /// in_indices must cover it.
    /// </summary>
    public ShellKit SetEdgeIndexColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, float[] in_indices) {
      unsafe {
        fixed (ulong* p_in_vertices1 = in_vertices1) {
          fixed (ulong* p_in_vertices2 = in_vertices2) {
            fixed (float* p_in_indices = in_indices) {
              HPS_pinvoke.HPS_ShellKit_SetEdgeIndexColorsByList_0(cptr,(uint) in_vertices1.Length, (IntPtr) p_in_vertices1, (IntPtr) p_in_vertices2, (IntPtr) p_in_indices);
              if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            }
          }
        }
      }
      return this;
    }



    /// <summary>
    /// One color index for every listed pair, sent by value; in_vertices1.Length still sets how
    /// many entries native code reads from both index arrays.
    /// </summary>
    public ShellKit SetEdgeIndexColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, float in_index) {
      unsafe {
        fixed (ulong* p_in_vertices1 = in_vertices1) {
          fixed (ulong* p_in_vertices2 = in_vertices2) {
            HPS_pinvoke.HPS_ShellKit_SetEdgeIndexColorsByList_1(cptr,(uint) in_vertices1.Length, (IntPtr) p_in_vertices1, (IntPtr) p_in_vertices2, in_index);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    /// <summary>
    /// RGB colors parallel to the vertex pairs; three pairs need three colors, since the native
    /// side reads in_vertices1.Length entries from every array.
    /// </summary>
    public ShellKit SetEdgeRGBColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, RGBColor[] in_rgb_colors) {
      unsafe {
        fixed (ulong* p_in_vertices1 = in_vertices1) {
          fixed (ulong* p_in_vertices2 = in_vertices2) {
            fixed (RGBColor* p_in_rgb_colors = in_rgb_colors) {
              HPS_pinvoke.HPS_ShellKit_SetEdgeRGBColorsByList_0(cptr,(uint) in_vertices1.Length, (IntPtr) p_in_vertices1, (IntPtr) p_in_vertices2, (IntPtr) p_in_rgb_colors);
              if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            }
          }
        }
      }
      return this;
    }



    /// <summary>
    /// The single color is passed by ref, so native code receives the address of this method's
    /// parameter; the parameter is a by-value copy, so the caller's variable cannot be changed by
    /// the call.
    /// </summary>
    public ShellKit SetEdgeRGBColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, RGBColor in_rgb_color) {
      unsafe {
        fixed (ulong* p_in_vertices1 = in_vertices1) {
          fixed (ulong* p_in_vertices2 = in_vertices2) {
            HPS_pinvoke.HPS_ShellKit_SetEdgeRGBColorsByList_1(cptr,(uint) in_vertices1.Length, (IntPtr) p_in_vertices1, (IntPtr) p_in_vertices2, ref in_rgb_color);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    /// <summary>
    /// Five parallel outputs come back, each through its own native handle and owning wrapper. They
    /// are unpacked in a fixed order, vertex indices first, then types, RGB colors and indices, and
    /// every wrapper is disposed right after its array is filled.
    /// </summary>
    public bool ShowEdgeColors(out ulong[] out_vertices1, out ulong[] out_vertices2, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices) {
      IntPtr tempout_vertices1;
      IntPtr tempout_vertices2;
      IntPtr tempout_types;
      IntPtr tempout_rgb_colors;
      IntPtr tempout_indices;
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowEdgeColors(cptr, out tempout_vertices1, out tempout_vertices2, out tempout_types, out tempout_rgb_colors, out tempout_indices);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // SizeTArray yields ulong[], matching the ulong vertex indices the edge setters accept, so
      // results can be passed back into those setters directly.
      SizeTArray resultout_vertices1 = new SizeTArray(tempout_vertices1, true);
      resultout_vertices1.ShowArray(out out_vertices1);
      resultout_vertices1.Dispose();
      SizeTArray resultout_vertices2 = new SizeTArray(tempout_vertices2, true);
      resultout_vertices2.ShowArray(out out_vertices2);
      resultout_vertices2.Dispose();
      MaterialTypeArray resultout_types = new MaterialTypeArray(tempout_types, true);
      resultout_types.ShowArray(out out_types);
      resultout_types.Dispose();
      RGBColorArray resultout_rgb_colors = new RGBColorArray(tempout_rgb_colors, true);
      resultout_rgb_colors.ShowArray(out out_rgb_colors);
      resultout_rgb_colors.Dispose();
      FloatArray resultout_indices = new FloatArray(tempout_indices, true);
      resultout_indices.ShowArray(out out_indices);
      resultout_indices.Dispose();
      return retval;
    }



    /// <summary>
    /// Unlike the edge setters, this entry point takes pointer then int length for each vertex
    /// array, so both lengths reach native code; keep that order if the call is changed.
    /// </summary>
    public bool ShowEdgeColorsByList(ulong[] in_vertices1, ulong[] in_vertices2, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices) {
      IntPtr tempout_types;
      IntPtr tempout_rgb_colors;
      IntPtr tempout_indices;
      unsafe {
        fixed (ulong* p_in_vertices1 = in_vertices1) {
          fixed (ulong* p_in_vertices2 = in_vertices2) {
            bool retval = HPS_pinvoke.HPS_ShellKit_ShowEdgeColorsByList(cptr, (IntPtr) p_in_vertices1, in_vertices1.Length, (IntPtr) p_in_vertices2, in_vertices2.Length, out tempout_types, out tempout_rgb_colors, out tempout_indices);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            MaterialTypeArray resultout_types = new MaterialTypeArray(tempout_types, true);
            resultout_types.ShowArray(out out_types);
            resultout_types.Dispose();
            RGBColorArray resultout_rgb_colors = new RGBColorArray(tempout_rgb_colors, true);
            resultout_rgb_colors.ShowArray(out out_rgb_colors);
            resultout_rgb_colors.Dispose();
            FloatArray resultout_indices = new FloatArray(tempout_indices, true);
            resultout_indices.ShowArray(out out_indices);
            resultout_indices.Dispose();
            return retval;
          }
        }
      }
    }



    /// <summary>
    /// Clears every edge color on the native side in one call, leaving edge visibilities in place.
    /// </summary>
    public ShellKit UnsetEdgeColors() {
      HPS_pinvoke.HPS_ShellKit_UnsetEdgeColors(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Same pairing and length rule as the edge setters: only in_vertices1.Length is sent, so
    /// in_vertices2 must hold at least that many indices.
    /// </summary>
    public ShellKit UnsetEdgeColorsByList(ulong[] in_vertices1, ulong[] in_vertices2) {
      unsafe {
        fixed (ulong* p_in_vertices1 = in_vertices1) {
          fixed (ulong* p_in_vertices2 = in_vertices2) {
            HPS_pinvoke.HPS_ShellKit_UnsetEdgeColorsByList(cptr,(uint) in_vertices1.Length, (IntPtr) p_in_vertices1, (IntPtr) p_in_vertices2);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    /// <summary>
    /// Clears all edge visibilities in one call, leaving edge colors as they were.
    /// </summary>
    public ShellKit UnsetEdgeVisibilities() {
      HPS_pinvoke.HPS_ShellKit_UnsetEdgeVisibilities(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// One native call for all edge settings, in place of UnsetEdgeColors followed by
    /// UnsetEdgeVisibilities.
    /// </summary>
    public ShellKit UnsetEdgeEverything() {
      HPS_pinvoke.HPS_ShellKit_UnsetEdgeEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Same count rule as UnsetEdgeColorsByList: uint length of in_vertices1 first, then both
    /// pinned pointers.
    /// </summary>
    public ShellKit UnsetEdgeVisibilitiesByList(ulong[] in_vertices1, ulong[] in_vertices2) {
      unsafe {
        fixed (ulong* p_in_vertices1 = in_vertices1) {
          fixed (ulong* p_in_vertices2 = in_vertices2) {
            HPS_pinvoke.HPS_ShellKit_UnsetEdgeVisibilitiesByList(cptr,(uint) in_vertices1.Length, (IntPtr) p_in_vertices1, (IntPtr) p_in_vertices2);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    /// <summary>
    /// Both vertex arrays travel with their own int lengths, and two boolean results come back,
    /// out_validities and out_visibilities, each unwrapped from an owning BoolArray and disposed in
    /// that order.
    /// </summary>
    public bool ShowEdgeVisibilitiesByList(ulong[] in_vertices1, ulong[] in_vertices2, out bool[] out_validities, out bool[] out_visibilities) {
      IntPtr tempout_validities;
      IntPtr tempout_visibilities;
      unsafe {
        fixed (ulong* p_in_vertices1 = in_vertices1) {
          fixed (ulong* p_in_vertices2 = in_vertices2) {
            bool retval = HPS_pinvoke.HPS_ShellKit_ShowEdgeVisibilitiesByList(cptr, (IntPtr) p_in_vertices1, in_vertices1.Length, (IntPtr) p_in_vertices2, in_vertices2.Length, out tempout_validities, out tempout_visibilities);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            BoolArray resultout_validities = new BoolArray(tempout_validities, true);
            resultout_validities.ShowArray(out out_validities);
            resultout_validities.Dispose();
            BoolArray resultout_visibilities = new BoolArray(tempout_visibilities, true);
            resultout_visibilities.ShowArray(out out_visibilities);
            resultout_visibilities.Dispose();
            return retval;
          }
        }
      }
    }



    /// <summary>
    /// The range starts at in_start and its length is the array length, so start 10 with three
    /// colors sends start 10 and count 3. in_apply_to picks the Shell.Component; the overload
    /// without it calls a separate native entry point instead of passing a default.
    /// </summary>
    public ShellKit SetVertexRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors, Shell.Component in_apply_to) {
      unsafe {
        fixed (RGBColor* p_in_rgb_colors = in_rgb_colors) {
          HPS_pinvoke.HPS_ShellKit_SetVertexRGBColorsByRange_0_0(cptr, in_start,(uint) in_rgb_colors.Length, (IntPtr) p_in_rgb_colors, in_apply_to);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Same range rule as the overload above, through its own native entry point with no component
    /// argument.
    /// </summary>
    public ShellKit SetVertexRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors) {
      unsafe {
        fixed (RGBColor* p_in_rgb_colors = in_rgb_colors) {
          HPS_pinvoke.HPS_ShellKit_SetVertexRGBColorsByRange_0_1(cptr, in_start,(uint) in_rgb_colors.Length, (IntPtr) p_in_rgb_colors);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// One color over an explicit count: start 10 with count 5 sends both numbers unchanged and the
    /// color by ref, so no array is pinned.
    /// </summary>
    public ShellKit SetVertexRGBColorsByRange(ulong in_start, ulong in_count, RGBColor in_rgb_color, Shell.Component in_apply_to) {
      HPS_pinvoke.HPS_ShellKit_SetVertexRGBColorsByRange_1_0(cptr, in_start, in_count, ref in_rgb_color, in_apply_to);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Like the overload above without in_apply_to, using its own native entry point instead of a
    /// default component.
    /// </summary>
    public ShellKit SetVertexRGBColorsByRange(ulong in_start, ulong in_count, RGBColor in_rgb_color) {
      HPS_pinvoke.HPS_ShellKit_SetVertexRGBColorsByRange_1_1(cptr, in_start, in_count, ref in_rgb_color);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// in_vertices and in_rgb_colors are parallel; only in_vertices.Length is sent, so
    /// in_rgb_colors must hold at least that many colors, and two pinned pointers go to native code
    /// together.
    /// </summary>
    public ShellKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor[] in_rgb_colors, Shell.Component in_apply_to) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          fixed (RGBColor* p_in_rgb_colors = in_rgb_colors) {
            HPS_pinvoke.HPS_ShellKit_SetVertexRGBColorsByList_0_0(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, (IntPtr) p_in_rgb_colors, in_apply_to);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    /// <summary>
    /// Same parallel-array rule as the overload above, without a component argument, through its
    /// own native entry point.
    /// </summary>
    public ShellKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor[] in_rgb_colors) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          fixed (RGBColor* p_in_rgb_colors = in_rgb_colors) {
            HPS_pinvoke.HPS_ShellKit_SetVertexRGBColorsByList_0_1(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, (IntPtr) p_in_rgb_colors);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    /// <summary>
    /// One color for every listed vertex, passed by ref; only the index array is pinned, and its
    /// length is the count sent.
    /// </summary>
    public ShellKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor in_rgb_color, Shell.Component in_apply_to) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          HPS_pinvoke.HPS_ShellKit_SetVertexRGBColorsByList_1_0(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, ref in_rgb_color, in_apply_to);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// As the overload above but without in_apply_to, so the native entry point without a component
    /// argument is used.
    /// </summary>
    public ShellKit SetVertexRGBColorsByList(ulong[] in_vertices, RGBColor in_rgb_color) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          HPS_pinvoke.HPS_ShellKit_SetVertexRGBColorsByList_1_1(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, ref in_rgb_color);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Mirrors the RGB range overload with RGBAColor values, which add an alpha channel; start,
    /// array length and in_apply_to are sent the same way.
    /// </summary>
    public ShellKit SetVertexRGBAColorsByRange(ulong in_start, RGBAColor[] in_rgba_colors, Shell.Component in_apply_to) {
      unsafe {
        fixed (RGBAColor* p_in_rgba_colors = in_rgba_colors) {
          HPS_pinvoke.HPS_ShellKit_SetVertexRGBAColorsByRange_0_0(cptr, in_start,(uint) in_rgba_colors.Length, (IntPtr) p_in_rgba_colors, in_apply_to);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// RGBA range without a component argument; the count is the array length, as in the RGB
    /// version.
    /// </summary>
    public ShellKit SetVertexRGBAColorsByRange(ulong in_start, RGBAColor[] in_rgba_colors) {
      unsafe {
        fixed (RGBAColor* p_in_rgba_colors = in_rgba_colors) {
          HPS_pinvoke.HPS_ShellKit_SetVertexRGBAColorsByRange_0_1(cptr, in_start,(uint) in_rgba_colors.Length, (IntPtr) p_in_rgba_colors);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// One RGBA color over an explicit start and count, passed by ref with the component; nothing
    /// is pinned.
    /// </summary>
    public ShellKit SetVertexRGBAColorsByRange(ulong in_start, ulong in_count, RGBAColor in_rgba_color, Shell.Component in_apply_to) {
      HPS_pinvoke.HPS_ShellKit_SetVertexRGBAColorsByRange_1_0(cptr, in_start, in_count, ref in_rgba_color, in_apply_to);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// As above without in_apply_to, through the entry point that takes no component.
    /// </summary>
    public ShellKit SetVertexRGBAColorsByRange(ulong in_start, ulong in_count, RGBAColor in_rgba_color) {
      HPS_pinvoke.HPS_ShellKit_SetVertexRGBAColorsByRange_1_1(cptr, in_start, in_count, ref in_rgba_color);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Parallel RGBA list: in_vertices.Length is the only count, so in_rgba_colors must cover every
    /// listed vertex.
    /// </summary>
    public ShellKit SetVertexRGBAColorsByList(ulong[] in_vertices, RGBAColor[] in_rgba_colors, Shell.Component in_apply_to) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          fixed (RGBAColor* p_in_rgba_colors = in_rgba_colors) {
            HPS_pinvoke.HPS_ShellKit_SetVertexRGBAColorsByList_0_0(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, (IntPtr) p_in_rgba_colors, in_apply_to);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    /// <summary>
    /// Same parallel RGBA list rule without a component argument.
    /// </summary>
    public ShellKit SetVertexRGBAColorsByList(ulong[] in_vertices, RGBAColor[] in_rgba_colors) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          fixed (RGBAColor* p_in_rgba_colors = in_rgba_colors) {
            HPS_pinvoke.HPS_ShellKit_SetVertexRGBAColorsByList_0_1(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, (IntPtr) p_in_rgba_colors);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    /// <summary>
    /// One RGBA color applied to every listed vertex, passed by ref; only in_vertices is pinned.
    /// </summary>
    public ShellKit SetVertexRGBAColorsByList(ulong[] in_vertices, RGBAColor in_rgba_color, Shell.Component in_apply_to) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          HPS_pinvoke.HPS_ShellKit_SetVertexRGBAColorsByList_1_0(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, ref in_rgba_color, in_apply_to);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// As above without in_apply_to, using the entry point with no component argument.
    /// </summary>
    public ShellKit SetVertexRGBAColorsByList(ulong[] in_vertices, RGBAColor in_rgba_color) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          HPS_pinvoke.HPS_ShellKit_SetVertexRGBAColorsByList_1_1(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, ref in_rgba_color);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Float color indices over a range: start plus array length, so start 0 with four indices
    /// sends start 0 and count 4, plus the chosen component.
    /// </summary>
    public ShellKit SetVertexIndexColorsByRange(ulong in_start, float[] in_indices, Shell.Component in_apply_to) {
      unsafe {
        fixed (float* p_in_indices = in_indices) {
          HPS_pinvoke.HPS_ShellKit_SetVertexIndexColorsByRange_0_0(cptr, in_start,(uint) in_indices.Length, (IntPtr) p_in_indices, in_apply_to);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Index range without a component argument, through its own native entry point.
    /// </summary>
    public ShellKit SetVertexIndexColorsByRange(ulong in_start, float[] in_indices) {
      unsafe {
        fixed (float* p_in_indices = in_indices) {
          HPS_pinvoke.HPS_ShellKit_SetVertexIndexColorsByRange_0_1(cptr, in_start,(uint) in_indices.Length, (IntPtr) p_in_indices);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// One float index over an explicit start and count; the float goes by value, so nothing needs
    /// pinning and no ref is taken.
    /// </summary>
    public ShellKit SetVertexIndexColorsByRange(ulong in_start, ulong in_count, float in_index, Shell.Component in_apply_to) {
      HPS_pinvoke.HPS_ShellKit_SetVertexIndexColorsByRange_1_0(cptr, in_start, in_count, in_index, in_apply_to);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// As above without in_apply_to, using the entry point with no component argument.
    /// </summary>
    public ShellKit SetVertexIndexColorsByRange(ulong in_start, ulong in_count, float in_index) {
      HPS_pinvoke.HPS_ShellKit_SetVertexIndexColorsByRange_1_1(cptr, in_start, in_count, in_index);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Parallel index list: in_vertices.Length is the only count, so in_indices must be at least as
    /// long as in_vertices.
    /// </summary>
    public ShellKit SetVertexIndexColorsByList(ulong[] in_vertices, float[] in_indices, Shell.Component in_apply_to) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          fixed (float* p_in_indices = in_indices) {
            HPS_pinvoke.HPS_ShellKit_SetVertexIndexColorsByList_0_0(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, (IntPtr) p_in_indices, in_apply_to);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    /// <summary>
    /// Same parallel index list without a component argument.
    /// </summary>
    public ShellKit SetVertexIndexColorsByList(ulong[] in_vertices, float[] in_indices) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          fixed (float* p_in_indices = in_indices) {
            HPS_pinvoke.HPS_ShellKit_SetVertexIndexColorsByList_0_1(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, (IntPtr) p_in_indices);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    /// <summary>
    /// One float index for every listed vertex; only the vertex array is pinned, and its length is
    /// the count sent.
    /// </summary>
    public ShellKit SetVertexIndexColorsByList(ulong[] in_vertices, float in_index, Shell.Component in_apply_to) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          HPS_pinvoke.HPS_ShellKit_SetVertexIndexColorsByList_1_0(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, in_index, in_apply_to);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// As above without in_apply_to, using the entry point with no component argument.
    /// </summary>
    public ShellKit SetVertexIndexColorsByList(ulong[] in_vertices, float in_index) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          HPS_pinvoke.HPS_ShellKit_SetVertexIndexColorsByList_1_1(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, in_index);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Normals over a range starting at in_start, counted by the array length; Vector values are
    /// pinned and read in place by native code.
    /// </summary>
    public ShellKit SetVertexNormalsByRange(ulong in_start, Vector[] in_normals) {
      unsafe {
        fixed (Vector* p_in_normals = in_normals) {
          HPS_pinvoke.HPS_ShellKit_SetVertexNormalsByRange_0(cptr, in_start,(uint) in_normals.Length, (IntPtr) p_in_normals);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// One normal over an explicit count, passed by ref; start and count reach native code
    /// unchanged.
    /// </summary>
    public ShellKit SetVertexNormalsByRange(ulong in_start, ulong in_count, Vector in_normal) {
      HPS_pinvoke.HPS_ShellKit_SetVertexNormalsByRange_1(cptr, in_start, in_count, ref in_normal);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Parallel normals: only in_vertices.Length is sent, so in_normals must hold a vector for each
    /// listed vertex.
    /// </summary>
    public ShellKit SetVertexNormalsByList(ulong[] in_vertices, Vector[] in_normals) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          fixed (Vector* p_in_normals = in_normals) {
            HPS_pinvoke.HPS_ShellKit_SetVertexNormalsByList_0(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, (IntPtr) p_in_normals);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    /// <summary>
    /// One normal applied to every listed vertex, passed by ref; only the index array is pinned.
    /// </summary>
    public ShellKit SetVertexNormalsByList(ulong[] in_vertices, Vector in_normal) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          HPS_pinvoke.HPS_ShellKit_SetVertexNormalsByList_1(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, ref in_normal);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// The count sent is the number of floats, not of vertices, and in_param_width is passed
    /// through unchanged beside it; six floats send count 6 whatever the width.
    /// </summary>
    public ShellKit SetVertexParametersByRange(ulong in_start, float[] in_params, ulong in_param_width) {
      unsafe {
        fixed (float* p_in_params = in_params) {
          HPS_pinvoke.HPS_ShellKit_SetVertexParametersByRange_0(cptr, in_start,(uint) in_params.Length, (IntPtr) p_in_params, in_param_width);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Same float count rule through a separate entry point that takes no width, so native code
    /// handles the width on its own.
    /// </summary>
    public ShellKit SetVertexParametersByRange(ulong in_start, float[] in_params) {
      unsafe {
        fixed (float* p_in_params = in_params) {
          HPS_pinvoke.HPS_ShellKit_SetVertexParametersByRange_1(cptr, in_start,(uint) in_params.Length, (IntPtr) p_in_params);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Both lengths are sent here, vertex count and float count, unlike the color list setters; two
    /// vertices and six floats send 2 and 6 as separate counts, followed by the width.
    /// </summary>
    public ShellKit SetVertexParametersByList(ulong[] in_vertices, float[] in_params, ulong in_param_width) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          fixed (float* p_in_params = in_params) {
            HPS_pinvoke.HPS_ShellKit_SetVertexParametersByList_0(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices,(uint) in_params.Length, (IntPtr) p_in_params, in_param_width);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    /// <summary>
    /// As above without in_param_width, through the entry point that takes no width.
    /// </summary>
    public ShellKit SetVertexParametersByList(ulong[] in_vertices, float[] in_params) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          fixed (float* p_in_params = in_params) {
            HPS_pinvoke.HPS_ShellKit_SetVertexParametersByList_1(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices,(uint) in_params.Length, (IntPtr) p_in_params);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    public ShellKit SetVertexVisibilitiesByRange(ulong in_start, bool[] in_visibilities) {
      unsafe {
        fixed (bool* p_in_visibilities = in_visibilities) {
          // A C# bool occupies one byte, and the pinned array is passed as raw memory, so native
          // code reads one byte per visibility value.
          HPS_pinvoke.HPS_ShellKit_SetVertexVisibilitiesByRange_0(cptr, in_start,(uint) in_visibilities.Length, (IntPtr) p_in_visibilities);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// One visibility over an explicit start and count, sent by value, so nothing is pinned.
    /// </summary>
    public ShellKit SetVertexVisibilitiesByRange(ulong in_start, ulong in_count, bool in_visibility) {
      HPS_pinvoke.HPS_ShellKit_SetVertexVisibilitiesByRange_1(cptr, in_start, in_count, in_visibility);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Parallel visibilities: only in_vertices.Length is sent, so in_visibilities must be at least
    /// as long.
    /// </summary>
    public ShellKit SetVertexVisibilitiesByList(ulong[] in_vertices, bool[] in_visibilities) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          fixed (bool* p_in_visibilities = in_visibilities) {
            HPS_pinvoke.HPS_ShellKit_SetVertexVisibilitiesByList_0(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, (IntPtr) p_in_visibilities);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    /// <summary>
    /// One visibility for every listed vertex; only the index array is pinned.
    /// </summary>
    public ShellKit SetVertexVisibilitiesByList(ulong[] in_vertices, bool in_visibility) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          HPS_pinvoke.HPS_ShellKit_SetVertexVisibilitiesByList_1(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, in_visibility);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Clears the material mapping set by SetMaterialMapping; the MaterialMappingKit passed earlier
    /// is not affected, since only its handle was used.
    /// </summary>
    public ShellKit UnsetMaterialMapping() {
      HPS_pinvoke.HPS_ShellKit_UnsetMaterialMapping(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// The version without a component and the version with one call separate native entry points,
    /// so clearing all components is not done here by looping over Shell.Component values.
    /// </summary>
    public ShellKit UnsetVertexColors() {
      HPS_pinvoke.HPS_ShellKit_UnsetVertexColors_0(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Clears vertex colors for the given component only, through its own native entry point.
    /// </summary>
    public ShellKit UnsetVertexColors(Shell.Component in_apply_to) {
      HPS_pinvoke.HPS_ShellKit_UnsetVertexColors_1(cptr, in_apply_to);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Count as uint first, then the pinned index pointer; an empty array sends a null pointer with
    /// count 0.
    /// </summary>
    public ShellKit UnsetVertexColorsByList(ulong[] in_vertices) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          HPS_pinvoke.HPS_ShellKit_UnsetVertexColorsByList_0(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Same argument order as the overload above, with the component appended last.
    /// </summary>
    public ShellKit UnsetVertexColorsByList(ulong[] in_vertices, Shell.Component in_apply_to) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          HPS_pinvoke.HPS_ShellKit_UnsetVertexColorsByList_1(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices, in_apply_to);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Start and count pass unchanged, so clearing five vertices from index 3 sends 3 and 5.
    /// </summary>
    public ShellKit UnsetVertexColorsByRange(ulong in_start, ulong in_count) {
      HPS_pinvoke.HPS_ShellKit_UnsetVertexColorsByRange_0(cptr, in_start, in_count);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Range variant with a component argument, through its own entry point.
    /// </summary>
    public ShellKit UnsetVertexColorsByRange(ulong in_start, ulong in_count, Shell.Component in_apply_to) {
      HPS_pinvoke.HPS_ShellKit_UnsetVertexColorsByRange_1(cptr, in_start, in_count, in_apply_to);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Clears every vertex normal in one call; colors, parameters and visibilities stay.
    /// </summary>
    public ShellKit UnsetVertexNormals() {
      HPS_pinvoke.HPS_ShellKit_UnsetVertexNormals(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Start and count go unchanged to native code; no array is involved.
    /// </summary>
    public ShellKit UnsetVertexNormalsByRange(ulong in_start, ulong in_count) {
      HPS_pinvoke.HPS_ShellKit_UnsetVertexNormalsByRange(cptr, in_start, in_count);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// The argument order differs from most list calls: pointer first, then the int length,
    /// matching this entry point's signature.
    /// </summary>
    public ShellKit UnsetVertexNormalsByList(ulong[] in_vertices) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          HPS_pinvoke.HPS_ShellKit_UnsetVertexNormalsByList(cptr, (IntPtr) p_in_vertices, in_vertices.Length);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Clears all vertex parameters in one call.
    /// </summary>
    public ShellKit UnsetVertexParameters() {
      HPS_pinvoke.HPS_ShellKit_UnsetVertexParameters(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Range form, start and count sent unchanged.
    /// </summary>
    public ShellKit UnsetVertexParametersByRange(ulong in_start, ulong in_count) {
      HPS_pinvoke.HPS_ShellKit_UnsetVertexParametersByRange(cptr, in_start, in_count);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Pointer first, then the int length, as in UnsetVertexNormalsByList.
    /// </summary>
    public ShellKit UnsetVertexParametersByList(ulong[] in_vertices) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          HPS_pinvoke.HPS_ShellKit_UnsetVertexParametersByList(cptr, (IntPtr) p_in_vertices, in_vertices.Length);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// Clears every vertex visibility in one call.
    /// </summary>
    public ShellKit UnsetVertexVisibilities() {
      HPS_pinvoke.HPS_ShellKit_UnsetVertexVisibilities(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Range form, start and count sent unchanged.
    /// </summary>
    public ShellKit UnsetVertexVisibilitiesByRange(ulong in_start, ulong in_count) {
      HPS_pinvoke.HPS_ShellKit_UnsetVertexVisibilitiesByRange(cptr, in_start, in_count);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Back to uint count first, then the pointer, so this call's argument order differs from
    /// UnsetVertexNormalsByList.
    /// </summary>
    public ShellKit UnsetVertexVisibilitiesByList(ulong[] in_vertices) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          HPS_pinvoke.HPS_ShellKit_UnsetVertexVisibilitiesByList(cptr,(uint) in_vertices.Length, (IntPtr) p_in_vertices);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// One native call for all vertex settings, in place of the separate color, normal, parameter
    /// and visibility unsets.
    /// </summary>
    public ShellKit UnsetVertexEverything() {
      HPS_pinvoke.HPS_ShellKit_UnsetVertexEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    /// <summary>
    /// Same fill-then-recast pattern as Show, with a bool from native code; out_kit is assigned
    /// before the call, so on a false result the caller still holds a freshly created, owning kit
    /// to dispose.
    /// </summary>
    public bool ShowMaterialMapping(out MaterialMappingKit out_kit) {
      out_kit = new MaterialMappingKit();
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowMaterialMapping(cptr, MaterialMappingKit.getCPtr(out_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
if (out_kit.Type() != out_kit.ObjectType()) out_kit = (MaterialMappingKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit); 
      return retval;
    }



    public bool ShowVertexColors(Shell.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out RGBAColor[] out_rgba_colors, out float[] out_indices) {
      IntPtr tempout_types;
      IntPtr tempout_rgb_colors;
      IntPtr tempout_rgba_colors;
      IntPtr tempout_indices;
      // Four outputs, adding RGBA colors to the set the edge query returns; in_apply_to chooses
      // which component is queried.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexColors(cptr, in_apply_to, out tempout_types, out tempout_rgb_colors, out tempout_rgba_colors, out tempout_indices);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // Each wrapper is filled into its out array and disposed before the next one is created, so
      // at most one native result wrapper is alive at a time here.
      MaterialTypeArray resultout_types = new MaterialTypeArray(tempout_types, true);
      resultout_types.ShowArray(out out_types);
      resultout_types.Dispose();
      RGBColorArray resultout_rgb_colors = new RGBColorArray(tempout_rgb_colors, true);
      resultout_rgb_colors.ShowArray(out out_rgb_colors);
      resultout_rgb_colors.Dispose();
      RGBAColorArray resultout_rgba_colors = new RGBAColorArray(tempout_rgba_colors, true);
      resultout_rgba_colors.ShowArray(out out_rgba_colors);
      resultout_rgba_colors.Dispose();
      FloatArray resultout_indices = new FloatArray(tempout_indices, true);
      resultout_indices.ShowArray(out out_indices);
      resultout_indices.Dispose();
      return retval;
    }



    public bool ShowVertexColorsByRange(ulong in_start, ulong in_count, Shell.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out RGBAColor[] out_rgba_colors, out float[] out_indices) {
      IntPtr tempout_types;
      IntPtr tempout_rgb_colors;
      IntPtr tempout_rgba_colors;
      IntPtr tempout_indices;
      // Range form of ShowVertexColors; start, count and component reach native code unchanged,
      // and the four outputs are unpacked in the same order.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexColorsByRange(cptr, in_start, in_count, in_apply_to, out tempout_types, out tempout_rgb_colors, out tempout_rgba_colors, out tempout_indices);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      MaterialTypeArray resultout_types = new MaterialTypeArray(tempout_types, true);
      resultout_types.ShowArray(out out_types);
      resultout_types.Dispose();
      RGBColorArray resultout_rgb_colors = new RGBColorArray(tempout_rgb_colors, true);
      resultout_rgb_colors.ShowArray(out out_rgb_colors);
      resultout_rgb_colors.Dispose();
      RGBAColorArray resultout_rgba_colors = new RGBAColorArray(tempout_rgba_colors, true);
      resultout_rgba_colors.ShowArray(out out_rgba_colors);
      resultout_rgba_colors.Dispose();
      FloatArray resultout_indices = new FloatArray(tempout_indices, true);
      resultout_indices.ShowArray(out out_indices);
      resultout_indices.Dispose();
      return retval;
    }



    public bool ShowVertexColorsByList(ulong[] in_vertices, Shell.Component in_apply_to, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out RGBAColor[] out_rgba_colors, out float[] out_indices) {
      IntPtr tempout_types;
      IntPtr tempout_rgb_colors;
      IntPtr tempout_rgba_colors;
      IntPtr tempout_indices;
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          // Pointer then int length for the vertex list, followed by the component; the four
          // outputs are unwrapped inside the fixed block.
          bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexColorsByList(cptr, (IntPtr) p_in_vertices, in_vertices.Length, in_apply_to, out tempout_types, out tempout_rgb_colors, out tempout_rgba_colors, out tempout_indices);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          MaterialTypeArray resultout_types = new MaterialTypeArray(tempout_types, true);
          resultout_types.ShowArray(out out_types);
          resultout_types.Dispose();
          RGBColorArray resultout_rgb_colors = new RGBColorArray(tempout_rgb_colors, true);
          resultout_rgb_colors.ShowArray(out out_rgb_colors);
          resultout_rgb_colors.Dispose();
          RGBAColorArray resultout_rgba_colors = new RGBAColorArray(tempout_rgba_colors, true);
          resultout_rgba_colors.ShowArray(out out_rgba_colors);
          resultout_rgba_colors.Dispose();
          FloatArray resultout_indices = new FloatArray(tempout_indices, true);
          resultout_indices.ShowArray(out out_indices);
          resultout_indices.Dispose();
          return retval;
        }
      }
    }



    public bool ShowVertexNormals(out bool[] out_validities, out Vector[] out_normals) {
      IntPtr tempout_validities;
      IntPtr tempout_normals;
      // Two outputs, validities then normals, each from its own owning wrapper disposed right
      // after use.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexNormals(cptr, out tempout_validities, out tempout_normals);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      BoolArray resultout_validities = new BoolArray(tempout_validities, true);
      resultout_validities.ShowArray(out out_validities);
      resultout_validities.Dispose();
      VectorArray resultout_normals = new VectorArray(tempout_normals, true);
      resultout_normals.ShowArray(out out_normals);
      resultout_normals.Dispose();
      return retval;
    }



    public bool ShowVertexNormalsByRange(ulong in_start, ulong in_count, out bool[] out_validities, out Vector[] out_normals) {
      IntPtr tempout_validities;
      IntPtr tempout_normals;
      // Range form; start and count are sent unchanged before the two output handles.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexNormalsByRange(cptr, in_start, in_count, out tempout_validities, out tempout_normals);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      BoolArray resultout_validities = new BoolArray(tempout_validities, true);
      resultout_validities.ShowArray(out out_validities);
      resultout_validities.Dispose();
      VectorArray resultout_normals = new VectorArray(tempout_normals, true);
      resultout_normals.ShowArray(out out_normals);
      resultout_normals.Dispose();
      return retval;
    }



    public bool ShowVertexNormalsByList(ulong[] in_vertices, out bool[] out_validities, out Vector[] out_normals) {
      IntPtr tempout_validities;
      IntPtr tempout_normals;
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          // Pointer then int length; both results are unwrapped while in_vertices is still pinned.
          bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexNormalsByList(cptr, (IntPtr) p_in_vertices, in_vertices.Length, out tempout_validities, out tempout_normals);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          BoolArray resultout_validities = new BoolArray(tempout_validities, true);
          resultout_validities.ShowArray(out out_validities);
          resultout_validities.Dispose();
          VectorArray resultout_normals = new VectorArray(tempout_normals, true);
          resultout_normals.ShowArray(out out_normals);
          resultout_normals.Dispose();
          return retval;
        }
      }
    }



    public bool ShowVertexParameters(out bool[] out_validities, out float[] out_params) {
      IntPtr tempout_validities;
      IntPtr tempout_params;
      // Returns validities and float parameters but not the width; the overload below also returns
      // it.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexParameters_0(cptr, out tempout_validities, out tempout_params);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      BoolArray resultout_validities = new BoolArray(tempout_validities, true);
      resultout_validities.ShowArray(out out_validities);
      resultout_validities.Dispose();
      FloatArray resultout_params = new FloatArray(tempout_params, true);
      resultout_params.ShowArray(out out_params);
      resultout_params.Dispose();
      return retval;
    }



    public bool ShowVertexParameters(out bool[] out_validities, out float[] out_params, out ulong out_param_width) {
      IntPtr tempout_validities;
      IntPtr tempout_params;
      // Same as the overload above, plus the width written straight into an out ulong, which needs
      // no wrapper.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexParameters_1(cptr, out tempout_validities, out tempout_params, out out_param_width);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      BoolArray resultout_validities = new BoolArray(tempout_validities, true);
      resultout_validities.ShowArray(out out_validities);
      resultout_validities.Dispose();
      FloatArray resultout_params = new FloatArray(tempout_params, true);
      resultout_params.ShowArray(out out_params);
      resultout_params.Dispose();
      return retval;
    }



    public bool ShowVertexParametersByRange(ulong in_start, ulong in_count, out bool[] out_validities, out float[] out_params) {
      IntPtr tempout_validities;
      IntPtr tempout_params;
      // Range form without width output.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexParametersByRange_0(cptr, in_start, in_count, out tempout_validities, out tempout_params);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      BoolArray resultout_validities = new BoolArray(tempout_validities, true);
      resultout_validities.ShowArray(out out_validities);
      resultout_validities.Dispose();
      FloatArray resultout_params = new FloatArray(tempout_params, true);
      resultout_params.ShowArray(out out_params);
      resultout_params.Dispose();
      return retval;
    }



    public bool ShowVertexParametersByRange(ulong in_start, ulong in_count, out bool[] out_validities, out float[] out_params, out ulong out_param_width) {
      IntPtr tempout_validities;
      IntPtr tempout_params;
      // Range form that also returns the width through a plain out ulong.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexParametersByRange_1(cptr, in_start, in_count, out tempout_validities, out tempout_params, out out_param_width);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      BoolArray resultout_validities = new BoolArray(tempout_validities, true);
      resultout_validities.ShowArray(out out_validities);
      resultout_validities.Dispose();
      FloatArray resultout_params = new FloatArray(tempout_params, true);
      resultout_params.ShowArray(out out_params);
      resultout_params.Dispose();
      return retval;
    }



    public bool ShowVertexParametersByList(ulong[] in_vertices, out bool[] out_validities, out float[] out_params) {
      IntPtr tempout_validities;
      IntPtr tempout_params;
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          // List form without width output; pointer first, then the int length.
          bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexParametersByList_0(cptr, (IntPtr) p_in_vertices, in_vertices.Length, out tempout_validities, out tempout_params);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          BoolArray resultout_validities = new BoolArray(tempout_validities, true);
          resultout_validities.ShowArray(out out_validities);
          resultout_validities.Dispose();
          FloatArray resultout_params = new FloatArray(tempout_params, true);
          resultout_params.ShowArray(out out_params);
          resultout_params.Dispose();
          return retval;
        }
      }
    }



    public bool ShowVertexParametersByList(ulong[] in_vertices, out bool[] out_validities, out float[] out_params, out ulong out_param_width) {
      IntPtr tempout_validities;
      IntPtr tempout_params;
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          // List form with width output, same argument order.
          bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexParametersByList_1(cptr, (IntPtr) p_in_vertices, in_vertices.Length, out tempout_validities, out tempout_params, out out_param_width);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          BoolArray resultout_validities = new BoolArray(tempout_validities, true);
          resultout_validities.ShowArray(out out_validities);
          resultout_validities.Dispose();
          FloatArray resultout_params = new FloatArray(tempout_params, true);
          resultout_params.ShowArray(out out_params);
          resultout_params.Dispose();
          return retval;
        }
      }
    }



    public bool ShowVertexVisibilities(out bool[] out_validities, out bool[] out_visibilities) {
      IntPtr tempout_validities;
      IntPtr tempout_visibilities;
      // Validities and visibilities both arrive as owning BoolArray wrappers, unpacked in that
      // order.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexVisibilities(cptr, out tempout_validities, out tempout_visibilities);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      BoolArray resultout_validities = new BoolArray(tempout_validities, true);
      resultout_validities.ShowArray(out out_validities);
      resultout_validities.Dispose();
      BoolArray resultout_visibilities = new BoolArray(tempout_visibilities, true);
      resultout_visibilities.ShowArray(out out_visibilities);
      resultout_visibilities.Dispose();
      return retval;
    }



    public bool ShowVertexVisibilitiesByRange(ulong in_start, ulong in_count, out bool[] out_validities, out bool[] out_visibilities) {
      IntPtr tempout_validities;
      IntPtr tempout_visibilities;
      // Range form; start and count sent unchanged.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexVisibilitiesByRange(cptr, in_start, in_count, out tempout_validities, out tempout_visibilities);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      BoolArray resultout_validities = new BoolArray(tempout_validities, true);
      resultout_validities.ShowArray(out out_validities);
      resultout_validities.Dispose();
      BoolArray resultout_visibilities = new BoolArray(tempout_visibilities, true);
      resultout_visibilities.ShowArray(out out_visibilities);
      resultout_visibilities.Dispose();
      return retval;
    }



    public bool ShowVertexVisibilitiesByList(ulong[] in_vertices, out bool[] out_validities, out bool[] out_visibilities) {
      IntPtr tempout_validities;
      IntPtr tempout_visibilities;
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          // List form; pointer first, then the int length.
          bool retval = HPS_pinvoke.HPS_ShellKit_ShowVertexVisibilitiesByList(cptr, (IntPtr) p_in_vertices, in_vertices.Length, out tempout_validities, out tempout_visibilities);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          BoolArray resultout_validities = new BoolArray(tempout_validities, true);
          resultout_validities.ShowArray(out out_validities);
          resultout_validities.Dispose();
          BoolArray resultout_visibilities = new BoolArray(tempout_visibilities, true);
          resultout_visibilities.ShowArray(out out_visibilities);
          resultout_visibilities.Dispose();
          return retval;
        }
      }
    }



    public ShellKit SetFaceRGBColorsByRange(ulong in_start, RGBColor[] in_rgb_colors) {
      unsafe {
        fixed (RGBColor* p_in_rgb_colors = in_rgb_colors) {
          // Face counterpart of the vertex RGB range setter, with no component argument; start
          // plus array length gives the range.
          HPS_pinvoke.HPS_ShellKit_SetFaceRGBColorsByRange_0(cptr, in_start,(uint) in_rgb_colors.Length, (IntPtr) p_in_rgb_colors);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit SetFaceRGBColorsByRange(ulong in_start, ulong in_count, RGBColor in_rgb_color) {
      // One color over an explicit face range, passed by ref; start 0 with count 4 covers four
      // faces.
      HPS_pinvoke.HPS_ShellKit_SetFaceRGBColorsByRange_1(cptr, in_start, in_count, ref in_rgb_color);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public ShellKit SetFaceRGBColorsByList(ulong[] in_faces, RGBColor[] in_rgb_colors) {
      unsafe {
        fixed (ulong* p_in_faces = in_faces) {
          fixed (RGBColor* p_in_rgb_colors = in_rgb_colors) {
            // Parallel face indices and colors; in_faces.Length is the only count, so
            // in_rgb_colors must cover it.
            HPS_pinvoke.HPS_ShellKit_SetFaceRGBColorsByList_0(cptr,(uint) in_faces.Length, (IntPtr) p_in_faces, (IntPtr) p_in_rgb_colors);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    public ShellKit SetFaceRGBColorsByList(ulong[] in_faces, RGBColor in_rgb_color) {
      unsafe {
        fixed (ulong* p_in_faces = in_faces) {
          // One color for every listed face, passed by ref.
          HPS_pinvoke.HPS_ShellKit_SetFaceRGBColorsByList_1(cptr,(uint) in_faces.Length, (IntPtr) p_in_faces, ref in_rgb_color);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit SetFaceIndexColorsByRange(ulong in_start, float[] in_indices) {
      unsafe {
        fixed (float* p_in_indices = in_indices) {
          // Face index colors over start plus array length.
          HPS_pinvoke.HPS_ShellKit_SetFaceIndexColorsByRange_0(cptr, in_start,(uint) in_indices.Length, (IntPtr) p_in_indices);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit SetFaceIndexColorsByRange(ulong in_start, ulong in_count, float in_index) {
      // One float index over an explicit face range, sent by value.
      HPS_pinvoke.HPS_ShellKit_SetFaceIndexColorsByRange_1(cptr, in_start, in_count, in_index);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public ShellKit SetFaceIndexColorsByList(ulong[] in_faces, float[] in_indices) {
      unsafe {
        fixed (ulong* p_in_faces = in_faces) {
          fixed (float* p_in_indices = in_indices) {
            // Parallel face list and indices; in_indices must be at least as long as in_faces.
            HPS_pinvoke.HPS_ShellKit_SetFaceIndexColorsByList_0(cptr,(uint) in_faces.Length, (IntPtr) p_in_faces, (IntPtr) p_in_indices);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    public ShellKit SetFaceIndexColorsByList(ulong[] in_faces, float in_index) {
      unsafe {
        fixed (ulong* p_in_faces = in_faces) {
          // One index for every listed face.
          HPS_pinvoke.HPS_ShellKit_SetFaceIndexColorsByList_1(cptr,(uint) in_faces.Length, (IntPtr) p_in_faces, in_index);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit SetFaceNormalsByRange(ulong in_start, Vector[] in_normals) {
      unsafe {
        fixed (Vector* p_in_normals = in_normals) {
          // Face normals over start plus array length.
          HPS_pinvoke.HPS_ShellKit_SetFaceNormalsByRange_0(cptr, in_start,(uint) in_normals.Length, (IntPtr) p_in_normals);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit SetFaceNormalsByRange(ulong in_start, ulong in_count, Vector in_normal) {
      // One normal over an explicit face range, passed by ref.
      HPS_pinvoke.HPS_ShellKit_SetFaceNormalsByRange_1(cptr, in_start, in_count, ref in_normal);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public ShellKit SetFaceNormalsByList(ulong[] in_faces, Vector[] in_normals) {
      unsafe {
        fixed (ulong* p_in_faces = in_faces) {
          fixed (Vector* p_in_normals = in_normals) {
            // Parallel face list and normals; in_normals must have one vector per listed face.
            HPS_pinvoke.HPS_ShellKit_SetFaceNormalsByList_0(cptr,(uint) in_faces.Length, (IntPtr) p_in_faces, (IntPtr) p_in_normals);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    public ShellKit SetFaceNormalsByList(ulong[] in_faces, Vector in_normal) {
      unsafe {
        fixed (ulong* p_in_faces = in_faces) {
          // One normal for every listed face, passed by ref.
          HPS_pinvoke.HPS_ShellKit_SetFaceNormalsByList_1(cptr,(uint) in_faces.Length, (IntPtr) p_in_faces, ref in_normal);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit SetFaceVisibilitiesByRange(ulong in_start, bool[] in_visibilities) {
      unsafe {
        fixed (bool* p_in_visibilities = in_visibilities) {
          // Face visibilities over start plus array length, one byte per bool as with vertex
          // visibilities.
          HPS_pinvoke.HPS_ShellKit_SetFaceVisibilitiesByRange_0(cptr, in_start,(uint) in_visibilities.Length, (IntPtr) p_in_visibilities);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit SetFaceVisibilitiesByRange(ulong in_start, ulong in_count, bool in_visibility) {
      // One visibility over an explicit face range, sent by value.
      HPS_pinvoke.HPS_ShellKit_SetFaceVisibilitiesByRange_1(cptr, in_start, in_count, in_visibility);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public ShellKit SetFaceVisibilitiesByList(ulong[] in_faces, bool[] in_visibilities) {
      unsafe {
        fixed (ulong* p_in_faces = in_faces) {
          fixed (bool* p_in_visibilities = in_visibilities) {
            // Parallel face list and visibilities; in_visibilities must cover in_faces.Length
            // entries.
            HPS_pinvoke.HPS_ShellKit_SetFaceVisibilitiesByList_0(cptr,(uint) in_faces.Length, (IntPtr) p_in_faces, (IntPtr) p_in_visibilities);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          }
        }
      }
      return this;
    }



    public ShellKit SetFaceVisibilitiesByList(ulong[] in_faces, bool in_visibility) {
      unsafe {
        fixed (ulong* p_in_faces = in_faces) {
          // One visibility for every listed face; only in_faces is pinned.
          HPS_pinvoke.HPS_ShellKit_SetFaceVisibilitiesByList_1(cptr,(uint) in_faces.Length, (IntPtr) p_in_faces, in_visibility);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit UnsetFaceColors() {
      // Clears all face colors in one call.
      HPS_pinvoke.HPS_ShellKit_UnsetFaceColors(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public ShellKit UnsetFaceColorsByRange(ulong in_start, ulong in_count) {
      // Range form; start and count sent unchanged.
      HPS_pinvoke.HPS_ShellKit_UnsetFaceColorsByRange(cptr, in_start, in_count);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public ShellKit UnsetFaceColorsByList(ulong[] in_faces) {
      unsafe {
        fixed (ulong* p_in_faces = in_faces) {
          // Count as uint first, then the pointer.
          HPS_pinvoke.HPS_ShellKit_UnsetFaceColorsByList(cptr,(uint) in_faces.Length, (IntPtr) p_in_faces);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit UnsetFaceNormals() {
      // Clears all face normals in one call.
      HPS_pinvoke.HPS_ShellKit_UnsetFaceNormals(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public ShellKit UnsetFaceNormalsByRange(ulong in_start, ulong in_count) {
      // Range form; start and count sent unchanged.
      HPS_pinvoke.HPS_ShellKit_UnsetFaceNormalsByRange(cptr, in_start, in_count);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public ShellKit UnsetFaceNormalsByList(ulong[] in_vertices) {
      unsafe {
        fixed (ulong* p_in_vertices = in_vertices) {
          // Pointer then int length, the same order as UnsetVertexNormalsByList.
          HPS_pinvoke.HPS_ShellKit_UnsetFaceNormalsByList(cptr, (IntPtr) p_in_vertices, in_vertices.Length);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit UnsetFaceVisibilities() {
      // Clears all face visibilities in one call.
      HPS_pinvoke.HPS_ShellKit_UnsetFaceVisibilities(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public ShellKit UnsetFaceVisibilitiesByRange(ulong in_start, ulong in_count) {
      // Range form; start and count sent unchanged.
      HPS_pinvoke.HPS_ShellKit_UnsetFaceVisibilitiesByRange(cptr, in_start, in_count);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public ShellKit UnsetFaceVisibilitiesByList(ulong[] in_faces) {
      unsafe {
        fixed (ulong* p_in_faces = in_faces) {
          // Count as uint first, then the pointer.
          HPS_pinvoke.HPS_ShellKit_UnsetFaceVisibilitiesByList(cptr,(uint) in_faces.Length, (IntPtr) p_in_faces);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit UnsetFaceEverything() {
      // One native call for all face settings.
      HPS_pinvoke.HPS_ShellKit_UnsetFaceEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public bool ShowFaceColors(out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices) {
      IntPtr tempout_types;
      IntPtr tempout_rgb_colors;
      IntPtr tempout_indices;
      // Three outputs, types, RGB colors and indices, with no RGBA array, unlike the vertex color
      // queries.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowFaceColors(cptr, out tempout_types, out tempout_rgb_colors, out tempout_indices);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      MaterialTypeArray resultout_types = new MaterialTypeArray(tempout_types, true);
      resultout_types.ShowArray(out out_types);
      resultout_types.Dispose();
      RGBColorArray resultout_rgb_colors = new RGBColorArray(tempout_rgb_colors, true);
      resultout_rgb_colors.ShowArray(out out_rgb_colors);
      resultout_rgb_colors.Dispose();
      FloatArray resultout_indices = new FloatArray(tempout_indices, true);
      resultout_indices.ShowArray(out out_indices);
      resultout_indices.Dispose();
      return retval;
    }



    public bool ShowFaceColorsByRange(ulong in_start, ulong in_count, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices) {
      IntPtr tempout_types;
      IntPtr tempout_rgb_colors;
      IntPtr tempout_indices;
      // Range form; the three outputs are unpacked in the same order.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowFaceColorsByRange(cptr, in_start, in_count, out tempout_types, out tempout_rgb_colors, out tempout_indices);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      MaterialTypeArray resultout_types = new MaterialTypeArray(tempout_types, true);
      resultout_types.ShowArray(out out_types);
      resultout_types.Dispose();
      RGBColorArray resultout_rgb_colors = new RGBColorArray(tempout_rgb_colors, true);
      resultout_rgb_colors.ShowArray(out out_rgb_colors);
      resultout_rgb_colors.Dispose();
      FloatArray resultout_indices = new FloatArray(tempout_indices, true);
      resultout_indices.ShowArray(out out_indices);
      resultout_indices.Dispose();
      return retval;
    }



    public bool ShowFaceColorsByList(ulong[] in_faces, out Material.Type[] out_types, out RGBColor[] out_rgb_colors, out float[] out_indices) {
      IntPtr tempout_types;
      IntPtr tempout_rgb_colors;
      IntPtr tempout_indices;
      unsafe {
        fixed (ulong* p_in_faces = in_faces) {
          // Pointer then int length; results are unwrapped inside the fixed block.
          bool retval = HPS_pinvoke.HPS_ShellKit_ShowFaceColorsByList(cptr, (IntPtr) p_in_faces, in_faces.Length, out tempout_types, out tempout_rgb_colors, out tempout_indices);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          MaterialTypeArray resultout_types = new MaterialTypeArray(tempout_types, true);
          resultout_types.ShowArray(out out_types);
          resultout_types.Dispose();
          RGBColorArray resultout_rgb_colors = new RGBColorArray(tempout_rgb_colors, true);
          resultout_rgb_colors.ShowArray(out out_rgb_colors);
          resultout_rgb_colors.Dispose();
          FloatArray resultout_indices = new FloatArray(tempout_indices, true);
          resultout_indices.ShowArray(out out_indices);
          resultout_indices.Dispose();
          return retval;
        }
      }
    }



    public bool ShowFaceNormals(out bool[] out_validities, out Vector[] out_normals) {
      IntPtr tempout_validities;
      IntPtr tempout_normals;
      // Validities then normals, each from an owning wrapper disposed right after use.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowFaceNormals(cptr, out tempout_validities, out tempout_normals);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      BoolArray resultout_validities = new BoolArray(tempout_validities, true);
      resultout_validities.ShowArray(out out_validities);
      resultout_validities.Dispose();
      VectorArray resultout_normals = new VectorArray(tempout_normals, true);
      resultout_normals.ShowArray(out out_normals);
      resultout_normals.Dispose();
      return retval;
    }



    public bool ShowFaceNormalsByRange(ulong in_start, ulong in_count, out bool[] out_validities, out Vector[] out_normals) {
      IntPtr tempout_validities;
      IntPtr tempout_normals;
      // Range form; start and count sent unchanged.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowFaceNormalsByRange(cptr, in_start, in_count, out tempout_validities, out tempout_normals);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      BoolArray resultout_validities = new BoolArray(tempout_validities, true);
      resultout_validities.ShowArray(out out_validities);
      resultout_validities.Dispose();
      VectorArray resultout_normals = new VectorArray(tempout_normals, true);
      resultout_normals.ShowArray(out out_normals);
      resultout_normals.Dispose();
      return retval;
    }



    public bool ShowFaceNormalsByList(ulong[] in_faces, out bool[] out_validities, out Vector[] out_normals) {
      IntPtr tempout_validities;
      IntPtr tempout_normals;
      unsafe {
        fixed (ulong* p_in_faces = in_faces) {
          // List form; pointer first, then the int length.
          bool retval = HPS_pinvoke.HPS_ShellKit_ShowFaceNormalsByList(cptr, (IntPtr) p_in_faces, in_faces.Length, out tempout_validities, out tempout_normals);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          BoolArray resultout_validities = new BoolArray(tempout_validities, true);
          resultout_validities.ShowArray(out out_validities);
          resultout_validities.Dispose();
          VectorArray resultout_normals = new VectorArray(tempout_normals, true);
          resultout_normals.ShowArray(out out_normals);
          resultout_normals.Dispose();
          return retval;
        }
      }
    }



    public bool ShowFaceVisibilities(out bool[] out_validities, out bool[] out_visibilities) {
      IntPtr tempout_validities;
      IntPtr tempout_visibilities;
      // Validities then visibilities, both through owning BoolArray wrappers.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowFaceVisibilities(cptr, out tempout_validities, out tempout_visibilities);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      BoolArray resultout_validities = new BoolArray(tempout_validities, true);
      resultout_validities.ShowArray(out out_validities);
      resultout_validities.Dispose();
      BoolArray resultout_visibilities = new BoolArray(tempout_visibilities, true);
      resultout_visibilities.ShowArray(out out_visibilities);
      resultout_visibilities.Dispose();
      return retval;
    }



    public bool ShowFaceVisibilitiesByRange(ulong in_start, ulong in_count, out bool[] out_validities, out bool[] out_visibilities) {
      IntPtr tempout_validities;
      IntPtr tempout_visibilities;
      // Range form; start and count sent unchanged.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowFaceVisibilitiesByRange(cptr, in_start, in_count, out tempout_validities, out tempout_visibilities);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      BoolArray resultout_validities = new BoolArray(tempout_validities, true);
      resultout_validities.ShowArray(out out_validities);
      resultout_validities.Dispose();
      BoolArray resultout_visibilities = new BoolArray(tempout_visibilities, true);
      resultout_visibilities.ShowArray(out out_visibilities);
      resultout_visibilities.Dispose();
      return retval;
    }



    public bool ShowFaceVisibilitiesByList(ulong[] in_faces, out bool[] out_validities, out bool[] out_visibilities) {
      IntPtr tempout_validities;
      IntPtr tempout_visibilities;
      unsafe {
        fixed (ulong* p_in_faces = in_faces) {
          // List form; pointer first, then the int length.
          bool retval = HPS_pinvoke.HPS_ShellKit_ShowFaceVisibilitiesByList(cptr, (IntPtr) p_in_faces, in_faces.Length, out tempout_validities, out tempout_visibilities);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
          BoolArray resultout_validities = new BoolArray(tempout_validities, true);
          resultout_validities.ShowArray(out out_validities);
          resultout_validities.Dispose();
          BoolArray resultout_visibilities = new BoolArray(tempout_visibilities, true);
          resultout_visibilities.ShowArray(out out_visibilities);
          resultout_visibilities.Dispose();
          return retval;
        }
      }
    }



    public ShellKit EditPointsByInsertion(ulong in_offset, Point[] in_points) {
      unsafe {
        fixed (Point* p_in_points = in_points) {
          // Sends in_offset and the array length; offset 2 with three points sends 2 and 3, and
          // the pinned points are read during the call.
          HPS_pinvoke.HPS_ShellKit_EditPointsByInsertion(cptr, in_offset,(uint) in_points.Length, (IntPtr) p_in_points);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit EditPointsByDeletion(ulong in_offset, ulong in_count) {
      // Only offset and count cross the boundary; deleting two points from offset 5 sends 5 and 2,
      // and nothing is pinned.
      HPS_pinvoke.HPS_ShellKit_EditPointsByDeletion(cptr, in_offset, in_count);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public ShellKit EditPointsByReplacement(ulong in_offset, Point[] in_points) {
      unsafe {
        fixed (Point* p_in_points = in_points) {
          // Offset and array length as with insertion; the count comes from in_points, not from a
          // separate argument.
          HPS_pinvoke.HPS_ShellKit_EditPointsByReplacement(cptr, in_offset,(uint) in_points.Length, (IntPtr) p_in_points);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit EditFacelistByInsertion(ulong in_offset, int[] in_facelist) {
      unsafe {
        fixed (int* p_in_facelist = in_facelist) {
          // Facelist counterpart of EditPointsByInsertion; the int values pass through unchanged.
          HPS_pinvoke.HPS_ShellKit_EditFacelistByInsertion(cptr, in_offset,(uint) in_facelist.Length, (IntPtr) p_in_facelist);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit EditFacelistByDeletion(ulong in_offset, ulong in_count) {
      // Offset and count sent unchanged; no array is pinned.
      HPS_pinvoke.HPS_ShellKit_EditFacelistByDeletion(cptr, in_offset, in_count);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public ShellKit EditFacelistByReplacement(ulong in_offset, int[] in_facelist) {
      unsafe {
        fixed (int* p_in_facelist = in_facelist) {
          // Offset plus array length, as in the other replacement edit.
          HPS_pinvoke.HPS_ShellKit_EditFacelistByReplacement(cptr, in_offset,(uint) in_facelist.Length, (IntPtr) p_in_facelist);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    /// <summary>
    /// An optimization step which can reduce memory usage, increase rendering performance, etc.
    /// </summary>
    /// <param name="in_shell_optimization_kit">The set and unset options for optimization.</param>
    public void Optimize(ShellOptimizationOptionsKit in_shell_optimization_kit) {
      // Only the options kit's handle is passed, so the caller keeps ownership of it and must
      // dispose it.
      HPS_pinvoke.HPS_ShellKit_Optimize(cptr, ShellOptimizationOptionsKit.getCPtr(in_shell_optimization_kit, false));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }



    /// <summary>
    /// Computes the "relation" between points and the shell. The shell, in this case, is the object of the function. Consider, as an example, a set of points that represents the bounding box of the threat field for a gear box. Several different shells may exist: housing, core, each cog. Each shell may share some, all, or none of those points. This method computes how those points are shared.
    /// </summary>
    /// <param name="in_points">Compute the Shell::RelationResultsKit by comparing the constructing points with those in this array.</param>
    /// <param name="out_results">Contains the results of comparing the shell and the points passed in alongside a copy of the input points.</param>
    public void ComputeRelation(Point[] in_points, ShellRelationOptionsKit in_options, out ShellRelationResultsKit out_results) {
      // The results kit is created before the call so native code has an object to write into; it
      // is owning, and the caller must dispose it.
      out_results = new ShellRelationResultsKit();
      unsafe {
        fixed (Point* p_in_points = in_points) {
          // Unlike SetPoints, this entry point takes the pointer first and the length as int.
          HPS_pinvoke.HPS_ShellKit_ComputeRelation_0(cptr, (IntPtr) p_in_points, in_points.Length, ShellRelationOptionsKit.getCPtr(in_options, false), ShellRelationResultsKit.getCPtr(out_results, false));
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
// Recast as in Show when the filled kit reports a different type, so the caller gets the matching
// wrapper class.
if (out_results.Type() != out_results.ObjectType()) out_results = (ShellRelationResultsKit) HPS.hps.HPSInternalTypeCast.castObject(out_results); 
    }



    /// <summary>
    /// Computes the "relation" between points and the shell. The shell, in this case, is the object of the function. Consider, as an example, a set of points that represents the bounding box of the threat field for a gear box. Several different shells may exist: housing, core, each cog. Each shell may share some, all, or none of those points. This method computes how those points are shared.
    /// </summary>
    /// <param name="in_points_source">Compute the Shell::RelationResultsKit by comparing the constructing points with the points in this source.</param>
    /// <param name="out_results">Contains the results of comparing the shell and the points passed in alongside a copy of the input points.</param>
    public void ComputeRelation(ShellKey in_points_source, ShellRelationOptionsKit in_options, out ShellRelationResultsKit out_results) {
      out_results = new ShellRelationResultsKit();
      // The points come from another native object by handle, so nothing is pinned here.
      HPS_pinvoke.HPS_ShellKit_ComputeRelation_1(cptr, ShellKey.getCPtr(in_points_source, false), ShellRelationOptionsKit.getCPtr(in_options, false), ShellRelationResultsKit.getCPtr(out_results, false));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
if (out_results.Type() != out_results.ObjectType()) out_results = (ShellRelationResultsKit) HPS.hps.HPSInternalTypeCast.castObject(out_results); 
    }



    /// <summary>
    /// Computes the "relation" between points and the shell. The shell, in this case, is the object of the function. Consider, as an example, a set of points that represents the bounding box of the threat field for a gear box. Several different shells may exist: housing, core, each cog. Each shell may share some, all, or none of those points. This method computes how those points are shared.
    /// </summary>
    /// <param name="in_points_source">Compute the Shell::RelationResultsKit by comparing the constructing points with the points in this source.</param>
    /// <param name="out_results">Contains the results of comparing the shell and the points passed in alongside a copy of the input points.</param>
    public void ComputeRelation(ShellKit in_points_source, ShellRelationOptionsKit in_options, out ShellRelationResultsKit out_results) {
      out_results = new ShellRelationResultsKit();
      // Same as the ShellKey overload but the source is another kit's handle; in_points_source's
      // wrapper is left unchanged.
      HPS_pinvoke.HPS_ShellKit_ComputeRelation_2(cptr, ShellKit.getCPtr(in_points_source, false), ShellRelationOptionsKit.getCPtr(in_options, false), ShellRelationResultsKit.getCPtr(out_results, false));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
if (out_results.Type() != out_results.ObjectType()) out_results = (ShellRelationResultsKit) HPS.hps.HPSInternalTypeCast.castObject(out_results); 
    }



    public ShellKit SetUserData(System.IntPtr in_index, ulong in_bytes, byte[] in_data) {
      unsafe {
        fixed (byte* p_in_data = in_data) {
          // in_bytes is sent as the length in place of in_data.Length, so in_data must hold at
          // least in_bytes bytes; a 16-byte array with in_bytes 8 sends only the count 8.
          HPS_pinvoke.HPS_ShellKit_SetUserData_0(cptr, in_index, in_bytes, (IntPtr) p_in_data);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit SetUserData(System.IntPtr in_index, byte[] in_data) {
      unsafe {
        fixed (byte* p_in_data = in_data) {
          // Sends the whole array: pointer, then in_data.Length as the byte count.
          HPS_pinvoke.HPS_ShellKit_SetUserData_1(cptr, in_index, (IntPtr) p_in_data, in_data.Length);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit SetUserData(System.IntPtr[] in_indices, byte[][] in_data) {
      // The jagged array is wrapped as a ByteArrayArray before pinning the indices; only
      // in_indices.Length is sent as a count, and in_data travels as the wrapper's handle.
      ByteArrayArray p_in_data = new ByteArrayArray(in_data);
      unsafe {
        fixed (System.IntPtr* p_in_indices = in_indices) {
          HPS_pinvoke.HPS_ShellKit_SetUserData_2(cptr, (IntPtr) p_in_indices, in_indices.Length, p_in_data.getCPtr());
          // The wrapper is disposed after the native call returns, so it lives exactly as long as the
          // call needs it.
          p_in_data.Dispose();
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit UnsetUserData(System.IntPtr in_index) {
      // Clears the user data stored under one index; the IntPtr serves only as a key.
      HPS_pinvoke.HPS_ShellKit_UnsetUserData_0(cptr, in_index);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public ShellKit UnsetUserData(System.IntPtr[] in_indices) {
      unsafe {
        fixed (System.IntPtr* p_in_indices = in_indices) {
          // The count is cast to ulong here, not the uint most setters use, matching this entry
          // point's signature.
          HPS_pinvoke.HPS_ShellKit_UnsetUserData_1(cptr,(ulong) in_indices.Length,(IntPtr) p_in_indices);
          if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
      return this;
    }



    public ShellKit UnsetAllUserData() {
      // Clears every user data entry in one call.
      HPS_pinvoke.HPS_ShellKit_UnsetAllUserData(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }



    public ulong ShowUserDataCount() {
      // Queried from native code on each call; no count is kept on the managed side.
      ulong retval = HPS_pinvoke.HPS_ShellKit_ShowUserDataCount(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }



    public bool ShowUserDataIndices(out System.IntPtr[] out_indices) {
      IntPtr tempout_indices;
      // The index list arrives through an owning IntPtrArray wrapper disposed after out_indices is
      // filled.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowUserDataIndices(cptr, out tempout_indices);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      IntPtrArray resultout_indices = new IntPtrArray(tempout_indices, true);
      resultout_indices.ShowArray(out out_indices);
      resultout_indices.Dispose();
      return retval;
    }



    public bool ShowUserData(System.IntPtr in_index, out byte[] out_data) {
      IntPtr tempout_data;
      // One entry's bytes come back through an owning ByteArray; the bool reports the native
      // outcome for that index.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowUserData_0(cptr, in_index, out tempout_data);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      ByteArray resultout_data = new ByteArray(tempout_data, true);
      resultout_data.ShowArray(out out_data);
      resultout_data.Dispose();
      return retval;
    }



    public bool ShowUserData(out System.IntPtr[] out_indices, out byte[][] out_data) {
      IntPtr tempout_indices;
      IntPtr tempout_data;
      // Indices and data are returned as two parallel results, unwrapped in that order, each
      // through its own owning wrapper.
      bool retval = HPS_pinvoke.HPS_ShellKit_ShowUserData_1(cptr, out tempout_indices, out tempout_data);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      IntPtrArray resultout_indices = new IntPtrArray(tempout_indices, true);
      resultout_indices.ShowArray(out out_indices);
      resultout_indices.Dispose();
      ByteArrayArray resultout_data = new ByteArrayArray(tempout_data, true);
      resultout_data.ShowArray(out out_data);
      resultout_data.Dispose();
      return retval;
    }

  }

}
