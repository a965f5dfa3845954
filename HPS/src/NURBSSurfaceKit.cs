/*
 * Wraps a native NURBS surface object behind a managed handle and forwards every query and edit to
 * a matching HPS_pinvoke function. Each call has the same shape: it calls native code, then checks
 * HPSPendingException.Pending and rethrows the error the native side recorded, so a failure
 * surfaces as a managed exception right after the call that caused it. Arrays going in are pinned
 * with fixed for the length of the call. Arrays coming out arrive as native array handles that are
 * wrapped, copied into managed arrays and disposed. Setters return this so calls can be chained,
 * and the native object is deleted through Dispose or the finalizer.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;


namespace HPS
{
/// <summary>
/// Keeps the native handle in the inherited cptr and the ownership flag in the inherited cMemOwn;
/// this wrapper deletes the native object only when cMemOwn is true.
/// </summary>
public class NURBSSurfaceKit : Kit
{
	/// <summary>
	/// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The
	/// public constructors chain here with a zero pointer and then replace it through rebind.
	/// </summary>
	internal NURBSSurfaceKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
	{
	}

	/// <summary>
	/// Dispose calls this for an owned handle, after clearing cMemOwn, so each owned native object
	/// reaches this delete once from Dispose.
	/// </summary>
	protected internal override void deleteCptr()
	{
	HPS_pinvoke.HPS_NURBSSurfaceKit_delete(cptr);
	}

	/// <summary>
	/// The finalizer reuses Dispose. An explicit Dispose suppresses finalization, and it also
	/// zeroes cptr, so the native delete is not repeated.
	/// </summary>
	~ NURBSSurfaceKit()
	{
		Dispose();
	}

	public override void Dispose() {
	  // Locking this serialises concurrent Dispose calls on the same wrapper, so the ownership
	  // check and the delete cannot interleave.
	  lock(this) {
		if(cptr.Handle != System.IntPtr.Zero) {
		  if(cMemOwn) {
			// The flag is cleared before deleteCptr runs, so a repeated Dispose cannot delete the
			// same native object twice, even if deleteCptr throws.
			cMemOwn = false;
			deleteCptr();
		  }
		  // Zeroing the handle makes later Dispose calls skip straight to SuppressFinalize and
		  // base.Dispose. A wrapper that did not own the object drops its pointer without deleting
		  // it.
		  cptr = new HandleRef(null, System.IntPtr.Zero);
		}
		System.GC.SuppressFinalize(this);
		base.Dispose();
	  }
	}

	/// <summary>
	/// Starts with a zero, unowned handle, asks native code for a new kit, and rebinds to it with
	/// true as the ownership argument, so this wrapper must delete it.
	/// </summary>
	public NURBSSurfaceKit() : this(System.IntPtr.Zero, false) {
		System.IntPtr tmp = HPS_pinvoke.HPS_NURBSSurfaceKit_NURBSSurfaceKit_0();
		rebind(tmp, true);
		
		// Native errors are recorded in HPSPendingException instead of being thrown through the
		// call, so they are rethrown here. Every method below repeats this check immediately after
		// its native call.
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}

	}

	/// <summary>
	/// Builds a new owned native kit from in_kit's native object. A null in_kit returns early and
	/// leaves a zero, unowned handle instead of throwing.
	/// </summary>
	public NURBSSurfaceKit(NURBSSurfaceKit in_kit) : this(System.IntPtr.Zero, false) {
		if((NURBSSurfaceKit)in_kit == null)
			return;

		System.IntPtr tmp = HPS_pinvoke.HPS_NURBSSurfaceKit_NURBSSurfaceKit_1(HPS.NURBSSurfaceKit.getCPtr(in_kit, false));
		rebind(tmp, true);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}

	}

	/// <summary>
	/// Reports the type the native object gives for itself. Show compares this value with Type() to
	/// decide whether to recast.
	/// </summary>
	public  override Type ObjectType() {
		Type _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ObjectType(cptr);
   		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return _that_retval;
	}

	public void Consume(NURBSSurfaceKit in_kit) {
		HPS_pinvoke.HPS_NURBSSurfaceKit_Consume(cptr, HPS.NURBSSurfaceKit.getCPtr(in_kit, false));
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}

	}

	public void Set(NURBSSurfaceKit in_kit) {
		HPS_pinvoke.HPS_NURBSSurfaceKit_Set(cptr, HPS.NURBSSurfaceKit.getCPtr(in_kit, false));
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}

	}

	/// <summary>
	/// Always allocates a fresh owned kit for out_kit and lets native code fill it from this kit,
	/// so the caller never receives this wrapper itself.
	/// </summary>
	public void Show(out NURBSSurfaceKit out_kit) {
		out_kit = new NURBSSurfaceKit();
		HPS_pinvoke.HPS_NURBSSurfaceKit_Show(cptr, HPS.NURBSSurfaceKit.getCPtr(out_kit, false));
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}

		;
		// When the two type reports differ, HPSInternalTypeCast.castObject replaces out_kit with
		// the wrapper it returns for that object.
		if(out_kit.Type() != out_kit.ObjectType())
			out_kit = (NURBSSurfaceKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
	}

	public override bool Empty() {
		bool _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_Empty(cptr);
   		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return _that_retval;
	}

	/// <summary>
	/// Rejects null and non-kit arguments without a native call, then delegates to
	/// Equals(NURBSSurfaceKit), which leaves the comparison to native code.
	/// </summary>
	public  override bool Equals(object obj) {
	  if (obj == null)
	    return false;
	  NURBSSurfaceKit item = obj as NURBSSurfaceKit;
	  if ((object)item == null) 
	    return false;
	  return Equals(item);
	}

	public static bool operator ==(NURBSSurfaceKit a, NURBSSurfaceKit b)
	{
	    // Both sides are cast to object so these tests use reference equality; without the casts
	    // they would call this operator again and recurse endlessly. Identical references,
	    // including two nulls, compare equal without a native call.
	    if ((object)a == (object)b)
		return true;
	    if ((object)a == null || (object) b == null)
	      return false;
	    return a.Equals(b);
	}

	public static bool operator !=(NURBSSurfaceKit a, NURBSSurfaceKit b) {
	  return !(a == b);
	}

	/// <summary>
	/// Scrambles the hash of ObjectType() so that nearby values spread over the int range. For a
	/// hash of 0, the first two steps give 61 and then 61 + 488 = 549, and the shift-xor turns 549
	/// into 519.
	/// </summary>
	public  override int GetHashCode() {
	  int h1 = ObjectType().GetHashCode();
	  h1 ^= ((h1 >> 16) ^ 61);
	  h1 += (h1 << 3);
	  h1 ^= (h1 >> 4);
	  // In C#'s default unchecked context this multiplication wraps on overflow instead of
	  // throwing.
	  h1 *= 0x27d4eb2d;
	  h1 ^= (h1 >> 15);
	  return h1;
	}

	/// <summary>
	/// Equality is decided entirely by the native comparison of the two objects, not by reference
	/// and not by GetInstanceID.
	/// </summary>
	public bool Equals(NURBSSurfaceKit in_kit) {
		bool _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_Equals(cptr, HPS.NURBSSurfaceKit.getCPtr(in_kit, false));
   		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return _that_retval;
	}

	public ulong GetPointCount() {
		ulong _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_GetPointCount(cptr);
   		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return _that_retval;
	}

	/// <summary>
	/// Like every setter here, this writes straight to the native kit and returns this, so calls
	/// chain, for example new NURBSSurfaceKit().SetUDegree(3).SetVDegree(3).
	/// </summary>
	public NURBSSurfaceKit SetPriority(int in_priority) {
		HPS_pinvoke.HPS_NURBSSurfaceKit_SetPriority(cptr, in_priority);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit UnsetPriority() {
		HPS_pinvoke.HPS_NURBSSurfaceKit_UnsetPriority(cptr);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	/// <summary>
	/// The bool result is the native call's return value passed through unchanged, and out_priority
	/// is filled by the native side.
	/// </summary>
	public bool ShowPriority(out int out_priority) {
		bool _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowPriority(cptr, out out_priority);
   		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return _that_retval;
	}

	public NURBSSurfaceKit SetUDegree(ulong in_degree) {
		HPS_pinvoke.HPS_NURBSSurfaceKit_SetUDegree(cptr, in_degree);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit SetVDegree(ulong in_degree) {
		HPS_pinvoke.HPS_NURBSSurfaceKit_SetVDegree(cptr, in_degree);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit SetUCount(ulong in_count) {
		HPS_pinvoke.HPS_NURBSSurfaceKit_SetUCount(cptr, in_count);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit SetVCount(ulong in_count) {
		HPS_pinvoke.HPS_NURBSSurfaceKit_SetVCount(cptr, in_count);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	/// <summary>
	/// The fixed block pins in_points so the garbage collector cannot move it while native code
	/// reads it. The pointer is valid only inside the block, so the native call and the error check
	/// both stay inside it.
	/// </summary>
	public NURBSSurfaceKit SetPoints(Point[] in_points) {
		unsafe {
			fixed(HPS.Point* in_points_pinned = in_points) {
				System.IntPtr in_points_ptr = new IntPtr(in_points_pinned);
				// The length is widened to ulong for the native count. A null array throws
				// NullReferenceException here before the call, while an empty array pins as a null
				// pointer and is sent with a count of 0.
				HPS_pinvoke.HPS_NURBSSurfaceKit_SetPoints(cptr, (ulong)in_points.Length, in_points_ptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	/// <summary>
	/// Uses the same pinning as SetPoints. The weight count comes from the array length and is not
	/// checked against the point count here.
	/// </summary>
	public NURBSSurfaceKit SetWeights(float[] in_weights) {
		unsafe {
			fixed(float* in_weights_pinned = in_weights) {
				System.IntPtr in_weights_ptr = new IntPtr(in_weights_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_SetWeights(cptr, (ulong)in_weights.Length, in_weights_ptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	/// <summary>
	/// The U and V knot vectors are set separately. The array length is sent as the knot count,
	/// with no check against degree or control-point count in this wrapper.
	/// </summary>
	public NURBSSurfaceKit SetUKnots(float[] in_knots) {
		unsafe {
			fixed(float* in_knots_pinned = in_knots) {
				System.IntPtr in_knots_ptr = new IntPtr(in_knots_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_SetUKnots(cptr, (ulong)in_knots.Length, in_knots_ptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	public NURBSSurfaceKit SetVKnots(float[] in_knots) {
		unsafe {
			fixed(float* in_knots_pinned = in_knots) {
				System.IntPtr in_knots_ptr = new IntPtr(in_knots_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_SetVKnots(cptr, (ulong)in_knots.Length, in_knots_ptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	/// <summary>
	/// ToCptrArray turns the managed TrimKit array into an array of native handles. That array goes
	/// to native code with the count taken from in_trims.Length as an int.
	/// </summary>
	public NURBSSurfaceKit SetTrims(TrimKit[] in_trims) {
	IntPtr[] _in_trims;
	HPS.TrimKitArray.ToCptrArray(in_trims, out _in_trims);
		HPS_pinvoke.HPS_NURBSSurfaceKit_SetTrims(cptr, _in_trims, in_trims.Length);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	/// <summary>
	/// Only in_trim's native handle is passed, and this kit stores no reference to the managed
	/// wrapper.
	/// </summary>
	public NURBSSurfaceKit SetTrim(TrimKit in_trim) {
		HPS_pinvoke.HPS_NURBSSurfaceKit_SetTrim(cptr, HPS.TrimKit.getCPtr(in_trim, false));
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit UnsetUDegree() {
		HPS_pinvoke.HPS_NURBSSurfaceKit_UnsetUDegree(cptr);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit UnsetVDegree() {
		HPS_pinvoke.HPS_NURBSSurfaceKit_UnsetVDegree(cptr);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit UnsetUCount() {
		HPS_pinvoke.HPS_NURBSSurfaceKit_UnsetUCount(cptr);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit UnsetVCount() {
		HPS_pinvoke.HPS_NURBSSurfaceKit_UnsetVCount(cptr);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit UnsetPoints() {
		HPS_pinvoke.HPS_NURBSSurfaceKit_UnsetPoints(cptr);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit UnsetWeights() {
		HPS_pinvoke.HPS_NURBSSurfaceKit_UnsetWeights(cptr);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit UnsetUKnots() {
		HPS_pinvoke.HPS_NURBSSurfaceKit_UnsetUKnots(cptr);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit UnsetVKnots() {
		HPS_pinvoke.HPS_NURBSSurfaceKit_UnsetVKnots(cptr);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit UnsetTrims() {
		HPS_pinvoke.HPS_NURBSSurfaceKit_UnsetTrims(cptr);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	/// <summary>
	/// Clears every setting with one native call instead of a call to each Unset method.
	/// </summary>
	public NURBSSurfaceKit UnsetEverything() {
		HPS_pinvoke.HPS_NURBSSurfaceKit_UnsetEverything(cptr);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public bool ShowUDegree(out ulong out_degree) {
		bool _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowUDegree(cptr, out out_degree);
   		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return _that_retval;
	}

	public bool ShowVDegree(out ulong out_degree) {
		bool _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowVDegree(cptr, out out_degree);
   		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return _that_retval;
	}

	public bool ShowUCount(out ulong out_count) {
		bool _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowUCount(cptr, out out_count);
   		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return _that_retval;
	}

	public bool ShowVCount(out ulong out_count) {
		bool _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowVCount(cptr, out out_count);
   		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return _that_retval;
	}

	/// <summary>
	/// Native code returns the handle of a native point array. It is wrapped in a PointArray with
	/// true as the ownership argument, copied into the managed out_points by ShowArray, and then
	/// disposed.
	/// </summary>
	public  bool ShowPoints(out HPS.Point[] out_points) {
		bool _that_retval;
		System.IntPtr out_points_cptr;
       {
            _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowPoints(cptr, out out_points_cptr);
            
			// When native code reports an error, the method throws before the returned handle is
			// wrapped or copied.
			if(HPS_pinvoke.HPSPendingException.Pending) {
			  throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		
		HPS.PointArray out_points_value = new HPS.PointArray(out_points_cptr, true);
		out_points_value.ShowArray(out out_points);
		out_points_value.Dispose();
		
		return _that_retval;
	}

	/// <summary>
	/// Asks for in_count points starting at in_start_index. No range check is done in this wrapper,
	/// so bounds are left to native code.
	/// </summary>
	public  bool ShowPointsByRange(ulong in_start_index, ulong in_count, out HPS.Point[] out_points) {
		bool _that_retval;
		System.IntPtr out_points_cptr;
       {
            _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowPointsByRange(cptr, in_start_index, in_count, out out_points_cptr);
            
			if(HPS_pinvoke.HPSPendingException.Pending) {
			  throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		
		HPS.PointArray out_points_value = new HPS.PointArray(out_points_cptr, true);
		out_points_value.ShowArray(out out_points);
		out_points_value.Dispose();
		
		return _that_retval;
	}

	/// <summary>
	/// Pins in_indices for the call and sends its length as the count. Duplicate or out-of-range
	/// indices reach native code unchecked.
	/// </summary>
	public  bool ShowPointsByList(ulong[] in_indices, out HPS.Point[] out_points) {
	  bool _that_retval;
	  System.IntPtr out_points_cptr;
       unsafe {
		   fixed(ulong* in_indices_pinned = in_indices) {
				System.IntPtr in_indices_ptr = new IntPtr(in_indices_pinned);
            
				_that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowPointsByList(cptr, (ulong)in_indices.Length, in_indices_ptr, out out_points_cptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		HPS.PointArray out_points_value = new HPS.PointArray(out_points_cptr, true);
		out_points_value.ShowArray(out out_points);
		out_points_value.Dispose();
		
		return _that_retval;
	}

	public  bool ShowWeights(out float[] out_weights) {
		bool _that_retval;
		System.IntPtr out_weights_cptr;
       {
            _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowWeights(cptr, out out_weights_cptr);
            
			if(HPS_pinvoke.HPSPendingException.Pending) {
			  throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		
		HPS.FloatArray out_weights_value = new HPS.FloatArray(out_weights_cptr, true);
		out_weights_value.ShowArray(out out_weights);
		out_weights_value.Dispose();
		
		return _that_retval;
	}

	/// <summary>
	/// Follows the same wrap, copy and dispose path as ShowPoints, using FloatArray. ShowVKnots and
	/// ShowWeights work the same way.
	/// </summary>
	public  bool ShowUKnots(out float[] out_knots) {
		bool _that_retval;
		System.IntPtr out_knots_cptr;
       {
            _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowUKnots(cptr, out out_knots_cptr);
            
			if(HPS_pinvoke.HPSPendingException.Pending) {
			  throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		
		HPS.FloatArray out_knots_value = new HPS.FloatArray(out_knots_cptr, true);
		out_knots_value.ShowArray(out out_knots);
		out_knots_value.Dispose();
		
		return _that_retval;
	}

	public  bool ShowVKnots(out float[] out_knots) {
		bool _that_retval;
		System.IntPtr out_knots_cptr;
       {
            _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowVKnots(cptr, out out_knots_cptr);
            
			if(HPS_pinvoke.HPSPendingException.Pending) {
			  throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		
		HPS.FloatArray out_knots_value = new HPS.FloatArray(out_knots_cptr, true);
		out_knots_value.ShowArray(out out_knots);
		out_knots_value.Dispose();
		
		return _that_retval;
	}

	public  bool ShowTrims(out HPS.TrimKit[] out_trims) {
		// out_trims gets an empty array first, and ShowArray's copy then replaces it.
		out_trims = new HPS.TrimKit[0];
	  bool _that_retval;
	  System.IntPtr out_trims_cptr;
       {
            _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowTrims(cptr, out out_trims_cptr);
            
			if(HPS_pinvoke.HPSPendingException.Pending) {
			  throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		
		HPS.TrimKitArray out_trims_value = new HPS.TrimKitArray(out_trims_cptr, true);
		out_trims_value.ShowArray(out out_trims);
		out_trims_value.Dispose();
		
		// Each returned TrimKit is recast through HPSInternalTypeCast.castObject, so every element
		// is the wrapper castObject returns for it.
		for(int index = 0; index < out_trims.Length; index++)
			out_trims[index] = (TrimKit)HPS.hps.HPSInternalTypeCast.castObject(out_trims[index]);
		return _that_retval;
	}

	/// <summary>
	/// The inserted count is in_points.Length, pinned like SetPoints. in_offset is passed
	/// unchecked.
	/// </summary>
	public NURBSSurfaceKit EditPointsByInsertion(ulong in_offset, Point[] in_points) {
		unsafe {
			fixed(HPS.Point* in_points_pinned = in_points) {
				System.IntPtr in_points_ptr = new IntPtr(in_points_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_EditPointsByInsertion(cptr, in_offset, (ulong)in_points.Length, in_points_ptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	/// <summary>
	/// Deletions take an offset and a count and need no pinning. No bounds check happens in this
	/// wrapper.
	/// </summary>
	public NURBSSurfaceKit EditPointsByDeletion(ulong in_offset, ulong in_count) {
		HPS_pinvoke.HPS_NURBSSurfaceKit_EditPointsByDeletion(cptr, in_offset, in_count);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	/// <summary>
	/// Sends in_points.Length values to replace, starting at in_offset, with no check that they fit
	/// in the stored points.
	/// </summary>
	public NURBSSurfaceKit EditPointsByReplacement(ulong in_offset, Point[] in_points) {
		unsafe {
			fixed(HPS.Point* in_points_pinned = in_points) {
				System.IntPtr in_points_ptr = new IntPtr(in_points_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_EditPointsByReplacement(cptr, in_offset, (ulong)in_points.Length, in_points_ptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	public NURBSSurfaceKit EditWeightsByInsertion(ulong in_offset, float[] in_weights) {
		unsafe {
			fixed(float* in_weights_pinned = in_weights) {
				System.IntPtr in_weights_ptr = new IntPtr(in_weights_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_EditWeightsByInsertion(cptr, in_offset, (ulong)in_weights.Length, in_weights_ptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	public NURBSSurfaceKit EditWeightsByDeletion(ulong in_offset, ulong in_count) {
		HPS_pinvoke.HPS_NURBSSurfaceKit_EditWeightsByDeletion(cptr, in_offset, in_count);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit EditWeightsByReplacement(ulong in_offset, float[] in_weights) {
		unsafe {
			fixed(float* in_weights_pinned = in_weights) {
				System.IntPtr in_weights_ptr = new IntPtr(in_weights_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_EditWeightsByReplacement(cptr, in_offset, (ulong)in_weights.Length, in_weights_ptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	/// <summary>
	/// The knot edits use the same offset-plus-array and offset-plus-count shapes as the point and
	/// weight edits, with one set for each of the U and V directions.
	/// </summary>
	public NURBSSurfaceKit EditUKnotsByInsertion(ulong in_offset, float[] in_knots) {
		unsafe {
			fixed(float* in_knots_pinned = in_knots) {
				System.IntPtr in_knots_ptr = new IntPtr(in_knots_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_EditUKnotsByInsertion(cptr, in_offset, (ulong)in_knots.Length, in_knots_ptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	public NURBSSurfaceKit EditUKnotsByDeletion(ulong in_offset, ulong in_count) {
		HPS_pinvoke.HPS_NURBSSurfaceKit_EditUKnotsByDeletion(cptr, in_offset, in_count);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit EditUKnotsByReplacement(ulong in_offset, float[] in_knots) {
		unsafe {
			fixed(float* in_knots_pinned = in_knots) {
				System.IntPtr in_knots_ptr = new IntPtr(in_knots_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_EditUKnotsByReplacement(cptr, in_offset, (ulong)in_knots.Length, in_knots_ptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	public NURBSSurfaceKit EditVKnotsByInsertion(ulong in_offset, float[] in_knots) {
		unsafe {
			fixed(float* in_knots_pinned = in_knots) {
				System.IntPtr in_knots_ptr = new IntPtr(in_knots_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_EditVKnotsByInsertion(cptr, in_offset, (ulong)in_knots.Length, in_knots_ptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	public NURBSSurfaceKit EditVKnotsByDeletion(ulong in_offset, ulong in_count) {
		HPS_pinvoke.HPS_NURBSSurfaceKit_EditVKnotsByDeletion(cptr, in_offset, in_count);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public NURBSSurfaceKit EditVKnotsByReplacement(ulong in_offset, float[] in_knots) {
		unsafe {
			fixed(float* in_knots_pinned = in_knots) {
				System.IntPtr in_knots_ptr = new IntPtr(in_knots_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_EditVKnotsByReplacement(cptr, in_offset, (ulong)in_knots.Length, in_knots_ptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	/// <summary>
	/// The byte count is passed separately from in_data, so in_bytes is sent as given and never
	/// compared with in_data.Length here.
	/// </summary>
	public NURBSSurfaceKit SetUserData(System.IntPtr in_index, ulong in_bytes, byte[] in_data) {
		unsafe {
			fixed(byte* in_data_pinned = in_data) {
				System.IntPtr in_data_ptr = new IntPtr(in_data_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_SetUserData_0(cptr, in_index, in_bytes, in_data_ptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	/// <summary>
	/// This overload derives the byte count from in_data.Length, cast to int for the native call.
	/// </summary>
	public NURBSSurfaceKit SetUserData(System.IntPtr in_index, byte[] in_data) {
		unsafe {
			fixed(byte* in_data_pinned = in_data) {
				System.IntPtr in_data_ptr = new IntPtr(in_data_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_SetUserData_1(cptr, in_index, in_data_ptr, (int)in_data.Length);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	public NURBSSurfaceKit SetUserData(System.IntPtr[] in_indices, byte[][] in_data) {
		// in_data is wrapped in a ByteArrayArray, and its native handle goes to the call along
		// with the pinned indices. Only in_indices.Length is sent as a count, so the length of
		// in_data is never passed.
		ByteArrayArray _in_data = new ByteArrayArray(in_data);
		unsafe {
			fixed(IntPtr* in_indices_pinned = in_indices) {
				System.IntPtr in_indices_ptr = new IntPtr(in_indices_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_SetUserData_2(cptr, in_indices_ptr, (int)in_indices.Length, _in_data.getCPtr());
				
				// This runs after the native call returns, before any pending error is rethrown.
				_in_data.Dispose();
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	public NURBSSurfaceKit UnsetUserData(System.IntPtr in_index) {
		HPS_pinvoke.HPS_NURBSSurfaceKit_UnsetUserData_0(cptr, in_index);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	/// <summary>
	/// Pins the index array and sends its length as a ulong count. An empty array pins as a null
	/// pointer and is sent with a count of 0.
	/// </summary>
	public NURBSSurfaceKit UnsetUserData(System.IntPtr[] in_indices) {
		unsafe {
			fixed(IntPtr* in_indices_pinned = in_indices) {
				System.IntPtr in_indices_ptr = new IntPtr(in_indices_pinned);
				HPS_pinvoke.HPS_NURBSSurfaceKit_UnsetUserData_1(cptr, (ulong)in_indices.Length, in_indices_ptr);
				
				if(HPS_pinvoke.HPSPendingException.Pending) {
				  throw HPS_pinvoke.HPSPendingException.Get();
				}
			}
		}
		
		return this;
	}

	public NURBSSurfaceKit UnsetAllUserData() {
		HPS_pinvoke.HPS_NURBSSurfaceKit_UnsetAllUserData(cptr);
		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return this;
	}

	public ulong ShowUserDataCount() {
		ulong _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowUserDataCount(cptr);
   		
		if(HPS_pinvoke.HPSPendingException.Pending) {
		  throw HPS_pinvoke.HPSPendingException.Get();
		}
		
		return _that_retval;
	}

	/// <summary>
	/// Follows the same wrap, copy and dispose path as ShowPoints, using IntPtrArray for the
	/// returned indices.
	/// </summary>
	public  bool ShowUserDataIndices(out System.IntPtr[] out_indices) {
		bool _that_retval;
		System.IntPtr out_indices_cptr;
       {
            _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowUserDataIndices(cptr, out out_indices_cptr);
            
			if(HPS_pinvoke.HPSPendingException.Pending) {
			  throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		
		HPS.IntPtrArray out_indices_value = new HPS.IntPtrArray(out_indices_cptr, true);
		out_indices_value.ShowArray(out out_indices);
		out_indices_value.Dispose();
		
		return _that_retval;
	}

	public  bool ShowUserData(System.IntPtr in_index, out byte[] out_data) {
		bool _that_retval;
		System.IntPtr out_data_cptr;
       {
            _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowUserData_0(cptr, in_index, out out_data_cptr);
            
			if(HPS_pinvoke.HPSPendingException.Pending) {
			  throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		
		// The returned native buffer is wrapped in a ByteArray with true as the ownership
		// argument, copied into out_data, and disposed.
		HPS.ByteArray out_data_value = new HPS.ByteArray(out_data_cptr, true);
		out_data_value.ShowArray(out out_data);
		out_data_value.Dispose();
		
		return _that_retval;
	}

	/// <summary>
	/// One native call returns two native arrays. Each is wrapped, copied out and disposed
	/// separately, first the indices and then the byte arrays.
	/// </summary>
	public  bool ShowUserData(out System.IntPtr[] out_indices, out byte[][] out_data) {
		bool _that_retval;
		System.IntPtr out_indices_cptr;
		System.IntPtr out_data_cptr;
       {
            _that_retval = HPS_pinvoke.HPS_NURBSSurfaceKit_ShowUserData_1(cptr, out out_indices_cptr, out out_data_cptr);
            
			if(HPS_pinvoke.HPSPendingException.Pending) {
			  throw HPS_pinvoke.HPSPendingException.Get();
			}
		}
		
		HPS.IntPtrArray out_indices_value = new HPS.IntPtrArray(out_indices_cptr, true);
		out_indices_value.ShowArray(out out_indices);
		out_indices_value.Dispose();
		
		HPS.ByteArrayArray out_data_value = new HPS.ByteArrayArray(out_data_cptr, true);
		out_data_value.ShowArray(out out_data);
		out_data_value.Dispose();
		
		return _that_retval;
	}

} // NURBSSurfaceKit

} // HPS
