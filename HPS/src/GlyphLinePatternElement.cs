/*
 * Wraps a native glyph-based line pattern element so managed code can create, copy, configure and
 * query it. Each public constructor first chains to the internal constructor with a zero,
 * non-owning handle, then creates the native object and passes it to rebind with ownership, so
 * Dispose or the finalizer later frees it through deleteCptr. Every Set call writes one attribute
 * straight to the native element. Every Show call returns whether that attribute is set and fills
 * its out parameter. After each native call the pending-exception flag is checked, so a native
 * error is thrown from the call that caused it.
 */
using System;
using HPS;
namespace HPS {
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using HPS;

/// <summary>
/// Every member forwards to an HPS_GlyphLinePatternElement_ native entry point using the cptr
/// handle and cMemOwn flag held by the LinePatternElement base, and no attribute values are kept on
/// the managed side.
/// </summary>
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE1006:NamingStyle", Justification = "hps_pinvoke uses _ to deliminate namespaces etc since it has no actual namespace support.")]

public class GlyphLinePatternElement : LinePatternElement {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether this wrapper deletes it on
  /// Dispose. The public constructors pass zero and false here, so the wrapper starts empty and
  /// owns nothing until rebind runs.
  /// </summary>
  internal GlyphLinePatternElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

/// <exclude />
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.GC.KeepAlive", Justification = "Needed to avoid premature deletion of cs wrapper when underlying cpp memory has a live reference.")]
  protected internal override void deleteCptr() {
    // Reached only from Dispose and only while cMemOwn is true, so a wrapper that merely borrows
    // the native element never frees it.
    HPS_pinvoke.HPS_GlyphLinePatternElement_delete(cptr);
  }

  /// <exclude />
  ~GlyphLinePatternElement() {
    // Runs Dispose when the wrapper was never disposed explicitly, so an owned native element is
    // still freed. Dispose then suppresses finalization, so this does not run a second time.
    Dispose();
  }
  /// <exclude />
  public override void Dispose() {
    // Locking the instance keeps an explicit Dispose and the finalizer, or two threads, from both
    // seeing a live owned handle and deleting it twice.
    lock(this) {
      if(cptr.Handle != global::System.IntPtr.Zero) {
if(cMemOwn) {
  // Ownership is cleared before deleteCptr runs, so a repeated Dispose finds nothing to free even
  // if the delete call throws.
  cMemOwn = false;
  deleteCptr();
}
// The handle is reset whether or not it was owned, so any later call passes a zero pointer to
// native code instead of one that may already be freed.
cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);

      }
      global::System.GC.SuppressFinalize(this);
      // Chains to the LinePatternElement cleanup only after this level has released and zeroed
      // cptr.
      base.Dispose();
    }
  }

/// <exclude />
  public GlyphLinePatternElement() : this(global::System.IntPtr.Zero, false) {
    // The native element is created first. rebind then records it as owned before the pending
    // check, so even when the constructor throws, the new element is still freed later by Dispose
    // or the finalizer.
    global::System.IntPtr cPtr = HPS_pinvoke.HPS_GlyphLinePatternElement_GlyphLinePatternElement_0();
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
/// <exclude />
  public GlyphLinePatternElement(LinePatternElement in_that) : this(global::System.IntPtr.Zero, false) {
    // A null source returns early and leaves an empty wrapper with a zero handle; no exception is
    // thrown.
    if (in_that == null)
      return;
    // Builds a new native element from in_that's handle. This wrapper owns only the result, never
    // in_that's object, so disposing one leaves the other's handle untouched.
    global::System.IntPtr cPtr = HPS_pinvoke.HPS_GlyphLinePatternElement_GlyphLinePatternElement_1(Object.getCPtr(in_that));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
/// <exclude />
  public GlyphLinePatternElement(GlyphLinePatternElement in_that) : this(global::System.IntPtr.Zero, false) {
    // The cast makes the null test use whatever equality the LinePatternElement type defines, not
    // a comparison on this class.
    if ((LinePatternElement)in_that == null)
      return;
    // Copying from another glyph element goes through its own native entry point, and the result
    // is owned here just like in the other constructors.
    global::System.IntPtr cPtr = HPS_pinvoke.HPS_GlyphLinePatternElement_GlyphLinePatternElement_2(Object.getCPtr(in_that));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

/// <exclude />
  public override Type ObjectType() {
    // Asks the native element which type it is, so the answer reflects the object behind cptr
    // rather than the managed class.
    Type rVal = HPS_pinvoke.HPS_GlyphLinePatternElement_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }


/// <summary>
/// Sets the alphabet and glyph name(s).
/// </summary>
/// <param name="in_source">
/// A regular expression that must evaluate in a manner which provides access to
/// the desired alphabet(s) and glyphs within this HPS::GlyphLinePatternElement.
/// </param>
/// <remarks>
/// An alphabet is specified relative to its position within the font libraries
/// in which it resides. In addition, glyphs within a particular alphabet may be
/// specified by using an alphabet's full name, including the name of glyph(s) to
/// obtain from within the alphabet. In the case where multiple alphabets contain
/// the desired glyph, the prioritized search sequence determines the resolved
/// glyph. This priority ordering is determined by which alphabet is loaded first
/// relative to the position of the desired and eligible alphabet(s)/glyph(s).
/// Should there be two or more equally prioritized alphabets which contain the
/// same glyph, one of the equally prioritized alphabets and its indicated glyph
/// will be chosen.</remarks>
  public void SetSource(string in_source)
  {
    // The string is handed to native code unchanged. No pattern or alphabet checking happens on
    // the managed side.
    HPS_pinvoke.HPS_GlyphLinePatternElement_SetSource(cptr, in_source);
    // The check is made right after the native call, so an error left by SetSource is thrown here
    // and not from some later, unrelated call.
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

/// <summary>
/// Sets the HPS::SizeUnits and a value that sets the weight of the glyph line
/// pattern element.
/// </summary>
/// <param name="in_weight">
/// The size value to assign to the glyph line pattern element. Negative values
/// are treated as positive.
/// </param>
/// <param name="in_units">
/// The HPS::SizeUnits to assign to in_weight.
/// </param>
/// <remarks>
/// If in_weight is equal to 0, the glyph size corresponds to the raw, 
/// character outline size of the original glyph. At most three places after the
/// decimal point of in_weight hold significance.</remarks>
  public void SetWeight(float in_weight, LinePattern.SizeUnits in_units)
  {
    // in_weight and in_units go through unchanged, and no sign, zero or precision handling is done
    // in managed code.
    HPS_pinvoke.HPS_GlyphLinePatternElement_SetWeight(cptr, in_weight, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

/// <summary>
/// Sets the HPS::LinePattern::InsetBehavior of this glyph line pattern element.
/// </summary>
/// <param name="in_behavior">
/// The HPS::LinePattern::InsetBehavior to use.
/// </param>
  public void SetInsetBehavior(LinePattern.InsetBehavior in_behavior)
  {
    // The enum value is forwarded as is. Without a managed range check, a value cast from an
    // arbitrary integer reaches native code unchanged.
    HPS_pinvoke.HPS_GlyphLinePatternElement_SetInsetBehavior(cptr, in_behavior);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

/// <summary>
/// Sets the glyph mirroring attribute.
/// </summary>
/// <param name="in_state">
/// The boolean value to use. 
/// true (enabled) or false (disabled).
/// </param>
/// <remarks>
/// Mirroring reverses the direction of the foreground segment in
/// this glyph line pattern element. By itself, mirroring has no effect on symmetric 
/// glyphs, nor on glyphs that contain no foreground segments. Mirroring may be used
/// with rotation to obtain additional arbitrary orientable properties.</remarks>
  public void SetMirror(bool in_state)
  {
    // Writes only the mirror attribute. Fixed and rotation keep whatever values they already had.
    HPS_pinvoke.HPS_GlyphLinePatternElement_SetMirror(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

/// <summary>
/// Sets the orientability of a glyph.
/// </summary>
/// <param name="in_state">
/// The boolean value to use. 
/// true (enabled) or false (disabled).
/// </param>
/// <remarks>
/// When true, the orientation of the
/// underlying glyph is maintained along the line path. (In other words, the user will be
/// able to read this glyph with any rotation and mirroring settings). This
/// orientation is only held until the end of the glyph line pattern element, upon
/// which the orientation gets reset to the starting orientation with respect to the line pattern
/// element.</remarks>
  public void SetFixed(bool in_state)
  {
    // Like SetMirror, this stores a single bool attribute and leaves the other glyph attributes as
    // they are.
    HPS_pinvoke.HPS_GlyphLinePatternElement_SetFixed(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

/// <summary>
/// Sets the glyph rotation attribute.
/// </summary>
/// <param name="in_degrees">
/// The value in degrees to rotate the glyph.
/// </param>
/// <remarks>
/// To circumvent left-to-right glyph
/// orientation, a value of in_degrees = 180 is recommended. This attribute may
/// be combined with mirroring to produce any arbitrary
/// orientation.</remarks>
  public void SetRotation(float in_degrees)
  {
    // in_degrees is passed without normalizing, so values such as 540 or -180 are not reduced to a
    // standard range here.
    HPS_pinvoke.HPS_GlyphLinePatternElement_SetRotation(cptr, in_degrees);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

/// <summary>
/// Returns the alphabet and glyph name(s).
/// </summary>
/// <param name="out_source">
/// If set, the regular expression that must evaluate in a manner which provides access to
/// the desired alphabet(s) and glyphs within this HPS::GlyphLinePatternElement. Check the return value
/// prior to using the output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value prior to using the
/// output value.
/// </returns>
  public bool ShowSource(out string out_source)
  {
    // rVal holds whether a source is set. The out string is still produced when it is false, so
    // out_source is assigned on every normal return but is meaningful only when rVal is true.
    bool rVal;
    global::System.IntPtr p_out_source;
    // Native code hands back a pointer to its string rather than filling a managed buffer.
    rVal = HPS_pinvoke.HPS_GlyphLinePatternElement_ShowSource(cptr, out p_out_source);
    // If this throws, the pointer is never wrapped, and out_source is left unassigned because the
    // method exits by exception.
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    // The pointer is wrapped with its second argument true, so the wrapper handles the native
    // string.
    InternalString temporaryString13 = new InternalString(p_out_source, true);
    // The text is copied into a managed string before the wrapper is disposed, so out_source stays
    // valid afterwards.
    out_source = temporaryString13.ToString();
    // Disposed at once, so nothing native from this call is held after the method returns.
    temporaryString13.Dispose();
    return rVal;
  }

/// <summary>
/// If set, returns the HPS::SizeUnits and value that set the weight of the glyph
/// line pattern element.
/// </summary>
/// <param name="out_weight">
/// If set, the size value of the glyph line pattern element. Check the
/// return value prior to using the output value.
/// </param>
/// <param name="out_units">
/// If set, the HPS::SizeUnits of out_weight. Check the return value prior to 
/// using the output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value prior to using the
/// output value.
/// </returns>
  public bool ShowWeight(out float out_weight, out LinePattern.SizeUnits out_units)
  {
    // Both out values are filled by one native call. Read them only when the returned flag is
    // true.
    bool rVal = HPS_pinvoke.HPS_GlyphLinePatternElement_ShowWeight(cptr, out out_weight, out out_units);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }

/// <summary>
/// If set, returns the HPS::LinePattern::InsetBehavior of this glyph line pattern
/// element.
/// </summary>
/// <param name="out_behavior">
/// If set, the HPS::LinePattern::InsetBehavior to use. Check the return value
/// prior to using the output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value prior to using the
/// output value.
/// </returns>
  public bool ShowInsetBehavior(out LinePattern.InsetBehavior out_behavior)
  {
    // As in ShowWeight, the return value, not out_behavior, tells whether an inset behavior was
    // set.
    bool rVal = HPS_pinvoke.HPS_GlyphLinePatternElement_ShowInsetBehavior(cptr, out out_behavior);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }

/// <summary>
/// If set, returns whether the glyph mirroring attribute is engaged.
/// </summary>
/// <param name="out_state">
/// If set, the boolean value for the state of this
/// HPS::GlyphLinePatternElement. Check the return value prior to using the
/// output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value prior to using the
/// output value.
/// </returns>
  public bool ShowMirror(out bool out_state)
  {
    // A false return means mirroring is unset, which differs from out_state being false with a
    // true return.
    bool rVal = HPS_pinvoke.HPS_GlyphLinePatternElement_ShowMirror(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }

/// <summary>
/// If set, returns whether the orientability of a glyph attribute is engaged.
/// </summary>
/// <param name="out_state">
/// If set, the boolean value for the state of this
/// HPS::GlyphLinePatternElement. Check the return value prior to using the
/// output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value prior to using the
/// output value.
/// </returns>
  public bool ShowFixed(out bool out_state)
  {
    // Same rule as ShowMirror: check the returned flag before using out_state.
    bool rVal = HPS_pinvoke.HPS_GlyphLinePatternElement_ShowFixed(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }

/// <summary>
/// If set, returns the glyph rotation bits.
/// </summary>
/// <param name="out_degrees">
/// If set, the value in degrees to rotate the glyph. Check the return
/// value prior to using the output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value prior to using the
/// output value.
/// </returns>
  public bool ShowRotation(out float out_degrees)
  {
    // A false return means no rotation has been set, so out_degrees should then be ignored rather
    // than read as a real angle.
    bool rVal = HPS_pinvoke.HPS_GlyphLinePatternElement_ShowRotation(cptr, out out_degrees);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }

}

}
