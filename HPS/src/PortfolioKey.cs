/*
 * Wraps a native resource container so managed code can create named definitions of textures, cube
 * maps, images, styles, material palettes, glyphs, line patterns, legacy shaders and shapes,
 * remove them by name, pull them in from another container, count them and look them up. Every
 * public member forwards to one HPS_pinvoke entry point with the native handle held in cptr, then
 * checks HPSPendingException.Pending and throws the pending exception before any result reaches
 * the caller. Define and single Import calls return new wrappers built with an ownership flag of
 * true, while Undefine and bulk Import calls return this so calls can be chained. Lookups that
 * produce wrappers pass them through HPSInternalTypeCast.castObject so callers receive the type
 * the native side reports. The handle in cptr is used until Dispose, which deletes it once when
 * owned.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {

/// <summary>
/// Keeps its native handle in the inherited cptr and its ownership flag in cMemOwn. Every method
/// below passes cptr to the native side, so after Dispose has reset it they pass a zero handle.
/// </summary>
public class PortfolioKey : Key {
  /// <summary>
  /// Internal entry for callers that already hold a native pointer; cMemoryOwn decides whether
  /// Dispose will later call deleteCptr on it. The public constructors chain here with IntPtr.Zero
  /// and false, so the object starts empty and non-owning until rebind installs a real handle.
  /// </summary>
  internal PortfolioKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes the native key through its own entry point. Dispose calls it only while cMemOwn is set
  /// and clears the flag first, so it runs at most once per owned handle.
  /// </summary>
  protected override internal void deleteCptr() {
    HPS_pinvoke.HPS_PortfolioKey_delete(cptr);
  }

  /// <summary>
  /// The finalizer takes the same Dispose path, so an owning wrapper that was never disposed still
  /// deletes its native key when it is collected.
  /// </summary>
  ~PortfolioKey() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native key at most once. cMemOwn is cleared before deleteCptr and cptr is reset
  /// afterwards, so a second call, from user code or the finalizer, finds a zero handle and skips
  /// the native delete. Example: calling Dispose twice deletes once; the second call only repeats
  /// SuppressFinalize and base.Dispose.
  /// </summary>
  public override void Dispose() {
    // Locking the instance stops two threads from both passing the handle and ownership checks and
    // deleting the same native key twice.
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false only drops its handle here; the native object is
        // never deleted through it.
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        // A zero handle marks the wrapper as released, and that is exactly what the outer check
        // tests on any later call.
        cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a disposed wrapper is always taken off
      // finalization.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Starts empty through the internal constructor, asks the native side for a new key, and rebinds
  /// to it with ownership, so Dispose will later delete it.
  /// </summary>
  public PortfolioKey() : this(IntPtr.Zero, false) {
    IntPtr p = HPS_pinvoke.HPS_PortfolioKey_PortfolioKey_0();
    this.rebind(p, true);
    // The check runs after rebind, so when the native side reports a failure the wrapper already
    // holds whatever pointer came back before the exception propagates.
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Builds a portfolio key from a general Key by handing that key's native handle to the native
  /// constructor and owning the pointer it returns.
  /// </summary>
  public PortfolioKey(Key in_that) : this(IntPtr.Zero, false) {
    // A null argument skips the native call and leaves the empty, non-owning state from the
    // chained constructor: the handle stays zero and Dispose has nothing to delete.
    if (in_that == null)
        return ;
    IntPtr p = HPS_pinvoke.HPS_PortfolioKey_PortfolioKey_1(Key.getCPtr(in_that));
    this.rebind(p, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Builds a new wrapper from another portfolio key: the native side receives the source's handle
  /// and returns a separate pointer that this wrapper owns.
  /// </summary>
  public PortfolioKey(PortfolioKey in_that) : this(IntPtr.Zero, false) {
    // The cast makes the null test resolve with the static type Key, so whatever equality Key
    // defines decides the result. A null source again yields an empty, non-owning wrapper.
    if ((Key) in_that == null)
        return ;
    IntPtr p = HPS_pinvoke.HPS_PortfolioKey_PortfolioKey_2(PortfolioKey.getCPtr(in_that));
    this.rebind(p, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Returns the native type tag for this key. The lookups below call ObjectType() on the
  /// definitions they find and compare it with Type() to decide whether to recast.
  /// </summary>
  public override Type ObjectType() {
    Type ret = HPS_pinvoke.HPS_PortfolioKey_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Registers in_source under in_name and wraps the returned handle with ownership true, the same
  /// flag that in this class makes Dispose delete the native object.
  /// </summary>
  public TextureDefinition DefineTexture(string in_name, ImageDefinition in_source) {
    TextureDefinition ret = new TextureDefinition(HPS_pinvoke.HPS_PortfolioKey_DefineTexture_0(cptr, in_name, ImageDefinition.getCPtr(in_source)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Same as the two-argument form, with the texture options handle passed as the last argument.
  /// Each wrapper argument is reduced to its handle with getCPtr before the call.
  /// </summary>
  public TextureDefinition DefineTexture(string in_name, ImageDefinition in_source, TextureOptionsKit in_options) {
    TextureDefinition ret = new TextureDefinition(HPS_pinvoke.HPS_PortfolioKey_DefineTexture_1(cptr, in_name, ImageDefinition.getCPtr(in_source), TextureOptionsKit.getCPtr(in_options)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The six faces reach the native call in exactly the parameter order: negative z, positive z,
  /// negative x, positive x, negative y, positive y. All six share one type, so reordering either
  /// list compiles and silently swaps faces.
  /// </summary>
  public CubeMapDefinition DefineCubeMap(string in_name, ImageDefinition in_negative_z, ImageDefinition in_positive_z, ImageDefinition in_negative_x, ImageDefinition in_positive_x, ImageDefinition in_negative_y, ImageDefinition in_positive_y) {
    CubeMapDefinition ret = new CubeMapDefinition(HPS_pinvoke.HPS_PortfolioKey_DefineCubeMap_0(cptr, in_name, ImageDefinition.getCPtr(in_negative_z), ImageDefinition.getCPtr(in_positive_z), ImageDefinition.getCPtr(in_negative_x), ImageDefinition.getCPtr(in_positive_x), ImageDefinition.getCPtr(in_negative_y), ImageDefinition.getCPtr(in_positive_y)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Uses the same face order as the six-image form and appends the options handle after the last
  /// face.
  /// </summary>
  public CubeMapDefinition DefineCubeMap(string in_name, ImageDefinition in_negative_z, ImageDefinition in_positive_z, ImageDefinition in_negative_x, ImageDefinition in_positive_x, ImageDefinition in_negative_y, ImageDefinition in_positive_y, TextureOptionsKit in_options) {
    CubeMapDefinition ret = new CubeMapDefinition(HPS_pinvoke.HPS_PortfolioKey_DefineCubeMap_1(cptr, in_name, ImageDefinition.getCPtr(in_negative_z), ImageDefinition.getCPtr(in_positive_z), ImageDefinition.getCPtr(in_negative_x), ImageDefinition.getCPtr(in_positive_x), ImageDefinition.getCPtr(in_negative_y), ImageDefinition.getCPtr(in_positive_y), TextureOptionsKit.getCPtr(in_options)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Turns an image kit into a named image definition. The result has the type that DefineTexture
  /// takes as its source and DefineCubeMap takes for each face.
  /// </summary>
  public ImageDefinition DefineImage(string in_name, ImageKit in_source) {
    ImageDefinition ret = new ImageDefinition(HPS_pinvoke.HPS_PortfolioKey_DefineImage(cptr, in_name, ImageKit.getCPtr(in_source)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Takes the style from an existing segment, passed as its native handle, and wraps the returned
  /// definition handle with ownership.
  /// </summary>
  public NamedStyleDefinition DefineNamedStyle(string in_name, SegmentKey in_style_source) {
    NamedStyleDefinition ret = new NamedStyleDefinition(HPS_pinvoke.HPS_PortfolioKey_DefineNamedStyle(cptr, in_name, SegmentKey.getCPtr(in_style_source)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Converts the managed kits into an array of native pointers first and passes in_source.Length
  /// as the count, so the pointer array and the count describe the same list. Example: three kits
  /// give three pointers and a count of 3.
  /// </summary>
  public MaterialPaletteDefinition DefineMaterialPalette(string in_name, MaterialKit[] in_source) {    IntPtr[] __array_pointers_in_source;
    // ToCptrArray fills the out array, and the native call below reads it, so this step must come
    // first.
    MaterialKitArray.ToCptrArray(in_source, out __array_pointers_in_source);
MaterialPaletteDefinition ret = new MaterialPaletteDefinition(HPS_pinvoke.HPS_PortfolioKey_DefineMaterialPalette(cptr, in_name, __array_pointers_in_source, in_source.Length), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Glyph kit in, owning GlyphDefinition out, with the exception check between the native call and
  /// the return.
  /// </summary>
  public GlyphDefinition DefineGlyph(string in_name, GlyphKit in_source) {
    GlyphDefinition ret = new GlyphDefinition(HPS_pinvoke.HPS_PortfolioKey_DefineGlyph(cptr, in_name, GlyphKit.getCPtr(in_source)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Line pattern kit in, owning LinePatternDefinition out; the name is passed as a managed string
  /// and marshalled by the call.
  /// </summary>
  public LinePatternDefinition DefineLinePattern(string in_name, LinePatternKit in_source) {
    LinePatternDefinition ret = new LinePatternDefinition(HPS_pinvoke.HPS_PortfolioKey_DefineLinePattern(cptr, in_name, LinePatternKit.getCPtr(in_source)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Legacy shader kit in, owning LegacyShaderDefinition out, built on the same call, wrap, check
  /// and return sequence.
  /// </summary>
  public LegacyShaderDefinition DefineLegacyShader(string in_name, LegacyShaderKit in_source) {
    LegacyShaderDefinition ret = new LegacyShaderDefinition(HPS_pinvoke.HPS_PortfolioKey_DefineLegacyShader(cptr, in_name, LegacyShaderKit.getCPtr(in_source)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Shape kit in, owning ShapeDefinition out; this is the last of the Define family, and all of
  /// them share this sequence.
  /// </summary>
  public ShapeDefinition DefineShape(string in_name, ShapeKit in_source) {
    ShapeDefinition ret = new ShapeDefinition(HPS_pinvoke.HPS_PortfolioKey_DefineShape(cptr, in_name, ShapeKit.getCPtr(in_source)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Removes the named texture and returns this so removals can be chained, for example
  /// UndefineTexture("a").UndefineGlyph("b"). A pending native error throws at the failing step,
  /// and the later calls in the chain never run.
  /// </summary>
  public PortfolioKey UndefineTexture(string in_name) {
    HPS_pinvoke.HPS_PortfolioKey_UndefineTexture(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Same chaining and error rule as UndefineTexture, applied to cube maps.
  /// </summary>
  public PortfolioKey UndefineCubeMap(string in_name) {
    HPS_pinvoke.HPS_PortfolioKey_UndefineCubeMap(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Same contract for images. Removing an image does not change wrappers already returned by
  /// DefineImage, since nothing here touches them.
  /// </summary>
  public PortfolioKey UndefineImage(string in_name) {
    HPS_pinvoke.HPS_PortfolioKey_UndefineImage(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Removes a named style by name; returns this for chaining.
  /// </summary>
  public PortfolioKey UndefineNamedStyle(string in_name) {
    HPS_pinvoke.HPS_PortfolioKey_UndefineNamedStyle(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Removes a material palette by name; returns this for chaining.
  /// </summary>
  public PortfolioKey UndefineMaterialPalette(string in_name) {
    HPS_pinvoke.HPS_PortfolioKey_UndefineMaterialPalette(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Removes a glyph by name; returns this for chaining.
  /// </summary>
  public PortfolioKey UndefineGlyph(string in_name) {
    HPS_pinvoke.HPS_PortfolioKey_UndefineGlyph(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Removes a line pattern by name; returns this for chaining.
  /// </summary>
  public PortfolioKey UndefineLinePattern(string in_name) {
    HPS_pinvoke.HPS_PortfolioKey_UndefineLinePattern(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Removes a legacy shader by name; returns this for chaining.
  /// </summary>
  public PortfolioKey UndefineLegacyShader(string in_name) {
    HPS_pinvoke.HPS_PortfolioKey_UndefineLegacyShader(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Removes a shape by name; the last Undefine method, with the same chaining and exception rules
  /// as the rest.
  /// </summary>
  public PortfolioKey UndefineShape(string in_name) {
    HPS_pinvoke.HPS_PortfolioKey_UndefineShape(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Imports from in_portfolio into this key, passing in_replace_existing unchanged to the native
  /// call, and returns this so imports can be chained.
  /// </summary>
  public PortfolioKey ImportPortfolio(PortfolioKey in_portfolio, bool in_replace_existing) {
    HPS_pinvoke.HPS_PortfolioKey_ImportPortfolio_0(cptr, PortfolioKey.getCPtr(in_portfolio), in_replace_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// The one-argument form calls a separate native overload that takes no replacement flag, so it
  /// does not share a default with the two-argument form.
  /// </summary>
  public PortfolioKey ImportPortfolio(PortfolioKey in_portfolio) {
    HPS_pinvoke.HPS_PortfolioKey_ImportPortfolio_1(cptr, PortfolioKey.getCPtr(in_portfolio));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Import limited to one category: only the texture entry point is called, with the same optional
  /// replacement flag as ImportPortfolio.
  /// </summary>
  public PortfolioKey ImportAllTextures(PortfolioKey in_portfolio, bool in_replace_existing) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllTextures_0(cptr, PortfolioKey.getCPtr(in_portfolio), in_replace_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Flagless texture import; it calls its own native overload, like the flagless ImportPortfolio.
  /// </summary>
  public PortfolioKey ImportAllTextures(PortfolioKey in_portfolio) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllTextures_1(cptr, PortfolioKey.getCPtr(in_portfolio));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Cube map import with an explicit replacement flag; returns this.
  /// </summary>
  public PortfolioKey ImportAllCubeMaps(PortfolioKey in_portfolio, bool in_replace_existing) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllCubeMaps_0(cptr, PortfolioKey.getCPtr(in_portfolio), in_replace_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Flagless cube map import through the second native overload.
  /// </summary>
  public PortfolioKey ImportAllCubeMaps(PortfolioKey in_portfolio) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllCubeMaps_1(cptr, PortfolioKey.getCPtr(in_portfolio));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Image import with an explicit replacement flag; returns this.
  /// </summary>
  public PortfolioKey ImportAllImages(PortfolioKey in_portfolio, bool in_replace_existing) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllImages_0(cptr, PortfolioKey.getCPtr(in_portfolio), in_replace_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Flagless image import.
  /// </summary>
  public PortfolioKey ImportAllImages(PortfolioKey in_portfolio) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllImages_1(cptr, PortfolioKey.getCPtr(in_portfolio));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Named style import with an explicit replacement flag.
  /// </summary>
  public PortfolioKey ImportAllNamedStyles(PortfolioKey in_portfolio, bool in_replace_existing) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllNamedStyles_0(cptr, PortfolioKey.getCPtr(in_portfolio), in_replace_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Flagless named style import.
  /// </summary>
  public PortfolioKey ImportAllNamedStyles(PortfolioKey in_portfolio) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllNamedStyles_1(cptr, PortfolioKey.getCPtr(in_portfolio));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Material palette import with an explicit replacement flag.
  /// </summary>
  public PortfolioKey ImportAllMaterialPalettes(PortfolioKey in_portfolio, bool in_replace_existing) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllMaterialPalettes_0(cptr, PortfolioKey.getCPtr(in_portfolio), in_replace_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Flagless material palette import.
  /// </summary>
  public PortfolioKey ImportAllMaterialPalettes(PortfolioKey in_portfolio) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllMaterialPalettes_1(cptr, PortfolioKey.getCPtr(in_portfolio));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Glyph import with an explicit replacement flag.
  /// </summary>
  public PortfolioKey ImportAllGlyphs(PortfolioKey in_portfolio, bool in_replace_existing) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllGlyphs_0(cptr, PortfolioKey.getCPtr(in_portfolio), in_replace_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Flagless glyph import.
  /// </summary>
  public PortfolioKey ImportAllGlyphs(PortfolioKey in_portfolio) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllGlyphs_1(cptr, PortfolioKey.getCPtr(in_portfolio));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Line pattern import with an explicit replacement flag.
  /// </summary>
  public PortfolioKey ImportAllLinePatterns(PortfolioKey in_portfolio, bool in_replace_existing) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllLinePatterns_0(cptr, PortfolioKey.getCPtr(in_portfolio), in_replace_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Flagless line pattern import.
  /// </summary>
  public PortfolioKey ImportAllLinePatterns(PortfolioKey in_portfolio) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllLinePatterns_1(cptr, PortfolioKey.getCPtr(in_portfolio));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Legacy shader import with an explicit replacement flag.
  /// </summary>
  public PortfolioKey ImportAllLegacyShaders(PortfolioKey in_portfolio, bool in_replace_existing) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllLegacyShaders_0(cptr, PortfolioKey.getCPtr(in_portfolio), in_replace_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Flagless legacy shader import.
  /// </summary>
  public PortfolioKey ImportAllLegacyShaders(PortfolioKey in_portfolio) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllLegacyShaders_1(cptr, PortfolioKey.getCPtr(in_portfolio));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Shape import with an explicit replacement flag; the final bulk import, with the same chaining
  /// contract.
  /// </summary>
  public PortfolioKey ImportAllShapes(PortfolioKey in_portfolio, bool in_replace_existing) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllShapes_0(cptr, PortfolioKey.getCPtr(in_portfolio), in_replace_existing);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Flagless shape import.
  /// </summary>
  public PortfolioKey ImportAllShapes(PortfolioKey in_portfolio) {
    HPS_pinvoke.HPS_PortfolioKey_ImportAllShapes_1(cptr, PortfolioKey.getCPtr(in_portfolio));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Brings one existing definition into this portfolio and wraps the handle the native import
  /// returns in a new owning TextureDefinition, separate from the in_definition wrapper.
  /// </summary>
  public TextureDefinition ImportTexture(TextureDefinition in_definition) {
    TextureDefinition ret = new TextureDefinition(HPS_pinvoke.HPS_PortfolioKey_ImportTexture(cptr, TextureDefinition.getCPtr(in_definition)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Single cube map import; returns a new owning wrapper instead of this, so it cannot be chained
  /// like the bulk imports.
  /// </summary>
  public CubeMapDefinition ImportCubeMap(CubeMapDefinition in_definition) {
    CubeMapDefinition ret = new CubeMapDefinition(HPS_pinvoke.HPS_PortfolioKey_ImportCubeMap(cptr, CubeMapDefinition.getCPtr(in_definition)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Single image import with an owning result.
  /// </summary>
  public ImageDefinition ImportImage(ImageDefinition in_definition) {
    ImageDefinition ret = new ImageDefinition(HPS_pinvoke.HPS_PortfolioKey_ImportImage(cptr, ImageDefinition.getCPtr(in_definition)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Single named style import with an owning result.
  /// </summary>
  public NamedStyleDefinition ImportNamedStyle(NamedStyleDefinition in_definition) {
    NamedStyleDefinition ret = new NamedStyleDefinition(HPS_pinvoke.HPS_PortfolioKey_ImportNamedStyle(cptr, NamedStyleDefinition.getCPtr(in_definition)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Single material palette import with an owning result.
  /// </summary>
  public MaterialPaletteDefinition ImportMaterialPalette(MaterialPaletteDefinition in_definition) {
    MaterialPaletteDefinition ret = new MaterialPaletteDefinition(HPS_pinvoke.HPS_PortfolioKey_ImportMaterialPalette(cptr, MaterialPaletteDefinition.getCPtr(in_definition)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Single glyph import with an owning result.
  /// </summary>
  public GlyphDefinition ImportGlyph(GlyphDefinition in_definition) {
    GlyphDefinition ret = new GlyphDefinition(HPS_pinvoke.HPS_PortfolioKey_ImportGlyph(cptr, GlyphDefinition.getCPtr(in_definition)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Single line pattern import with an owning result.
  /// </summary>
  public LinePatternDefinition ImportLinePattern(LinePatternDefinition in_definition) {
    LinePatternDefinition ret = new LinePatternDefinition(HPS_pinvoke.HPS_PortfolioKey_ImportLinePattern(cptr, LinePatternDefinition.getCPtr(in_definition)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Single legacy shader import with an owning result.
  /// </summary>
  public LegacyShaderDefinition ImportLegacyShader(LegacyShaderDefinition in_definition) {
    LegacyShaderDefinition ret = new LegacyShaderDefinition(HPS_pinvoke.HPS_PortfolioKey_ImportLegacyShader(cptr, LegacyShaderDefinition.getCPtr(in_definition)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Single shape import with an owning result.
  /// </summary>
  public ShapeDefinition ImportShape(ShapeDefinition in_definition) {
    ShapeDefinition ret = new ShapeDefinition(HPS_pinvoke.HPS_PortfolioKey_ImportShape(cptr, ShapeDefinition.getCPtr(in_definition)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Counts come back as ulong. Code that narrows one to int, for example to size an array, must
  /// check it against int.MaxValue first.
  /// </summary>
  public ulong GetDefinitionCount() {
    ulong ret = HPS_pinvoke.HPS_PortfolioKey_GetDefinitionCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Per-category count, with the same unsigned return and exception check as GetDefinitionCount.
  /// </summary>
  public ulong GetTextureDefinitionCount() {
    ulong ret = HPS_pinvoke.HPS_PortfolioKey_GetTextureDefinitionCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Cube map count.
  /// </summary>
  public ulong GetCubeMapDefinitionCount() {
    ulong ret = HPS_pinvoke.HPS_PortfolioKey_GetCubeMapDefinitionCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Image count.
  /// </summary>
  public ulong GetImageDefinitionCount() {
    ulong ret = HPS_pinvoke.HPS_PortfolioKey_GetImageDefinitionCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Named style count.
  /// </summary>
  public ulong GetNamedStyleDefinitionCount() {
    ulong ret = HPS_pinvoke.HPS_PortfolioKey_GetNamedStyleDefinitionCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Material palette count.
  /// </summary>
  public ulong GetMaterialPaletteDefinitionCount() {
    ulong ret = HPS_pinvoke.HPS_PortfolioKey_GetMaterialPaletteDefinitionCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Glyph count.
  /// </summary>
  public ulong GetGlyphDefinitionCount() {
    ulong ret = HPS_pinvoke.HPS_PortfolioKey_GetGlyphDefinitionCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Line pattern count.
  /// </summary>
  public ulong GetLinePatternDefinitionCount() {
    ulong ret = HPS_pinvoke.HPS_PortfolioKey_GetLinePatternDefinitionCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Legacy shader count.
  /// </summary>
  public ulong GetLegacyShaderDefinitionCount() {
    ulong ret = HPS_pinvoke.HPS_PortfolioKey_GetLegacyShaderDefinitionCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Shape count.
  /// </summary>
  public ulong GetShapeDefinitionCount() {
    ulong ret = HPS_pinvoke.HPS_PortfolioKey_GetShapeDefinitionCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Lookup by name only: returns the native boolean without creating a wrapper, so there is
  /// nothing to dispose afterwards.
  /// </summary>
  public bool ShowTextureDefinition(string in_name) {
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowTextureDefinition_0(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Output form of the lookup: the boolean comes from the native call, and out_found is assigned
  /// on every path that returns, even when the boolean is false.
  /// </summary>
  public bool ShowTextureDefinition(string in_name, out TextureDefinition out_found) {
    // An empty wrapper is created first because the native call fills an existing definition
    // through its handle instead of returning a new pointer.
    out_found = new TextureDefinition();
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowTextureDefinition_1(cptr, in_name, TextureDefinition.getCPtr(out_found));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // When the wrapper's Type() differs from the native ObjectType(), the object is replaced by
    // what castObject returns, cast back to TextureDefinition. When they match, the original
    // wrapper is kept.
    if (out_found.Type() != out_found.ObjectType()) out_found = (TextureDefinition) hps.HPSInternalTypeCast.castObject(out_found);
    return ret;
  }

  /// <summary>
  /// Bulk lookup through a native array object. The call returns a pointer to it, a
  /// TextureDefinitionArray wrapper takes ownership, ShowArray copies the elements into
  /// out_definitions, the wrapper is disposed, and each element then goes through castObject.
  /// </summary>
  public bool ShowAllTextureDefinitions(out TextureDefinition[] out_definitions) {    TextureDefinitionArray __out_array_wrapper_out_definitions;    IntPtr __out_array_cptr_out_definitions;
    // Giving out_definitions an empty array before the native call means the out parameter has a
    // value on every returning path.
    out_definitions = new TextureDefinition[0];
bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowAllTextureDefinitions(cptr, out __out_array_cptr_out_definitions);
    // The array wrapper is disposed only after ShowArray has filled out_definitions; the cast loop
    // that follows works only on the element wrappers.
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();    __out_array_wrapper_out_definitions = new TextureDefinitionArray(__out_array_cptr_out_definitions, true);    __out_array_wrapper_out_definitions.ShowArray(out out_definitions);    __out_array_wrapper_out_definitions.Dispose();
// Every element is recast, unlike the single lookup, which recasts only on a type mismatch.
// Example: three definitions give indices 0, 1 and 2; an empty result skips the loop and returns
// the zero-length array.
for (int __script_cast_cntr_to_type_for_out_definitions = 0; __script_cast_cntr_to_type_for_out_definitions < out_definitions.Length; __script_cast_cntr_to_type_for_out_definitions++) out_definitions[__script_cast_cntr_to_type_for_out_definitions] = (TextureDefinition) hps.HPSInternalTypeCast.castObject(out_definitions[__script_cast_cntr_to_type_for_out_definitions]);    return ret;
  }

  /// <summary>
  /// Lookup of a cube map by name only; no wrapper is built.
  /// </summary>
  public bool ShowCubeMapDefinition(string in_name) {
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowCubeMapDefinition_0(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Fills a fresh CubeMapDefinition through its handle and recasts it only on a type mismatch.
  /// </summary>
  public bool ShowCubeMapDefinition(string in_name, out CubeMapDefinition out_found) {
    out_found = new CubeMapDefinition();
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowCubeMapDefinition_1(cptr, in_name, CubeMapDefinition.getCPtr(out_found));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if (out_found.Type() != out_found.ObjectType()) out_found = (CubeMapDefinition) hps.HPSInternalTypeCast.castObject(out_found);
    return ret;
  }

  /// <summary>
  /// Bulk cube map lookup, in the same order: native array pointer, owning array wrapper,
  /// ShowArray, Dispose, then a per-element castObject.
  /// </summary>
  public bool ShowAllCubeMapDefinitions(out CubeMapDefinition[] out_definitions) {    CubeMapDefinitionArray __out_array_wrapper_out_definitions;    IntPtr __out_array_cptr_out_definitions;
    out_definitions = new CubeMapDefinition[0];
bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowAllCubeMapDefinitions(cptr, out __out_array_cptr_out_definitions);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();    __out_array_wrapper_out_definitions = new CubeMapDefinitionArray(__out_array_cptr_out_definitions, true);    __out_array_wrapper_out_definitions.ShowArray(out out_definitions);    __out_array_wrapper_out_definitions.Dispose();
for (int __script_cast_cntr_to_type_for_out_definitions = 0; __script_cast_cntr_to_type_for_out_definitions < out_definitions.Length; __script_cast_cntr_to_type_for_out_definitions++) out_definitions[__script_cast_cntr_to_type_for_out_definitions] = (CubeMapDefinition) hps.HPSInternalTypeCast.castObject(out_definitions[__script_cast_cntr_to_type_for_out_definitions]);    return ret;
  }

  /// <summary>
  /// Lookup of an image by name only.
  /// </summary>
  public bool ShowImageDefinition(string in_name) {
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowImageDefinition_0(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Fills a fresh ImageDefinition and recasts it when Type() and ObjectType() differ.
  /// </summary>
  public bool ShowImageDefinition(string in_name, out ImageDefinition out_found) {
    out_found = new ImageDefinition();
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowImageDefinition_1(cptr, in_name, ImageDefinition.getCPtr(out_found));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if (out_found.Type() != out_found.ObjectType()) out_found = (ImageDefinition) hps.HPSInternalTypeCast.castObject(out_found);
    return ret;
  }

  /// <summary>
  /// Bulk image lookup; an empty native result returns the zero-length array unchanged.
  /// </summary>
  public bool ShowAllImageDefinitions(out ImageDefinition[] out_definitions) {    ImageDefinitionArray __out_array_wrapper_out_definitions;    IntPtr __out_array_cptr_out_definitions;
    out_definitions = new ImageDefinition[0];
bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowAllImageDefinitions(cptr, out __out_array_cptr_out_definitions);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();    __out_array_wrapper_out_definitions = new ImageDefinitionArray(__out_array_cptr_out_definitions, true);    __out_array_wrapper_out_definitions.ShowArray(out out_definitions);    __out_array_wrapper_out_definitions.Dispose();
for (int __script_cast_cntr_to_type_for_out_definitions = 0; __script_cast_cntr_to_type_for_out_definitions < out_definitions.Length; __script_cast_cntr_to_type_for_out_definitions++) out_definitions[__script_cast_cntr_to_type_for_out_definitions] = (ImageDefinition) hps.HPSInternalTypeCast.castObject(out_definitions[__script_cast_cntr_to_type_for_out_definitions]);    return ret;
  }

  /// <summary>
  /// Lookup of a named style by name only.
  /// </summary>
  public bool ShowNamedStyleDefinition(string in_name) {
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowNamedStyleDefinition_0(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Fills a fresh NamedStyleDefinition and recasts it on a type mismatch.
  /// </summary>
  public bool ShowNamedStyleDefinition(string in_name, out NamedStyleDefinition out_found) {
    out_found = new NamedStyleDefinition();
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowNamedStyleDefinition_1(cptr, in_name, NamedStyleDefinition.getCPtr(out_found));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if (out_found.Type() != out_found.ObjectType()) out_found = (NamedStyleDefinition) hps.HPSInternalTypeCast.castObject(out_found);
    return ret;
  }

  /// <summary>
  /// Bulk named style lookup; the array wrapper is disposed before the cast loop.
  /// </summary>
  public bool ShowAllNamedStyleDefinitions(out NamedStyleDefinition[] out_definitions) {    NamedStyleDefinitionArray __out_array_wrapper_out_definitions;    IntPtr __out_array_cptr_out_definitions;
    out_definitions = new NamedStyleDefinition[0];
bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowAllNamedStyleDefinitions(cptr, out __out_array_cptr_out_definitions);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();    __out_array_wrapper_out_definitions = new NamedStyleDefinitionArray(__out_array_cptr_out_definitions, true);    __out_array_wrapper_out_definitions.ShowArray(out out_definitions);    __out_array_wrapper_out_definitions.Dispose();
for (int __script_cast_cntr_to_type_for_out_definitions = 0; __script_cast_cntr_to_type_for_out_definitions < out_definitions.Length; __script_cast_cntr_to_type_for_out_definitions++) out_definitions[__script_cast_cntr_to_type_for_out_definitions] = (NamedStyleDefinition) hps.HPSInternalTypeCast.castObject(out_definitions[__script_cast_cntr_to_type_for_out_definitions]);    return ret;
  }

  /// <summary>
  /// Lookup of a material palette by name only.
  /// </summary>
  public bool ShowMaterialPaletteDefinition(string in_name) {
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowMaterialPaletteDefinition_0(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Fills a fresh MaterialPaletteDefinition and recasts it on a type mismatch.
  /// </summary>
  public bool ShowMaterialPaletteDefinition(string in_name, out MaterialPaletteDefinition out_found) {
    out_found = new MaterialPaletteDefinition();
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowMaterialPaletteDefinition_1(cptr, in_name, MaterialPaletteDefinition.getCPtr(out_found));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if (out_found.Type() != out_found.ObjectType()) out_found = (MaterialPaletteDefinition) hps.HPSInternalTypeCast.castObject(out_found);
    return ret;
  }

  /// <summary>
  /// Bulk material palette lookup, following the same array sequence.
  /// </summary>
  public bool ShowAllMaterialPaletteDefinitions(out MaterialPaletteDefinition[] out_definitions) {    MaterialPaletteDefinitionArray __out_array_wrapper_out_definitions;    IntPtr __out_array_cptr_out_definitions;
    out_definitions = new MaterialPaletteDefinition[0];
bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowAllMaterialPaletteDefinitions(cptr, out __out_array_cptr_out_definitions);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();    __out_array_wrapper_out_definitions = new MaterialPaletteDefinitionArray(__out_array_cptr_out_definitions, true);    __out_array_wrapper_out_definitions.ShowArray(out out_definitions);    __out_array_wrapper_out_definitions.Dispose();
for (int __script_cast_cntr_to_type_for_out_definitions = 0; __script_cast_cntr_to_type_for_out_definitions < out_definitions.Length; __script_cast_cntr_to_type_for_out_definitions++) out_definitions[__script_cast_cntr_to_type_for_out_definitions] = (MaterialPaletteDefinition) hps.HPSInternalTypeCast.castObject(out_definitions[__script_cast_cntr_to_type_for_out_definitions]);    return ret;
  }

  /// <summary>
  /// Lookup of a glyph by name only.
  /// </summary>
  public bool ShowGlyphDefinition(string in_name) {
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowGlyphDefinition_0(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Fills a fresh GlyphDefinition and recasts it on a type mismatch.
  /// </summary>
  public bool ShowGlyphDefinition(string in_name, out GlyphDefinition out_found) {
    out_found = new GlyphDefinition();
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowGlyphDefinition_1(cptr, in_name, GlyphDefinition.getCPtr(out_found));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if (out_found.Type() != out_found.ObjectType()) out_found = (GlyphDefinition) hps.HPSInternalTypeCast.castObject(out_found);
    return ret;
  }

  /// <summary>
  /// Bulk glyph lookup, following the same array sequence.
  /// </summary>
  public bool ShowAllGlyphDefinitions(out GlyphDefinition[] out_definitions) {    GlyphDefinitionArray __out_array_wrapper_out_definitions;    IntPtr __out_array_cptr_out_definitions;
    out_definitions = new GlyphDefinition[0];
bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowAllGlyphDefinitions(cptr, out __out_array_cptr_out_definitions);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();    __out_array_wrapper_out_definitions = new GlyphDefinitionArray(__out_array_cptr_out_definitions, true);    __out_array_wrapper_out_definitions.ShowArray(out out_definitions);    __out_array_wrapper_out_definitions.Dispose();
for (int __script_cast_cntr_to_type_for_out_definitions = 0; __script_cast_cntr_to_type_for_out_definitions < out_definitions.Length; __script_cast_cntr_to_type_for_out_definitions++) out_definitions[__script_cast_cntr_to_type_for_out_definitions] = (GlyphDefinition) hps.HPSInternalTypeCast.castObject(out_definitions[__script_cast_cntr_to_type_for_out_definitions]);    return ret;
  }

  /// <summary>
  /// Lookup of a line pattern by name only.
  /// </summary>
  public bool ShowLinePatternDefinition(string in_name) {
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowLinePatternDefinition_0(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Fills a fresh LinePatternDefinition and recasts it on a type mismatch.
  /// </summary>
  public bool ShowLinePatternDefinition(string in_name, out LinePatternDefinition out_found) {
    out_found = new LinePatternDefinition();
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowLinePatternDefinition_1(cptr, in_name, LinePatternDefinition.getCPtr(out_found));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if (out_found.Type() != out_found.ObjectType()) out_found = (LinePatternDefinition) hps.HPSInternalTypeCast.castObject(out_found);
    return ret;
  }

  /// <summary>
  /// Bulk line pattern lookup, following the same array sequence.
  /// </summary>
  public bool ShowAllLinePatternDefinitions(out LinePatternDefinition[] out_definitions) {    LinePatternDefinitionArray __out_array_wrapper_out_definitions;    IntPtr __out_array_cptr_out_definitions;
    out_definitions = new LinePatternDefinition[0];
bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowAllLinePatternDefinitions(cptr, out __out_array_cptr_out_definitions);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();    __out_array_wrapper_out_definitions = new LinePatternDefinitionArray(__out_array_cptr_out_definitions, true);    __out_array_wrapper_out_definitions.ShowArray(out out_definitions);    __out_array_wrapper_out_definitions.Dispose();
for (int __script_cast_cntr_to_type_for_out_definitions = 0; __script_cast_cntr_to_type_for_out_definitions < out_definitions.Length; __script_cast_cntr_to_type_for_out_definitions++) out_definitions[__script_cast_cntr_to_type_for_out_definitions] = (LinePatternDefinition) hps.HPSInternalTypeCast.castObject(out_definitions[__script_cast_cntr_to_type_for_out_definitions]);    return ret;
  }

  /// <summary>
  /// Lookup of a legacy shader by name only.
  /// </summary>
  public bool ShowLegacyShaderDefinition(string in_name) {
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowLegacyShaderDefinition_0(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Fills a fresh LegacyShaderDefinition and recasts it on a type mismatch.
  /// </summary>
  public bool ShowLegacyShaderDefinition(string in_name, out LegacyShaderDefinition out_found) {
    out_found = new LegacyShaderDefinition();
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowLegacyShaderDefinition_1(cptr, in_name, LegacyShaderDefinition.getCPtr(out_found));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if (out_found.Type() != out_found.ObjectType()) out_found = (LegacyShaderDefinition) hps.HPSInternalTypeCast.castObject(out_found);
    return ret;
  }

  /// <summary>
  /// Bulk legacy shader lookup, following the same array sequence.
  /// </summary>
  public bool ShowAllLegacyShaderDefinitions(out LegacyShaderDefinition[] out_definitions) {    LegacyShaderDefinitionArray __out_array_wrapper_out_definitions;    IntPtr __out_array_cptr_out_definitions;
    out_definitions = new LegacyShaderDefinition[0];
bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowAllLegacyShaderDefinitions(cptr, out __out_array_cptr_out_definitions);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();    __out_array_wrapper_out_definitions = new LegacyShaderDefinitionArray(__out_array_cptr_out_definitions, true);    __out_array_wrapper_out_definitions.ShowArray(out out_definitions);    __out_array_wrapper_out_definitions.Dispose();
for (int __script_cast_cntr_to_type_for_out_definitions = 0; __script_cast_cntr_to_type_for_out_definitions < out_definitions.Length; __script_cast_cntr_to_type_for_out_definitions++) out_definitions[__script_cast_cntr_to_type_for_out_definitions] = (LegacyShaderDefinition) hps.HPSInternalTypeCast.castObject(out_definitions[__script_cast_cntr_to_type_for_out_definitions]);    return ret;
  }

  /// <summary>
  /// Lookup of a shape by name only.
  /// </summary>
  public bool ShowShapeDefinition(string in_name) {
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowShapeDefinition_0(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Fills a fresh ShapeDefinition and recasts it on a type mismatch.
  /// </summary>
  public bool ShowShapeDefinition(string in_name, out ShapeDefinition out_found) {
    out_found = new ShapeDefinition();
    bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowShapeDefinition_1(cptr, in_name, ShapeDefinition.getCPtr(out_found));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if (out_found.Type() != out_found.ObjectType()) out_found = (ShapeDefinition) hps.HPSInternalTypeCast.castObject(out_found);
    return ret;
  }

  /// <summary>
  /// Bulk shape lookup, the last of the array lookups. The exception check runs before the array
  /// wrapper is built, so a reported failure throws with out_definitions still empty.
  /// </summary>
  public bool ShowAllShapeDefinitions(out ShapeDefinition[] out_definitions) {    ShapeDefinitionArray __out_array_wrapper_out_definitions;    IntPtr __out_array_cptr_out_definitions;
    out_definitions = new ShapeDefinition[0];
bool ret = HPS_pinvoke.HPS_PortfolioKey_ShowAllShapeDefinitions(cptr, out __out_array_cptr_out_definitions);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();    __out_array_wrapper_out_definitions = new ShapeDefinitionArray(__out_array_cptr_out_definitions, true);    __out_array_wrapper_out_definitions.ShowArray(out out_definitions);    __out_array_wrapper_out_definitions.Dispose();
for (int __script_cast_cntr_to_type_for_out_definitions = 0; __script_cast_cntr_to_type_for_out_definitions < out_definitions.Length; __script_cast_cntr_to_type_for_out_definitions++) out_definitions[__script_cast_cntr_to_type_for_out_definitions] = (ShapeDefinition) hps.HPSInternalTypeCast.castObject(out_definitions[__script_cast_cntr_to_type_for_out_definitions]);    return ret;
  }
}
}
