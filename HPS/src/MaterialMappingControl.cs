/*
 * Wraps one native material-mapping object and drives it entirely through P/Invoke. A public
 * constructor either creates that object for a segment key or copies another control's, and every
 * later call passes the shared cptr handle to one native entry point per overload. After each
 * native call the code checks HPSPendingException.Pending and rethrows the stored exception,
 * so a failure surfaces only once native code has returned. Set and Unset methods return this, so
 * calls chain until the first one throws. Show methods return the native bool plus out values,
 * turning returned text into managed strings and re-casting returned kits. Dispose deletes the
 * native object only when this wrapper owns it.
 */
namespace HPS
{

using HPS;

/// <summary>
/// All state lives in the inherited cptr handle and cMemOwn flag, and nothing set here is cached in
/// managed fields. Every Show call therefore queries the native object rather than reading a
/// managed copy.
/// </summary>
public class MaterialMappingControl : Control {
  /// <summary>
  /// Binds to a pointer that already exists, and cMemoryOwn decides whether Dispose will delete it.
  /// Both public constructors enter here with IntPtr.Zero and false, so a wrapper owns nothing
  /// until rebind gives it a newly created pointer.
  /// </summary>
  internal
  MaterialMappingControl(System.IntPtr cPtr, bool cMemoryOwn)
    : base(cPtr, cMemoryOwn) {}

  /// <summary>
  /// Deletes the native object behind cptr. Dispose calls this only for a non-zero handle whose
  /// cMemOwn flag was still set, and clears that flag before calling.
  /// </summary>
  protected internal override
  void deleteCptr()
  {
    HPS_pinvoke.HPS_MaterialMappingControl_delete(cptr);
  }

  /// <summary>
  /// Covers wrappers that were never disposed explicitly. Once Dispose has run, its
  /// SuppressFinalize call keeps this from running again for the same object.
  /// </summary>
  ~MaterialMappingControl()
  {
    Dispose();
  }

  public override
  void Dispose()
  {
    // Locking on the instance lets only one thread at a time test and reset the handle. Two
    // concurrent Dispose calls therefore cannot both reach deleteCptr for the same pointer.
    lock(this) {
      if (cptr.Handle != System.IntPtr.Zero) {
        if (cMemOwn) {
          // The flag is cleared before deleting, so a failed delete is not retried. If deleteCptr
          // throws, the handle stays non-zero, but a later Dispose finds cMemOwn false and only
          // resets the handle.
          cMemOwn = false;
          deleteCptr();
        }
        // A zero handle makes every later Dispose skip this block. A non-owning wrapper also
        // reaches this line without deleting anything, so it only forgets the pointer and the
        // native object stays alive.
        cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // This runs on every call, including repeat calls on an already-zero handle. base.Dispose is
      // likewise reached each time, not only on the first call.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds a new native control bound to in_seg and owned by this wrapper. The instance starts
  /// empty through the internal constructor and gets its pointer only after the null test.
  /// </summary>
  public
  MaterialMappingControl(SegmentKey in_seg) : this(System.IntPtr.Zero, false)
  {
    // A null segment leaves the zero handle and false ownership set by the chained constructor.
    // Later calls then pass a zero cptr to native code, and Dispose finds nothing to delete.
    if (((HPS.Key)(in_seg)) == null) return;
    System.IntPtr cPtr = HPS_pinvoke.HPS_MaterialMappingControl_MaterialMappingControl_0(Object.getCPtr(in_seg, false));
    // Ownership is recorded before the pending check, so the returned pointer counts as owned even
    // when this constructor goes on to throw.
    rebind(cPtr, true);
    // Native errors come back as a stored exception, not through return values. Pending tells
    // whether one exists and Get hands it over to be rethrown here. Every method in this class
    // repeats this check straight after its native call and before touching any results.
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  /// <summary>
  /// Creates a separate native control from in_that's native object, and the new wrapper owns the
  /// result. This constructor never changes in_that's own handle or ownership flag.
  /// </summary>
  public
  MaterialMappingControl(MaterialMappingControl in_that) : this(System.IntPtr.Zero, false)
  {
    // A null source produces the same empty, non-owning wrapper that a null segment produces in
    // the constructor above.
    if (in_that == null) return;
    // Only in_that's native pointer is passed on. The copy is made on the native side, not field
    // by field in C#.
    System.IntPtr cPtr = HPS_pinvoke.HPS_MaterialMappingControl_MaterialMappingControl_1(Object.getCPtr(in_that, false));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  /// <summary>
  /// Returns the type tag the native side reports for this control, with the usual pending check
  /// before the value is handed back.
  /// </summary>
  public override
  HPS.Type Type() {
    HPS.Type retVal = HPS_pinvoke.HPS_MaterialMappingControl_Type(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return retVal;
  }

  /// <summary>
  /// Queried together with Type. The Show*Material methods compare this same pair on a returned
  /// MaterialKit and re-cast the kit when the two tags disagree.
  /// </summary>
  public override
  HPS.Type ObjectType() {
    HPS.Type retVal = HPS_pinvoke.HPS_MaterialMappingControl_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return retVal;
  }

  /// <summary>
  /// Colour setters pass the RGBAColor by ref, but the reference points at this method's own
  /// parameter, so the caller's variable is never reassigned. ShowAmbientLightUpColor and
  /// UnsetAmbientLightUpColor act on the same setting through their own entry points.
  /// </summary>
  public
  MaterialMappingControl SetAmbientLightUpColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetAmbientLightUpColor(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// The index is a float and goes to native code unchanged: 3.5f arrives as 3.5f. Nothing on this
  /// side rounds it, converts it to an integer or checks its range.
  /// </summary>
  public
  MaterialMappingControl SetAmbientLightUpMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetAmbientLightUpMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Downward counterpart of the up colour, with its own set, unset and show entry points.
  /// </summary>
  public
  MaterialMappingControl SetAmbientLightDownColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetAmbientLightDownColor(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Indexed form of the down setting. Like every ByIndex setter, it returns this only after the
  /// pending check passes.
  /// </summary>
  public
  MaterialMappingControl SetAmbientLightDownMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetAmbientLightDownMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Alpha is forwarded as given, without clamping. Values such as 1.5f or -0.2f reach the native
  /// side unchanged.
  /// </summary>
  public
  MaterialMappingControl SetBackFaceAlpha(float in_alpha) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetBackFaceAlpha(cptr, in_alpha);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Explicit-channel overload: both the colour and the Material.Color.Channel go to entry point
  /// _0.
  /// </summary>
  public
  MaterialMappingControl SetBackFaceColor(RGBAColor in_rgba_color, Material.Color.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetBackFaceColor_0(cptr, ref in_rgba_color, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Colour-only overload calling _1. No channel value is sent from here, so which channel is
  /// affected is decided inside that native call.
  /// </summary>
  public
  MaterialMappingControl SetBackFaceColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetBackFaceColor_1(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Most specific texture overload: the name, the Material.Texture.Channel and the layer all go to
  /// _0. The layer is a ulong, so it cannot be negative, and even ulong.MaxValue is passed through
  /// without a bound check.
  /// </summary>
  public
  MaterialMappingControl SetBackFaceTexture(string in_texture_name, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetBackFaceTexture_0(cptr, in_texture_name, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Sends the name and channel to _1 with no layer argument. This is a different native call from
  /// passing layer 0 to the overload above.
  /// </summary>
  public
  MaterialMappingControl SetBackFaceTexture(string in_texture_name, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetBackFaceTexture_1(cptr, in_texture_name, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Name-only form calling _2. The string is handed to the P/Invoke declaration exactly as
  /// received.
  /// </summary>
  public
  MaterialMappingControl SetBackFaceTexture(string in_texture_name) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetBackFaceTexture_2(cptr, in_texture_name);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Adds a modulating colour to the texture name. The four-, three- and two-argument overloads map
  /// to _0, _1 and _2, just as the plain texture overloads do.
  /// </summary>
  public
  MaterialMappingControl SetBackFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetBackFaceModulatedTexture_0(cptr, in_texture_name, ref in_modulating_color, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Channel given, layer omitted. The modulating colour is still passed by ref, so the caller's
  /// copy is not reassigned.
  /// </summary>
  public
  MaterialMappingControl SetBackFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetBackFaceModulatedTexture_1(cptr, in_texture_name, ref in_modulating_color, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Texture name and modulating colour only; no channel or layer is sent from this method.
  /// </summary>
  public
  MaterialMappingControl SetBackFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetBackFaceModulatedTexture_2(cptr, in_texture_name, ref in_modulating_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Gloss is a single float, forwarded unchanged to the back-face gloss entry point.
  /// </summary>
  public
  MaterialMappingControl SetBackFaceGloss(float in_value) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetBackFaceGloss(cptr, in_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Only the kit's native pointer, taken through Object.getCPtr, crosses to native code. This
  /// wrapper keeps no reference to in_material after the call returns.
  /// </summary>
  public
  MaterialMappingControl SetBackFaceMaterial(MaterialKit in_material) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetBackFaceMaterial(cptr, Object.getCPtr(in_material, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Indexed alternative to SetBackFaceMaterial: it takes a float index instead of a kit object.
  /// </summary>
  public
  MaterialMappingControl SetBackFaceMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetBackFaceMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Front-face setters mirror the back-face ones overload for overload. Each uses its own
  /// FrontFace entry point, so a value set here is sent only to the front-face side.
  /// </summary>
  public
  MaterialMappingControl SetFrontFaceAlpha(float in_alpha) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFrontFaceAlpha(cptr, in_alpha);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// The channel enum here is Material.Color.Channel, whereas UnsetFrontFaceChannel and
  /// ShowFrontFaceChannel take Material.Channel. A value of one enum cannot be passed where the
  /// other is expected without a cast.
  /// </summary>
  public
  MaterialMappingControl SetFrontFaceColor(RGBAColor in_rgba_color, Material.Color.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFrontFaceColor_0(cptr, ref in_rgba_color, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetFrontFaceColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFrontFaceColor_1(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Textures use Material.Texture.Channel, which is again a separate enum from the
  /// Material.Channel taken by the unset and show methods for the same surface.
  /// </summary>
  public
  MaterialMappingControl SetFrontFaceTexture(string in_texture_name, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFrontFaceTexture_0(cptr, in_texture_name, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetFrontFaceTexture(string in_texture_name, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFrontFaceTexture_1(cptr, in_texture_name, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetFrontFaceTexture(string in_texture_name) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFrontFaceTexture_2(cptr, in_texture_name);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Full modulated front texture with a layer. Layers here and in UnsetFrontFaceChannel and
  /// ShowFrontFaceChannel are all ulong, so one layer value can be reused across these calls.
  /// </summary>
  public
  MaterialMappingControl SetFrontFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFrontFaceModulatedTexture_0(cptr, in_texture_name, ref in_modulating_color, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetFrontFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFrontFaceModulatedTexture_1(cptr, in_texture_name, ref in_modulating_color, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetFrontFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFrontFaceModulatedTexture_2(cptr, in_texture_name, ref in_modulating_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Front gloss; as with the other gloss setters, the value goes out as a bare float.
  /// </summary>
  public
  MaterialMappingControl SetFrontFaceGloss(float in_value) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFrontFaceGloss(cptr, in_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Kit-based front material. ShowFrontFaceMaterial is the matching reader and returns a
  /// MaterialKit.
  /// </summary>
  public
  MaterialMappingControl SetFrontFaceMaterial(MaterialKit in_material) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFrontFaceMaterial(cptr, Object.getCPtr(in_material, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Front-face index setter. A value such as 0f is sent like any other, since nothing here treats
  /// zero specially.
  /// </summary>
  public
  MaterialMappingControl SetFrontFaceMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFrontFaceMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Cut edges take only a colour or an indexed material. UnsetCutEdgeColor clears them, and it has
  /// no channel or layer form.
  /// </summary>
  public
  MaterialMappingControl SetCutEdgeColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutEdgeColor(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetCutEdgeMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutEdgeMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Cut-face setters have the full face overload set but call their own CutFace entry points,
  /// separate from SetFaceAlpha and the other plain face setters.
  /// </summary>
  public
  MaterialMappingControl SetCutFaceAlpha(float in_alpha) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutFaceAlpha(cptr, in_alpha);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Cut-face colour with a Material.Color.Channel, sent to _0; the colour-only overload below
  /// calls _1.
  /// </summary>
  public
  MaterialMappingControl SetCutFaceColor(RGBAColor in_rgba_color, Material.Color.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutFaceColor_0(cptr, ref in_rgba_color, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetCutFaceColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutFaceColor_1(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Cut-face texture with a channel and a ulong layer, both forwarded unchanged.
  /// </summary>
  public
  MaterialMappingControl SetCutFaceTexture(string in_texture_name, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutFaceTexture_0(cptr, in_texture_name, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetCutFaceTexture(string in_texture_name, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutFaceTexture_1(cptr, in_texture_name, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetCutFaceTexture(string in_texture_name) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutFaceTexture_2(cptr, in_texture_name);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Modulated cut-face texture. The colour is passed by ref after the name, in the same order as
  /// the native parameters.
  /// </summary>
  public
  MaterialMappingControl SetCutFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutFaceModulatedTexture_0(cptr, in_texture_name, ref in_modulating_color, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetCutFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutFaceModulatedTexture_1(cptr, in_texture_name, ref in_modulating_color, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetCutFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutFaceModulatedTexture_2(cptr, in_texture_name, ref in_modulating_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Cut-face gloss, forwarded as a bare float.
  /// </summary>
  public
  MaterialMappingControl SetCutFaceGloss(float in_value) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutFaceGloss(cptr, in_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Cut-face kit setter, read back by ShowCutFaceMaterial.
  /// </summary>
  public
  MaterialMappingControl SetCutFaceMaterial(MaterialKit in_material) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutFaceMaterial(cptr, Object.getCPtr(in_material, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetCutFaceMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutFaceMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Edge settings follow the same overload pattern through Edge entry points. SetCutEdgeColor is a
  /// separate call and is never reached from these setters.
  /// </summary>
  public
  MaterialMappingControl SetEdgeAlpha(float in_alpha) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetEdgeAlpha(cptr, in_alpha);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Edge colour with an explicit channel, sent to _0.
  /// </summary>
  public
  MaterialMappingControl SetEdgeColor(RGBAColor in_rgba_color, Material.Color.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetEdgeColor_0(cptr, ref in_rgba_color, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetEdgeColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetEdgeColor_1(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Edge texture with channel and layer; the shorter overloads below drop the layer, then the
  /// channel.
  /// </summary>
  public
  MaterialMappingControl SetEdgeTexture(string in_texture_name, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetEdgeTexture_0(cptr, in_texture_name, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetEdgeTexture(string in_texture_name, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetEdgeTexture_1(cptr, in_texture_name, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetEdgeTexture(string in_texture_name) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetEdgeTexture_2(cptr, in_texture_name);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Modulated edge texture in its full form, with the modulating colour passed by ref.
  /// </summary>
  public
  MaterialMappingControl SetEdgeModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetEdgeModulatedTexture_0(cptr, in_texture_name, ref in_modulating_color, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetEdgeModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetEdgeModulatedTexture_1(cptr, in_texture_name, ref in_modulating_color, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetEdgeModulatedTexture(string in_texture_name, RGBAColor in_modulating_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetEdgeModulatedTexture_2(cptr, in_texture_name, ref in_modulating_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetEdgeGloss(float in_value) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetEdgeGloss(cptr, in_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Edge kit setter, matched by ShowEdgeMaterial on the reading side.
  /// </summary>
  public
  MaterialMappingControl SetEdgeMaterial(MaterialKit in_material) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetEdgeMaterial(cptr, Object.getCPtr(in_material, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetEdgeMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetEdgeMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Plain face alpha. The front-face, back-face and cut-face alphas are set by other methods with
  /// different entry points.
  /// </summary>
  public
  MaterialMappingControl SetFaceAlpha(float in_alpha) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFaceAlpha(cptr, in_alpha);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Face colour with a channel; the single-argument form below sends the colour alone to _1.
  /// </summary>
  public
  MaterialMappingControl SetFaceColor(RGBAColor in_rgba_color, Material.Color.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFaceColor_0(cptr, ref in_rgba_color, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetFaceColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFaceColor_1(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Face texture with channel and layer, matching the Face overloads of the other surface
  /// categories.
  /// </summary>
  public
  MaterialMappingControl SetFaceTexture(string in_texture_name, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFaceTexture_0(cptr, in_texture_name, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetFaceTexture(string in_texture_name, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFaceTexture_1(cptr, in_texture_name, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetFaceTexture(string in_texture_name) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFaceTexture_2(cptr, in_texture_name);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Modulated face texture in its full form; the modulating colour precedes the channel in the
  /// argument list.
  /// </summary>
  public
  MaterialMappingControl SetFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFaceModulatedTexture_0(cptr, in_texture_name, ref in_modulating_color, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFaceModulatedTexture_1(cptr, in_texture_name, ref in_modulating_color, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFaceModulatedTexture_2(cptr, in_texture_name, ref in_modulating_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetFaceGloss(float in_value) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFaceGloss(cptr, in_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Face kit setter; ShowFaceMaterial returns the same kind of setting as a MaterialKit.
  /// </summary>
  public
  MaterialMappingControl SetFaceMaterial(MaterialKit in_material) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFaceMaterial(cptr, Object.getCPtr(in_material, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Indexed face material, taken as a float and forwarded unchanged.
  /// </summary>
  public
  MaterialMappingControl SetFaceMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFaceMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Passes the shader name as a string. Faces and vertices are the only categories in this class
  /// with a legacy shader setter.
  /// </summary>
  public
  MaterialMappingControl SetFaceLegacyShader(string in_legacy_shader_name) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetFaceLegacyShader(cptr, in_legacy_shader_name);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Lights offer a colour and an indexed material. UnsetLightColor clears the setting and
  /// ShowLightColor reads it back.
  /// </summary>
  public
  MaterialMappingControl SetLightColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetLightColor(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetLightMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetLightMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Lines are the only category here with an alpha setter, UnsetLineAlpha and ShowLineAlpha, so
  /// line alpha can be set, cleared and queried on its own.
  /// </summary>
  public
  MaterialMappingControl SetLineAlpha(float in_alpha) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetLineAlpha(cptr, in_alpha);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Line colour, without channel overloads; UnsetLineColor and ShowLineColor are its counterparts.
  /// </summary>
  public
  MaterialMappingControl SetLineColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetLineColor(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetLineMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetLineMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Marker colour, cleared by UnsetMarkerColor and read by ShowMarkerColor.
  /// </summary>
  public
  MaterialMappingControl SetMarkerColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetMarkerColor(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetMarkerMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetMarkerMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Text colour follows the same colour-plus-index pair used for markers and lines.
  /// </summary>
  public
  MaterialMappingControl SetTextColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetTextColor(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetTextMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetTextMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Vertex alpha, forwarded without clamping like the other alpha setters.
  /// </summary>
  public
  MaterialMappingControl SetVertexAlpha(float in_alpha) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetVertexAlpha(cptr, in_alpha);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Vertex colour with a Material.Color.Channel, sent to _0.
  /// </summary>
  public
  MaterialMappingControl SetVertexColor(RGBAColor in_rgba_color, Material.Color.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetVertexColor_0(cptr, ref in_rgba_color, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetVertexColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetVertexColor_1(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Vertex texture with channel and layer; the two shorter overloads call _1 and _2.
  /// </summary>
  public
  MaterialMappingControl SetVertexTexture(string in_texture_name, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetVertexTexture_0(cptr, in_texture_name, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetVertexTexture(string in_texture_name, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetVertexTexture_1(cptr, in_texture_name, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetVertexTexture(string in_texture_name) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetVertexTexture_2(cptr, in_texture_name);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Full modulated vertex texture, with the modulating colour passed by ref.
  /// </summary>
  public
  MaterialMappingControl SetVertexModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetVertexModulatedTexture_0(cptr, in_texture_name, ref in_modulating_color, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetVertexModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetVertexModulatedTexture_1(cptr, in_texture_name, ref in_modulating_color, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetVertexModulatedTexture(string in_texture_name, RGBAColor in_modulating_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetVertexModulatedTexture_2(cptr, in_texture_name, ref in_modulating_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetVertexGloss(float in_value) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetVertexGloss(cptr, in_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Vertex kit setter, read back through ShowVertexMaterial.
  /// </summary>
  public
  MaterialMappingControl SetVertexMaterial(MaterialKit in_material) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetVertexMaterial(cptr, Object.getCPtr(in_material, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetVertexMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetVertexMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Vertex counterpart of SetFaceLegacyShader; the shader name is forwarded as received.
  /// </summary>
  public
  MaterialMappingControl SetVertexLegacyShader(string in_legacy_shader_name) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetVertexLegacyShader(cptr, in_legacy_shader_name);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Window colour, cleared by UnsetWindowColor and read by ShowWindowColor.
  /// </summary>
  public
  MaterialMappingControl SetWindowColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetWindowColor(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetWindowMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetWindowMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Contrast colour for windows, kept apart from the plain window colour with its own set, unset
  /// and show calls.
  /// </summary>
  public
  MaterialMappingControl SetWindowContrastColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetWindowContrastColor(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl SetWindowContrastMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetWindowContrastMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Cut geometry colour; UnsetCutGeometryColor clears it.
  /// </summary>
  public
  MaterialMappingControl SetCutGeometryColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutGeometryColor(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Despite its parameter name, the value goes to the ByIndex entry point exactly as the material
  /// indices of the other setters do.
  /// </summary>
  public
  MaterialMappingControl SetCutGeometryMaterialByIndex(float in_color_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetCutGeometryMaterialByIndex(cptr, in_color_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Plain ambient colour, set through an entry point separate from the up and down ambient
  /// colours.
  /// </summary>
  public
  MaterialMappingControl SetAmbientLightColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetAmbientLightColor(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Indexed form of the plain ambient setting.
  /// </summary>
  public
  MaterialMappingControl SetAmbientLightMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetAmbientLightMaterialByIndex(cptr, in_material_index);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// One colour argument and no channel; like every setter, it returns this only when no pending
  /// exception is raised.
  /// </summary>
  public
  MaterialMappingControl SetGeometryColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingControl_SetGeometryColor(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Unset methods take no value and only clear. Because they return this, clearing and setting
  /// chain in call order: UnsetFaceMaterial().SetFaceColor(c) clears first, then sets.
  /// </summary>
  public
  MaterialMappingControl UnsetAmbientLightUpColor() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetAmbientLightUpColor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears only the downward ambient colour; the up and plain ambient colours each have their own
  /// Unset method.
  /// </summary>
  public
  MaterialMappingControl UnsetAmbientLightDownColor() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetAmbientLightDownColor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears the whole front-face material, whereas UnsetFrontFaceChannel targets a single
  /// Material.Channel.
  /// </summary>
  public
  MaterialMappingControl UnsetFrontFaceMaterial() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetFrontFaceMaterial(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Channel-only form, calling _0 with no layer argument.
  /// </summary>
  public
  MaterialMappingControl UnsetFrontFaceChannel(Material.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetFrontFaceChannel_0(cptr, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Layer form calling _1. Layer 0 and the no-layer overload reach different native entry points,
  /// so the two calls are not interchangeable here.
  /// </summary>
  public
  MaterialMappingControl UnsetFrontFaceChannel(Material.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetFrontFaceChannel_1(cptr, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Back-face counterpart of UnsetFrontFaceMaterial.
  /// </summary>
  public
  MaterialMappingControl UnsetBackFaceMaterial() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetBackFaceMaterial(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl UnsetBackFaceChannel(Material.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetBackFaceChannel_0(cptr, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl UnsetBackFaceChannel(Material.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetBackFaceChannel_1(cptr, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Takes no arguments at all, which matches cut edges having only colour and index setters.
  /// </summary>
  public
  MaterialMappingControl UnsetCutEdgeColor() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetCutEdgeColor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears the whole cut-face material; UnsetCutFaceChannel handles a single channel.
  /// </summary>
  public
  MaterialMappingControl UnsetCutFaceMaterial() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetCutFaceMaterial(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl UnsetCutFaceChannel(Material.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetCutFaceChannel_0(cptr, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl UnsetCutFaceChannel(Material.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetCutFaceChannel_1(cptr, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears the whole edge material in one call.
  /// </summary>
  public
  MaterialMappingControl UnsetEdgeMaterial() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetEdgeMaterial(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl UnsetEdgeChannel(Material.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetEdgeChannel_0(cptr, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl UnsetEdgeChannel(Material.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetEdgeChannel_1(cptr, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears the whole plain face material; the front, back and cut faces have their own Unset
  /// methods.
  /// </summary>
  public
  MaterialMappingControl UnsetFaceMaterial() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetFaceMaterial(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl UnsetFaceChannel(Material.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetFaceChannel_0(cptr, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl UnsetFaceChannel(Material.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetFaceChannel_1(cptr, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears the light colour; the indexed light setting has no separate Unset method in this class.
  /// </summary>
  public
  MaterialMappingControl UnsetLightColor() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetLightColor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears line alpha alone, leaving the line colour call for UnsetLineColor.
  /// </summary>
  public
  MaterialMappingControl UnsetLineAlpha() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetLineAlpha(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears the line colour.
  /// </summary>
  public
  MaterialMappingControl UnsetLineColor() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetLineColor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl UnsetMarkerColor() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetMarkerColor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl UnsetTextColor() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetTextColor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears the whole vertex material.
  /// </summary>
  public
  MaterialMappingControl UnsetVertexMaterial() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetVertexMaterial(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl UnsetVertexChannel(Material.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetVertexChannel_0(cptr, in_channel);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl UnsetVertexChannel(Material.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetVertexChannel_1(cptr, in_channel, in_layer);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears the plain window colour only; the contrast colour is cleared separately.
  /// </summary>
  public
  MaterialMappingControl UnsetWindowColor() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetWindowColor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public
  MaterialMappingControl UnsetWindowContrastColor() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetWindowContrastColor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears the cut geometry colour.
  /// </summary>
  public
  MaterialMappingControl UnsetCutGeometryColor() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetCutGeometryColor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears the plain ambient colour; the up and down ambient colours have their own Unset methods.
  /// </summary>
  public
  MaterialMappingControl UnsetAmbientLightColor() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetAmbientLightColor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears everything with one native call instead of calling each Unset in turn, so at most one
  /// pending exception can come out of it.
  /// </summary>
  public
  MaterialMappingControl UnsetEverything() {
    HPS_pinvoke.HPS_MaterialMappingControl_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Returns the native bool unchanged and fills three outs: a Material.Type tag, a colour and a
  /// float value. If the pending check throws, the caller never sees these values.
  /// </summary>
  public
  bool ShowAmbientLightUpColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowAmbientLightUpColor(cptr, out out_type, out out_rgba_color, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return retval;
  }

  /// <summary>
  /// Same shape as the up query, read from the down setting's own entry point.
  /// </summary>
  public
  bool ShowAmbientLightDownColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowAmbientLightDownColor(cptr, out out_type, out out_rgba_color, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return retval;
  }

  /// <summary>
  /// Channel queries add a texture name to the usual outs. The name arrives from native code as a
  /// raw pointer, not as a .NET string.
  /// </summary>
  public
  bool ShowBackFaceChannel(Material.Channel in_channel, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    // Holds the raw pointer to the native text until it is converted below.
    System.IntPtr out_texture_namePtr;
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowBackFaceChannel_0(cptr, in_channel, out out_type, out out_rgba_color, out out_texture_namePtr, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // The pointer is wrapped in an InternalString created with true and disposed right after
    // ToString. The managed string from ToString stays valid after that disposal.
    InternalString internal_out_texture_name = new InternalString(out_texture_namePtr, true);
    out_texture_name = internal_out_texture_name.ToString();
    internal_out_texture_name.Dispose();
    return retval;
  }

  /// <summary>
  /// Layered query through _1. The pending check again comes before the string wrapping, so on
  /// error no InternalString is created.
  /// </summary>
  public
  bool ShowBackFaceChannel(Material.Channel in_channel, ulong in_layer, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    System.IntPtr out_texture_namePtr;
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowBackFaceChannel_1(cptr, in_channel, in_layer, out out_type, out out_rgba_color, out out_texture_namePtr, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    InternalString internal_out_texture_name = new InternalString(out_texture_namePtr, true);
    out_texture_name = internal_out_texture_name.ToString();
    internal_out_texture_name.Dispose();
    return retval;
  }

  /// <summary>
  /// Kit queries return the material as a MaterialKit instead of separate colour and texture outs.
  /// </summary>
  public
  bool ShowBackFaceMaterial(out Material.Type out_type, out MaterialKit out_kit, out float out_value) {
    // A fresh kit is allocated before the native call, and its pointer is passed for native code
    // to fill. A caller-supplied kit is never used.
    out_kit = new MaterialKit();
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowBackFaceMaterial(cptr, out out_type, Object.getCPtr(out_kit, false), out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // When the kit's Type differs from its ObjectType, out_kit is replaced by castObject's result,
    // hard-cast to MaterialKit. When the tags agree, the kit allocated above is returned as is.
    if(out_kit.Type() != out_kit.ObjectType()) out_kit = (MaterialKit)(HPS.hps.HPSInternalTypeCast.castObject(out_kit));
    return retval;
  }

  /// <summary>
  /// Front-face channel query. The Material.Channel argument is the same enum that
  /// UnsetFrontFaceChannel takes.
  /// </summary>
  public
  bool ShowFrontFaceChannel(Material.Channel in_channel, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    System.IntPtr out_texture_namePtr;
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowFrontFaceChannel_0(cptr, in_channel, out out_type, out out_rgba_color, out out_texture_namePtr, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    InternalString internal_out_texture_name = new InternalString(out_texture_namePtr, true);
    out_texture_name = internal_out_texture_name.ToString();
    internal_out_texture_name.Dispose();
    return retval;
  }

  /// <summary>
  /// Front-face query for one layer of a channel, with the ulong layer forwarded unchanged.
  /// </summary>
  public
  bool ShowFrontFaceChannel(Material.Channel in_channel, ulong in_layer, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    System.IntPtr out_texture_namePtr;
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowFrontFaceChannel_1(cptr, in_channel, in_layer, out out_type, out out_rgba_color, out out_texture_namePtr, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    InternalString internal_out_texture_name = new InternalString(out_texture_namePtr, true);
    out_texture_name = internal_out_texture_name.ToString();
    internal_out_texture_name.Dispose();
    return retval;
  }

  /// <summary>
  /// Front-face kit query, following the same allocate, fill and re-cast steps as the back-face
  /// version.
  /// </summary>
  public
  bool ShowFrontFaceMaterial(out Material.Type out_type, out MaterialKit out_kit, out float out_value) {
    out_kit = new MaterialKit();
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowFrontFaceMaterial(cptr, out out_type, Object.getCPtr(out_kit, false), out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    if(out_kit.Type() != out_kit.ObjectType()) out_kit = (MaterialKit)(HPS.hps.HPSInternalTypeCast.castObject(out_kit));
    return retval;
  }

  /// <summary>
  /// Cut edges report only the tag, colour and value, with no channel or texture.
  /// </summary>
  public
  bool ShowCutEdgeColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowCutEdgeColor(cptr, out out_type, out out_rgba_color, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return retval;
  }

  /// <summary>
  /// Cut-face channel query; the texture name is converted to a managed string before returning.
  /// </summary>
  public
  bool ShowCutFaceChannel(Material.Channel in_channel, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    System.IntPtr out_texture_namePtr;
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowCutFaceChannel_0(cptr, in_channel, out out_type, out out_rgba_color, out out_texture_namePtr, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    InternalString internal_out_texture_name = new InternalString(out_texture_namePtr, true);
    out_texture_name = internal_out_texture_name.ToString();
    internal_out_texture_name.Dispose();
    return retval;
  }

  public
  bool ShowCutFaceChannel(Material.Channel in_channel, ulong in_layer, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    System.IntPtr out_texture_namePtr;
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowCutFaceChannel_1(cptr, in_channel, in_layer, out out_type, out out_rgba_color, out out_texture_namePtr, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    InternalString internal_out_texture_name = new InternalString(out_texture_namePtr, true);
    out_texture_name = internal_out_texture_name.ToString();
    internal_out_texture_name.Dispose();
    return retval;
  }

  /// <summary>
  /// Cut-face kit query; the returned kit may be a different object from the one allocated when the
  /// tags differ.
  /// </summary>
  public
  bool ShowCutFaceMaterial(out Material.Type out_type, out MaterialKit out_kit, out float out_value) {
    out_kit = new MaterialKit();
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowCutFaceMaterial(cptr, out out_type, Object.getCPtr(out_kit, false), out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    if(out_kit.Type() != out_kit.ObjectType()) out_kit = (MaterialKit)(HPS.hps.HPSInternalTypeCast.castObject(out_kit));
    return retval;
  }

  /// <summary>
  /// Edge channel query without a layer, calling _0.
  /// </summary>
  public
  bool ShowEdgeChannel(Material.Channel in_channel, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    System.IntPtr out_texture_namePtr;
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowEdgeChannel_0(cptr, in_channel, out out_type, out out_rgba_color, out out_texture_namePtr, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    InternalString internal_out_texture_name = new InternalString(out_texture_namePtr, true);
    out_texture_name = internal_out_texture_name.ToString();
    internal_out_texture_name.Dispose();
    return retval;
  }

  public
  bool ShowEdgeChannel(Material.Channel in_channel, ulong in_layer, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    System.IntPtr out_texture_namePtr;
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowEdgeChannel_1(cptr, in_channel, in_layer, out out_type, out out_rgba_color, out out_texture_namePtr, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    InternalString internal_out_texture_name = new InternalString(out_texture_namePtr, true);
    out_texture_name = internal_out_texture_name.ToString();
    internal_out_texture_name.Dispose();
    return retval;
  }

  /// <summary>
  /// Edge kit query, with the same re-cast rule as the other Show*Material methods.
  /// </summary>
  public
  bool ShowEdgeMaterial(out Material.Type out_type, out MaterialKit out_kit, out float out_value) {
    out_kit = new MaterialKit();
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowEdgeMaterial(cptr, out out_type, Object.getCPtr(out_kit, false), out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    if(out_kit.Type() != out_kit.ObjectType()) out_kit = (MaterialKit)(HPS.hps.HPSInternalTypeCast.castObject(out_kit));
    return retval;
  }

  /// <summary>
  /// Plain face channel query, separate from the front, back and cut face queries.
  /// </summary>
  public
  bool ShowFaceChannel(Material.Channel in_channel, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    System.IntPtr out_texture_namePtr;
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowFaceChannel_0(cptr, in_channel, out out_type, out out_rgba_color, out out_texture_namePtr, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    InternalString internal_out_texture_name = new InternalString(out_texture_namePtr, true);
    out_texture_name = internal_out_texture_name.ToString();
    internal_out_texture_name.Dispose();
    return retval;
  }

  public
  bool ShowFaceChannel(Material.Channel in_channel, ulong in_layer, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    System.IntPtr out_texture_namePtr;
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowFaceChannel_1(cptr, in_channel, in_layer, out out_type, out out_rgba_color, out out_texture_namePtr, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    InternalString internal_out_texture_name = new InternalString(out_texture_namePtr, true);
    out_texture_name = internal_out_texture_name.ToString();
    internal_out_texture_name.Dispose();
    return retval;
  }

  /// <summary>
  /// Plain face kit query.
  /// </summary>
  public
  bool ShowFaceMaterial(out Material.Type out_type, out MaterialKit out_kit, out float out_value) {
    out_kit = new MaterialKit();
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowFaceMaterial(cptr, out out_type, Object.getCPtr(out_kit, false), out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    if(out_kit.Type() != out_kit.ObjectType()) out_kit = (MaterialKit)(HPS.hps.HPSInternalTypeCast.castObject(out_kit));
    return retval;
  }

  /// <summary>
  /// Light colour query with the standard tag, colour and value outs.
  /// </summary>
  public
  bool ShowLightColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowLightColor(cptr, out out_type, out out_rgba_color, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return retval;
  }

  /// <summary>
  /// The one query with a single out: just the alpha float, with no type tag or colour.
  /// </summary>
  public
  bool ShowLineAlpha(out float out_alpha) {
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowLineAlpha(cptr, out out_alpha);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return retval;
  }

  /// <summary>
  /// Line colour query; line alpha is read separately through ShowLineAlpha.
  /// </summary>
  public
  bool ShowLineColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowLineColor(cptr, out out_type, out out_rgba_color, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return retval;
  }

  /// <summary>
  /// Marker colour query.
  /// </summary>
  public
  bool ShowMarkerColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowMarkerColor(cptr, out out_type, out out_rgba_color, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return retval;
  }

  /// <summary>
  /// Text colour query.
  /// </summary>
  public
  bool ShowTextColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowTextColor(cptr, out out_type, out out_rgba_color, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return retval;
  }

  /// <summary>
  /// Vertex channel query; the name pointer is wrapped and released before returning, as in the
  /// face queries.
  /// </summary>
  public
  bool ShowVertexChannel(Material.Channel in_channel, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    System.IntPtr out_texture_namePtr;
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowVertexChannel_0(cptr, in_channel, out out_type, out out_rgba_color, out out_texture_namePtr, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    InternalString internal_out_texture_name = new InternalString(out_texture_namePtr, true);
    out_texture_name = internal_out_texture_name.ToString();
    internal_out_texture_name.Dispose();
    return retval;
  }

  public
  bool ShowVertexChannel(Material.Channel in_channel, ulong in_layer, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    System.IntPtr out_texture_namePtr;
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowVertexChannel_1(cptr, in_channel, in_layer, out out_type, out out_rgba_color, out out_texture_namePtr, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    InternalString internal_out_texture_name = new InternalString(out_texture_namePtr, true);
    out_texture_name = internal_out_texture_name.ToString();
    internal_out_texture_name.Dispose();
    return retval;
  }

  /// <summary>
  /// Vertex kit query.
  /// </summary>
  public
  bool ShowVertexMaterial(out Material.Type out_type, out MaterialKit out_kit, out float out_value) {
    out_kit = new MaterialKit();
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowVertexMaterial(cptr, out out_type, Object.getCPtr(out_kit, false), out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    if(out_kit.Type() != out_kit.ObjectType()) out_kit = (MaterialKit)(HPS.hps.HPSInternalTypeCast.castObject(out_kit));
    return retval;
  }

  /// <summary>
  /// Plain window colour query.
  /// </summary>
  public
  bool ShowWindowColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowWindowColor(cptr, out out_type, out out_rgba_color, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return retval;
  }

  /// <summary>
  /// Window contrast query, read through its own entry point apart from the plain window colour.
  /// </summary>
  public
  bool ShowWindowContrastColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    bool retval = HPS_pinvoke.HPS_MaterialMappingControl_ShowWindowContrastColor(cptr, out out_type, out out_rgba_color, out out_value);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return retval;
  }
}

}
