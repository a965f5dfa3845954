/*
 * Wraps a native settings object for standalone rendering windows and exposes it to .NET callers.
 * Each instance holds a native handle (cptr) and an ownership flag (cMemOwn); Dispose and the
 * finalizer free the native object only when the flag is set. Every call forwards to HPS_pinvoke
 * and then checks HPSPendingException, so errors recorded on the native side are thrown after the
 * call returns. Setters return this so calls can be chained, Unset methods remove single settings,
 * and Show methods report whether a setting is present and return its value through out
 * parameters.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Lifetime and identity follow the Kit base class. The native object holds all the state, and this
/// class keeps only the handle to it.
/// </summary>
public class StandAloneWindowOptionsKit : Kit {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose later deletes it or
  /// leaves it to another owner.
  /// </summary>
  internal StandAloneWindowOptionsKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Called only from Dispose, and only while this instance still owns the native object.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_delete(cptr);
  }

  /// <summary>
  /// Lets an owned kit that was never disposed still release its native object when collected.
  /// </summary>
  ~StandAloneWindowOptionsKit() {
    Dispose();
  }

  public override void  Dispose() {
    // The lock makes the check-then-free sequence atomic when Dispose is called from several
    // threads.
    lock(this) {
      if(cptr.Handle != global::System.IntPtr.Zero) {
	if(cMemOwn) {
	  // The flag is cleared before deleting, so a repeated Dispose can never free the same native
	  // object twice.
	  cMemOwn = false;
	  deleteCptr();
	}
	// A zero handle marks the kit as released, so any later Dispose skips the whole block.
	cptr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // The native object is already gone, so the finalizer has nothing left to do.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Chains to the internal constructor with a null, non-owned handle, then rebinds to a freshly
  /// created native object and takes ownership of it.
  /// </summary>
  public StandAloneWindowOptionsKit() : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr cPtr = (global::System.IntPtr)HPS_pinvoke.HPS_StandAloneWindowOptionsKit_StandAloneWindowOptionsKit_0();
    rebind(cPtr, true);
	// Native errors are not thrown across the interop boundary; they are left pending and raised
	// here, after the native call.
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
  }

  /// <summary>
  /// A null source leaves this kit holding a zero handle instead of throwing.
  /// </summary>
  public StandAloneWindowOptionsKit(StandAloneWindowOptionsKit in_kit) : this(global::System.IntPtr.Zero, false) {
    if (in_kit == null)
      return;
    // The native side copies the source's settings, so the two kits do not share state afterwards.
    global::System.IntPtr cPtr = (global::System.IntPtr)HPS_pinvoke.HPS_StandAloneWindowOptionsKit_StandAloneWindowOptionsKit_1(Object.getCPtr(in_kit, false));
    rebind(cPtr, true);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
  }

  public override Type ObjectType()  {
    Type ret = HPS_pinvoke.HPS_StandAloneWindowOptionsKit_ObjectType(cptr);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return ret;
  }

  /// <summary>
  /// The returned kit owns its native object, so disposing it frees that object.
  /// </summary>
  public static StandAloneWindowOptionsKit GetDefault()  {
    StandAloneWindowOptionsKit ret = new StandAloneWindowOptionsKit(HPS_pinvoke.HPS_StandAloneWindowOptionsKit_GetDefault(), true);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return ret;
  }

  /// <summary>
  /// Copies every setting of in_kit into this kit, replacing what was there.
  /// </summary>
  public void Set(StandAloneWindowOptionsKit in_kit)  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_Set(cptr, Object.getCPtr(in_kit, false));
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
  }

  public void Show(out StandAloneWindowOptionsKit out_kit)  {
    // A new owned kit is created first, and the native call then copies this kit's settings into
    // it.
    out_kit = new StandAloneWindowOptionsKit(); HPS_pinvoke.HPS_StandAloneWindowOptionsKit_Show(cptr, Object.getCPtr(out_kit, false));
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    // If the native type differs from the wrapper's declared type, the kit is re-wrapped as the
    // matching managed subclass.
    if (out_kit.Type() != out_kit.ObjectType()) out_kit = (StandAloneWindowOptionsKit) hps.HPSInternalTypeCast.castObject(out_kit);
  }

  public override bool Empty()  {
    bool ret = HPS_pinvoke.HPS_StandAloneWindowOptionsKit_Empty(cptr);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return ret;
  }

  /// <summary>
  /// Returns false for null and for objects of other types; otherwise the native side compares the
  /// settings.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    StandAloneWindowOptionsKit temp = obj as StandAloneWindowOptionsKit;
    if ((object)temp == null)
      return false;
    else
      return Equals(temp);
  }

  public static bool operator == (StandAloneWindowOptionsKit a, StandAloneWindowOptionsKit b) {
    // Same reference, including both being null, counts as equal; this also avoids calling Equals
    // on a null operand.
    if ((object)a == (object)b)
      return true;
    if ((object)a == null || (object)b == null)
      return false;
    return a.Equals(b);
  }

  public static bool operator != (StandAloneWindowOptionsKit a, StandAloneWindowOptionsKit b) {
    return !(a == b);
  }

  /// <summary>
  /// The result depends only on Empty, so kits that Equals reports equal share a hash. The shifts,
  /// xors and multiply spread that value's bits, so the same value always gives the same hash.
  /// </summary>
  public override int GetHashCode()  {
    int hash = Empty().GetHashCode();
    hash = (hash ^ 61) ^ (hash >> 16);
    hash = hash + (hash << 3);
    hash = hash ^ (hash >> 4);
    hash = hash*0x27d4eb2d;
    hash = hash ^ (hash >> 15);
    return hash;
  }

  /// <summary>
  /// Compares the settings of the two native objects rather than the references.
  /// </summary>
  public bool Equals(StandAloneWindowOptionsKit in_kit)  {
    bool ret = HPS_pinvoke.HPS_StandAloneWindowOptionsKit_Equals(cptr, Object.getCPtr(in_kit, false));
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return ret;
  }

  /// <summary>
  /// Returns this so setters can be chained, for example
  /// kit.SetTitle("Viewer").SetFullScreen(true).
  /// </summary>
  public StandAloneWindowOptionsKit SetDriver(Window.Driver in_driver)  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_SetDriver(cptr, in_driver);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  /// <summary>
  /// Also sets the sample count. The one-argument overload below leaves the count to the native
  /// side.
  /// </summary>
  public StandAloneWindowOptionsKit SetAntiAliasCapable(bool in_state, uint in_samples)  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_SetAntiAliasCapable_0(cptr, in_state, in_samples);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  public StandAloneWindowOptionsKit SetAntiAliasCapable(bool in_state)  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_SetAntiAliasCapable_1(cptr, in_state);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  public StandAloneWindowOptionsKit SetScreenAntiAliasing(bool in_state)  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_SetScreenAntiAliasing(cptr, in_state);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  public StandAloneWindowOptionsKit SetTitle(string in_window_name)  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_SetTitle(cptr, in_window_name);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  /// <summary>
  /// The ref passes this method's copy of the rectangle, so the caller's variable is never changed.
  /// </summary>
  public StandAloneWindowOptionsKit SetSubscreen(Rectangle in_subscreen)  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_SetSubscreen(cptr, ref in_subscreen);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  public StandAloneWindowOptionsKit SetMobility(Window.Mobility in_mobility)  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_SetMobility(cptr, in_mobility);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  public StandAloneWindowOptionsKit SetFullScreen(bool in_state)  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_SetFullScreen(cptr, in_state);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  /// <summary>
  /// The overload without a name gives the native side only the preference.
  /// </summary>
  public StandAloneWindowOptionsKit SetPreferredGPU(GPU.Preference in_gpu_preference, string in_gpu_name)  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_SetPreferredGPU_0(cptr, in_gpu_preference, in_gpu_name);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  public StandAloneWindowOptionsKit SetPreferredGPU(GPU.Preference in_gpu_preference)  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_SetPreferredGPU_1(cptr, in_gpu_preference);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  /// <summary>
  /// Removes the driver setting, so ShowDriver reports it as absent; the other Unset methods do the
  /// same for their own setting.
  /// </summary>
  public StandAloneWindowOptionsKit UnsetDriver()  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_UnsetDriver(cptr);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  public StandAloneWindowOptionsKit UnsetAntiAliasCapable()  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_UnsetAntiAliasCapable(cptr);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  public StandAloneWindowOptionsKit UnsetScreenAntiAliasing()  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_UnsetScreenAntiAliasing(cptr);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  public StandAloneWindowOptionsKit UnsetTitle()  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_UnsetTitle(cptr);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  public StandAloneWindowOptionsKit UnsetSubscreen()  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_UnsetSubscreen(cptr);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  public StandAloneWindowOptionsKit UnsetMobility()  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_UnsetMobility(cptr);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  public StandAloneWindowOptionsKit UnsetFullScreen()  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_UnsetFullScreen(cptr);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  public StandAloneWindowOptionsKit UnsetPreferredGPU()  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_UnsetPreferredGPU(cptr);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  /// <summary>
  /// Clears all settings in one native call, so Empty should then report true.
  /// </summary>
  public StandAloneWindowOptionsKit UnsetEverything()  {
    HPS_pinvoke.HPS_StandAloneWindowOptionsKit_UnsetEverything(cptr);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return this;
  }

  /// <summary>
  /// The return value tells whether a driver is set; out_driver carries the stored value.
  /// </summary>
  public bool ShowDriver(out Window.Driver out_driver)  {
    bool ret = HPS_pinvoke.HPS_StandAloneWindowOptionsKit_ShowDriver(cptr, out out_driver);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return ret;
  }

  /// <summary>
  /// Reports both the on/off state and the sample count in one call.
  /// </summary>
  public bool ShowAntiAliasCapable(out bool out_state, out uint out_samples)  {
    bool ret = HPS_pinvoke.HPS_StandAloneWindowOptionsKit_ShowAntiAliasCapable(cptr, out out_state, out out_samples);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return ret;
  }

  public bool ShowTitle(out string out_window_name)  {
    global::System.IntPtr out_window_nameHandle;
    // The title comes back as a native string handle, not a managed string.
    bool ret = HPS_pinvoke.HPS_StandAloneWindowOptionsKit_ShowTitle(cptr, out out_window_nameHandle);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    // The wrapper is created only after the exception check, so on an error the handle is never
    // wrapped. With ownership true, Dispose frees the native string once it has been copied into
    // out_window_name.
    InternalString out_window_namePtr = new InternalString(out_window_nameHandle, true);
    out_window_name = out_window_namePtr.ToString(); out_window_namePtr.Dispose();
    return ret;
  }

  public bool ShowSubscreen(out Rectangle out_subscreen)  {
    bool ret = HPS_pinvoke.HPS_StandAloneWindowOptionsKit_ShowSubscreen(cptr, out out_subscreen);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return ret;
  }

  public bool ShowMobility(out Window.Mobility out_mobility)  {
    bool ret = HPS_pinvoke.HPS_StandAloneWindowOptionsKit_ShowMobility(cptr, out out_mobility);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return ret;
  }

  public bool ShowFullScreen(out bool out_state)  {
    bool ret = HPS_pinvoke.HPS_StandAloneWindowOptionsKit_ShowFullScreen(cptr, out out_state);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    return ret;
  }

  public bool ShowPreferredGPU(out GPU.Preference out_gpu_preference, out string out_gpu_name)  {
    global::System.IntPtr out_gpu_nameHandle;
    // The name comes back as a native handle and is turned into a string in the same way as in
    // ShowTitle.
    bool ret = HPS_pinvoke.HPS_StandAloneWindowOptionsKit_ShowPreferredGPU(cptr, out out_gpu_preference, out out_gpu_nameHandle);
	if (HPS_pinvoke.HPSPendingException.Pending) {
	  throw HPS_pinvoke.HPSPendingException.Get();
	}
    // Copies the name into a managed string and then disposes the wrapper, so the native buffer
    // does not outlive this call.
    InternalString out_gpu_namePtr = new InternalString(out_gpu_nameHandle, true);
    out_gpu_name = out_gpu_namePtr.ToString(); out_gpu_namePtr.Dispose();
    return ret;
  }

}

}
