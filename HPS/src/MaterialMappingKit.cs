/*
 * Wraps a native material-mapping object behind a handle, so that colours, alpha, gloss, textures
 * and materials can be set for each kind of geometry, cleared, and read back. Every public member
 * makes one call through HPS_pinvoke on cptr and then checks HPSPendingException before it
 * returns, so a native failure surfaces right after the call that caused it. Setters and Unset
 * calls return this so they can be chained. Show calls fill out parameters and return the native
 * bool. Kit-valued outputs are allocated here, filled natively through their pointer, and recast
 * through HPSInternalTypeCast when Type() and ObjectType() disagree. The wrapper deletes its
 * native object only when it owns it, once, through Dispose or the finalizer.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Declares no managed fields of its own. Every setting lives in the native object addressed by the
/// inherited cptr, and each member reads or writes it there through one P/Invoke call, so the
/// managed wrapper carries only the handle and its ownership flag.
/// </summary>
public class MaterialMappingKit : Kit {
  /// <summary>
  /// Binds an existing native pointer without creating anything. cMemoryOwn is the ownership flag
  /// that Dispose later checks through cMemOwn: true makes this wrapper delete the pointer, false
  /// leaves deletion elsewhere. GetDefault uses true here, while the public constructors start from
  /// IntPtr.Zero and false and then rebind.
  /// </summary>
  internal MaterialMappingKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  /// <summary>
  /// Frees the native object behind cptr. Within this class only Dispose calls it, and only while
  /// cMemOwn is still true, so an owned pointer is deleted at most once through this path.
  /// </summary>
  protected internal override void deleteCptr() { HPS_pinvoke.HPS_MaterialMappingKit_delete(cptr); }
  /// <summary>
  /// Runs Dispose for a wrapper that was never disposed explicitly. Dispose calls
  /// GC.SuppressFinalize, so after an explicit Dispose this finalizer no longer runs for the
  /// object.
  /// </summary>
  ~MaterialMappingKit() { Dispose(); }

  public override void Dispose() {
    // Locking the wrapper serialises concurrent Dispose calls. Because of that, two callers cannot
    // both see cMemOwn as true and both delete the same native object.
    lock(this) {
      // A zero handle means the object was already released or was never bound, as after the copy
      // constructor received null. The delete and the handle reset are then skipped, and only
      // finalizer suppression and base.Dispose run.
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          // The flag is cleared before deleteCptr, so a later entry into Dispose finds ownership
          // already given up and does not delete the pointer a second time.
          cMemOwn = false;
          deleteCptr();
        }
        // Replacing the handle with a zero HandleRef sends every later Dispose down the skip
        // branch. Any member called after this passes a zero handle to the native side.
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppression runs on every path, including an already-released wrapper, and base.Dispose
      // then runs inside the same lock.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Starts from a null, non-owning binding, asks the native side for a new kit, and rebinds to the
  /// returned pointer with true as the ownership argument, so this wrapper's Dispose is the one
  /// that deletes it.
  /// </summary>
  public MaterialMappingKit() : this(IntPtr.Zero, false) {
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_MaterialMappingKit_0();
    rebind(rv, true);
    // The check runs only after rebind has taken the returned pointer, so any exception is thrown
    // from a wrapper already bound to that pointer.
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
  }

  public MaterialMappingKit(MaterialMappingKit in_kit) : this(IntPtr.Zero, false) {
    // A null source returns early. The wrapper stays as this(IntPtr.Zero, false) left it: no
    // native copy is made and nothing is owned, so Dispose takes its zero-handle branch.
    if( in_kit == null ) return;
    // Builds a separate native kit from the source's pointer and binds it with ownership. in_kit
    // keeps its own native object, which this wrapper never deletes.
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_MaterialMappingKit_1(Object.getCPtr(in_kit, false));
    rebind(rv, true);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Casts the native type tag to Type. Show and every Show*Material method compare this value with
  /// Type() to decide whether an output kit must be recast.
  /// </summary>
  public override Type ObjectType() {
    var rv = (Type)HPS_pinvoke.HPS_MaterialMappingKit_ObjectType(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }

  /// <summary>
  /// Wraps the returned pointer with ownership true, so disposing the returned kit frees that
  /// native object. Each call yields a new wrapper, and comparing two of them goes through the
  /// native Equals, not reference identity.
  /// </summary>
  static public MaterialMappingKit GetDefault() {
    MaterialMappingKit rv = new MaterialMappingKit(HPS_pinvoke.HPS_MaterialMappingKit_GetDefault(), true);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }

  /// <summary>
  /// Overwrites this kit's native settings from in_kit. Only in_kit's pointer is read through
  /// getCPtr, so in_kit keeps its own object and its own ownership.
  /// </summary>
  public void Set(MaterialMappingKit in_kit) {
    HPS_pinvoke.HPS_MaterialMappingKit_Set(cptr, Object.getCPtr(in_kit, false));
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Allocates a fresh owned kit and lets the native side fill it from this kit. The error check
  /// comes before the type test, so a failed fill never reaches the recast.
  /// </summary>
  public void Show(out MaterialMappingKit out_kit) {
    out_kit = new MaterialMappingKit();
    HPS_pinvoke.HPS_MaterialMappingKit_Show(cptr, Object.getCPtr(out_kit, false));
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    // When Type() and ObjectType() differ, the wrapper is replaced by what
    // HPSInternalTypeCast.castObject returns, cast back to MaterialMappingKit. That explicit cast
    // throws InvalidCastException if the result is not a MaterialMappingKit.
    if ( out_kit.Type() != out_kit.ObjectType() )
      out_kit = (MaterialMappingKit)hps.HPSInternalTypeCast.castObject(out_kit);
    return;
  }

  /// <summary>
  /// Overrides Kit.Empty by asking the native object directly. The answer therefore reflects every
  /// Set and Unset sent to this pointer, not any state kept in managed code.
  /// </summary>
  public override bool Empty() {
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_Empty(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }

  /// <summary>
  /// Rejects null and objects of other classes before any native call, so only two
  /// MaterialMappingKit instances ever reach the native comparison.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var o = obj as MaterialMappingKit;
    // Casting to object compares the reference itself. This skips the overloaded == below, which
    // would call Equals again.
    if ((object)o == null)
      return false;
    // o has the static type MaterialMappingKit, so overload resolution picks
    // Equals(MaterialMappingKit) and this call does not recurse into Equals(object).
    return this.Equals(o);
  }

  /// <summary>
  /// The same reference, including both sides null, is equal without a native call. Exactly one
  /// null side is unequal. Otherwise the native Equals decides, so two distinct wrappers can still
  /// compare equal.
  /// </summary>
  public static bool operator==(MaterialMappingKit a, MaterialMappingKit b) {
    if ((object) a == (object) b)
      return true;
    if ((object) a == null || (object) b == null)
      return false;
    return a.Equals(b);
  }

  /// <summary>
  /// Defined as the negation of ==, so it follows the same null and reference shortcuts and the
  /// same native comparison.
  /// </summary>
  public static bool operator!=(MaterialMappingKit a, MaterialMappingKit b) {
    return !(a == b);
  }

  /// <summary>
  /// Spreads the hash of ObjectType() across the int range with xors, shifts and a multiply.
  /// unchecked lets the addition and the multiply wrap instead of throwing when the build checks
  /// arithmetic overflow.
  /// </summary>
  public override int GetHashCode() {
    int k = ObjectType().GetHashCode();
    // Worked from k = 0: (0 ^ 61) ^ (0 >> 16) gives 61. Then 61 + (61 << 3) = 61 + 488 = 549. Then
    // 549 ^ (549 >> 4) = 549 ^ 34 = 519, and the multiply and the final fold follow.
    k = (k ^ 61) ^ (k >> 16);
    k = unchecked(k + (k << 3));
    k = k ^ (k >> 4);
    k = unchecked(k * 0x27d4eb2d);
    // >> on an int is an arithmetic shift, so a negative product from the multiply keeps its sign
    // bits when the high half is folded into the low half.
    k = k ^ (k >> 15);
    return k;
  }

  /// <summary>
  /// Hands in_kit's pointer straight to the native comparison. Unlike operator==, this overload has
  /// no managed null or reference shortcut, so the native side alone decides the result.
  /// </summary>
  public bool Equals(MaterialMappingKit in_kit) {
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_Equals(cptr, Object.getCPtr(in_kit, false));
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }

  /// <summary>
  /// Returns this so calls chain, for example
  /// kit.SetAmbientLightUpColor(c).SetAmbientLightDownColor(d). The exception check comes before
  /// the return, so a failing step stops the chain at that call.
  /// </summary>
  public MaterialMappingKit SetAmbientLightUpColor(RGBAColor in_rgba_color) {
    // in_rgba_color is this method's own copy of the struct. Passing it by ref gives the native
    // side an address, but nothing written there can reach the caller's variable.
    HPS_pinvoke.HPS_MaterialMappingKit_SetAmbientLightUpColor(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// The index is a float and is forwarded unchanged. No rounding, truncation or range check
  /// happens on the managed side, so 2.5 reaches the native side as 2.5.
  /// </summary>
  public MaterialMappingKit SetAmbientLightUpMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetAmbientLightUpMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Counterpart of SetAmbientLightUpColor with its own native entry. UnsetAmbientLightDownColor
  /// clears this setting alone, and ShowAmbientLightDownColor reads it back.
  /// </summary>
  public MaterialMappingKit SetAmbientLightDownColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetAmbientLightDownColor(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Index form of the down setting. Like every ByIndex setter in this class, it takes a float
  /// rather than an integer.
  /// </summary>
  public MaterialMappingKit SetAmbientLightDownMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetAmbientLightDownMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Targets one colour channel of the back-face mapping. The one-argument overload calls a
  /// separate native entry, _1, so the channel it fills is chosen natively, not by a C# default.
  /// </summary>
  public MaterialMappingKit SetBackFaceColor(RGBAColor in_rgba_color, Material.Color.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetBackFaceColor_0(cptr, ref in_rgba_color, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetBackFaceColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetBackFaceColor_1(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Forwards in_alpha as given. No clamp to a 0..1 range is applied here, so out-of-range values
  /// reach the native side unchanged.
  /// </summary>
  public MaterialMappingKit SetBackFaceAlpha(float in_alpha) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetBackFaceAlpha(cptr, in_alpha);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// The three overloads map to three native entries: _0 takes channel and layer, _1 takes the
  /// channel only, and _2 takes the name only. Omitted arguments therefore get whatever the native
  /// side uses, not C# optional-parameter values.
  /// </summary>
  public MaterialMappingKit SetBackFaceTexture(string in_texture_name, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetBackFaceTexture_0(cptr, in_texture_name, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Channel-only form that leaves the layer choice to native entry _1.
  /// </summary>
  public MaterialMappingKit SetBackFaceTexture(string in_texture_name, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetBackFaceTexture_1(cptr, in_texture_name, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Name-only form. The string is marshalled by the P/Invoke declaration, and channel and layer
  /// are left to native entry _2.
  /// </summary>
  public MaterialMappingKit SetBackFaceTexture(string in_texture_name) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetBackFaceTexture_2(cptr, in_texture_name);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Follows the same _0, _1, _2 overload scheme as SetBackFaceTexture, and adds a modulating
  /// colour. The texture name and the colour copy travel together in one native call.
  /// </summary>
  public MaterialMappingKit SetBackFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetBackFaceModulatedTexture_0(cptr, in_texture_name, ref in_modulating_color, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetBackFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetBackFaceModulatedTexture_1(cptr, in_texture_name, ref in_modulating_color, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetBackFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetBackFaceModulatedTexture_2(cptr, in_texture_name, ref in_modulating_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// in_value is forwarded as given, with no range check or scaling on the managed side.
  /// </summary>
  public MaterialMappingKit SetBackFaceGloss(float in_value) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetBackFaceGloss(cptr, in_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Passes in_material's pointer obtained through getCPtr. This kit never takes ownership of
  /// in_material, so its lifetime still follows its own wrapper.
  /// </summary>
  public MaterialMappingKit SetBackFaceMaterial(MaterialKit in_material) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetBackFaceMaterial(cptr, Object.getCPtr(in_material, false));
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Alternative to SetBackFaceMaterial that names the material by a float index instead of passing
  /// a MaterialKit.
  /// </summary>
  public MaterialMappingKit SetBackFaceMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetBackFaceMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Front-face counterpart of SetBackFaceColor. SetFaceColor further down uses its own native
  /// entries, so front, back and general face settings each go through different calls.
  /// </summary>
  public MaterialMappingKit SetFrontFaceColor(RGBAColor in_rgba_color, Material.Color.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFrontFaceColor_0(cptr, ref in_rgba_color, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Channel-free form that leaves the channel choice to native entry _1.
  /// </summary>
  public MaterialMappingKit SetFrontFaceColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFrontFaceColor_1(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Front-face alpha, forwarded unclamped through its own native entry, separate from
  /// SetFaceAlpha.
  /// </summary>
  public MaterialMappingKit SetFrontFaceAlpha(float in_alpha) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFrontFaceAlpha(cptr, in_alpha);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// The layer is a ulong, so any non-negative layer number can be passed. Channel and layer are
  /// both forwarded without checks.
  /// </summary>
  public MaterialMappingKit SetFrontFaceTexture(string in_texture_name, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFrontFaceTexture_0(cptr, in_texture_name, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetFrontFaceTexture(string in_texture_name, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFrontFaceTexture_1(cptr, in_texture_name, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetFrontFaceTexture(string in_texture_name) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFrontFaceTexture_2(cptr, in_texture_name);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Four-argument modulated form: texture name, colour copy passed by ref, channel and layer all
  /// go to native entry _0.
  /// </summary>
  public MaterialMappingKit SetFrontFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFrontFaceModulatedTexture_0(cptr, in_texture_name, ref in_modulating_color, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetFrontFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFrontFaceModulatedTexture_1(cptr, in_texture_name, ref in_modulating_color, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetFrontFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFrontFaceModulatedTexture_2(cptr, in_texture_name, ref in_modulating_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Front-face gloss value, forwarded unchanged.
  /// </summary>
  public MaterialMappingKit SetFrontFaceGloss(float in_value) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFrontFaceGloss(cptr, in_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Passes only the MaterialKit's pointer. The caller keeps ownership of in_material and must keep
  /// it valid for this call.
  /// </summary>
  public MaterialMappingKit SetFrontFaceMaterial(MaterialKit in_material) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFrontFaceMaterial(cptr, Object.getCPtr(in_material, false));
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetFrontFaceMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFrontFaceMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Cut edges offer only a whole-colour setter and an index setter in this class, with no channel,
  /// texture, gloss or MaterialKit overloads.
  /// </summary>
  public MaterialMappingKit SetCutEdgeColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutEdgeColor(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Index form for cut edges. UnsetCutEdgeColor is the single clear call this class offers for cut
  /// edges.
  /// </summary>
  public MaterialMappingKit SetCutEdgeMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutEdgeMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Cut faces get the full face family: channel colour, alpha, textures with layers, modulated
  /// textures, gloss, MaterialKit and index. Each member calls its own SetCutFace native entry.
  /// </summary>
  public MaterialMappingKit SetCutFaceColor(RGBAColor in_rgba_color, Material.Color.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutFaceColor_0(cptr, ref in_rgba_color, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetCutFaceColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutFaceColor_1(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetCutFaceAlpha(float in_alpha) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutFaceAlpha(cptr, in_alpha);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Layered cut-face texture through native entry _0. The shorter overloads below use _1 and _2.
  /// </summary>
  public MaterialMappingKit SetCutFaceTexture(string in_texture_name, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutFaceTexture_0(cptr, in_texture_name, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetCutFaceTexture(string in_texture_name, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutFaceTexture_1(cptr, in_texture_name, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetCutFaceTexture(string in_texture_name) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutFaceTexture_2(cptr, in_texture_name);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Modulated cut-face texture. The colour is copied into this method's parameter before being
  /// passed by ref.
  /// </summary>
  public MaterialMappingKit SetCutFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutFaceModulatedTexture_0(cptr, in_texture_name, ref in_modulating_color, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetCutFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutFaceModulatedTexture_1(cptr, in_texture_name, ref in_modulating_color, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetCutFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutFaceModulatedTexture_2(cptr, in_texture_name, ref in_modulating_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetCutFaceGloss(float in_value) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutFaceGloss(cptr, in_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Cut-face material by kit pointer. The caller still owns in_material after the call.
  /// </summary>
  public MaterialMappingKit SetCutFaceMaterial(MaterialKit in_material) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutFaceMaterial(cptr, Object.getCPtr(in_material, false));
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetCutFaceMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutFaceMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Edges take the same family of setters as faces, each sent to its own SetEdge native entry.
  /// Alpha, colour, textures, gloss and materials can therefore be set in any order.
  /// </summary>
  public MaterialMappingKit SetEdgeAlpha(float in_alpha) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetEdgeAlpha(cptr, in_alpha);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Channel-specific edge colour. The one-argument overload below calls native entry _1 instead.
  /// </summary>
  public MaterialMappingKit SetEdgeColor(RGBAColor in_rgba_color, Material.Color.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetEdgeColor_0(cptr, ref in_rgba_color, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetEdgeColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetEdgeColor_1(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Edge texture with channel and layer. A name with no texture loaded is not checked here; the
  /// string is passed as is.
  /// </summary>
  public MaterialMappingKit SetEdgeTexture(string in_texture_name, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetEdgeTexture_0(cptr, in_texture_name, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetEdgeTexture(string in_texture_name, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetEdgeTexture_1(cptr, in_texture_name, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetEdgeTexture(string in_texture_name) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetEdgeTexture_2(cptr, in_texture_name);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Edge texture tinted by a colour. Like the other ref colour parameters, it passes this method's
  /// own copy.
  /// </summary>
  public MaterialMappingKit SetEdgeModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetEdgeModulatedTexture_0(cptr, in_texture_name, ref in_modulating_color, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetEdgeModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetEdgeModulatedTexture_1(cptr, in_texture_name, ref in_modulating_color, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetEdgeModulatedTexture(string in_texture_name, RGBAColor in_modulating_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetEdgeModulatedTexture_2(cptr, in_texture_name, ref in_modulating_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Edge gloss value, forwarded unchanged to the native side.
  /// </summary>
  public MaterialMappingKit SetEdgeGloss(float in_value) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetEdgeGloss(cptr, in_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Edge material by kit pointer. in_material stays owned by its wrapper.
  /// </summary>
  public MaterialMappingKit SetEdgeMaterial(MaterialKit in_material) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetEdgeMaterial(cptr, Object.getCPtr(in_material, false));
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetEdgeMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetEdgeMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Alpha for faces as a whole, through a native entry separate from the front, back and cut face
  /// alpha setters.
  /// </summary>
  public MaterialMappingKit SetFaceAlpha(float in_alpha) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFaceAlpha(cptr, in_alpha);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// General face colour for one channel. SetFrontFaceColor and SetBackFaceColor are separate calls
  /// with their own entries.
  /// </summary>
  public MaterialMappingKit SetFaceColor(RGBAColor in_rgba_color, Material.Color.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFaceColor_0(cptr, ref in_rgba_color, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetFaceColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFaceColor_1(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Face texture with channel and layer through native entry _0.
  /// </summary>
  public MaterialMappingKit SetFaceTexture(string in_texture_name, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFaceTexture_0(cptr, in_texture_name, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetFaceTexture(string in_texture_name, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFaceTexture_1(cptr, in_texture_name, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetFaceTexture(string in_texture_name) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFaceTexture_2(cptr, in_texture_name);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Face texture with a modulating colour, channel and layer in one native call.
  /// </summary>
  public MaterialMappingKit SetFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFaceModulatedTexture_0(cptr, in_texture_name, ref in_modulating_color, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFaceModulatedTexture_1(cptr, in_texture_name, ref in_modulating_color, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetFaceModulatedTexture(string in_texture_name, RGBAColor in_modulating_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFaceModulatedTexture_2(cptr, in_texture_name, ref in_modulating_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Face gloss, forwarded as given.
  /// </summary>
  public MaterialMappingKit SetFaceGloss(float in_value) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFaceGloss(cptr, in_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Face material by kit pointer, with ownership of in_material left to its caller.
  /// </summary>
  public MaterialMappingKit SetFaceMaterial(MaterialKit in_material) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFaceMaterial(cptr, Object.getCPtr(in_material, false));
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetFaceMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFaceMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// The shader is named by a string and forwarded as is. No lookup or validation of the name
  /// happens on the managed side.
  /// </summary>
  public MaterialMappingKit SetFaceLegacyShader(string in_legacy_shader_name) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetFaceLegacyShader(cptr, in_legacy_shader_name);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Light colour. UnsetLightColor clears it and ShowLightColor reads it back through type, colour
  /// and value outputs.
  /// </summary>
  public MaterialMappingKit SetLightColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetLightColor(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetLightMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetLightMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Lines have alpha, colour and index setters. UnsetLineAlpha and UnsetLineColor clear the first
  /// two separately, and this class has no index-specific unset.
  /// </summary>
  public MaterialMappingKit SetLineAlpha(float in_alpha) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetLineAlpha(cptr, in_alpha);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetLineColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetLineColor(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetLineMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetLineMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Markers offer only a colour setter and an index setter. UnsetMarkerColor is their single clear
  /// call.
  /// </summary>
  public MaterialMappingKit SetMarkerColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetMarkerColor(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetMarkerMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetMarkerMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Text, like markers, takes a colour or an index. UnsetTextColor clears it.
  /// </summary>
  public MaterialMappingKit SetTextColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetTextColor(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetTextMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetTextMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Vertices take the full face family of setters, from alpha through MaterialKit and index, each
  /// with its own SetVertex native entry.
  /// </summary>
  public MaterialMappingKit SetVertexAlpha(float in_alpha) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetVertexAlpha(cptr, in_alpha);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Vertex colour for one channel through native entry _0.
  /// </summary>
  public MaterialMappingKit SetVertexColor(RGBAColor in_rgba_color, Material.Color.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetVertexColor_0(cptr, ref in_rgba_color, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetVertexColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetVertexColor_1(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Vertex texture with channel and layer through native entry _0.
  /// </summary>
  public MaterialMappingKit SetVertexTexture(string in_texture_name, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetVertexTexture_0(cptr, in_texture_name, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetVertexTexture(string in_texture_name, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetVertexTexture_1(cptr, in_texture_name, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetVertexTexture(string in_texture_name) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetVertexTexture_2(cptr, in_texture_name);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Vertex texture modulated by a colour copy, with channel and layer.
  /// </summary>
  public MaterialMappingKit SetVertexModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetVertexModulatedTexture_0(cptr, in_texture_name, ref in_modulating_color, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetVertexModulatedTexture(string in_texture_name, RGBAColor in_modulating_color, Material.Texture.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetVertexModulatedTexture_1(cptr, in_texture_name, ref in_modulating_color, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetVertexModulatedTexture(string in_texture_name, RGBAColor in_modulating_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetVertexModulatedTexture_2(cptr, in_texture_name, ref in_modulating_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Vertex gloss, forwarded unchanged.
  /// </summary>
  public MaterialMappingKit SetVertexGloss(float in_value) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetVertexGloss(cptr, in_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Vertex material by kit pointer, with the caller keeping ownership of in_material.
  /// </summary>
  public MaterialMappingKit SetVertexMaterial(MaterialKit in_material) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetVertexMaterial(cptr, Object.getCPtr(in_material, false));
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetVertexMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetVertexMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Window colour is stored apart from the window contrast colour below, and each has its own
  /// Unset and Show call.
  /// </summary>
  public MaterialMappingKit SetWindowColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetWindowColor(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetWindowMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetWindowMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Contrast colour for windows, set through its own native entry.
  /// </summary>
  public MaterialMappingKit SetWindowContrastColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetWindowContrastColor(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetWindowContrastMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetWindowContrastMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Colour for cut geometry as a whole, separate from the cut-edge and cut-face setters above.
  /// UnsetCutGeometryColor clears it.
  /// </summary>
  public MaterialMappingKit SetCutGeometryColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutGeometryColor(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Index form for cut geometry. The float is forwarded unchanged.
  /// </summary>
  public MaterialMappingKit SetCutGeometryMaterialByIndex(float in_color_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetCutGeometryMaterialByIndex(cptr, in_color_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Single ambient light colour, distinct from the up and down ambient colours at the start of the
  /// class. UnsetAmbientLightColor clears it.
  /// </summary>
  public MaterialMappingKit SetAmbientLightColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetAmbientLightColor(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit SetAmbientLightMaterialByIndex(float in_material_index) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetAmbientLightMaterialByIndex(cptr, in_material_index);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// One setter for geometry as a whole. This class has no UnsetGeometryColor or ShowGeometryColor
  /// to pair with it.
  /// </summary>
  public MaterialMappingKit SetGeometryColor(RGBAColor in_rgba_color) {
    HPS_pinvoke.HPS_MaterialMappingKit_SetGeometryColor(cptr, ref in_rgba_color);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Unset calls take no value and return this, so they chain with setters, for example
  /// kit.UnsetAmbientLightUpColor().SetAmbientLightUpColor(c).
  /// </summary>
  public MaterialMappingKit UnsetAmbientLightUpColor() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetAmbientLightUpColor(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetAmbientLightDownColor() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetAmbientLightDownColor(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Clears the back-face material as a whole. UnsetBackFaceChannel below narrows the removal to
  /// one channel, or to one channel and layer.
  /// </summary>
  public MaterialMappingKit UnsetBackFaceMaterial() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetBackFaceMaterial(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Channel-only removal through native entry _0, which decides which layers of that channel are
  /// affected.
  /// </summary>
  public MaterialMappingKit UnsetBackFaceChannel(Material.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetBackFaceChannel_0(cptr, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Channel-and-layer removal through native entry _1, for clearing one texture layer rather than
  /// the whole channel.
  /// </summary>
  public MaterialMappingKit UnsetBackFaceChannel(Material.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetBackFaceChannel_1(cptr, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Whole front-face material clear. The channel overloads below remove a single channel or layer.
  /// </summary>
  public MaterialMappingKit UnsetFrontFaceMaterial() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetFrontFaceMaterial(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetFrontFaceChannel(Material.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetFrontFaceChannel_0(cptr, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Removes one front-face channel at one layer.
  /// </summary>
  public MaterialMappingKit UnsetFrontFaceChannel(Material.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetFrontFaceChannel_1(cptr, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// The only clear call for cut edges in this class.
  /// </summary>
  public MaterialMappingKit UnsetCutEdgeColor() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetCutEdgeColor(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Whole cut-face material clear, paired with the channel and layer overloads that follow.
  /// </summary>
  public MaterialMappingKit UnsetCutFaceMaterial() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetCutFaceMaterial(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetCutFaceChannel(Material.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetCutFaceChannel_0(cptr, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetCutFaceChannel(Material.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetCutFaceChannel_1(cptr, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Whole edge material clear. UnsetEdgeChannel narrows it to one channel or layer.
  /// </summary>
  public MaterialMappingKit UnsetEdgeMaterial() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetEdgeMaterial(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetEdgeChannel(Material.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetEdgeChannel_0(cptr, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetEdgeChannel(Material.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetEdgeChannel_1(cptr, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Whole face material clear, separate from UnsetFrontFaceMaterial and UnsetBackFaceMaterial.
  /// </summary>
  public MaterialMappingKit UnsetFaceMaterial() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetFaceMaterial(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetFaceChannel(Material.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetFaceChannel_0(cptr, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetFaceChannel(Material.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetFaceChannel_1(cptr, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetLightColor() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetLightColor(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Clears line alpha only. UnsetLineColor is a separate call.
  /// </summary>
  public MaterialMappingKit UnsetLineAlpha() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetLineAlpha(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetLineColor() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetLineColor(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetMarkerColor() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetMarkerColor(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetTextColor() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetTextColor(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Whole vertex material clear. The channel overloads below remove a single channel or layer.
  /// </summary>
  public MaterialMappingKit UnsetVertexMaterial() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetVertexMaterial(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetVertexChannel(Material.Channel in_channel) {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetVertexChannel_0(cptr, in_channel);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetVertexChannel(Material.Channel in_channel, ulong in_layer) {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetVertexChannel_1(cptr, in_channel, in_layer);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Clears window colour only. UnsetWindowContrastColor handles the contrast colour.
  /// </summary>
  public MaterialMappingKit UnsetWindowColor() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetWindowColor(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetWindowContrastColor() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetWindowContrastColor(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetCutGeometryColor() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetCutGeometryColor(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public MaterialMappingKit UnsetAmbientLightColor() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetAmbientLightColor(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// A single native call that clears the kit regardless of how many settings are present. It
  /// returns this like the other Unset calls.
  /// </summary>
  public MaterialMappingKit UnsetEverything() {
    HPS_pinvoke.HPS_MaterialMappingKit_UnsetEverything(cptr);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Returns the native bool. The three outs are written by the native call through out
  /// marshalling, and if the pending-exception check throws, the caller never receives them.
  /// </summary>
  public bool ShowAmbientLightUpColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowAmbientLightUpColor(cptr, out out_type, out out_rgba_color, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }

  /// <summary>
  /// Same shape as ShowAmbientLightUpColor, through the down-colour native entry.
  /// </summary>
  public bool ShowAmbientLightDownColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowAmbientLightDownColor(cptr, out out_type, out out_rgba_color, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }

  /// <summary>
  /// Reads one back-face channel. Beside type, colour and value, it also returns a texture name,
  /// which needs the string conversion below.
  /// </summary>
  public bool ShowBackFaceChannel(Material.Channel in_channel, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    // The texture name arrives as a raw IntPtr and is turned into a managed string only after the
    // error check passes.
    var __ret = HPS_pinvoke.HPS_MaterialMappingKit_ShowBackFaceChannel_0(cptr, in_channel, out out_type, out out_rgba_color, out IntPtr out_texture_name_ptr, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    // InternalString receives the pointer with true as its second argument. ToString copies the
    // text into an immutable managed string, and Dispose then runs at once, so out_texture_name
    // does not depend on the wrapper afterwards.
    var __ret_out_texture_name = new InternalString(out_texture_name_ptr, true);
    out_texture_name = __ret_out_texture_name.ToString();
    __ret_out_texture_name.Dispose();
    return __ret;
  }

  /// <summary>
  /// Layer overload of the back-face channel read, using native entry _1 and the same string
  /// conversion.
  /// </summary>
  public bool ShowBackFaceChannel(Material.Channel in_channel, ulong in_layer, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    var __ret = HPS_pinvoke.HPS_MaterialMappingKit_ShowBackFaceChannel_1(cptr, in_channel, in_layer, out out_type, out out_rgba_color, out IntPtr out_texture_name_ptr, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    var __ret_out_texture_name = new InternalString(out_texture_name_ptr, true);
    out_texture_name = __ret_out_texture_name.ToString();
    __ret_out_texture_name.Dispose();
    return __ret;
  }

  /// <summary>
  /// Allocates a new MaterialKit before the call, so the native side has an object to fill through
  /// its pointer. The caller receives that new kit through out_kit.
  /// </summary>
  public bool ShowBackFaceMaterial(out Material.Type out_type, out MaterialKit out_kit, out float out_value) {
    out_kit = new MaterialKit();
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowBackFaceMaterial(cptr, out out_type, Object.getCPtr(out_kit, false), out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    // Same recast rule as Show: a mismatch between Type() and ObjectType() swaps in the castObject
    // result, cast to MaterialKit, which throws InvalidCastException if it is not one.
    if ( out_kit.Type() != out_kit.ObjectType() )
      out_kit = (MaterialKit)hps.HPSInternalTypeCast.castObject(out_kit);
    return rv;
  }

  /// <summary>
  /// Front-face channel read. The texture name is copied to a managed string only after the error
  /// check.
  /// </summary>
  public bool ShowFrontFaceChannel(Material.Channel in_channel, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    var __ret = HPS_pinvoke.HPS_MaterialMappingKit_ShowFrontFaceChannel_0(cptr, in_channel, out out_type, out out_rgba_color, out IntPtr out_texture_name_ptr, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    var __ret_out_texture_name = new InternalString(out_texture_name_ptr, true);
    out_texture_name = __ret_out_texture_name.ToString();
    __ret_out_texture_name.Dispose();
    return __ret;
  }

  /// <summary>
  /// Front-face channel read for one layer, through native entry _1.
  /// </summary>
  public bool ShowFrontFaceChannel(Material.Channel in_channel, ulong in_layer, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    var __ret = HPS_pinvoke.HPS_MaterialMappingKit_ShowFrontFaceChannel_1(cptr, in_channel, in_layer, out out_type, out out_rgba_color, out IntPtr out_texture_name_ptr, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    var __ret_out_texture_name = new InternalString(out_texture_name_ptr, true);
    out_texture_name = __ret_out_texture_name.ToString();
    __ret_out_texture_name.Dispose();
    return __ret;
  }

  /// <summary>
  /// Fills a freshly allocated MaterialKit with the front-face material and recasts it when its
  /// reported types differ.
  /// </summary>
  public bool ShowFrontFaceMaterial(out Material.Type out_type, out MaterialKit out_kit, out float out_value) {
    out_kit = new MaterialKit();
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowFrontFaceMaterial(cptr, out out_type, Object.getCPtr(out_kit, false), out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    if ( out_kit.Type() != out_kit.ObjectType() )
      out_kit = (MaterialKit)hps.HPSInternalTypeCast.castObject(out_kit);
    return rv;
  }

  /// <summary>
  /// Cut-edge read with type, colour and value only. No texture name comes back, matching the
  /// colour and index setters for cut edges.
  /// </summary>
  public bool ShowCutEdgeColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowCutEdgeColor(cptr, out out_type, out out_rgba_color, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }

  /// <summary>
  /// Cut-face channel read, with the same pointer-to-string conversion as the other channel reads.
  /// </summary>
  public bool ShowCutFaceChannel(Material.Channel in_channel, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    var __ret = HPS_pinvoke.HPS_MaterialMappingKit_ShowCutFaceChannel_0(cptr, in_channel, out out_type, out out_rgba_color, out IntPtr out_texture_name_ptr, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    var __ret_out_texture_name = new InternalString(out_texture_name_ptr, true);
    out_texture_name = __ret_out_texture_name.ToString();
    __ret_out_texture_name.Dispose();
    return __ret;
  }

  /// <summary>
  /// Cut-face channel read for one layer.
  /// </summary>
  public bool ShowCutFaceChannel(Material.Channel in_channel, ulong in_layer, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    var __ret = HPS_pinvoke.HPS_MaterialMappingKit_ShowCutFaceChannel_1(cptr, in_channel, in_layer, out out_type, out out_rgba_color, out IntPtr out_texture_name_ptr, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    var __ret_out_texture_name = new InternalString(out_texture_name_ptr, true);
    out_texture_name = __ret_out_texture_name.ToString();
    __ret_out_texture_name.Dispose();
    return __ret;
  }

  /// <summary>
  /// Cut-face material read into a new MaterialKit, recast on a type mismatch.
  /// </summary>
  public bool ShowCutFaceMaterial(out Material.Type out_type, out MaterialKit out_kit, out float out_value) {
    out_kit = new MaterialKit();
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowCutFaceMaterial(cptr, out out_type, Object.getCPtr(out_kit, false), out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    if ( out_kit.Type() != out_kit.ObjectType() )
      out_kit = (MaterialKit)hps.HPSInternalTypeCast.castObject(out_kit);
    return rv;
  }

  /// <summary>
  /// Edge channel read. The texture name pointer is wrapped, copied and released before returning.
  /// </summary>
  public bool ShowEdgeChannel(Material.Channel in_channel, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    var __ret = HPS_pinvoke.HPS_MaterialMappingKit_ShowEdgeChannel_0(cptr, in_channel, out out_type, out out_rgba_color, out IntPtr out_texture_name_ptr, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    var __ret_out_texture_name = new InternalString(out_texture_name_ptr, true);
    out_texture_name = __ret_out_texture_name.ToString();
    __ret_out_texture_name.Dispose();
    return __ret;
  }

  /// <summary>
  /// Edge channel read for one layer, through native entry _1.
  /// </summary>
  public bool ShowEdgeChannel(Material.Channel in_channel, ulong in_layer, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    var __ret = HPS_pinvoke.HPS_MaterialMappingKit_ShowEdgeChannel_1(cptr, in_channel, in_layer, out out_type, out out_rgba_color, out IntPtr out_texture_name_ptr, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    var __ret_out_texture_name = new InternalString(out_texture_name_ptr, true);
    out_texture_name = __ret_out_texture_name.ToString();
    __ret_out_texture_name.Dispose();
    return __ret;
  }

  /// <summary>
  /// Edge material read into a new MaterialKit, recast on a type mismatch.
  /// </summary>
  public bool ShowEdgeMaterial(out Material.Type out_type, out MaterialKit out_kit, out float out_value) {
    out_kit = new MaterialKit();
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowEdgeMaterial(cptr, out out_type, Object.getCPtr(out_kit, false), out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    if ( out_kit.Type() != out_kit.ObjectType() )
      out_kit = (MaterialKit)hps.HPSInternalTypeCast.castObject(out_kit);
    return rv;
  }

  /// <summary>
  /// Face channel read through native entry _0, with the texture name converted after the error
  /// check.
  /// </summary>
  public bool ShowFaceChannel(Material.Channel in_channel, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    var __ret = HPS_pinvoke.HPS_MaterialMappingKit_ShowFaceChannel_0(cptr, in_channel, out out_type, out out_rgba_color, out IntPtr out_texture_name_ptr, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    var __ret_out_texture_name = new InternalString(out_texture_name_ptr, true);
    out_texture_name = __ret_out_texture_name.ToString();
    __ret_out_texture_name.Dispose();
    return __ret;
  }

  /// <summary>
  /// Face channel read for one layer.
  /// </summary>
  public bool ShowFaceChannel(Material.Channel in_channel, ulong in_layer, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    var __ret = HPS_pinvoke.HPS_MaterialMappingKit_ShowFaceChannel_1(cptr, in_channel, in_layer, out out_type, out out_rgba_color, out IntPtr out_texture_name_ptr, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    var __ret_out_texture_name = new InternalString(out_texture_name_ptr, true);
    out_texture_name = __ret_out_texture_name.ToString();
    __ret_out_texture_name.Dispose();
    return __ret;
  }

  /// <summary>
  /// Face material read into a new MaterialKit, recast on a type mismatch.
  /// </summary>
  public bool ShowFaceMaterial(out Material.Type out_type, out MaterialKit out_kit, out float out_value) {
    out_kit = new MaterialKit();
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowFaceMaterial(cptr, out out_type, Object.getCPtr(out_kit, false), out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    if ( out_kit.Type() != out_kit.ObjectType() )
      out_kit = (MaterialKit)hps.HPSInternalTypeCast.castObject(out_kit);
    return rv;
  }

  /// <summary>
  /// Light colour read with type, colour and value outputs and no texture name.
  /// </summary>
  public bool ShowLightColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowLightColor(cptr, out out_type, out out_rgba_color, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }

  /// <summary>
  /// Only an alpha comes back for lines, matching SetLineAlpha. No type or colour output is
  /// involved.
  /// </summary>
  public bool ShowLineAlpha(out float out_alpha) {
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowLineAlpha(cptr, out out_alpha);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }

  /// <summary>
  /// Line colour read, separate from ShowLineAlpha.
  /// </summary>
  public bool ShowLineColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowLineColor(cptr, out out_type, out out_rgba_color, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }

  /// <summary>
  /// Marker colour read with type, colour and value outputs.
  /// </summary>
  public bool ShowMarkerColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowMarkerColor(cptr, out out_type, out out_rgba_color, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }

  /// <summary>
  /// Text colour read with type, colour and value outputs.
  /// </summary>
  public bool ShowTextColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowTextColor(cptr, out out_type, out out_rgba_color, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }

  /// <summary>
  /// Vertex channel read, with the texture name copied to a managed string after the error check.
  /// </summary>
  public bool ShowVertexChannel(Material.Channel in_channel, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    var __ret = HPS_pinvoke.HPS_MaterialMappingKit_ShowVertexChannel_0(cptr, in_channel, out out_type, out out_rgba_color, out IntPtr out_texture_name_ptr, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    var __ret_out_texture_name = new InternalString(out_texture_name_ptr, true);
    out_texture_name = __ret_out_texture_name.ToString();
    __ret_out_texture_name.Dispose();
    return __ret;
  }

  /// <summary>
  /// Vertex channel read for one layer, through native entry _1.
  /// </summary>
  public bool ShowVertexChannel(Material.Channel in_channel, ulong in_layer, out Material.Type out_type, out RGBAColor out_rgba_color, out string out_texture_name, out float out_value) {
    var __ret = HPS_pinvoke.HPS_MaterialMappingKit_ShowVertexChannel_1(cptr, in_channel, in_layer, out out_type, out out_rgba_color, out IntPtr out_texture_name_ptr, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    var __ret_out_texture_name = new InternalString(out_texture_name_ptr, true);
    out_texture_name = __ret_out_texture_name.ToString();
    __ret_out_texture_name.Dispose();
    return __ret;
  }

  /// <summary>
  /// Vertex material read into a new MaterialKit, recast on a type mismatch.
  /// </summary>
  public bool ShowVertexMaterial(out Material.Type out_type, out MaterialKit out_kit, out float out_value) {
    out_kit = new MaterialKit();
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowVertexMaterial(cptr, out out_type, Object.getCPtr(out_kit, false), out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    if ( out_kit.Type() != out_kit.ObjectType() )
      out_kit = (MaterialKit)hps.HPSInternalTypeCast.castObject(out_kit);
    return rv;
  }

  /// <summary>
  /// Window colour read. The contrast colour has its own Show call below.
  /// </summary>
  public bool ShowWindowColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowWindowColor(cptr, out out_type, out out_rgba_color, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }

  /// <summary>
  /// Window contrast colour read with type, colour and value outputs, and no texture name.
  /// </summary>
  public bool ShowWindowContrastColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_value) {
    var rv = HPS_pinvoke.HPS_MaterialMappingKit_ShowWindowContrastColor(cptr, out out_type, out out_rgba_color, out out_value);
    if ( HPS_pinvoke.HPSPendingException.Pending )
      throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }
} // class MaterialMappingKit
} // namespace HPS
