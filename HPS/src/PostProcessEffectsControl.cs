/*
 * Exposes the post-processing settings of a window segment as a chainable managed control backed
 * by a native control object. Construction binds a native control either to a WindowKey or to a
 * copy of another control, and the wrapper owns that native object until Dispose. Every setter,
 * unsetter and query passes the handle and its arguments to exactly one native entry point, then
 * rethrows any exception the native side left pending. Setters and unsetters return this for
 * chaining, while Show queries report through out parameters and a bool passed back from native
 * code.
 */
namespace HPS
{
using System;
using System.Runtime.InteropServices;

public class PostProcessEffectsControl : Control {
  /// <summary>
  /// Used for handles already created natively; the ownership flag goes straight to the base
  /// wrapper.
  /// </summary>
  internal PostProcessEffectsControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Makes an owned handle be released with the control's own native delete.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_PostProcessEffectsControl_delete(cptr);
  }

  ~PostProcessEffectsControl() {
    Dispose();
  }

  /// <summary>
  /// Releases an owned native control once, then zeroes cptr, so cptr is already empty when
  /// base.Dispose runs. A second call frees nothing and only repeats SuppressFinalize and
  /// base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }

      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null window leaves an empty, non-owning wrapper and makes no native call. Otherwise native
  /// code creates a control for the window segment and this wrapper owns it.
  /// </summary>
  public PostProcessEffectsControl(WindowKey in_seg) : this(IntPtr.Zero, false) {
    if (in_seg == null) return;

    // The window's handle is read through Object.getCPtr, the handle accessor this control also
    // uses for its copy constructor.
    IntPtr ptr = HPS_pinvoke.HPS_PostProcessEffectsControl_PostProcessEffectsControl_0(Object.getCPtr(in_seg));
    rebind(ptr, true);

    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  /// <summary>
  /// Builds a wrapper that owns whatever handle the native copy returns. A null in_that gives an
  /// empty wrapper.
  /// </summary>
  public PostProcessEffectsControl(PostProcessEffectsControl in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;

    IntPtr ptr = HPS_pinvoke.HPS_PostProcessEffectsControl_PostProcessEffectsControl_1(Object.getCPtr(in_that));
    rebind(ptr, true);

    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  /// <summary>
  /// Both type queries are answered by the native object, not by the managed class.
  /// </summary>
  public override Type Type() {
    Type rtn = HPS_pinvoke.HPS_PostProcessEffectsControl_Type(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rtn;
  }

  public override Type ObjectType() {
    Type rtn = HPS_pinvoke.HPS_PostProcessEffectsControl_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rtn;
  }

  /// <summary>
  /// Full form that sets the on/off state and every ambient occlusion parameter in one native call.
  /// Each shorter overload drops trailing arguments and calls its own native entry; no values are
  /// filled in on the managed side. For example, SetAmbientOcclusion(true, 0.5f) reaches the _0_3
  /// entry with only the state and strength.
  /// </summary>
  public PostProcessEffectsControl SetAmbientOcclusion(bool in_state, float in_strength, PostProcessEffects.AmbientOcclusion.Quality in_quality, float in_radius, float in_sharpness) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetAmbientOcclusion_0_0(cptr, in_state, in_strength, in_quality, in_radius, in_sharpness);
    // Checked only after the native call, so the change has already been attempted when the
    // exception is thrown, and this is not returned in that case.
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetAmbientOcclusion(bool in_state, float in_strength, PostProcessEffects.AmbientOcclusion.Quality in_quality, float in_radius) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetAmbientOcclusion_0_1(cptr, in_state, in_strength, in_quality, in_radius);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetAmbientOcclusion(bool in_state, float in_strength, PostProcessEffects.AmbientOcclusion.Quality in_quality) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetAmbientOcclusion_0_2(cptr, in_state, in_strength, in_quality);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetAmbientOcclusion(bool in_state, float in_strength) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetAmbientOcclusion_0_3(cptr, in_state, in_strength);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetAmbientOcclusion(bool in_state) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetAmbientOcclusion_0_4(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Overloads without in_state pass no on/off flag at all and use a separate family of native
  /// entries. They also shorten from the end, so radius can only be given with quality, and
  /// sharpness only with radius.
  /// </summary>
  public PostProcessEffectsControl SetAmbientOcclusion(float in_strength, PostProcessEffects.AmbientOcclusion.Quality in_quality, float in_radius, float in_sharpness) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetAmbientOcclusion_1_0(cptr, in_strength, in_quality, in_radius, in_sharpness);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetAmbientOcclusion(float in_strength, PostProcessEffects.AmbientOcclusion.Quality in_quality, float in_radius) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetAmbientOcclusion_1_1(cptr, in_strength, in_quality, in_radius);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetAmbientOcclusion(float in_strength, PostProcessEffects.AmbientOcclusion.Quality in_quality) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetAmbientOcclusion_1_2(cptr, in_strength, in_quality);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetAmbientOcclusion(float in_strength) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetAmbientOcclusion_1_3(cptr, in_strength);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Follows the ambient occlusion pattern: state-taking overloads shorten from the end, and the
  /// last overload sets strength, blur and shape without a state flag. in_blur is unsigned, so a
  /// negative blur cannot be passed.
  /// </summary>
  public PostProcessEffectsControl SetBloom(bool in_state, float in_strength, uint in_blur, PostProcessEffects.Bloom.Shape in_shape) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetBloom_0_0(cptr, in_state, in_strength, in_blur, in_shape);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetBloom(bool in_state, float in_strength, uint in_blur) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetBloom_0_1(cptr, in_state, in_strength, in_blur);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetBloom(bool in_state, float in_strength) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetBloom_0_2(cptr, in_state, in_strength);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetBloom(bool in_state) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetBloom_0_3(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetBloom(float in_strength, uint in_blur, PostProcessEffects.Bloom.Shape in_shape) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetBloom_1(cptr, in_strength, in_blur, in_shape);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Depth of field follows the same pattern; because overloads drop arguments from the end, a far
  /// distance can only be given together with a near distance.
  /// </summary>
  public PostProcessEffectsControl SetDepthOfField(bool in_state, float in_strength, float in_near_distance, float in_far_distance) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetDepthOfField_0_0(cptr, in_state, in_strength, in_near_distance, in_far_distance);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetDepthOfField(bool in_state, float in_strength, float in_near_distance) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetDepthOfField_0_1(cptr, in_state, in_strength, in_near_distance);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetDepthOfField(bool in_state, float in_strength) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetDepthOfField_0_2(cptr, in_state, in_strength);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetDepthOfField(bool in_state) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetDepthOfField_0_3(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// The stateless form always takes all three values, with no shorter variants.
  /// </summary>
  public PostProcessEffectsControl SetDepthOfField(float in_strength, float in_near_distance, float in_far_distance) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetDepthOfField_1(cptr, in_strength, in_near_distance, in_far_distance);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Silhouette edges: every overload that takes in_heavy_exterior also takes in_tolerance before
  /// it.
  /// </summary>
  public PostProcessEffectsControl SetSilhouetteEdges(bool in_state, float in_tolerance, bool in_heavy_exterior) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetSilhouetteEdges_0_0(cptr, in_state, in_tolerance, in_heavy_exterior);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetSilhouetteEdges(bool in_state, float in_tolerance) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetSilhouetteEdges_0_1(cptr, in_state, in_tolerance);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetSilhouetteEdges(bool in_state) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetSilhouetteEdges_0_2(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetSilhouetteEdges(float in_tolerance, bool in_heavy_exterior) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetSilhouetteEdges_1(cptr, in_tolerance, in_heavy_exterior);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Eye-dome lighting takes exponent, tolerance, strength in that order, unlike the strength-first
  /// order of the other effects, so the shorter overloads drop strength first.
  /// </summary>
  public PostProcessEffectsControl SetEyeDomeLighting(bool in_state, float in_exponent, float in_tolerance, float in_strength) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetEyeDomeLighting_0_0(cptr, in_state, in_exponent, in_tolerance, in_strength);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetEyeDomeLighting(bool in_state, float in_exponent, float in_tolerance) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetEyeDomeLighting_0_1(cptr, in_state, in_exponent, in_tolerance);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetEyeDomeLighting(bool in_state, float in_exponent) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetEyeDomeLighting_0_2(cptr, in_state, in_exponent);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetEyeDomeLighting(bool in_state) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetEyeDomeLighting_0_3(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl SetEyeDomeLighting(float in_exponent, float in_tolerance, float in_strength) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetEyeDomeLighting_1(cptr, in_exponent, in_tolerance, in_strength);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// World scale is a single value with no state flag, so it is either set or removed as a whole.
  /// </summary>
  public PostProcessEffectsControl SetWorldScale(float in_scale) {
    HPS_pinvoke.HPS_PostProcessEffectsControl_SetWorldScale(cptr, in_scale);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Removes the ambient occlusion setting through one native call; the other single-effect Unset
  /// methods work the same way for their effect.
  /// </summary>
  public PostProcessEffectsControl UnsetAmbientOcclusion() {
    HPS_pinvoke.HPS_PostProcessEffectsControl_UnsetAmbientOcclusion(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl UnsetBloom() {
    HPS_pinvoke.HPS_PostProcessEffectsControl_UnsetBloom(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl UnsetDepthOfField() {
    HPS_pinvoke.HPS_PostProcessEffectsControl_UnsetDepthOfField(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl UnsetSilhouetteEdges() {
    HPS_pinvoke.HPS_PostProcessEffectsControl_UnsetSilhouetteEdges(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl UnsetEyeDomeLighting() {
    HPS_pinvoke.HPS_PostProcessEffectsControl_UnsetEyeDomeLighting(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public PostProcessEffectsControl UnsetWorldScale() {
    HPS_pinvoke.HPS_PostProcessEffectsControl_UnsetWorldScale(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears every effect setting in one native call rather than one call per effect.
  /// </summary>
  public PostProcessEffectsControl UnsetEverything() {
    HPS_pinvoke.HPS_PostProcessEffectsControl_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Reads all five ambient occlusion values in one native call, mirroring the full
  /// SetAmbientOcclusion argument list. The bool result is passed back from native code unchanged.
  /// </summary>
  public bool ShowAmbientOcclusion(out bool out_state, out float out_strength, out PostProcessEffects.AmbientOcclusion.Quality out_quality, out float out_radius, out float out_sharpness) {
    bool rtn = HPS_pinvoke.HPS_PostProcessEffectsControl_ShowAmbientOcclusion(cptr, out out_state, out out_strength, out out_quality, out out_radius, out out_sharpness);
    // Thrown after the out values were written by the call, so a caller that catches it should not
    // rely on them.
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rtn;
  }

  /// <summary>
  /// Mirrors the full SetBloom arguments, including the unsigned blur.
  /// </summary>
  public bool ShowBloom(out bool out_state, out float out_strength, out uint out_blur, out PostProcessEffects.Bloom.Shape out_shape) {
    bool rtn = HPS_pinvoke.HPS_PostProcessEffectsControl_ShowBloom(cptr, out out_state, out out_strength, out out_blur, out out_shape);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rtn;
  }

  /// <summary>
  /// Mirrors the full SetDepthOfField arguments, returning both near and far distances.
  /// </summary>
  public bool ShowDepthOfField(out bool out_state, out float out_strength, out float out_near_distance, out float out_far_distance) {
    bool rtn = HPS_pinvoke.HPS_PostProcessEffectsControl_ShowDepthOfField(cptr, out out_state, out out_strength, out out_near_distance, out out_far_distance);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rtn;
  }

  /// <summary>
  /// Mirrors the full SetSilhouetteEdges arguments.
  /// </summary>
  public bool ShowSilhouetteEdges(out bool out_state, out float out_tolerance, out bool out_heavy_exterior) {
    bool rtn = HPS_pinvoke.HPS_PostProcessEffectsControl_ShowSilhouetteEdges(cptr, out out_state, out out_tolerance, out out_heavy_exterior);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rtn;
  }

  /// <summary>
  /// Values come back in the exponent, tolerance, strength order used by SetEyeDomeLighting.
  /// </summary>
  public bool ShowEyeDomeLighting(out bool out_state, out float out_exponent, out float out_tolerance, out float out_strength) {
    bool rtn = HPS_pinvoke.HPS_PostProcessEffectsControl_ShowEyeDomeLighting(cptr, out out_state, out out_exponent, out out_tolerance, out out_strength);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rtn;
  }

  /// <summary>
  /// Returns only the scale, since world scale carries no state flag.
  /// </summary>
  public bool ShowWorldScale(out float out_scale) {
    bool rtn = HPS_pinvoke.HPS_PostProcessEffectsControl_ShowWorldScale(cptr, out out_scale);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rtn;
  }

}

}
