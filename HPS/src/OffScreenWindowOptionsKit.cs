/*
 * Holds the settings for an off-screen rendering window in a native kit. It offers chainable
 * setters, matching Unset calls, and Show readers that return a flag plus out values. Every method
 * passes the native handle to one HPS_pinvoke entry point, then rethrows any exception the native
 * side left pending, so a native failure surfaces as a managed throw right after the call. The
 * public constructors and GetDefault bind a native kit with the ownership flag set, and Dispose or
 * the finalizer frees it once. Show copies this kit into a new wrapper, and Set fills this kit
 * from another one.
 */
using System;

namespace HPS
{
public class OffScreenWindowOptionsKit : Kit
{
  internal OffScreenWindowOptionsKit ( IntPtr cPtr, bool cMemoryOwn ) : base ( cPtr, cMemoryOwn ) {}

  /// <summary>
  /// Dispose calls this while the wrapper still holds ownership, and clears that ownership first.
  /// </summary>
  protected internal override  void deleteCptr () { HPS_pinvoke.HPS_OffScreenWindowOptionsKit_delete ( cptr ); }

  /// <summary>
  /// The finalizer routes through Dispose, so a kit that was never disposed still releases its
  /// native memory when it is collected.
  /// </summary>
  ~OffScreenWindowOptionsKit ( ) { Dispose ( ); }

  public override void Dispose ()
  {
    // The lock keeps two concurrent Dispose calls on the same wrapper from both passing the handle
    // and ownership checks.
    lock ( this )
    {
      if ( cptr.Handle != IntPtr.Zero )
      {
        if ( cMemOwn )
        {
          // Clearing ownership before deleting means a second Dispose, from the finalizer or
          // another caller, finds cMemOwn false and never deletes the same native kit twice.
          cMemOwn = false;
          deleteCptr ( );
        }
        // With the handle zeroed, later Dispose calls skip this block entirely.
        cptr = new System.Runtime.InteropServices.HandleRef ( null, IntPtr.Zero );
      }
      // This stops the finalizer from running Dispose again after an explicit Dispose.
      GC.SuppressFinalize ( this );
      base.Dispose ( );
    }
  }


  /// <summary>
  /// Chains to the internal constructor with a zero, unowned handle, then binds the newly created
  /// native kit with the ownership flag set to true.
  /// </summary>
  public OffScreenWindowOptionsKit ( ) : this ( IntPtr.Zero, false )
  {
     IntPtr instance = HPS_pinvoke.HPS_OffScreenWindowOptionsKit_OffScreenWindowOptionsKit_0 ( );
     rebind ( instance, true );
    // The pending check comes after rebind, so the returned pointer is already attached to this
    // wrapper when an error is thrown.
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
  }

  public OffScreenWindowOptionsKit ( OffScreenWindowOptionsKit in_kit ) : this ( IntPtr.Zero, false )
  {
    // A null source returns early, leaving a wrapper with a zero handle that owns nothing.
    if ( in_kit == null ) return;
     // The native side returns a new pointer, and it is bound as owned, so this wrapper and in_kit
     // free separate native objects.
     IntPtr instance = HPS_pinvoke.HPS_OffScreenWindowOptionsKit_OffScreenWindowOptionsKit_1 ( Object.getCPtr ( in_kit, false ) );
     rebind ( instance, true );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
  }

  public  override  Type ObjectType ()
  {
    Type res = HPS_pinvoke.HPS_OffScreenWindowOptionsKit_ObjectType ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return res;
  }

  public static  OffScreenWindowOptionsKit GetDefault ()
  {
    // The native default is wrapped with ownership true, so every call returns a new wrapper that
    // the caller disposes or leaves to the finalizer.
    OffScreenWindowOptionsKit res = new OffScreenWindowOptionsKit ( HPS_pinvoke.HPS_OffScreenWindowOptionsKit_GetDefault (), true );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return res;
  }

  public void Set (OffScreenWindowOptionsKit in_kit)
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_Set ( cptr, Object.getCPtr ( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
  }

  public void Show (out OffScreenWindowOptionsKit out_kit)
  {
        // A fresh kit is created first because the native Show writes into an existing object
        // rather than returning one.
        out_kit = new OffScreenWindowOptionsKit ();
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_Show ( cptr, Object.getCPtr ( out_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
      // When Type differs from ObjectType, the result is re-wrapped through
      // HPSInternalTypeCast.castObject so the caller receives the matching wrapper class.
      if ( out_kit.Type () != out_kit.ObjectType ())
        out_kit = (OffScreenWindowOptionsKit) HPS.hps.HPSInternalTypeCast.castObject ( out_kit );
  }

  public  override  bool Empty ()
  {
    bool res = HPS_pinvoke.HPS_OffScreenWindowOptionsKit_Empty ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return res;
  }

  public override bool Equals(object obj) {
    if (obj == null)
      return false;

    OffScreenWindowOptionsKit rhs = obj as OffScreenWindowOptionsKit;
    // The as object cast compares references directly, because == on two kits here would call the
    // overloaded operator, which itself calls Equals.
    if (rhs as object == null)
      return false;

    // This resolves to the typed Equals overload, which does the comparison natively.
    return Equals(rhs);
  }

  public static bool operator ==(OffScreenWindowOptionsKit lhs, OffScreenWindowOptionsKit rhs) { 
    // The same instance, or two nulls, are equal without any native call.
    if (lhs as object == rhs as object)
      return true;

    // If exactly one side is null, the kits are unequal, and this also keeps lhs.Equals from being
    // called on null.
    if ((lhs as object == null) || (rhs as object == null))
      return false;

    return lhs.Equals(rhs); 
  }

  public static bool operator !=(OffScreenWindowOptionsKit lhs, OffScreenWindowOptionsKit rhs) {
    return !(lhs == rhs);
  }

  public override int GetHashCode() {
    // The hash starts from ObjectType(), not from the settings, then mixes the bits with xors,
    // shifts and a multiply.
    int key = ObjectType().GetHashCode();
    // Worked case: a starting key of 0 becomes 61 here, 549 on the next line and 519 after the xor
    // with key >> 4. The multiply then wraps silently because C# arithmetic is unchecked by
    // default. For a negative key, >> is an arithmetic shift that copies the sign bit.
    key = (key ^ 61) ^ (key >> 16);
    key = key + (key << 3);
    key = key ^ (key >> 4);
    key = key * 0x27d4eb2d;
    key = key ^ (key >> 15);
    return key;
  }

  public bool Equals (OffScreenWindowOptionsKit in_kit)
  {
    // The native Equals decides the result, so two distinct wrappers can compare equal, which ==
    // relies on.
    bool res = HPS_pinvoke.HPS_OffScreenWindowOptionsKit_Equals ( cptr, Object.getCPtr ( in_kit, false ) );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return res;
  }

  /// <summary>
  /// Each setter returns this so calls chain, for example kit.SetDriver(d).SetOpacity(0.5f). A
  /// pending native error throws before the return, which ends the chain.
  /// </summary>
  public OffScreenWindowOptionsKit SetDriver (Window.Driver in_driver)
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_SetDriver ( cptr, in_driver );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  /// <summary>
  /// This overload sends an explicit sample count. The one-argument overload below sends only the
  /// state and leaves the count to the native side.
  /// </summary>
  public OffScreenWindowOptionsKit SetAntiAliasCapable (bool in_state,  uint in_samples)
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_SetAntiAliasCapable_0 ( cptr, in_state, in_samples );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit SetAntiAliasCapable (bool in_state)
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_SetAntiAliasCapable_1 ( cptr, in_state );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit SetScreenAntiAliasing (bool in_state)
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_SetScreenAntiAliasing ( cptr, in_state );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit SetHardwareResident (bool in_state)
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_SetHardwareResident ( cptr, in_state );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit SetNativeFormat (Window.ImageFormat  in_format,  float in_quality)
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_SetNativeFormat_0 ( cptr, in_format, in_quality );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit SetNativeFormat (Window.ImageFormat in_format)
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_SetNativeFormat_1 ( cptr, in_format );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  /// <summary>
  /// There are three opacity overloads: state with value, state only and value only. Each maps to
  /// its own native entry point, so one part can change without restating the other.
  /// </summary>
  public OffScreenWindowOptionsKit SetOpacity (bool in_state, float in_opacity)
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_SetOpacity_0_0 ( cptr, in_state, in_opacity );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit SetOpacity (bool in_state)
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_SetOpacity_0_1 ( cptr, in_state );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit SetOpacity (float in_opacity)
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_SetOpacity_1 ( cptr, in_opacity );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit SetFramebufferRetention (bool in_retain)
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_SetFramebufferRetention ( cptr, in_retain );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  /// <summary>
  /// The GPU name goes through P/Invoke as a managed string. The preference-only overload below
  /// sends no name.
  /// </summary>
  public OffScreenWindowOptionsKit SetPreferredGPU (GPU.Preference  in_gpu_preference, string   in_gpu_name)
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_SetPreferredGPU_0 ( cptr, in_gpu_preference, in_gpu_name );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit SetPreferredGPU (GPU.Preference in_gpu_preference)
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_SetPreferredGPU_1 ( cptr, in_gpu_preference );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  /// <summary>
  /// Each Unset call removes one setting from the kit, and UnsetEverything removes them all in one
  /// native call.
  /// </summary>
  public OffScreenWindowOptionsKit UnsetDriver ()
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_UnsetDriver ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit UnsetAntiAliasCapable ()
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_UnsetAntiAliasCapable ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit UnsetScreenAntiAliasing ()
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_UnsetScreenAntiAliasing ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit UnsetHardwareResident ()
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_UnsetHardwareResident ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit UnsetNativeFormat ()
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_UnsetNativeFormat ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit UnsetOpacity ()
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_UnsetOpacity ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit UnsetFramebufferRetention ()
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_UnsetFramebufferRetention ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit UnsetPreferredGPU ()
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_UnsetPreferredGPU ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  public OffScreenWindowOptionsKit UnsetEverything ()
  {
    HPS_pinvoke.HPS_OffScreenWindowOptionsKit_UnsetEverything ( cptr );
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get ( );
    return this;
  }

  /// <summary>
  /// Show readers return the native call's bool unchanged, and the native call writes the out
  /// values. A pending exception throws before anything is returned.
  /// </summary>
  public bool ShowDriver (out Window.Driver  out_driver)
  {
    var res = HPS_pinvoke.HPS_OffScreenWindowOptionsKit_ShowDriver(cptr, out out_driver);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return res ;
  }

  public bool ShowAntiAliasCapable (out bool  out_state,  out uint out_samples)
  {
    var res = HPS_pinvoke.HPS_OffScreenWindowOptionsKit_ShowAntiAliasCapable(cptr, out out_state, out out_samples);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return res ;
  }

  public bool ShowHardwareResident (out bool  out_state)
  {
    var res = HPS_pinvoke.HPS_OffScreenWindowOptionsKit_ShowHardwareResident(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return res ;
  }

  public bool ShowNativeFormat (out Window.ImageFormat out_format, out float out_quality)
  {
    var res = HPS_pinvoke.HPS_OffScreenWindowOptionsKit_ShowNativeFormat(cptr, out out_format, out out_quality);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return res ;
  }

  public bool ShowOpacity (out bool  out_state,  out float out_opacity)
  {
    var res = HPS_pinvoke.HPS_OffScreenWindowOptionsKit_ShowOpacity(cptr, out out_state, out out_opacity);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return res ;
  }

  public bool ShowFramebufferRetention (out bool  out_retain)
  {
    var res = HPS_pinvoke.HPS_OffScreenWindowOptionsKit_ShowFramebufferRetention(cptr, out out_retain);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return res ;
  }

  public bool ShowPreferredGPU (out GPU.Preference out_gpu_preference, out string out_gpu_name )
  {
        // The name comes back as a native pointer rather than a managed string, so it is converted
        // below after the pending-exception check.
        var res = HPS_pinvoke.HPS_OffScreenWindowOptionsKit_ShowPreferredGPU(cptr, out out_gpu_preference, out IntPtr out_gpu_name_internal);
        if (HPS_pinvoke.HPSPendingException.Pending)
          throw HPS_pinvoke.HPSPendingException.Get();
        // The converter is given ownership with true. Disposing it right after ToString releases
        // the native string once the managed copy exists.
        InternalString out_gpu_name_converter = new InternalString(out_gpu_name_internal, true);
        out_gpu_name = out_gpu_name_converter.ToString();
        out_gpu_name_converter.Dispose();
    return res ;
  }
}
}
