/*
 * Wraps a native shader-texture kit. Each setter forwards one value (name, size, mipmap levels,
 * format or pixel data) to the native object and returns the same wrapper, so calls can be
 * chained. Each Show method reads a value back and reports whether it was set. After every native
 * call, a check of HPSPendingException rethrows on the managed side any error the native library
 * recorded. The public constructors make this wrapper own its native kit, and Dispose or the
 * finalizer deletes an owned kit at most once.
 */
namespace HPS
{
using System;
using System.Runtime.InteropServices;

using HPS.hps;


/// <summary>
/// This class stores those settings that directly affect a Shader Texture object.
/// </summary>
public class ShaderTextureKit : Kit
{
  /// <summary>
  /// Attaches to an existing native pointer without creating anything; cMemoryOwn decides whether
  /// Dispose later deletes that native object.
  /// </summary>
  internal ShaderTextureKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }


  protected internal override void
  deleteCptr() {
    // Frees the native kit; Dispose calls this only while cMemOwn is true.
    HPS_pinvoke.HPS_ShaderTextureKit_delete(cptr);
  }


  /// <summary>
  /// Runs Dispose if the application never did, so an owned native kit is still freed when the
  /// wrapper is collected.
  /// </summary>
  ~ ShaderTextureKit() {
    Dispose();
  }


  public override void
  Dispose() {
    lock (this) {
      if (cptr.Handle != IntPtr.Zero) {
        // Ownership is cleared before deleting, so a repeated Dispose, such as the finalizer after
        // an explicit call, never deletes the same native object twice.
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        // A zero handle makes any later Dispose skip this whole block.
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed here the finalizer has nothing left to do, so it is taken off the
      // finalization queue.
      GC.SuppressFinalize(this);
      // The base Kit cleanup runs only after this level has released and cleared its handle.
      base.Dispose();
    }
  }


  /// <summary>
  /// Constructs an empty ShaderTextureKit.
  /// </summary>
  public ShaderTextureKit() : this(IntPtr.Zero, false) {
    // The chained constructor leaves a zero handle, so rebind deletes nothing and simply takes
    // ownership of the new native kit.
    IntPtr __ret = HPS_pinvoke.HPS_ShaderTextureKit_ShaderTextureKit_0();
    rebind(__ret, true);
    // The check comes after rebind, so even when the native side reports an error the new object
    // is already owned and will be freed on Dispose.
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <summary>
  /// Constructs a ShaderTextureKit given another ShaderTextureKit.
  /// </summary>
  /// <param name="in_kit">
  /// ShaderTextureKit to assign the new ShaderTextureKit values from.
  /// </param>
  public ShaderTextureKit(ShaderTextureKit in_kit) : this(IntPtr.Zero, false) {
    // A null source leaves this wrapper with a zero handle rather than a native empty kit.
    if (in_kit == null) {
      return;
    }
    // The native side builds a new kit from in_kit's settings, and rebind makes this wrapper its
    // owner.
    IntPtr __ret = HPS_pinvoke.HPS_ShaderTextureKit_ShaderTextureKit_1(Object.getCPtr(in_kit)
    );
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <inheritdoc />
  public override Type
  ObjectType() {
    // The native type tag is what Show compares against Type() to decide whether a more specific
    // wrapper is needed.
    Type __ret = HPS_pinvoke.HPS_ShaderTextureKit_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return __ret;
  }


  /// <summary>
  /// Assigns the contents of an incoming ShaderTextureKit.
  /// </summary>
  /// <param name="in_kit">Incoming ShaderTextureKit.</param>
  public void
  Set(ShaderTextureKit in_kit) {
    // Writes in_kit's settings into this kit's existing native object; no new object is created
    // and ownership is unchanged.
    HPS_pinvoke.HPS_ShaderTextureKit_Set(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <summary>
  /// Returns the contents of this ShaderTextureKit.
  /// </summary>
  /// <param name="out_kit">Outgoing ShaderTextureKit.</param>
  public void
  Show(out ShaderTextureKit out_kit) {
    // A fresh owned kit is created first so the native call has a target to fill.
    out_kit = new ShaderTextureKit();
    HPS_pinvoke.HPS_ShaderTextureKit_Show(cptr, Object.getCPtr(out_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    // When Type() and the native ObjectType() disagree, castObject replaces out_kit with a wrapper
    // matching the native type.
    if (out_kit.Type() != out_kit.ObjectType()) {
      out_kit = (ShaderTextureKit)HPSInternalTypeCast.castObject(out_kit);
    }
  }


  /// <inheritdoc />
  public override bool
  Empty() {
    bool __ret = HPS_pinvoke.HPS_ShaderTextureKit_Empty(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return __ret;
  }


  /// <inheritdoc />
  public override bool
  Equals(object obj) {
    // A null or non-ShaderTextureKit argument is unequal without any native call; otherwise the
    // typed Equals compares natively.
    if (obj == null) {
      return false;
    }
    ShaderTextureKit kit = obj as ShaderTextureKit;
    if ((object)kit == null) {
      return false;
    }
    return Equals(kit);
  }


  public static bool
  operator == (ShaderTextureKit a, ShaderTextureKit b) {
    // The same reference, including both sides null, is equal; when exactly one side is null the
    // next test returns false, so a.Equals never runs on a null receiver.
    if ((object)a == (object)b) {
      return true;
    }
    if (((object)a == null) || ((object)b == null)) {
      return false;
    }
    return a.Equals(b);
  }


  public static bool
  operator != (ShaderTextureKit a, ShaderTextureKit b) {
    // Defined through == so the two operators always agree.
    return !(a == b);
  }


  /// <inheritdoc />
  public override int
  GetHashCode() {
    // The hash depends only on the ObjectType() result, not on the kit's settings, and is then
    // mixed with shifts, XORs and a multiply. Example: a starting key of 16 gives (16 ^ 61) ^ 0 =
    // 45, then 45 + 360 = 405, then 405 ^ 25 = 396 before the multiply.
    int key = ObjectType().GetHashCode();

    // Integer hash mix.
    key = (key ^ 61) ^ (key >> 16);
    key = key + (key << 3);
    key = key ^ (key >> 4);
    // In the default unchecked context this multiply wraps around on overflow instead of throwing.
    key = key * 0x27d4eb2d;
    key = key ^ (key >> 15);
    return key;
  }


  /// <summary>
  /// Compare two ShaderTextureKits for logical equivalence.
  /// </summary>
  /// <param name="in_kit">ShaderTextureKit to be compared against.</param>
  public bool
  Equals(ShaderTextureKit in_kit) {
    // Equivalence of settings is decided by the native library, not by comparing handles.
    bool __ret = HPS_pinvoke.HPS_ShaderTextureKit_Equals(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return __ret;
  }


  /// <summary>
  /// Sets the name of the shader texture.
  /// </summary>
  /// <param name="in_name">
  /// The name of the shader texture.
  /// </param>
  public ShaderTextureKit
  SetName(string in_name) {
    // Returning this lets setters chain, for example new
    // ShaderTextureKit().SetName(n).SetSize(256, 256).SetMipmapLevels(1).
    HPS_pinvoke.HPS_ShaderTextureKit_SetName(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  /// <summary>
  /// Sets the size of the shader texture according to the specified width, height and depth.
  /// </summary>
  /// <param name="in_width">
  /// The width of the shader texture.
  /// </param>
  /// <param name="height">
  /// The height of the shader texture.
  /// </param>
  /// <param name="in_depth">
  /// d - The depth of the shader texture.
  /// </param>
  public ShaderTextureKit
  SetSize(int in_width, int height, int in_depth) {
    // Sizes with and without depth go to separate native entries; this one carries the depth.
    HPS_pinvoke.HPS_ShaderTextureKit_SetSize_0(cptr, in_width, height, in_depth);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  /// <summary>
  /// Sets the size of the shader texture according to the specified width and height.
  /// </summary>
  /// <param name="in_width">
  /// The width of the shader texture.
  /// </param>
  /// <param name="height">
  /// The height of the shader texture.
  /// </param>
  public ShaderTextureKit
  SetSize(int in_width, int height) {
    HPS_pinvoke.HPS_ShaderTextureKit_SetSize_1(cptr, in_width, height);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  /// <summary>
  /// Sets the number of mipmap levels.
  /// </summary>
  /// <param name="in_levels">
  /// The number of mipmap levels.
  /// </param>
  public ShaderTextureKit
  SetMipmapLevels(int in_levels) {
    HPS_pinvoke.HPS_ShaderTextureKit_SetMipmapLevels(cptr, in_levels);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  /// <summary>
  /// Sets the format used to hold the shader texture.
  /// </summary>
  /// <param name="in_format">
  /// The format used to hold the shader texture.
  /// </param>
  public ShaderTextureKit
  SetFormat(Shader.Texture.Format in_format) {
    HPS_pinvoke.HPS_ShaderTextureKit_SetFormat(cptr, in_format);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  /// <summary>
  /// Sets the data used to fill the shader texture.
  /// </summary>
  /// <param name="in_data">
  /// The data used to fill in the shader texture.
  /// </param>
  public ShaderTextureKit
  SetData(byte[][] in_data) {
    // The jagged array is wrapped in a temporary ByteArrayArray, and its native handle is what the
    // call receives.
    ByteArrayArray __tmp_in_data = new ByteArrayArray(in_data);
    try {
      HPS_pinvoke.HPS_ShaderTextureKit_SetData(cptr, __tmp_in_data.getCPtr());
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    }
    finally {
      // The temporary wrapper is released after the call returns, whether or not an error is pending.
      __tmp_in_data.Dispose();
    }
    return this;
  }


  /// <summary>
  /// Unsets the name of the shader texture.
  /// </summary>
  public ShaderTextureKit
  UnsetName() {
    // Each Unset method clears one setting on the native kit and, like the setters, returns this
    // for chaining.
    HPS_pinvoke.HPS_ShaderTextureKit_UnsetName(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  /// <summary>
  /// Unsets the size of the shader texture.
  /// </summary>
  public ShaderTextureKit
  UnsetSize() {
    HPS_pinvoke.HPS_ShaderTextureKit_UnsetSize(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  /// <summary>
  /// Unsets the number of mipmap levels.
  /// </summary>
  public ShaderTextureKit
  UnsetMipmapLevels() {
    HPS_pinvoke.HPS_ShaderTextureKit_UnsetMipmapLevels(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  /// <summary>
  /// Unsets the format to use to hold the shader texture.
  /// </summary>
  public ShaderTextureKit
  UnsetFormat() {
    HPS_pinvoke.HPS_ShaderTextureKit_UnsetFormat(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  /// <summary>
  /// Unsets the the data used to fill the shader texture.
  /// </summary>
  public ShaderTextureKit
  UnsetData() {
    HPS_pinvoke.HPS_ShaderTextureKit_UnsetData(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  /// <summary>
  /// Unsets everything on the shader texture kit.
  /// </summary>
  public ShaderTextureKit
  UnsetEverything() {
    // Clears every setting in one native call rather than one Unset call per setting.
    HPS_pinvoke.HPS_ShaderTextureKit_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  /// <summary>
  /// Shows the name of the shader texture.
  /// </summary>
  /// <param name="out_name">
  /// The name of the shader texture.
  /// </param>
  /// <returns>
  /// True if a value is shown.
  /// </returns>
  public bool
  ShowName(out string out_name) {
    bool __ret;
    IntPtr __tmp_out_name;
    // The native side returns a string pointer; InternalString receives it with the ownership flag
    // set, and the text is read into out_name before that wrapper is disposed.
    __ret = HPS_pinvoke.HPS_ShaderTextureKit_ShowName(cptr, out __tmp_out_name);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    InternalString __out_name = new InternalString(__tmp_out_name, true);
    out_name = __out_name.ToString();
    __out_name.Dispose();
    return __ret;
  }


  /// <summary>
  /// Show the shader texture size as its width and height.
  /// </summary>
  /// <param name="out_width">
  /// The width of the image that defines the shader texture.
  /// </param>
  /// <param name="out_height">
  /// The height of the image that defines the shader texture.
  /// </param>
  /// <returns>
  /// True if both values are shown.
  /// </returns>
  public bool
  ShowSize(out int out_width, out int out_height) {
    // The out values come from the native kit; rely on them only when the result is true.
    bool __ret = HPS_pinvoke.HPS_ShaderTextureKit_ShowSize_0(cptr, out out_width, out out_height);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return __ret;
  }


  /// <summary>
  /// Show the shader texture size as its width, height and depth.
  /// </summary>
  /// <param name="out_width">
  /// The width of the image that defines the shader texture.
  /// </param>
  /// <param name="out_height">
  /// The height of the image that defines the shader texture.
  /// </param>
  /// <param name="out_depth">
  /// The depth of the image that defines the shader texture.
  /// </param>
  /// <returns>
  /// True if all three values are shown.
  /// </returns>
  public bool
  ShowSize(out int out_width, out int out_height, out int out_depth) {
    // Depth is reported only through this overload, and its result covers all three values.
    bool __ret = HPS_pinvoke.HPS_ShaderTextureKit_ShowSize_1(cptr, out out_width, out out_height, out out_depth);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return __ret;
  }


  /// <summary>
  /// Shows the number of mipmap levels.
  /// </summary>
  /// <param name="out_levels">
  /// The number of mipmap levels.
  /// </param>
  /// <returns>
  /// True if a value is shown.
  /// </returns>
  public bool
  ShowMipmapLevels(out int out_levels) {
    bool __ret = HPS_pinvoke.HPS_ShaderTextureKit_ShowMipmapLevels(cptr, out out_levels);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return __ret;
  }


  /// <summary>
  /// Shows the format used to hold the shader texture.
  /// </summary>
  /// <param name="out_format">
  /// The format used to hold the shader texture.
  /// </param>
  /// <returns>
  /// True if a value is shown.
  /// </returns>
  public bool
  ShowFormat(out Shader.Texture.Format out_format) {
    bool __ret = HPS_pinvoke.HPS_ShaderTextureKit_ShowFormat(cptr, out out_format);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return __ret;
  }


  /// <summary>
  /// Shows the data used to fill the shader texture.
  /// </summary>
  /// <param name="out_data">
  /// The data used to fill in the shader texture.
  /// </param>
  /// <returns>
  /// True if a value is shown.
  /// </returns>
  public bool
  ShowData(out byte[][] out_data) {
    bool __ret;
    IntPtr __tmp_out_data;
    // As with ShowName, the result arrives as a pointer; the owning ByteArrayArray turns it into
    // managed byte arrays through ShowArray and is disposed before returning.
    __ret = HPS_pinvoke.HPS_ShaderTextureKit_ShowData(cptr, out __tmp_out_data);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    ByteArrayArray __out_data = new ByteArrayArray(__tmp_out_data, true);
    __out_data.ShowArray(out out_data);
    __out_data.Dispose();
    return __ret;
  }
}
}
