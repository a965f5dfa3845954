/*
 * Wraps a native visual-effects settings object and forwards every call to HPS_pinvoke. A wrapper
 * either receives a native pointer through the internal constructor, or starts with a zero handle
 * and rebinds to a native object that a public constructor creates. Each setter, unsetter and
 * query passes cptr to its own native entry point, then checks HPSPendingException.Pending and
 * throws what Get returns, so a native-side error reaches the caller as a managed exception.
 * Setters and unsetters return this so calls can be chained; queries return the native bool and
 * fill their out parameters. Dispose and the finalizer share one release path for an owned native
 * object.
 */
namespace HPS
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Derives from Control; cptr and cMemOwn are not declared here, so the handle and ownership flag
  /// that Dispose reads and writes are inherited from the base class.
  /// </summary>
  public class VisualEffectsControl : Control
  {
    /// <summary>
    /// The public constructors chain here with IntPtr.Zero and false. Each therefore starts with no
    /// native object and no ownership until it calls rebind.
    /// </summary>
    internal VisualEffectsControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// Deletes the native object through the class-specific entry point. Dispose calls it only
    /// while the handle is non-zero and the ownership flag is set.
    /// </summary>
    override protected internal void deleteCptr()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_delete(cptr);
    }

    /// <summary>
    /// Runs the same path as an explicit Dispose. If Dispose has already run, SuppressFinalize
    /// keeps this from being called. Even if it does run, the zero handle skips the native delete.
    /// </summary>
    ~VisualEffectsControl()
    {
      Dispose();
    }


    override public void Dispose()
    {
      // The lock serialises concurrent Dispose calls on one instance, so two threads cannot both
      // see the owned handle and delete it twice.
      lock(this)
      {
        if (cptr.Handle != IntPtr.Zero) 
        {
          if (cMemOwn) 
          {
            // The flag is cleared before deleteCptr runs. A re-entrant call on the same thread,
            // which the lock does not block, then finds the flag false and does not delete again.
            cMemOwn = false;
            deleteCptr();
          }
          // The handle is reset whether or not this wrapper owned it, so every later call skips
          // the whole block. For example, a second Dispose on an owned wrapper finds Handle equal
          // to IntPtr.Zero and goes straight to SuppressFinalize and base.Dispose.
          cptr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs on every call, including when there was nothing to release, so the finalizer is not
        // left queued for an already disposed wrapper.
        GC.SuppressFinalize(this);
        // Called inside the lock and on every Dispose, even when the handle was already zero.
        base.Dispose();
      }
    }

    /// <summary>
    /// Builds a new native object for the given segment key. A null key returns early and leaves an
    /// empty, unowned wrapper whose cptr stays zero; no exception is raised, and later calls pass
    /// that zero handle to the native side.
    /// </summary>
    public VisualEffectsControl(SegmentKey in_seg) : this(IntPtr.Zero, false)
    {
      // Both sides are cast to Key, so the comparison uses the equality operator resolved for Key
      // rather than any defined for SegmentKey.
      if ((Key)in_seg == (Key)null) return;
      IntPtr tmp = HPS_pinvoke.HPS_VisualEffectsControl_VisualEffectsControl_0(Object.getCPtr(in_seg, false));
      // Rebinds with true, the same ownership argument the internal constructor takes as
      // cMemoryOwn, before the pending-exception check. A failure therefore throws from a wrapper
      // that is already bound to the returned pointer.
      rebind(tmp, true);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// Asks the native side for an object built from in_that's pointer and takes ownership of the
    /// returned pointer. A null in_that returns early, leaving this wrapper empty and unowned as in
    /// the segment constructor.
    /// </summary>
    public VisualEffectsControl(VisualEffectsControl in_that) : this(IntPtr.Zero, false)
    {
      if (in_that == null) return;
      IntPtr tmp = HPS_pinvoke.HPS_VisualEffectsControl_VisualEffectsControl_1(Object.getCPtr(in_that, false));
      rebind(tmp, true);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// Returns the type value the native side reports for this wrapper's object, checked for a
    /// pending exception like every other call.
    /// </summary>
    override public Type Type()
    {
      Type returnValue = HPS_pinvoke.HPS_VisualEffectsControl_Type(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    /// <summary>
    /// Reported through a separate entry point from Type. For the VisibilityKit returned by
    /// ShowSimpleReflectionVisibility, a difference between these two values is what triggers a
    /// cast.
    /// </summary>
    override public Type ObjectType()
    {
      Type returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    /// <summary>
    /// Every setter follows the same pattern: one native call, the pending-exception check, then
    /// return this. For example, control.SetBloomEnabled(true).SetAmbientOcclusionEnabled(false)
    /// makes two native calls, and if the first throws the second never runs.
    /// </summary>
    public VisualEffectsControl SetPostProcessEffectsEnabled(bool in_state)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetPostProcessEffectsEnabled(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// The flag is passed straight through; nothing is validated on the managed side.
    /// </summary>
    public VisualEffectsControl SetAmbientOcclusionEnabled(bool in_state)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetAmbientOcclusionEnabled(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl SetSilhouetteEdgesEnabled(bool in_state)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSilhouetteEdgesEnabled(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Like the other toggles, this has a matching Unset and Show method further down.
    /// </summary>
    public VisualEffectsControl SetDepthOfFieldEnabled(bool in_state)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetDepthOfFieldEnabled(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl SetBloomEnabled(bool in_state)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetBloomEnabled(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Only the on/off flag for eye-dome lighting. Its back color is set by the separate overloads
    /// below.
    /// </summary>
    public VisualEffectsControl SetEyeDomeLightingEnabled(bool in_state)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetEyeDomeLightingEnabled(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Sets the flag and the color in one call. in_color is a by-value parameter passed by ref to
    /// the native call, so anything the native side writes to it changes only this method's copy,
    /// never the caller's variable.
    /// </summary>
    public VisualEffectsControl SetEyeDomeLightingBackColor(bool in_state, RGBColor in_color)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetEyeDomeLightingBackColor_0_0(cptr, in_state, ref in_color);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Flag only, through its own entry point. No color is passed, so which color applies is left
    /// to the native side.
    /// </summary>
    public VisualEffectsControl SetEyeDomeLightingBackColor(bool in_state)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetEyeDomeLightingBackColor_0_1(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Sets only the color, through a third entry point that takes no flag.
    /// </summary>
    public VisualEffectsControl SetEyeDomeLightingBackColor(RGBColor in_color)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetEyeDomeLightingBackColor_1(cptr, ref in_color);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Text, line and screen anti-aliasing are three independent flags. Each has its own native
    /// entry point and its own Unset and Show method.
    /// </summary>
    public VisualEffectsControl SetTextAntiAliasing(bool in_state)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetTextAntiAliasing(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl SetLinesAntiAliasing(bool in_state)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetLinesAntiAliasing(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl SetScreenAntiAliasing(bool in_state)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetScreenAntiAliasing(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Full five-argument form. The shorter overloads below drop trailing arguments one at a time,
    /// and each calls its own numbered entry point, so an omitted value is never filled in on the
    /// managed side. For example, SetShadowMaps(true, 4) reaches the _0_3 entry point with only the
    /// flag and the sample count.
    /// </summary>
    public VisualEffectsControl SetShadowMaps(bool in_state, uint in_samples, uint in_resolution, bool in_view_dependent, bool in_jitter)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetShadowMaps_0_0(cptr, in_state, in_samples, in_resolution, in_view_dependent, in_jitter);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Omits jitter only.
    /// </summary>
    public VisualEffectsControl SetShadowMaps(bool in_state, uint in_samples, uint in_resolution, bool in_view_dependent)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetShadowMaps_0_1(cptr, in_state, in_samples, in_resolution, in_view_dependent);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Omits view dependence and jitter.
    /// </summary>
    public VisualEffectsControl SetShadowMaps(bool in_state, uint in_samples, uint in_resolution)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetShadowMaps_0_2(cptr, in_state, in_samples, in_resolution);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl SetShadowMaps(bool in_state, uint in_samples)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetShadowMaps_0_3(cptr, in_state, in_samples);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Flag only; samples, resolution, view dependence and jitter are not passed.
    /// </summary>
    public VisualEffectsControl SetShadowMaps(bool in_state)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetShadowMaps_0_4(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Sets the four shadow-map parameters without passing the on/off flag, through the _1 entry
    /// point. The uint arguments cannot be negative, and no upper bound is checked here.
    /// </summary>
    public VisualEffectsControl SetShadowMaps(uint in_samples, uint in_resolution, bool in_view_dependent, bool in_jitter)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetShadowMaps_1(cptr, in_samples, in_resolution, in_view_dependent, in_jitter);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Uses the same overload ladder as SetShadowMaps: _0_0 to _0_3 drop arguments from the end,
    /// and the _1 form below omits the flag instead.
    /// </summary>
    public VisualEffectsControl SetSimpleShadow(bool in_state, uint in_resolution, uint in_blurring, bool in_ignore_transparency)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleShadow_0_0(cptr, in_state, in_resolution, in_blurring, in_ignore_transparency);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl SetSimpleShadow(bool in_state, uint in_resolution, uint in_blurring)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleShadow_0_1(cptr, in_state, in_resolution, in_blurring);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Passes the flag and resolution only; blurring and the transparency setting are not sent.
    /// </summary>
    public VisualEffectsControl SetSimpleShadow(bool in_state, uint in_resolution)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleShadow_0_2(cptr, in_state, in_resolution);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl SetSimpleShadow(bool in_state)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleShadow_0_3(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Sets resolution, blurring and the transparency setting while leaving the flag out of the
    /// call.
    /// </summary>
    public VisualEffectsControl SetSimpleShadow(uint in_resolution, uint in_blurring, bool in_ignore_transparency)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleShadow_1(cptr, in_resolution, in_blurring, in_ignore_transparency);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// The Plane struct is copied into this parameter and then passed by ref, so the caller's own
    /// plane is never changed by the call.
    /// </summary>
    public VisualEffectsControl SetSimpleShadowPlane(Plane in_projected_onto)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleShadowPlane_0(cptr, ref in_projected_onto);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Calls a separate entry point that carries no plane. It is not the same call as
    /// UnsetSimpleShadowPlane; what plane results is decided natively.
    /// </summary>
    public VisualEffectsControl SetSimpleShadowPlane()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleShadowPlane_1(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// The vector is passed by ref from a by-value parameter, so only the local copy is exposed to
    /// the native side.
    /// </summary>
    public VisualEffectsControl SetSimpleShadowLightDirection(Vector in_direction)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleShadowLightDirection_0(cptr, ref in_direction);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// No direction is passed; this is a distinct entry point from UnsetSimpleShadowLightDirection.
    /// </summary>
    public VisualEffectsControl SetSimpleShadowLightDirection()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleShadowLightDirection_1(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Takes an RGBAColor with alpha, unlike the RGBColor used for the eye-dome back color.
    /// </summary>
    public VisualEffectsControl SetSimpleShadowColor(RGBAColor in_color)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleShadowColor_0(cptr, ref in_color);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Another no-argument Set form, which differs from UnsetSimpleShadowColor only in the native
    /// entry point it calls.
    /// </summary>
    public VisualEffectsControl SetSimpleShadowColor()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleShadowColor_1(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Six-argument form: flag, opacity, blurring, fading, and near and far attenuation distances.
    /// Overloads _0_1 to _0_5 drop arguments from the end, far distance first and opacity last. For
    /// example, SetSimpleReflection(true, 0.5f) reaches _0_4 with only the flag and the opacity. No
    /// ordering between near and far distance and no opacity range is checked here.
    /// </summary>
    public VisualEffectsControl SetSimpleReflection(bool in_state, float in_opacity, uint in_blurring, bool in_fading, float in_attenuation_near_distance, float in_attenuation_far_distance)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleReflection_0_0(cptr, in_state, in_opacity, in_blurring, in_fading, in_attenuation_near_distance, in_attenuation_far_distance);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl SetSimpleReflection(bool in_state, float in_opacity, uint in_blurring, bool in_fading, float in_attenuation_near_distance)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleReflection_0_1(cptr, in_state, in_opacity, in_blurring, in_fading, in_attenuation_near_distance);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Passes no attenuation distances.
    /// </summary>
    public VisualEffectsControl SetSimpleReflection(bool in_state, float in_opacity, uint in_blurring, bool in_fading)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleReflection_0_2(cptr, in_state, in_opacity, in_blurring, in_fading);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl SetSimpleReflection(bool in_state, float in_opacity, uint in_blurring)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleReflection_0_3(cptr, in_state, in_opacity, in_blurring);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl SetSimpleReflection(bool in_state, float in_opacity)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleReflection_0_4(cptr, in_state, in_opacity);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Flag only, through _0_5.
    /// </summary>
    public VisualEffectsControl SetSimpleReflection(bool in_state)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleReflection_0_5(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// All five reflection parameters without the flag, through the _1 entry point.
    /// </summary>
    public VisualEffectsControl SetSimpleReflection(float in_opacity, uint in_blurring, bool in_fading, float in_attenuation_near_distance, float in_attenuation_far_distance)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleReflection_1(cptr, in_opacity, in_blurring, in_fading, in_attenuation_near_distance, in_attenuation_far_distance);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// The plane goes by ref from a local copy, as with the shadow plane.
    /// </summary>
    public VisualEffectsControl SetSimpleReflectionPlane(Plane in_projected_onto)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleReflectionPlane_0(cptr, ref in_projected_onto);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl SetSimpleReflectionPlane()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleReflectionPlane_1(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Passes the kit's native pointer. This method keeps no managed reference to the kit after it
    /// returns.
    /// </summary>
    public VisualEffectsControl SetSimpleReflectionVisibility(VisibilityKit in_reflected_types)
    {
      HPS_pinvoke.HPS_VisualEffectsControl_SetSimpleReflectionVisibility(cptr, Object.getCPtr(in_reflected_types, false));
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Each Unset method calls its own native entry point with only cptr and returns this for
    /// chaining. None of them takes arguments, so there is nothing to validate on the managed side.
    /// </summary>
    public VisualEffectsControl UnsetPostProcessEffectsEnabled()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetPostProcessEffectsEnabled(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl UnsetAmbientOcclusionEnabled()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetAmbientOcclusionEnabled(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl UnsetSilhouetteEdgesEnabled()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetSilhouetteEdgesEnabled(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl UnsetDepthOfFieldEnabled()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetDepthOfFieldEnabled(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl UnsetBloomEnabled()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetBloomEnabled(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Unsetting eye-dome lighting does not call UnsetEyeDomeLightingBackColor; the two are cleared
    /// by separate calls.
    /// </summary>
    public VisualEffectsControl UnsetEyeDomeLightingEnabled()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetEyeDomeLightingEnabled(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl UnsetEyeDomeLightingBackColor()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetEyeDomeLightingBackColor(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl UnsetTextAntiAliasing()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetTextAntiAliasing(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl UnsetLinesAntiAliasing()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetLinesAntiAliasing(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl UnsetScreenAntiAliasing()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetScreenAntiAliasing(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// A single call covers shadow maps, however many of the five values were set through the
    /// overloads above.
    /// </summary>
    public VisualEffectsControl UnsetShadowMaps()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetShadowMaps(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Clears the simple-shadow setting only. Its plane, light direction and color each have their
    /// own Unset method below, and this method calls none of them.
    /// </summary>
    public VisualEffectsControl UnsetSimpleShadow()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetSimpleShadow(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl UnsetSimpleShadowPlane()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetSimpleShadowPlane(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl UnsetSimpleShadowLightDirection()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetSimpleShadowLightDirection(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl UnsetSimpleShadowColor()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetSimpleShadowColor(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Clears the reflection setting only. The reflection plane and visibility are cleared by their
    /// own methods.
    /// </summary>
    public VisualEffectsControl UnsetSimpleReflection()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetSimpleReflection(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl UnsetSimpleReflectionPlane()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetSimpleReflectionPlane(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    public VisualEffectsControl UnsetSimpleReflectionVisibility()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetSimpleReflectionVisibility(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// One native call covers every setting; none of the individual Unset methods is invoked from
    /// the managed side.
    /// </summary>
    public VisualEffectsControl UnsetEverything()
    {
      HPS_pinvoke.HPS_VisualEffectsControl_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return this;
    }

    /// <summary>
    /// Each Show method hands its out parameters straight to the native call and returns the native
    /// bool unchanged. The pending-exception check runs before that return, so a native failure
    /// throws instead of returning.
    /// </summary>
    public bool ShowPostProcessEffectsEnabled(out bool out_state)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowPostProcessEffectsEnabled(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    public bool ShowAmbientOcclusionEnabled(out bool out_state)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowAmbientOcclusionEnabled(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    public bool ShowSilhouetteEdgesEnabled(out bool out_state)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowSilhouetteEdgesEnabled(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    public bool ShowDepthOfFieldEnabled(out bool out_state)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowDepthOfFieldEnabled(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    public bool ShowBloomEnabled(out bool out_state)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowBloomEnabled(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    public bool ShowEyeDomeLightingEnabled(out bool out_state)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowEyeDomeLightingEnabled(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    /// <summary>
    /// Returns the flag and the color together; there is no query for the color alone.
    /// </summary>
    public bool ShowEyeDomeLightingBackColor(out bool out_state, out RGBColor out_color)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowEyeDomeLightingBackColor(cptr, out out_state, out out_color);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    public bool ShowTextAntiAliasing(out bool out_state)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowTextAntiAliasing(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    public bool ShowLinesAntiAliasing(out bool out_state)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowLinesAntiAliasing(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    public bool ShowScreenAntiAliasing(out bool out_state)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowScreenAntiAliasing(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    /// <summary>
    /// Returns all five shadow-map values in one call, whichever setter overload stored them.
    /// </summary>
    public bool ShowShadowMaps(out bool out_state, out uint out_samples, out uint out_resolution, out bool out_view_dependent, out bool out_jitter)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowShadowMaps(cptr, out out_state, out out_samples, out out_resolution, out out_view_dependent, out out_jitter);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    /// <summary>
    /// Four values are returned, matching the longest SetSimpleShadow overload.
    /// </summary>
    public bool ShowSimpleShadow(out bool out_state, out uint out_resolution, out uint out_blurring, out bool out_ignore_transparency)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowSimpleShadow(cptr, out out_state, out out_resolution, out out_blurring, out out_ignore_transparency);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    public bool ShowSimpleShadowPlane(out Plane out_projected_onto)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowSimpleShadowPlane(cptr, out out_projected_onto);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    public bool ShowSimpleShadowLightDirection(out Vector out_direction)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowSimpleShadowLightDirection(cptr, out out_direction);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    public bool ShowSimpleShadowColor(out RGBAColor out_color)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowSimpleShadowColor(cptr, out out_color);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    /// <summary>
    /// Returns all six reflection values, matching the six-argument SetSimpleReflection.
    /// </summary>
    public bool ShowSimpleReflection(out bool out_state, out float out_opacity, out uint out_blurring, out bool out_fading, out float out_attenuation_near_distance, out float out_attenuation_far_distance)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowSimpleReflection(cptr, out out_state, out out_opacity, out out_blurring, out out_fading, out out_attenuation_near_distance, out out_attenuation_far_distance);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    public bool ShowSimpleReflectionPlane(out Plane out_projected_onto)
    {
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowSimpleReflectionPlane(cptr, out out_projected_onto);
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return returnValue;
    }

    /// <summary>
    /// Unlike the other queries, the output here is a class rather than a struct or primitive, so
    /// it is created and possibly cast on the managed side.
    /// </summary>
    public bool ShowSimpleReflectionVisibility(out VisibilityKit out_reflected_types)
    {
      // A new VisibilityKit is created before the native call, and its pointer is handed over to
      // be filled. The caller therefore gets this kit or its cast result, never an object it
      // passed in.
      out_reflected_types = new VisibilityKit();
      bool returnValue = HPS_pinvoke.HPS_VisualEffectsControl_ShowSimpleReflectionVisibility(cptr, Object.getCPtr(out_reflected_types, false));
      if (HPS_pinvoke.HPSPendingException.Pending)
      {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      // When the kit's Type and ObjectType differ, the kit is passed to castObject and the out
      // parameter is replaced by the result cast to VisibilityKit. When they match, the kit
      // created above is returned as it is.
      if (out_reflected_types.Type() != out_reflected_types.ObjectType())
        out_reflected_types = (VisibilityKit)HPS.hps.HPSInternalTypeCast.castObject(out_reflected_types);
      return returnValue;
    }
  }
}
