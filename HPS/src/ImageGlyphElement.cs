/*
 * Wraps a native glyph element that draws an image, named by SetSource, with its own scaling,
 * offset, rotation, decimation and interpolation filters, and fixed-scale and fixed-color flags.
 * Each setter forwards its arguments straight to the native element. Each Show method reads one
 * setting back through out parameters and returns the native call's boolean result. Construction
 * binds a newly created native object as owner, copying from another element when one is given.
 * Every native call is followed by a check that rethrows a pending native exception.
 */
namespace HPS {


using System;
using System.Runtime.InteropServices;

public class ImageGlyphElement : GlyphElement {
  /// <summary>
  /// Adopts an existing pointer without creating a native object. The public constructors go
  /// through here with a zero handle and then rebind.
  /// </summary>
  internal ImageGlyphElement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_ImageGlyphElement_delete(cptr);
  }
  ~ImageGlyphElement() {
    Dispose();
  }

  /// <summary>
  /// Locks the wrapper and zeroes the handle after the first run, so a later finalizer call does
  /// nothing. Only an owning wrapper deletes the native element.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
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

  public ImageGlyphElement() : this(IntPtr.Zero, false) {
    IntPtr cPtr = HPS_pinvoke.HPS_ImageGlyphElement_ImageGlyphElement_0();
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public ImageGlyphElement(GlyphElement in_that) : this(IntPtr.Zero, false) {
    // A null source returns early, leaving an unbound element with a zero handle.
    if (in_that == null)
      return;
    // Copies from any GlyphElement through its native pointer, so the managed type of the source
    // does not have to be ImageGlyphElement.
    IntPtr cPtr = HPS_pinvoke.HPS_ImageGlyphElement_ImageGlyphElement_1(GlyphElement.getCPtr(in_that));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public ImageGlyphElement(ImageGlyphElement in_that) : this(IntPtr.Zero, false) {
    if (in_that == null)
      return;
    IntPtr cPtr = HPS_pinvoke.HPS_ImageGlyphElement_ImageGlyphElement_2(HPS.ImageGlyphElement.getCPtr(in_that));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override Type ObjectType() {
    Type ret = HPS_pinvoke.HPS_ImageGlyphElement_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public void SetSource(string in_name) {
    // The name goes to the native setter unchanged; this wrapper does no null or empty check.
    HPS_pinvoke.HPS_ImageGlyphElement_SetSource(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Scaling, offset and rotation are passed as given, with no range checks on this side.
  /// </summary>
  public void SetScaling(float in_x_scale, float in_y_scale) {
    HPS_pinvoke.HPS_ImageGlyphElement_SetScaling(cptr, in_x_scale, in_y_scale);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void SetOffset(float in_x_offset, float in_y_offset) {
    HPS_pinvoke.HPS_ImageGlyphElement_SetOffset(cptr, in_x_offset, in_y_offset);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void SetRotation(float in_rotation) {
    HPS_pinvoke.HPS_ImageGlyphElement_SetRotation(cptr, in_rotation);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void SetDecimationFilter(bool in_filter) {
    HPS_pinvoke.HPS_ImageGlyphElement_SetDecimationFilter(cptr, in_filter);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void SetInterpolationFilter(bool in_filter) {
    HPS_pinvoke.HPS_ImageGlyphElement_SetInterpolationFilter(cptr, in_filter);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void SetFixedScaling(bool in_fixed_scale) {
    HPS_pinvoke.HPS_ImageGlyphElement_SetFixedScaling(cptr, in_fixed_scale);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void SetFixedColoring(bool in_fixed_color) {
    HPS_pinvoke.HPS_ImageGlyphElement_SetFixedColoring(cptr, in_fixed_color);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public bool ShowSource(out string out_name) {
    bool ret;
    IntPtr out_name_str;
    // The exception check runs before the returned pointer is wrapped, so a native failure throws
    // before any string conversion.
    ret = HPS_pinvoke.HPS_ImageGlyphElement_ShowSource(cptr, out out_name_str);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // InternalString is built with ownership true and disposed as soon as the managed copy has
    // been taken.
    InternalString in_string = new InternalString(out_name_str, true);
    out_name = in_string.ToString();
    in_string.Dispose();

    return ret;
  }

  /// <summary>
  /// The boolean comes straight from the native call. The out values are whatever the native side
  /// wrote.
  /// </summary>
  public bool ShowScaling(out float out_x_scale, out float out_y_scale) {
    bool ret = HPS_pinvoke.HPS_ImageGlyphElement_ShowScaling(cptr, out out_x_scale, out out_y_scale);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowOffset(out float out_x_offset, out float out_y_offset) {
    bool ret = HPS_pinvoke.HPS_ImageGlyphElement_ShowOffset(cptr, out out_x_offset, out out_y_offset);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowRotation(out float out_rotation) {
    bool ret = HPS_pinvoke.HPS_ImageGlyphElement_ShowRotation(cptr, out out_rotation);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowDecimationFilter(out bool out_filter) {
    bool ret = HPS_pinvoke.HPS_ImageGlyphElement_ShowDecimationFilter(cptr, out out_filter);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowInterpolationFilter(out bool out_filter) {
    bool ret = HPS_pinvoke.HPS_ImageGlyphElement_ShowInterpolationFilter(cptr, out out_filter);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowFixedScaling(out bool out_fixed_scale) {
    bool ret = HPS_pinvoke.HPS_ImageGlyphElement_ShowFixedScaling(cptr, out out_fixed_scale);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowFixedColoring(out bool out_fixed_color) {
    bool ret = HPS_pinvoke.HPS_ImageGlyphElement_ShowFixedColoring(cptr, out out_fixed_color);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
}
}
