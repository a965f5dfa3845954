/*
 * Wraps a native text geometry key so managed code can create one, change and clear its settings,
 * read them back and edit its text. Each method passes the handle in cptr, plus converted
 * arguments, to a matching HPS_pinvoke entry point, then checks HPSPendingException.Pending and
 * rethrows any error the native side recorded. Setters, unsetters and edit calls return this so
 * calls can be chained. Show methods return the native bool and fill out parameters; returned
 * native strings and arrays are wrapped in owning helper objects, copied into managed values and
 * disposed. A constructed key owns its native object, which Dispose or the finalizer frees once.
 */
using System;
using HPS;
using HPS.hps;


namespace HPS
{
/// <summary>
/// Uses the cptr handle and the cMemOwn ownership flag kept by its base class; every member below
/// acts on whatever native object cptr holds at the time of the call.
/// </summary>
public class TextKey : GeometryKey {
  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is false, Dispose clears the handle but
  /// never deletes the native object, so the wrapper can point at a key owned elsewhere.
  /// </summary>
  internal TextKey(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  
  /// <summary>
  /// Frees the native text key through its own delete entry point. Dispose calls it only while
  /// cMemOwn is true and clears that flag first, so the same handle is never deleted twice.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_TextKey_delete(cptr);
  }
  
  /// <summary>
  /// The finalizer runs the same Dispose path, so an owned key that was never disposed explicitly
  /// is still freed when the wrapper is collected.
  /// </summary>
  ~TextKey() { Dispose(); }
  
  public override void Dispose() {
    // Locking the instance means an explicit Dispose and a finalizer-driven Dispose cannot both
    // reach the delete at the same time.
    lock (this) {
      // A zero handle means nothing is left to release, which makes a second Dispose call a no-op
      // at this level.
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          // The flag is cleared before the native delete, so a re-entrant or repeated Dispose sees
          // the key as no longer owned.
          cMemOwn = false;
          deleteCptr();
        }
        // Replacing the handle with an empty HandleRef marks the wrapper as disposed; later native
        // calls get a zero handle instead of a freed pointer.
        cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed and
      // the finalizer queue skips this object.
      GC.SuppressFinalize(this);
      // The base class cleanup runs only after this level has released or detached its own handle.
      base.Dispose();
    }
  }
  


  /// <summary>
  /// Starts from a zero, non-owning handle, has the native side create a new text key, then rebinds
  /// to the returned handle with ownership true. The pending check runs after the rebind, so if it
  /// throws, the handle is already held for Dispose to release.
  /// </summary>
  public TextKey() : this(IntPtr.Zero, false) {
    var ret = HPS_pinvoke.HPS_TextKey_TextKey_0();
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public TextKey(Key in_that) : this(IntPtr.Zero, false) {
    // A null argument leaves the wrapper on the zero handle from the chained constructor. No
    // native object is created, and no pending check is made on this path.
    if (in_that == null)
      return;
    // Object.getCPtr takes the handle of any Key. The native side builds the new text key from it,
    // and the result is bound as owned just like in the default constructor.
    var ret = HPS_pinvoke.HPS_TextKey_TextKey_1(Object.getCPtr(in_that));
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Same flow as the Key overload, but starting from another TextKey handle. A null source again
  /// leaves an empty, non-owning wrapper.
  /// </summary>
  public TextKey(TextKey in_that) : this(IntPtr.Zero, false) {
    if (in_that == null)
      return;
    var ret = HPS_pinvoke.HPS_TextKey_TextKey_2(Object.getCPtr(in_that));
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }


  /// <summary>
  /// Reports the type tag that the native side holds for this key. Show uses that tag when it
  /// decides whether a returned kit has to be re-cast.
  /// </summary>
  public override Type ObjectType() { Type ret = HPS_pinvoke.HPS_TextKey_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  /// <summary>
  /// Passes the kit's handle to the native consume entry point. Consume and Set differ here only in
  /// which native function receives the handle.
  /// </summary>
  public  void Consume(TextKit in_kit) { 
    HPS_pinvoke.HPS_TextKey_Consume(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public  void Set(TextKit in_kit) { 
    HPS_pinvoke.HPS_TextKey_Set(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// A fresh TextKit is created before the call so the native side has a target handle to write the
  /// key's settings into.
  /// </summary>
  public  void Show(out TextKit out_kit) { out_kit = new TextKit();
 HPS_pinvoke.HPS_TextKey_Show(cptr, Object.getCPtr(out_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  // When the kit's two type queries disagree, castObject supplies a replacement object, which is
  // cast back to TextKit. The caller then gets an object whose managed class matches what the
  // native side reports.
  if (!(out_kit.Type() == out_kit.ObjectType())) out_kit =  (TextKit) HPSInternalTypeCast.castObject(out_kit);
   }

  /// <summary>
  /// Applies a whole attribute kit in one native call. Like every setter, it returns this so
  /// further Set calls can be chained.
  /// </summary>
  public  TextKey SetTextAttribute(TextAttributeKit in_kit) { 
    HPS_pinvoke.HPS_TextKey_SetTextAttribute(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// out_kit is assigned a new kit before the call, so it is set even when the native result is
  /// false. The same type check and re-cast as in Show is applied before the bool is returned.
  /// </summary>
  public bool ShowTextAttribute(out TextAttributeKit out_kit) { out_kit = new TextAttributeKit();
 bool ret = HPS_pinvoke.HPS_TextKey_ShowTextAttribute(cptr, Object.getCPtr(out_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  if (!(out_kit.Type() == out_kit.ObjectType())) out_kit =  (TextAttributeKit) HPSInternalTypeCast.castObject(out_kit);
   return ret; }

  /// <summary>
  /// Point is passed by ref so the native side gets the address of this method's copy; the caller's
  /// own variable cannot be changed through it.
  /// </summary>
  public  TextKey SetPosition(Point in_position) { 
    HPS_pinvoke.HPS_TextKey_SetPosition(cptr, ref in_position);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// The string is marshalled by the P/Invoke declaration. Any length or content rules are enforced
  /// natively and come back as a pending exception.
  /// </summary>
  public  TextKey SetText(string in_string) { 
    HPS_pinvoke.HPS_TextKey_SetText(cptr, in_string);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// The colour struct goes by reference to its local copy. SetColorByIndex below sets the colour
  /// from a float index instead.
  /// </summary>
  public  TextKey SetColor(RGBAColor in_rgba_color) { 
    HPS_pinvoke.HPS_TextKey_SetColor(cptr, ref in_rgba_color);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetColorByIndex(float in_index) { 
    HPS_pinvoke.HPS_TextKey_SetColorByIndex(cptr, in_index);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Only the matrix kit's handle crosses the boundary; the managed MatrixKit stays with the
  /// caller.
  /// </summary>
  public  TextKey SetModellingMatrix(MatrixKit in_matrix) { 
    HPS_pinvoke.HPS_TextKey_SetModellingMatrix(cptr, MatrixKit.getCPtr(in_matrix));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// The three SetAlignment overloads call three separate native entry points. The shorter ones
  /// leave the reference frame, then the justification, for the native side to decide.
  /// </summary>
  public  TextKey SetAlignment(Text.Alignment in_alignment, Text.ReferenceFrame in_reference_frame, Text.Justification in_justification) { 
    HPS_pinvoke.HPS_TextKey_SetAlignment_0(cptr, in_alignment, in_reference_frame, in_justification);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetAlignment(Text.Alignment in_alignment, Text.ReferenceFrame in_reference_frame) { 
    HPS_pinvoke.HPS_TextKey_SetAlignment_1(cptr, in_alignment, in_reference_frame);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Alignment-only form: the reference frame and justification are left to the native entry point.
  /// </summary>
  public  TextKey SetAlignment(Text.Alignment in_alignment) { 
    HPS_pinvoke.HPS_TextKey_SetAlignment_2(cptr, in_alignment);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// SetBold, SetItalic, SetOverline, SetStrikethrough and SetUnderline each pass one bool to their
  /// own native setter. Each can be reversed with the matching Unset call below.
  /// </summary>
  public  TextKey SetBold(bool in_state) { 
    HPS_pinvoke.HPS_TextKey_SetBold(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetItalic(bool in_state) { 
    HPS_pinvoke.HPS_TextKey_SetItalic(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetOverline(bool in_state) { 
    HPS_pinvoke.HPS_TextKey_SetOverline(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetStrikethrough(bool in_state) { 
    HPS_pinvoke.HPS_TextKey_SetStrikethrough(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetUnderline(bool in_state) { 
    HPS_pinvoke.HPS_TextKey_SetUnderline(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// The angle goes through as a raw float; no range check is done on the managed side.
  /// </summary>
  public  TextKey SetSlant(float in_angle) { 
    HPS_pinvoke.HPS_TextKey_SetSlant(cptr, in_angle);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// The multiplier goes through unchanged. Its valid range is checked, if at all, natively and
  /// reported through the pending check.
  /// </summary>
  public  TextKey SetLineSpacing(float in_multiplier) { 
    HPS_pinvoke.HPS_TextKey_SetLineSpacing(cptr, in_multiplier);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Rotation can be set with a mode and an angle, with the mode alone, or with the angle alone.
  /// Each form has its own native entry point.
  /// </summary>
  public  TextKey SetRotation(Text.Rotation in_state, float in_angle) { 
    HPS_pinvoke.HPS_TextKey_SetRotation_0_0(cptr, in_state, in_angle);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetRotation(Text.Rotation in_state) { 
    HPS_pinvoke.HPS_TextKey_SetRotation_0_1(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetRotation(float in_angle) { 
    HPS_pinvoke.HPS_TextKey_SetRotation_1(cptr, in_angle);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// The SetExtraSpace forms that take a state flag go to the _0_* entry points, which accept fewer
  /// trailing arguments as the overload shortens. The size-with-units form goes to _1 without any
  /// flag.
  /// </summary>
  public  TextKey SetExtraSpace(bool in_state, float in_size, Text.SizeUnits in_units) { 
    HPS_pinvoke.HPS_TextKey_SetExtraSpace_0_0(cptr, in_state, in_size, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetExtraSpace(bool in_state, float in_size) { 
    HPS_pinvoke.HPS_TextKey_SetExtraSpace_0_1(cptr, in_state, in_size);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetExtraSpace(bool in_state) { 
    HPS_pinvoke.HPS_TextKey_SetExtraSpace_0_2(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Sets the size and units without passing an on/off state.
  /// </summary>
  public  TextKey SetExtraSpace(float in_size, Text.SizeUnits in_units) { 
    HPS_pinvoke.HPS_TextKey_SetExtraSpace_1(cptr, in_size, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// SetGreeking follows the same pattern as SetExtraSpace. Four state-first forms drop mode, then
  /// units, then size; two size-first forms skip the state flag.
  /// </summary>
  public  TextKey SetGreeking(bool in_state, float in_size, Text.GreekingUnits in_units, Text.GreekingMode in_mode) { 
    HPS_pinvoke.HPS_TextKey_SetGreeking_0_0(cptr, in_state, in_size, in_units, in_mode);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetGreeking(bool in_state, float in_size, Text.GreekingUnits in_units) { 
    HPS_pinvoke.HPS_TextKey_SetGreeking_0_1(cptr, in_state, in_size, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetGreeking(bool in_state, float in_size) { 
    HPS_pinvoke.HPS_TextKey_SetGreeking_0_2(cptr, in_state, in_size);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetGreeking(bool in_state) { 
    HPS_pinvoke.HPS_TextKey_SetGreeking_0_3(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Size-first greeking: no state flag is passed, only size, units and optionally mode.
  /// </summary>
  public  TextKey SetGreeking(float in_size, Text.GreekingUnits in_units, Text.GreekingMode in_mode) { 
    HPS_pinvoke.HPS_TextKey_SetGreeking_1_0(cptr, in_size, in_units, in_mode);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetGreeking(float in_size, Text.GreekingUnits in_units) { 
    HPS_pinvoke.HPS_TextKey_SetGreeking_1_1(cptr, in_size, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// SetSizeTolerance uses three state-first overloads and one size-and-units overload, each with
  /// its own native entry point.
  /// </summary>
  public  TextKey SetSizeTolerance(bool in_state, float in_size, Text.SizeToleranceUnits in_units) { 
    HPS_pinvoke.HPS_TextKey_SetSizeTolerance_0_0(cptr, in_state, in_size, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetSizeTolerance(bool in_state, float in_size) { 
    HPS_pinvoke.HPS_TextKey_SetSizeTolerance_0_1(cptr, in_state, in_size);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetSizeTolerance(bool in_state) { 
    HPS_pinvoke.HPS_TextKey_SetSizeTolerance_0_2(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetSizeTolerance(float in_size, Text.SizeToleranceUnits in_units) { 
    HPS_pinvoke.HPS_TextKey_SetSizeTolerance_1(cptr, in_size, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// SetSize always takes explicit units; unlike the families above, there is no overload without
  /// them.
  /// </summary>
  public  TextKey SetSize(float in_size, Text.SizeUnits in_units) { 
    HPS_pinvoke.HPS_TextKey_SetSize(cptr, in_size, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// The font name is passed as a string. ShowFont reads it back through an owned native string
  /// buffer.
  /// </summary>
  public  TextKey SetFont(string in_name) { 
    HPS_pinvoke.HPS_TextKey_SetFont(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetTransform(Text.Transform in_transform) { 
    HPS_pinvoke.HPS_TextKey_SetTransform(cptr, in_transform);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetRenderer(Text.Renderer in_renderer) { 
    HPS_pinvoke.HPS_TextKey_SetRenderer(cptr, in_renderer);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// The single-preference form sets one value. The four-argument form gives a cutoff size in the
  /// stated units, plus the preferences for text smaller and larger than that cutoff.
  /// </summary>
  public  TextKey SetPreference(Text.Preference in_preference) { 
    HPS_pinvoke.HPS_TextKey_SetPreference_0(cptr, in_preference);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetPreference(float in_cutoff, Text.SizeUnits in_units, Text.Preference in_smaller, Text.Preference in_larger) { 
    HPS_pinvoke.HPS_TextKey_SetPreference_1(cptr, in_cutoff, in_units, in_smaller, in_larger);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// The path vector is passed by reference to the method's local copy, as Point and RGBAColor are.
  /// </summary>
  public  TextKey SetPath(Vector in_path) { 
    HPS_pinvoke.HPS_TextKey_SetPath(cptr, ref in_path);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Character spacing multiplier, kept apart from the line spacing set by SetLineSpacing.
  /// </summary>
  public  TextKey SetSpacing(float in_multiplier) { 
    HPS_pinvoke.HPS_TextKey_SetSpacing(cptr, in_multiplier);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// The fixed block pins the point array so the GC cannot move it while native code reads through
  /// the raw pointer. The count passed is the array length, e.g. four corner points send 4 and the
  /// address of the first point. An empty array gives a null pointer with count 0; a null array
  /// throws on Length before the native call.
  /// </summary>
  public unsafe TextKey SetRegion(Point[] in_region, Text.RegionAlignment in_region_alignment, Text.RegionFitting in_region_fitting, bool in_region_adjust_direction, bool in_region_relative_coordinates, bool in_region_window_space) { 
    fixed (HPS.Point* p_in_region = in_region) {
    // The pin is released when the fixed block exits, including when the pending check throws
    // inside it.
    HPS_pinvoke.HPS_TextKey_SetRegion(cptr, (ulong) in_region.Length, (IntPtr) p_in_region, in_region_alignment, in_region_fitting, in_region_adjust_direction, in_region_relative_coordinates, in_region_window_space);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
} return this; }

  /// <summary>
  /// SetBackground can take a state and a name, a name only, or a state only. Each form calls its
  /// own native entry point.
  /// </summary>
  public  TextKey SetBackground(bool in_state, string in_name) { 
    HPS_pinvoke.HPS_TextKey_SetBackground_0(cptr, in_state, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetBackground(string in_name) { 
    HPS_pinvoke.HPS_TextKey_SetBackground_1(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetBackground(bool in_state) { 
    HPS_pinvoke.HPS_TextKey_SetBackground_2(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// A single margin size, with or without units, goes to the _0_* entry points. Per-side arrays
  /// use the overload below.
  /// </summary>
  public  TextKey SetBackgroundMargins(float in_size, Text.MarginUnits in_units) { 
    HPS_pinvoke.HPS_TextKey_SetBackgroundMargins_0_0(cptr, in_size, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetBackgroundMargins(float in_size) { 
    HPS_pinvoke.HPS_TextKey_SetBackgroundMargins_0_1(cptr, in_size);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Both arrays are pinned, but only in_sizes.Length is sent as the count, so the native side
  /// reads that many entries from in_units too. For example, four sizes send count 4 for both
  /// pointers, and in_units must therefore hold at least four values.
  /// </summary>
  public unsafe TextKey SetBackgroundMargins(float[] in_sizes, Text.MarginUnits[] in_units) { 
    fixed (float* p_in_sizes = in_sizes) {
    fixed (Text.MarginUnits* p_in_units = in_units) {
    HPS_pinvoke.HPS_TextKey_SetBackgroundMargins_1(cptr, (ulong) in_sizes.Length, (IntPtr) p_in_sizes, (IntPtr) p_in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
} } return this; }

  /// <summary>
  /// The background style is identified by name only; ShowBackgroundStyle returns it the same way.
  /// </summary>
  public  TextKey SetBackgroundStyle(string in_name) { 
    HPS_pinvoke.HPS_TextKey_SetBackgroundStyle(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// A single leader line endpoint, with or without a coordinate space. The single-point forms go
  /// to separate entry points from the array forms.
  /// </summary>
  public  TextKey SetLeaderLine(Point in_position, Text.LeaderLineSpace in_space) { 
    HPS_pinvoke.HPS_TextKey_SetLeaderLine_0(cptr, ref in_position, in_space);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetLeaderLine(Point in_position) { 
    HPS_pinvoke.HPS_TextKey_SetLeaderLine_1(cptr, ref in_position);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Pins the positions array and passes its length as the count, just as SetRegion does. An empty
  /// array sends a null pointer with count 0.
  /// </summary>
  public unsafe TextKey SetLeaderLines(Point[] in_positions, Text.LeaderLineSpace in_space) { 
    fixed (HPS.Point* p_in_positions = in_positions) {
    HPS_pinvoke.HPS_TextKey_SetLeaderLines_0(cptr, (ulong) in_positions.Length, (IntPtr) p_in_positions, in_space);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
} return this; }

  /// <summary>
  /// Same as the overload above, but without a coordinate space argument.
  /// </summary>
  public unsafe TextKey SetLeaderLines(Point[] in_positions) { 
    fixed (HPS.Point* p_in_positions = in_positions) {
    HPS_pinvoke.HPS_TextKey_SetLeaderLines_1(cptr, (ulong) in_positions.Length, (IntPtr) p_in_positions);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
} return this; }

  /// <summary>
  /// Row and column are plain ints here. The text-edit methods further down use ulong row and
  /// column values instead.
  /// </summary>
  public  TextKey SetCursor(int in_row, int in_column) { 
    HPS_pinvoke.HPS_TextKey_SetCursor(cptr, in_row, in_column);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// The single-kit forms pass the kit handle with an optional offset and count. Shorter overloads
  /// drop count, then offset, and call distinct native entry points.
  /// </summary>
  public  TextKey SetCharacterAttributes(CharacterAttributeKit in_attributes, ulong in_offset, ulong in_count) { 
    HPS_pinvoke.HPS_TextKey_SetCharacterAttributes_0_0(cptr, Object.getCPtr(in_attributes), in_offset, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetCharacterAttributes(CharacterAttributeKit in_attributes, ulong in_offset) { 
    HPS_pinvoke.HPS_TextKey_SetCharacterAttributes_0_1(cptr, Object.getCPtr(in_attributes), in_offset);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetCharacterAttributes(CharacterAttributeKit in_attributes) { 
    HPS_pinvoke.HPS_TextKey_SetCharacterAttributes_0_2(cptr, Object.getCPtr(in_attributes));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// These forms put a length before the kit, then take the same optional offset and count as the
  /// overloads above.
  /// </summary>
  public  TextKey SetCharacterAttributes(ulong in_length, CharacterAttributeKit in_attributes, ulong in_offset, ulong in_count) { 
    HPS_pinvoke.HPS_TextKey_SetCharacterAttributes_1_0(cptr, in_length, Object.getCPtr(in_attributes), in_offset, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetCharacterAttributes(ulong in_length, CharacterAttributeKit in_attributes, ulong in_offset) { 
    HPS_pinvoke.HPS_TextKey_SetCharacterAttributes_1_1(cptr, in_length, Object.getCPtr(in_attributes), in_offset);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey SetCharacterAttributes(ulong in_length, CharacterAttributeKit in_attributes) { 
    HPS_pinvoke.HPS_TextKey_SetCharacterAttributes_1_2(cptr, in_length, Object.getCPtr(in_attributes));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// ToCptrArray turns the managed kits into an IntPtr array of their handles. The managed array's
  /// int Length is sent as the number of handles, e.g. three kits send 3.
  /// </summary>
  public  TextKey SetCharacterAttributes(CharacterAttributeKit[] in_attributes, ulong in_offset, ulong in_count) { 
    IntPtr[] cptr_in_attributes;
    CharacterAttributeKitArray.ToCptrArray(in_attributes, out cptr_in_attributes); 
    HPS_pinvoke.HPS_TextKey_SetCharacterAttributes_2_0(cptr, cptr_in_attributes, in_attributes.Length, in_offset, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Same conversion of kits to handles, with an offset but no count.
  /// </summary>
  public  TextKey SetCharacterAttributes(CharacterAttributeKit[] in_attributes, ulong in_offset) { 
    IntPtr[] cptr_in_attributes;
    CharacterAttributeKitArray.ToCptrArray(in_attributes, out cptr_in_attributes); 
    HPS_pinvoke.HPS_TextKey_SetCharacterAttributes_2_1(cptr, cptr_in_attributes, in_attributes.Length, in_offset);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Array form with neither offset nor count; only the handles and their number are sent.
  /// </summary>
  public  TextKey SetCharacterAttributes(CharacterAttributeKit[] in_attributes) { 
    IntPtr[] cptr_in_attributes;
    CharacterAttributeKitArray.ToCptrArray(in_attributes, out cptr_in_attributes); 
    HPS_pinvoke.HPS_TextKey_SetCharacterAttributes_2_2(cptr, cptr_in_attributes, in_attributes.Length);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Each Unset method clears one setting through its own native entry point and returns this. They
  /// mirror the Set methods above in the same order.
  /// </summary>
  public  TextKey UnsetColor() { 
    HPS_pinvoke.HPS_TextKey_UnsetColor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetModellingMatrix() { 
    HPS_pinvoke.HPS_TextKey_UnsetModellingMatrix(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetAlignment() { 
    HPS_pinvoke.HPS_TextKey_UnsetAlignment(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetBold() { 
    HPS_pinvoke.HPS_TextKey_UnsetBold(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetItalic() { 
    HPS_pinvoke.HPS_TextKey_UnsetItalic(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetOverline() { 
    HPS_pinvoke.HPS_TextKey_UnsetOverline(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetStrikethrough() { 
    HPS_pinvoke.HPS_TextKey_UnsetStrikethrough(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetUnderline() { 
    HPS_pinvoke.HPS_TextKey_UnsetUnderline(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetSlant() { 
    HPS_pinvoke.HPS_TextKey_UnsetSlant(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetLineSpacing() { 
    HPS_pinvoke.HPS_TextKey_UnsetLineSpacing(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetRotation() { 
    HPS_pinvoke.HPS_TextKey_UnsetRotation(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetExtraSpace() { 
    HPS_pinvoke.HPS_TextKey_UnsetExtraSpace(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetGreeking() { 
    HPS_pinvoke.HPS_TextKey_UnsetGreeking(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetSizeTolerance() { 
    HPS_pinvoke.HPS_TextKey_UnsetSizeTolerance(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetSize() { 
    HPS_pinvoke.HPS_TextKey_UnsetSize(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetFont() { 
    HPS_pinvoke.HPS_TextKey_UnsetFont(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetTransform() { 
    HPS_pinvoke.HPS_TextKey_UnsetTransform(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetRenderer() { 
    HPS_pinvoke.HPS_TextKey_UnsetRenderer(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetPreference() { 
    HPS_pinvoke.HPS_TextKey_UnsetPreference(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetPath() { 
    HPS_pinvoke.HPS_TextKey_UnsetPath(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetSpacing() { 
    HPS_pinvoke.HPS_TextKey_UnsetSpacing(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Clears the region set by SetRegion; there is no per-point removal.
  /// </summary>
  public  TextKey UnsetRegion() { 
    HPS_pinvoke.HPS_TextKey_UnsetRegion(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetBackground() { 
    HPS_pinvoke.HPS_TextKey_UnsetBackground(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetBackgroundMargins() { 
    HPS_pinvoke.HPS_TextKey_UnsetBackgroundMargins(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetBackgroundStyle() { 
    HPS_pinvoke.HPS_TextKey_UnsetBackgroundStyle(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// One call clears leader lines, whether they were set one at a time or as an array.
  /// </summary>
  public  TextKey UnsetLeaderLines() { 
    HPS_pinvoke.HPS_TextKey_UnsetLeaderLines(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetCursor() { 
    HPS_pinvoke.HPS_TextKey_UnsetCursor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// UnsetCharacterAttributes mirrors the SetCharacterAttributes overload families: single kit,
  /// length plus kit, and kit array. It adds a fourth family that uses only an offset and a count.
  /// </summary>
  public  TextKey UnsetCharacterAttributes(CharacterAttributeKit in_attributes, ulong in_offset, ulong in_count) { 
    HPS_pinvoke.HPS_TextKey_UnsetCharacterAttributes_0_0(cptr, Object.getCPtr(in_attributes), in_offset, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetCharacterAttributes(CharacterAttributeKit in_attributes, ulong in_offset) { 
    HPS_pinvoke.HPS_TextKey_UnsetCharacterAttributes_0_1(cptr, Object.getCPtr(in_attributes), in_offset);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetCharacterAttributes(CharacterAttributeKit in_attributes) { 
    HPS_pinvoke.HPS_TextKey_UnsetCharacterAttributes_0_2(cptr, Object.getCPtr(in_attributes));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetCharacterAttributes(ulong in_length, CharacterAttributeKit in_attributes, ulong in_offset, ulong in_count) { 
    HPS_pinvoke.HPS_TextKey_UnsetCharacterAttributes_1_0(cptr, in_length, Object.getCPtr(in_attributes), in_offset, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetCharacterAttributes(ulong in_length, CharacterAttributeKit in_attributes, ulong in_offset) { 
    HPS_pinvoke.HPS_TextKey_UnsetCharacterAttributes_1_1(cptr, in_length, Object.getCPtr(in_attributes), in_offset);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetCharacterAttributes(ulong in_length, CharacterAttributeKit in_attributes) { 
    HPS_pinvoke.HPS_TextKey_UnsetCharacterAttributes_1_2(cptr, in_length, Object.getCPtr(in_attributes));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Kits are converted to a handle array exactly as in the matching set overloads.
  /// </summary>
  public  TextKey UnsetCharacterAttributes(CharacterAttributeKit[] in_attributes, ulong in_offset, ulong in_count) { 
    IntPtr[] cptr_in_attributes;
    CharacterAttributeKitArray.ToCptrArray(in_attributes, out cptr_in_attributes); 
    HPS_pinvoke.HPS_TextKey_UnsetCharacterAttributes_2_0(cptr, cptr_in_attributes, in_attributes.Length, in_offset, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetCharacterAttributes(CharacterAttributeKit[] in_attributes, ulong in_offset) { 
    IntPtr[] cptr_in_attributes;
    CharacterAttributeKitArray.ToCptrArray(in_attributes, out cptr_in_attributes); 
    HPS_pinvoke.HPS_TextKey_UnsetCharacterAttributes_2_1(cptr, cptr_in_attributes, in_attributes.Length, in_offset);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetCharacterAttributes(CharacterAttributeKit[] in_attributes) { 
    IntPtr[] cptr_in_attributes;
    CharacterAttributeKitArray.ToCptrArray(in_attributes, out cptr_in_attributes); 
    HPS_pinvoke.HPS_TextKey_UnsetCharacterAttributes_2_2(cptr, cptr_in_attributes, in_attributes.Length);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// This family takes no kit, only a character offset and an optional count. The no-argument form
  /// calls its own native entry point.
  /// </summary>
  public  TextKey UnsetCharacterAttributes(ulong in_offset, ulong in_count) { 
    HPS_pinvoke.HPS_TextKey_UnsetCharacterAttributes_3_0(cptr, in_offset, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetCharacterAttributes(ulong in_offset) { 
    HPS_pinvoke.HPS_TextKey_UnsetCharacterAttributes_3_1(cptr, in_offset);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  public  TextKey UnsetCharacterAttributes() { 
    HPS_pinvoke.HPS_TextKey_UnsetCharacterAttributes_3_2(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Clears every setting through one native call instead of one Unset call per setting.
  /// </summary>
  public  TextKey UnsetEverything() { 
    HPS_pinvoke.HPS_TextKey_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// The native bool is returned unchanged, and the struct is written straight into the out
  /// parameter by marshalling. Most Show methods with only value-type outputs follow this shape.
  /// </summary>
  public bool ShowPosition(out Point out_position) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowPosition(cptr, out out_position);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  /// <summary>
  /// The native side hands back a string pointer rather than a managed string. Conversion happens
  /// only after the pending check, so no string is read when an error is thrown.
  /// </summary>
  public bool ShowText(out string out_string) { bool ret;
    IntPtr out_string_str;
 ret = HPS_pinvoke.HPS_TextKey_ShowText(cptr, out out_string_str);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
// The wrapper is created with ownership true, so Dispose releases the native buffer once ToString
// has copied the text out.
InternalString out_string_tmp = new InternalString(out_string_str, true);
    out_string = out_string_tmp.ToString();
    out_string_tmp.Dispose();
  return ret; }

  /// <summary>
  /// All three colour outputs are filled on every call, so callers have to use out_type to decide
  /// whether out_rgba_color or out_index applies.
  /// </summary>
  public bool ShowColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_index) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowColor(cptr, out out_type, out out_rgba_color, out out_index);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  /// <summary>
  /// A fresh MatrixKit is filled through its handle. Unlike Show and ShowTextAttribute, there is no
  /// type check or re-cast step here.
  /// </summary>
  public bool ShowModellingMatrix(out MatrixKit out_matrix) { out_matrix = new MatrixKit();
 bool ret = HPS_pinvoke.HPS_TextKey_ShowModellingMatrix(cptr, MatrixKit.getCPtr(out_matrix));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
   return ret; }

  /// <summary>
  /// Returns the alignment, reference frame and justification together, mirroring the
  /// three-argument SetAlignment.
  /// </summary>
  public bool ShowAlignment(out Text.Alignment out_alignment, out Text.ReferenceFrame out_reference_frame, out Text.Justification out_justification) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowAlignment(cptr, out out_alignment, out out_reference_frame, out out_justification);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  /// <summary>
  /// The bold, italic, overline, strikethrough and underline queries each return the native bool
  /// plus the stored state.
  /// </summary>
  public bool ShowBold(out bool out_state) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowBold(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  public bool ShowItalic(out bool out_state) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowItalic(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  public bool ShowOverline(out bool out_state) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowOverline(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  public bool ShowStrikethrough(out bool out_state) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowStrikethrough(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  public bool ShowUnderline(out bool out_state) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowUnderline(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  /// <summary>
  /// Slant and line spacing come back as raw floats, matching the values their setters take.
  /// </summary>
  public bool ShowSlant(out float out_angle) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowSlant(cptr, out out_angle);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  public bool ShowLineSpacing(out float out_multiplier) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowLineSpacing(cptr, out out_multiplier);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  /// <summary>
  /// The rotation mode and angle come back together, whichever SetRotation overload was used.
  /// </summary>
  public bool ShowRotation(out Text.Rotation out_rot, out float out_angle) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowRotation(cptr, out out_rot, out out_angle);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  /// <summary>
  /// Extra space, greeking and size tolerance each return their state flag together with size,
  /// units and, for greeking, mode.
  /// </summary>
  public bool ShowExtraSpace(out bool out_state, out float out_size, out Text.SizeUnits out_units) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowExtraSpace(cptr, out out_state, out out_size, out out_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  public bool ShowGreeking(out bool out_state, out float out_size, out Text.GreekingUnits out_units, out Text.GreekingMode out_mode) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowGreeking(cptr, out out_state, out out_size, out out_units, out out_mode);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  public bool ShowSizeTolerance(out bool out_state, out float out_size, out Text.SizeToleranceUnits out_units) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowSizeTolerance(cptr, out out_state, out out_size, out out_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  /// <summary>
  /// Size and units come back together, as SetSize takes them.
  /// </summary>
  public bool ShowSize(out float out_size, out Text.SizeUnits out_units) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowSize(cptr, out out_size, out out_units);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  /// <summary>
  /// Uses the same owned InternalString path as ShowText, so the native font name buffer is freed
  /// after it is copied.
  /// </summary>
  public bool ShowFont(out string out_name) { bool ret;
    IntPtr out_name_str;
 ret = HPS_pinvoke.HPS_TextKey_ShowFont(cptr, out out_name_str);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
InternalString out_name_tmp = new InternalString(out_name_str, true);
    out_name = out_name_tmp.ToString();
    out_name_tmp.Dispose();
  return ret; }

  public bool ShowTransform(out Text.Transform out_trans) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowTransform(cptr, out out_trans);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  public bool ShowRenderer(out Text.Renderer out_renderer) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowRenderer(cptr, out out_renderer);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  /// <summary>
  /// Always returns the cutoff form, with its cutoff, units and smaller and larger preferences,
  /// even when the single-preference setter was used.
  /// </summary>
  public bool ShowPreference(out float out_cutoff, out Text.SizeUnits out_units, out Text.Preference out_smaller, out Text.Preference out_larger) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowPreference(cptr, out out_cutoff, out out_units, out out_smaller, out out_larger);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  /// <summary>
  /// The path vector is written straight into the out struct by marshalling.
  /// </summary>
  public bool ShowPath(out Vector out_path) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowPath(cptr, out out_path);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  public bool ShowSpacing(out float out_multiplier) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowSpacing(cptr, out out_multiplier);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  /// <summary>
  /// The region points come back as a native array pointer. The other region settings come through
  /// plain out parameters.
  /// </summary>
  public bool ShowRegion(out Point[] out_region, out Text.RegionAlignment out_region_alignment, out Text.RegionFitting out_region_fitting, out bool out_region_adjust_direction, out bool out_region_relative_coordinates, out bool out_region_window_space) { 
    bool ret;
    IntPtr out_region_cptr;
 ret = HPS_pinvoke.HPS_TextKey_ShowRegion(cptr, out out_region_cptr, out out_region_alignment, out out_region_fitting, out out_region_adjust_direction, out out_region_relative_coordinates, out out_region_window_space);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
// The owning PointArray wrapper copies the points into a new managed array with ShowArray, then
// Dispose frees the native array.
PointArray out_region_tmp = new PointArray(out_region_cptr, true);
    out_region_tmp.ShowArray(out out_region);
    out_region_tmp.Dispose();
  return ret; }

  /// <summary>
  /// The caller supplies the kits, and only their handles and count are passed. Nothing comes back
  /// but the bool, so any other results can reach the caller only through those existing kit
  /// objects.
  /// </summary>
  public bool ShowCharacterAttributes(CharacterAttributeKit[] in_attributes) { bool ret;
    IntPtr[] cptr_in_attributes;
    CharacterAttributeKitArray.ToCptrArray(in_attributes, out cptr_in_attributes); 
 ret = HPS_pinvoke.HPS_TextKey_ShowCharacterAttributes(cptr, cptr_in_attributes, in_attributes.Length);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return ret; }

  /// <summary>
  /// The state comes back directly, while the name uses the owned InternalString copy-then-dispose
  /// path.
  /// </summary>
  public bool ShowBackground(out bool out_state, out string out_name) { bool ret;
    IntPtr out_name_str;
 ret = HPS_pinvoke.HPS_TextKey_ShowBackground(cptr, out out_state, out out_name_str);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
InternalString out_name_tmp = new InternalString(out_name_str, true);
    out_name = out_name_tmp.ToString();
    out_name_tmp.Dispose();
  return ret; }

  /// <summary>
  /// Two native arrays come back. Each is wrapped with ownership, copied to a managed array and
  /// disposed in turn, sizes first and then units.
  /// </summary>
  public bool ShowBackgroundMargins(out float[] out_size, out Text.MarginUnits[] out_units) { 
    bool ret;
    IntPtr out_size_cptr, out_units_cptr;
 ret = HPS_pinvoke.HPS_TextKey_ShowBackgroundMargins(cptr, out out_size_cptr, out out_units_cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
FloatArray out_size_tmp = new FloatArray(out_size_cptr, true);
    out_size_tmp.ShowArray(out out_size);
    out_size_tmp.Dispose();
TextMarginUnitsArray out_units_tmp = new TextMarginUnitsArray(out_units_cptr, true);
    out_units_tmp.ShowArray(out out_units);
    out_units_tmp.Dispose();
  return ret; }

  /// <summary>
  /// The style name is copied out of an owned native string that is then disposed.
  /// </summary>
  public bool ShowBackgroundStyle(out string out_name) { bool ret;
    IntPtr out_name_str;
 ret = HPS_pinvoke.HPS_TextKey_ShowBackgroundStyle(cptr, out out_name_str);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
InternalString out_name_tmp = new InternalString(out_name_str, true);
    out_name = out_name_tmp.ToString();
    out_name_tmp.Dispose();
  return ret; }

  /// <summary>
  /// The leader positions are copied from an owned PointArray, just as in ShowRegion, and the
  /// coordinate space comes back directly.
  /// </summary>
  public bool ShowLeaderLines(out Point[] out_positions, out Text.LeaderLineSpace out_space) { 
    bool ret;
    IntPtr out_positions_cptr;
 ret = HPS_pinvoke.HPS_TextKey_ShowLeaderLines(cptr, out out_positions_cptr, out out_space);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
PointArray out_positions_tmp = new PointArray(out_positions_cptr, true);
    out_positions_tmp.ShowArray(out out_positions);
    out_positions_tmp.Dispose();
  return ret; }

  /// <summary>
  /// Returns the cursor row and column as ints, matching SetCursor.
  /// </summary>
  public bool ShowCursor(out int out_row, out int out_column) { 
    bool ret = HPS_pinvoke.HPS_TextKey_ShowCursor(cptr, out out_row, out out_column);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret; }

  /// <summary>
  /// The insert, delete and replace edits address the text by ulong row and column plus a count.
  /// Insertion and replacement also send a string.
  /// </summary>
  public  TextKey EditTextByInsertion(ulong in_row, ulong in_column, ulong in_count, string in_text) { 
    HPS_pinvoke.HPS_TextKey_EditTextByInsertion(cptr, in_row, in_column, in_count, in_text);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Deletion takes no text, only the position and count.
  /// </summary>
  public  TextKey EditTextByDeletion(ulong in_row, ulong in_column, ulong in_count) { 
    HPS_pinvoke.HPS_TextKey_EditTextByDeletion(cptr, in_row, in_column, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

  /// <summary>
  /// Same arguments as insertion, but the call goes to the native replacement entry point.
  /// </summary>
  public  TextKey EditTextByReplacement(ulong in_row, ulong in_column, ulong in_count, string in_text) { 
    HPS_pinvoke.HPS_TextKey_EditTextByReplacement(cptr, in_row, in_column, in_count, in_text);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
    }

}
}
