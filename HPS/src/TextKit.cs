/*
 * Wraps one native text attribute kit behind a handle in cptr and forwards every setting, query
 * and removal to a matching HPS_pinvoke entry point. Each call goes the same way: pass the handle
 * and arguments, then poll HPSPendingException and rethrow any error the native side recorded.
 * Setters return this so calls can be chained, and Show methods return whether the attribute is
 * present, with values in out parameters. Native strings and arrays come back as pointers, are
 * wrapped with ownership, copied into managed values and disposed straight away. The kit owns its
 * native object from construction until Dispose or the finalizer deletes it.
 */
using System;
namespace HPS {
/// <summary>
/// A kit for storing all text-related attributes.
/// </summary>
public class TextKit : Kit
{
  /// <summary>
  /// Binds the wrapper to an existing native pointer, and cMemoryOwn decides whether Dispose will
  /// delete it. The public constructors chain here with a zero pointer and false, then rebind to a
  /// freshly created native kit, so an object is never left pointing at memory it wrongly claims to
  /// own.
  /// </summary>
  internal TextKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {  }

  /// <summary>
  /// Releases the native kit through its native delete entry. Dispose calls it only while cMemOwn
  /// is true, and clears that flag first, so one native kit is deleted at most once through this
  /// wrapper.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_TextKit_delete(cptr);
  }

  /// <summary>
  /// Runs Dispose when a kit is collected without being disposed, so a kit that owns native memory
  /// still frees it. An explicit Dispose suppresses finalization, so the finalizer does not run a
  /// second time.
  /// </summary>
  ~TextKit() {
    Dispose();
  }

  /// <summary>
  /// Relinquishes ownership of any member memory owned.
  /// </summary>
  public override void Dispose() {
    // Locking the instance serializes Dispose between user threads and the finalizer thread, so
    // two callers cannot both see a live owned handle and delete it twice.
    lock(this) {
      if(cptr.Handle != System.IntPtr.Zero) {
        // A kit that does not own its pointer only drops the handle, so the native object it
        // points at is left for its owner to free.
        if(cMemOwn) {
            // The flag is cleared before the delete, so even if deleteCptr re-enters Dispose, the
            // nested call sees no ownership and skips a second delete.
            cMemOwn = false;
            deleteCptr();
        }
        // Replacing the handle with a zero pointer makes any later Dispose call skip the whole
        // release block. Any later wrapper call on this kit then passes a zero handle to the
        // native side.
        cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Finalization is suppressed on every call, including repeated ones, because the native
      // memory has already been released or was never owned.
      System.GC.SuppressFinalize(this);
      // The base class gets its own Dispose on every call, after this class has released its
      // pointer, so base cleanup never runs while the native kit is still live here.
      base.Dispose();
    }
  }

/// <summary>
/// Initializes a new, empty TextKit.
/// </summary>
  public TextKit() : this (System.IntPtr.Zero, false) {
    // The native side allocates a new empty kit and returns its pointer, and rebind takes it with
    // ownership true, so Dispose or the finalizer will delete it.
    System.IntPtr ipRetVal = HPS_pinvoke.HPS_TextKit_TextKit_0();
    // Ownership is taken before the pending-exception check, so the wrapper already owns the
    // pointer when an exception is thrown.
    rebind(ipRetVal, true);
    // Native failures do not cross the P/Invoke boundary as exceptions. They are recorded as a
    // pending exception, which every wrapper method polls right after its native call and rethrows
    // as a managed exception. A method that skipped this check would carry on as if the call had
    // succeeded.
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

/// <summary>
/// Initializes a new TextKit identical to the specified one.
/// </summary>
/// <param name="in_kit">The kit to copy from.</param>
  public TextKit(TextKit in_kit) : this (System.IntPtr.Zero, false) {
    // A null source returns early and leaves the zero handle and false ownership from the chained
    // constructor. That kit has no native object behind it, unlike one built by the parameterless
    // constructor.
    if (in_kit == null)
      return;
    // getCPtr with false hands over the source's pointer without moving ownership, so in_kit still
    // owns and later frees its own native object while the copy gets a new one.
    System.IntPtr ipRetVal = HPS_pinvoke.HPS_TextKit_TextKit_1(Object.getCPtr(in_kit, false));
    rebind(ipRetVal, true);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  /// <summary>
  /// Returns the actual type of the underlying native object.
  /// </summary>
  public override Type ObjectType() {
    // Asks the native object for its real type. Show compares this with Type() to decide whether
    // the returned wrapper must be recast.
    Type typRetVal = HPS_pinvoke.HPS_TextKit_ObjectType(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return typRetVal;
  }

/// <summary>
/// Steals the contents of the specified kit.
/// </summary>
/// <param name="in_kit">The kit to steal from.</param>
  public void Consume(TextKit in_kit) {
    // getCPtr with false leaves in_kit's wrapper owning its native object. Only the contents move
    // into this kit, and both wrappers keep their own handles afterwards.
    HPS_pinvoke.HPS_TextKit_Consume(cptr, Object.getCPtr(in_kit, false));
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

/// <summary>
/// Copies the contents of the specified kit into this kit.
/// </summary>
/// <param name="in_kit">The kit to copy from.</param>
  public void Set(TextKit in_kit) {
    // Copies in_kit's contents into this kit's existing native object. The handle and ownership of
    // both wrappers stay the same, unlike the copy constructor, which allocates a new native kit.
    HPS_pinvoke.HPS_TextKit_Set(cptr, Object.getCPtr(in_kit, false));
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

/// <summary>
/// Copies the contents of this kit into the specified one.
/// </summary>
/// <param name="out_kit">The kit to copy to.</param>
  public void Show(out TextKit out_kit) {
    // A new owned kit is created first, so the native Show call has a target to fill. Whatever the
    // caller's variable held before is replaced, not written into.
    out_kit = new TextKit();
    // The target is passed with getCPtr false because the new wrapper in out_kit keeps ownership
    // of the native copy.
    HPS_pinvoke.HPS_TextKit_Show(cptr, Object.getCPtr(out_kit, false));
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // When the managed type differs from the type the native object reports, castObject supplies a
    // replacement wrapper for the same data, so callers get the wrapper that matches the native
    // object.
    if(out_kit.Type() != out_kit.ObjectType())
      out_kit = (TextKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }

/// <summary>
/// Tests whether this kit is empty or not.
/// </summary>
/// <returns>Returns true if the kit is empty, false otherwise.</returns>
  public override bool Empty() {
    // The result comes entirely from the native kit, so a kit with any attribute or user data set
    // reports false here.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_Empty(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Objects are equal if they are TextKits and the native Equals() function returns true.
/// </summary>
/// <param name="obj">The object to compare with.</param>
/// <returns>Returns true if the objects are equal and false if not.</returns>
  public override bool Equals(object obj) {
    // A null argument is never equal, and the native comparison is never reached.
    if( obj == null ) {
      return false;
    }
    // The as cast turns any non-TextKit argument into null, so comparing with unrelated types
    // returns false instead of throwing.
    TextKit lhs = obj as TextKit;
    // Casting to object makes this a plain reference test and keeps it off the overloaded ==
    // operator.
    if( (object)lhs == null ) {
      return false;
    }
    // Overload resolution picks the typed Equals(TextKit), so the actual comparison is the native
    // one.
    return Equals (lhs);
  }

/// <summary>
/// References are equal if they are the same reference or both are non-null and equal.
/// If one side is null and the other is not, they are not considered equal.
/// </summary>
/// <returns>Returns true if the objects are equal and false if not.</returns>
  public static bool operator == (TextKit a, TextKit b) {
    // ReferenceEquals covers both the same instance and both sides null, so two null TextKit
    // references compare equal.
    if(object.ReferenceEquals(a, b))
      return true;
    // The as object casts test references directly. Writing a == null here would call this
    // operator again.
    bool a_null = a as object == null;
    bool b_null = b as object == null;
    if(a_null || b_null) {
      return false;
    }
    // Both sides are non-null at this point, so the native content comparison decides.
    return a.Equals(b);
  }

/// <summary>
/// Negation of the equality operator.
/// </summary>
/// <returns>Returns true if the objects are not equal and false if they are.</returns>
  public static bool operator != (TextKit a, TextKit b) {
    // Defined through == so the two operators always agree, including for null operands.
    return !(a == b);
  }

  /// <summary>
  /// Mixes the ObjectType() hash, not the kit's contents, with shifts, xors and a multiply. The
  /// result depends only on the kit's type, and nothing is read from the native
  /// attributes.
  /// </summary>
  public override int GetHashCode() {
    int hc = ObjectType().GetHashCode();
    // Worked start for a hash of 0: 0 xor 61 xor (0 shifted right 16) gives 61.
    hc = hc ^ (int)61 ^ (hc >> (int)16);
    // Continuing the trace: 61 plus 61 shifted left 3, which is 488, gives 549.
    hc = hc + (hc << (int)3);
    // Continuing the trace: 549 shifted right 4 is 34, and 549 xor 34 gives 519.
    hc = hc ^ (hc >> (int)4);
    // The multiply wraps around silently in the default unchecked context, so large values lose
    // their high bits instead of throwing.
    hc = hc * (int)(0x27d4eb2d);
    // The final xor folds the high bits into the low bits. Callers that keep only the low bits,
    // such as hash buckets, therefore still see the effect of the multiply.
    hc = hc ^ (hc >> (int)15);
    return hc;
  }

/// <summary>
/// Tests whether this kit is equal to the specified one.
/// </summary>
/// <param name="in_kit">The kit of which to test equality.</param>
/// <returns>Returns true if the specified kit is equal, false otherwise.</returns>
  public bool Equals(TextKit in_kit) {
    // The comparison is done entirely by the native kit, so two separately created kits with the
    // same settings can compare equal even though their references and instance IDs differ.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_Equals(cptr, Object.getCPtr(in_kit, false));
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Sets the priority of this kit.
/// </summary>
/// <param name="in_priority">The level of priority.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetPriority(int in_priority) {
    // The integer is passed through unchanged. ShowPriority reads it back, and UnsetPriority
    // removes it, after which ShowPriority reports false.
    HPS_pinvoke.HPS_TextKit_SetPriority(cptr, in_priority);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the priority of this kit.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetPriority() {
    HPS_pinvoke.HPS_TextKit_UnsetPriority(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Shows the priority of this kit.
/// </summary>
/// <param name="out_priority">The level of priority.</param>
/// <returns>true if this kit's priority is present, false otherwise.</returns>
  public bool ShowPriority(out int out_priority) {
    // The native call fills out_priority through the out marshalling, and the returned bool says
    // whether a priority is present on the kit.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowPriority(cptr, out out_priority);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Sets the position of the text.
/// </summary>
/// <param name="in_position">The position.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetPosition(Point in_position) {
    // Point is an unmanaged struct, since the array methods take Point pointers, so ref passes the
    // address of this method's own copy. The caller's variable stays unchanged whatever the native
    // side does with the pointer.
    HPS_pinvoke.HPS_TextKit_SetPosition(cptr, ref in_position);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the text.
/// </summary>
/// <param name="in_string">The text string.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetText(string in_string) {
    // The managed string is marshalled for this one call. Later edits through EditTextByInsertion,
    // Deletion or Replacement act on the stored text, not on this argument.
    HPS_pinvoke.HPS_TextKit_SetText(cptr, in_string);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the color.
/// </summary>
/// <param name="in_rgba_color">The color.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetColor(RGBAColor in_rgba_color) {
    // The color goes by ref to the method's own copy of the parameter. SetColorByIndex is the
    // other way to set the color, and ShowColor returns both forms together with a type.
    HPS_pinvoke.HPS_TextKit_SetColor(cptr, ref in_rgba_color);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the color by index.
/// </summary>
/// <param name="in_index">The index of a color map entry.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetColorByIndex(float in_index) {
    // The index is a float, not an integer, and is passed through unchanged.
    HPS_pinvoke.HPS_TextKit_SetColorByIndex(cptr, in_index);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the modelling matrix.
/// </summary>
/// <param name="in_matrix">The matrix.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetModellingMatrix(MatrixKit in_matrix) {
    // The matrix kit's pointer is lent with getCPtr false, so in_matrix still owns its native
    // object after the call.
    HPS_pinvoke.HPS_TextKit_SetModellingMatrix(cptr, MatrixKit.getCPtr(in_matrix, false));
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the alignment of the text to the position.
/// </summary>
/// <param name="in_alignment">The mode in which to align.</param>
/// <param name="in_reference_frame">The reference frame for the alignment.</param>
/// <param name="in_justification">The justification for multi-line text.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetAlignment(Text.Alignment in_alignment, Text.ReferenceFrame in_reference_frame, Text.Justification in_justification) {
    // The three SetAlignment overloads map to three native entry points, each taking fewer
    // arguments. This one takes alignment, reference frame and justification together.
    HPS_pinvoke.HPS_TextKit_SetAlignment_0(cptr, in_alignment, in_reference_frame, in_justification);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the alignment of the text to the position.
/// </summary>
/// <param name="in_alignment">The mode in which to align.</param>
/// <param name="in_reference_frame">The reference frame for the alignment.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetAlignment(Text.Alignment in_alignment, Text.ReferenceFrame in_reference_frame) {
    // Passes only alignment and reference frame. The justification is left to the native side.
    HPS_pinvoke.HPS_TextKit_SetAlignment_1(cptr, in_alignment, in_reference_frame);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the alignment of the text to the position.
/// </summary>
/// <param name="in_alignment">The mode in which to align.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetAlignment(Text.Alignment in_alignment) {
    // Passes only the alignment mode, so the native side handles both the reference frame and the
    // justification.
    HPS_pinvoke.HPS_TextKit_SetAlignment_2(cptr, in_alignment);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the bold state of the text.
/// </summary>
/// <param name="in_state">Whether to display text in bold or not.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetBold(bool in_state) {
    // Bold, italic, overline, strikethrough and underline are separate boolean attributes, each
    // with its own Set, Unset and Show calls. Setting one leaves the others unchanged.
    HPS_pinvoke.HPS_TextKit_SetBold(cptr, in_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the italic state of the text.
/// </summary>
/// <param name="in_state">Whether to display text in italics or not.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetItalic(bool in_state) {
    // Italic is independent of SetSlant. This only stores the boolean state.
    HPS_pinvoke.HPS_TextKit_SetItalic(cptr, in_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the overline state of the text.
/// </summary>
/// <param name="in_state">Whether to display text with an overline or not.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetOverline(bool in_state) {
    // Stores the overline flag, which is read back through ShowOverline and cleared with
    // UnsetOverline.
    HPS_pinvoke.HPS_TextKit_SetOverline(cptr, in_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the strikethrough state of the text.
/// </summary>
/// <param name="in_state">Whether to display text with a strikethrough or not.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetStrikethrough(bool in_state) {
    // Stores the strikethrough flag, which is read back through ShowStrikethrough and cleared with
    // UnsetStrikethrough.
    HPS_pinvoke.HPS_TextKit_SetStrikethrough(cptr, in_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the underline state of the text.
/// </summary>
/// <param name="in_state">Whether to display text with an underline or not.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetUnderline(bool in_state) {
    // Stores the underline flag, which is read back through ShowUnderline and cleared with
    // UnsetUnderline.
    HPS_pinvoke.HPS_TextKit_SetUnderline(cptr, in_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the slant angle of the text.
/// </summary>
/// <param name="in_angle">The angle at which the text should be slanted.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetSlant(float in_angle) {
    // The angle is passed as given, with no range check on the managed side.
    HPS_pinvoke.HPS_TextKit_SetSlant(cptr, in_angle);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the line spacing multiplier of the text.
/// </summary>
/// <param name="in_multiplier">A multiplier applied to the spacing between lines.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetLineSpacing(float in_multiplier) {
    // A multiplier, not an absolute distance. It is stored separately from the character spacing
    // set by SetSpacing.
    HPS_pinvoke.HPS_TextKit_SetLineSpacing(cptr, in_multiplier);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the rotation state and angle of the text.
/// </summary>
/// <param name="in_state">The rotation state.</param>
/// <param name="in_angle">The rotation angle.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetRotation(Text.Rotation in_state, float in_angle) {
    // The rotation overloads map to three entry points: state and angle together, state only, and
    // angle only. ShowRotation returns both parts.
    HPS_pinvoke.HPS_TextKit_SetRotation_0_0(cptr, in_state, in_angle);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the rotation state of the text.
/// </summary>
/// <param name="in_state">The rotation state.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetRotation(Text.Rotation in_state) {
    // Sets only the rotation state, and any angle is left to the native side.
    HPS_pinvoke.HPS_TextKit_SetRotation_0_1(cptr, in_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the rotation angle of the text.
/// </summary>
/// <param name="in_angle">The rotation angle.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetRotation(float in_angle) {
    // Sets only the rotation angle. The rotation state goes through the other overloads.
    HPS_pinvoke.HPS_TextKit_SetRotation_1(cptr, in_angle);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the extra space state, size and units of the text.
/// </summary>
/// <param name="in_state">Whether to add extra space between characters.</param>
/// <param name="in_size">The size of the spacing.</param>
/// <param name="in_units">The unit in which extra space is measured.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetExtraSpace(bool in_state, float in_size, Text.SizeUnits in_units) {
    // The four SetExtraSpace overloads update different subsets of state, size and units.
    // ShowExtraSpace returns all three together.
    HPS_pinvoke.HPS_TextKit_SetExtraSpace_0_0(cptr, in_state, in_size, in_units);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the extra space state and size of the text.
/// </summary>
/// <param name="in_state">Whether to add extra space between characters.</param>
/// <param name="in_size">The size of the spacing.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetExtraSpace(bool in_state, float in_size) {
    // Size without units. The units are left to the native side.
    HPS_pinvoke.HPS_TextKit_SetExtraSpace_0_1(cptr, in_state, in_size);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the extra space state of the text.
/// </summary>
/// <param name="in_state">Whether to add extra space between characters.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetExtraSpace(bool in_state) {
    // Only turns extra space on or off. Size and units are not sent.
    HPS_pinvoke.HPS_TextKit_SetExtraSpace_0_2(cptr, in_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the extra space size and units of the text.
/// </summary>
/// <param name="in_size">The size of the spacing.</param>
/// <param name="in_units">The unit in which extra space is measured.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetExtraSpace(float in_size, Text.SizeUnits in_units) {
    // Updates size and units without a state argument, so the on/off state is left as the native
    // kit holds it.
    HPS_pinvoke.HPS_TextKit_SetExtraSpace_1(cptr, in_size, in_units);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the greeking state, size, units and mode of the text.
/// </summary>
/// <param name="in_state">Whether to greek the text or not.</param>
/// <param name="in_size">The greeking size.</param>
/// <param name="in_units">The unit in which the greeking size is measured.</param>
/// <param name="in_mode">The method by which text is greeked.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetGreeking(bool in_state, float in_size, Text.GreekingUnits in_units, Text.GreekingMode in_mode) {
    // The greeking overloads each drop trailing arguments, from state, size, units and mode down
    // to state only. The last two take size and units without any state. ShowGreeking always
    // returns all four.
    HPS_pinvoke.HPS_TextKit_SetGreeking_0_0(cptr, in_state, in_size, in_units, in_mode);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the greeking state, size and units of the text.
/// </summary>
/// <param name="in_state">Whether to greek the text or not.</param>
/// <param name="in_size">The greeking size.</param>
/// <param name="in_units">The unit in which the greeking size is measured.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetGreeking(bool in_state, float in_size, Text.GreekingUnits in_units) {
    // Omits the mode, so only state, size and units are passed.
    HPS_pinvoke.HPS_TextKit_SetGreeking_0_1(cptr, in_state, in_size, in_units);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the greeking state and size of the text.
/// </summary>
/// <param name="in_state">Whether to greek the text or not.</param>
/// <param name="in_size">The greeking size.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetGreeking(bool in_state, float in_size) {
    // Omits units and mode, so only state and size are passed.
    HPS_pinvoke.HPS_TextKit_SetGreeking_0_2(cptr, in_state, in_size);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the greeking state of the text.
/// </summary>
/// <param name="in_state">Whether to greek the text or not.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetGreeking(bool in_state) {
    // Only turns greeking on or off.
    HPS_pinvoke.HPS_TextKit_SetGreeking_0_3(cptr, in_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the greeking size, units and mode of the text without changing the greeking state.
/// </summary>
/// <param name="in_size">The greeking size.</param>
/// <param name="in_units">The unit in which the greeking size is measured.</param>
/// <param name="in_mode">The method by which text is greeked.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetGreeking(float in_size, Text.GreekingUnits in_units, Text.GreekingMode in_mode) {
    // No state argument, so the greeking state stays as it is while size, units and mode change.
    HPS_pinvoke.HPS_TextKit_SetGreeking_1_0(cptr, in_size, in_units, in_mode);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the greeking size and units of the text without changing the greeking state.
/// </summary>
/// <param name="in_size">The greeking size.</param>
/// <param name="in_units">The unit in which the greeking size is measured.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetGreeking(float in_size, Text.GreekingUnits in_units) {
    // No state and no mode. Only size and units are sent.
    HPS_pinvoke.HPS_TextKit_SetGreeking_1_1(cptr, in_size, in_units);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the size tolerance state, size and units of the text.
/// </summary>
/// <param name="in_state">Whether size tolerance is on.</param>
/// <param name="in_size">The size tolerance.</param>
/// <param name="in_units">The unit in which the size tolerance is measured.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetSizeTolerance(bool in_state, float in_size, Text.SizeToleranceUnits in_units) {
    // The size tolerance overloads work like the extra space ones: full state, size and units,
    // then shorter forms. ShowSizeTolerance returns all three.
    HPS_pinvoke.HPS_TextKit_SetSizeTolerance_0_0(cptr, in_state, in_size, in_units);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the size tolerance state and size of the text.
/// </summary>
/// <param name="in_state">Whether size tolerance is on.</param>
/// <param name="in_size">The size tolerance.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetSizeTolerance(bool in_state, float in_size) {
    // State and size only. The units are not sent.
    HPS_pinvoke.HPS_TextKit_SetSizeTolerance_0_1(cptr, in_state, in_size);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the size tolerance state of the text.
/// </summary>
/// <param name="in_state">Whether size tolerance is on.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetSizeTolerance(bool in_state) {
    // Only turns size tolerance on or off.
    HPS_pinvoke.HPS_TextKit_SetSizeTolerance_0_2(cptr, in_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the size tolerance size and units of the text.
/// </summary>
/// <param name="in_size">The size tolerance.</param>
/// <param name="in_units">The unit in which the size tolerance is measured.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetSizeTolerance(float in_size, Text.SizeToleranceUnits in_units) {
    // Size and units without a state, so the on/off state is not touched.
    HPS_pinvoke.HPS_TextKit_SetSizeTolerance_1(cptr, in_size, in_units);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the size and units of the text.
/// </summary>
/// <param name="in_size">The size of the text.</param>
/// <param name="in_units">The unit in which the size is measured.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetSize(float in_size, Text.SizeUnits in_units) {
    // Size and units always travel together here, and ShowSize returns both.
    HPS_pinvoke.HPS_TextKit_SetSize(cptr, in_size, in_units);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the font.
/// </summary>
/// <param name="in_name">The font name.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetFont(string in_name) {
    // The font name is marshalled as given. ShowFont returns it as a managed string copied from
    // native memory.
    HPS_pinvoke.HPS_TextKit_SetFont(cptr, in_name);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the transform applied to the text.
/// </summary>
/// <param name="in_trans">The transform.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetTransform(Text.Transform in_trans) {
    // Stores a single Text.Transform value, which is read back with ShowTransform.
    HPS_pinvoke.HPS_TextKit_SetTransform(cptr, in_trans);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the text renderer to be used.
/// </summary>
/// <param name="in_rend">The renderer to be used.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetRenderer(Text.Renderer in_rend) {
    // Stores a single Text.Renderer value, which is read back with ShowRenderer.
    HPS_pinvoke.HPS_TextKit_SetRenderer(cptr, in_rend);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the preference of the text.
/// </summary>
/// <param name="in_pref">The preference.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetPreference(Text.Preference in_pref) {
    // Single-preference form. ShowPreference only has a cut-off form, which reports cut-off, units
    // and both preferences.
    HPS_pinvoke.HPS_TextKit_SetPreference_0(cptr, in_pref);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the preference of the text for sizes below and above a cut-off.
/// </summary>
/// <param name="in_cutoff">The cut-off size.</param>
/// <param name="in_units">The unit of the cut-off size.</param>
/// <param name="in_smaller">The preference below the cut-off.</param>
/// <param name="in_larger">The preference above the cut-off.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetPreference(float in_cutoff, Text.SizeUnits in_units, Text.Preference in_smaller, Text.Preference in_larger) {
    // Passes the cut-off with its units and two preferences, one for sizes below the cut-off and
    // one for sizes above it.
    HPS_pinvoke.HPS_TextKit_SetPreference_1(cptr, in_cutoff, in_units, in_smaller, in_larger);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the vector along which the text should flow.
/// </summary>
/// <param name="in_path">The vector.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetPath(Vector in_path) {
    // The vector goes by ref to the method's own copy of the parameter, so the caller's value is
    // not touched.
    HPS_pinvoke.HPS_TextKit_SetPath(cptr, ref in_path);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the character spacing multiplier of the text.
/// </summary>
/// <param name="in_multiplier">A multiplier applied to the spacing between characters.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetSpacing(float in_multiplier) {
    // Character spacing multiplier, stored separately from SetLineSpacing and SetExtraSpace.
    HPS_pinvoke.HPS_TextKit_SetSpacing(cptr, in_multiplier);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the background state and shape of the text.
/// </summary>
/// <param name="in_state">Whether the background is on or not.</param>
/// <param name="in_name">The name of the background shape.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetBackground(bool in_state, string in_name) {
    // State and shape name in one call. The other overloads set only the name or only the state.
    HPS_pinvoke.HPS_TextKit_SetBackground_0(cptr, in_state, in_name);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the background shape of the text.
/// </summary>
/// <param name="in_name">The name of the background shape.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetBackground(string in_name) {
    // Passes only the shape name. The on/off state is not part of this call.
    HPS_pinvoke.HPS_TextKit_SetBackground_1(cptr, in_name);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the background state of the text.
/// </summary>
/// <param name="in_state">Whether the background is on or not.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetBackground(bool in_state) {
    // Passes only the on/off state. No shape name is sent.
    HPS_pinvoke.HPS_TextKit_SetBackground_2(cptr, in_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the background margins in the specified units.
/// </summary>
/// <param name="in_size">The margin size.</param>
/// <param name="in_units">The unit in which margins are measured.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetBackgroundMargins(float in_size, Text.MarginUnits in_units) {
    // One size with one unit, sent as a single value, unlike the array overload, which gives each
    // margin its own unit.
    HPS_pinvoke.HPS_TextKit_SetBackgroundMargins_0_0(cptr, in_size, in_units);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the background margins.
/// </summary>
/// <param name="in_size">The margin size.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetBackgroundMargins(float in_size) {
    // One size and no unit. The unit is left to the native side.
    HPS_pinvoke.HPS_TextKit_SetBackgroundMargins_0_1(cptr, in_size);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets the background margins with a unit for each margin.
/// </summary>
/// <param name="in_sizes">The margin sizes.</param>
/// <param name="in_units">The units in which the margins are measured.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public unsafe TextKit SetBackgroundMargins(float[] in_sizes, Text.MarginUnits[] in_units) {
    // Both arrays are pinned so the garbage collector cannot move them while the native side reads
    // through the raw pointers. An empty array gives a null pointer, and a null array throws
    // NullReferenceException at the Length read before any native call.
    fixed (float* in_sizes_ptr = in_sizes) {
      fixed (Text.MarginUnits* in_units_ptr = in_units) {
        // Only in_sizes.Length is sent as the count, so in_units must hold at least as many
        // entries. For example, four sizes with four units sends a count of 4 and both pointers.
        HPS_pinvoke.HPS_TextKit_SetBackgroundMargins_1(cptr, (ulong)in_sizes.Length, new System.IntPtr(in_sizes_ptr), new System.IntPtr(in_units_ptr));
        if( HPS_pinvoke.HPSPendingException.Pending ) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
    // Returns after leaving the pinned blocks, because the pointers are valid only inside them.
    return this;
  }

/// <summary>
/// Sets the style for the text background.
/// </summary>
/// <param name="in_name">The name of the style for the text background.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetBackgroundStyle(string in_name) {
    // The style is named by a string, separately from the background shape name given to
    // SetBackground.
    HPS_pinvoke.HPS_TextKit_SetBackgroundStyle(cptr, in_name);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets a leader line for the text.
/// </summary>
/// <param name="in_position">The position to which the leader line extends.</param>
/// <param name="in_space">The space in which the leader line is drawn.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetLeaderLine(Point in_position, Text.LeaderLineSpace in_space) {
    // Single leader line with an explicit space. ShowLeaderLines reports positions as an array
    // together with the space.
    HPS_pinvoke.HPS_TextKit_SetLeaderLine_0(cptr, ref in_position, in_space);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets a leader line for the text.
/// </summary>
/// <param name="in_position">The position to which the leader line extends.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetLeaderLine(Point in_position) {
    // Single leader line without a space argument. The space is left to the native side.
    HPS_pinvoke.HPS_TextKit_SetLeaderLine_1(cptr, ref in_position);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets leader lines for the text.
/// </summary>
/// <param name="in_positions">The positions to which the leader lines extend.</param>
/// <param name="in_space">The space in which the leader lines are drawn.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public unsafe TextKit SetLeaderLines(Point[] in_positions, Text.LeaderLineSpace in_space) {
    // The points are pinned for the length of the native call. An empty array sends a count of 0
    // with a null pointer.
    fixed (Point* in_positions_ptr = in_positions) {
      // The element count is widened to ulong for the native signature. Two points, for example,
      // send 2 and the address of the first one.
      HPS_pinvoke.HPS_TextKit_SetLeaderLines_0(cptr, (ulong)in_positions.Length, new System.IntPtr(in_positions_ptr), in_space);
      if( HPS_pinvoke.HPSPendingException.Pending ) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

/// <summary>
/// Sets leader lines for the text.
/// </summary>
/// <param name="in_positions">The positions to which the leader lines extend.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public unsafe TextKit SetLeaderLines(Point[] in_positions) {
    // Same pinning as the overload above but without a space argument, so only the count and the
    // point pointer are sent.
    fixed (Point* in_positions_ptr = in_positions) {
      HPS_pinvoke.HPS_TextKit_SetLeaderLines_1(cptr, (ulong)in_positions.Length, new System.IntPtr(in_positions_ptr));
      if( HPS_pinvoke.HPSPendingException.Pending ) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

/// <summary>
/// Sets the cursor within the text.
/// </summary>
/// <param name="in_row">The cursor row.</param>
/// <param name="in_column">The cursor column.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetCursor(int in_row, int in_column) {
    // Row and column are plain ints here, while the EditText methods take ulong positions.
    HPS_pinvoke.HPS_TextKit_SetCursor(cptr, in_row, in_column);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the position.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetPosition() {
    // Each Unset method removes one attribute on the native kit. After it, the matching Show
    // method reports false.
    HPS_pinvoke.HPS_TextKit_UnsetPosition(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the text.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetText() {
    // Clears the stored string. ShowText then reports false.
    HPS_pinvoke.HPS_TextKit_UnsetText(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the color.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetColor() {
    HPS_pinvoke.HPS_TextKit_UnsetColor(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the modelling matrix.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetModellingMatrix() {
    HPS_pinvoke.HPS_TextKit_UnsetModellingMatrix(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the alignment.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetAlignment() {
    HPS_pinvoke.HPS_TextKit_UnsetAlignment(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the bold state.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetBold() {
    // Removes only the bold state. The other styling flags each have their own Unset.
    HPS_pinvoke.HPS_TextKit_UnsetBold(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the italic state.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetItalic() {
    HPS_pinvoke.HPS_TextKit_UnsetItalic(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the overline state.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetOverline() {
    HPS_pinvoke.HPS_TextKit_UnsetOverline(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the strikethrough state.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetStrikethrough() {
    HPS_pinvoke.HPS_TextKit_UnsetStrikethrough(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the underline state.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetUnderline() {
    HPS_pinvoke.HPS_TextKit_UnsetUnderline(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the slant angle.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetSlant() {
    HPS_pinvoke.HPS_TextKit_UnsetSlant(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the line spacing multiplier.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetLineSpacing() {
    HPS_pinvoke.HPS_TextKit_UnsetLineSpacing(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the rotation.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetRotation() {
    // Removes the rotation as a whole. There is no separate unset for the state or the angle.
    HPS_pinvoke.HPS_TextKit_UnsetRotation(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the extra space setting.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetExtraSpace() {
    // Removes the extra space setting as a whole, state, size and units together.
    HPS_pinvoke.HPS_TextKit_UnsetExtraSpace(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the greeking setting.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetGreeking() {
    // Removes the whole greeking setting, whichever overload was used to set it.
    HPS_pinvoke.HPS_TextKit_UnsetGreeking(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the size tolerance setting.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetSizeTolerance() {
    HPS_pinvoke.HPS_TextKit_UnsetSizeTolerance(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the size.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetSize() {
    HPS_pinvoke.HPS_TextKit_UnsetSize(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the font.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetFont() {
    HPS_pinvoke.HPS_TextKit_UnsetFont(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the transform.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetTransform() {
    HPS_pinvoke.HPS_TextKit_UnsetTransform(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the renderer.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetRenderer() {
    HPS_pinvoke.HPS_TextKit_UnsetRenderer(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the preference.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetPreference() {
    HPS_pinvoke.HPS_TextKit_UnsetPreference(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the path.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetPath() {
    HPS_pinvoke.HPS_TextKit_UnsetPath(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the character spacing multiplier.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetSpacing() {
    HPS_pinvoke.HPS_TextKit_UnsetSpacing(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the background state and shape.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetBackground() {
    // Background state and shape are removed here. Margins and style need UnsetBackgroundMargins
    // and UnsetBackgroundStyle.
    HPS_pinvoke.HPS_TextKit_UnsetBackground(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the background margins.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetBackgroundMargins() {
    HPS_pinvoke.HPS_TextKit_UnsetBackgroundMargins(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the background style.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetBackgroundStyle() {
    HPS_pinvoke.HPS_TextKit_UnsetBackgroundStyle(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the leader lines.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetLeaderLines() {
    // Removes every leader line, however many SetLeaderLine or SetLeaderLines stored.
    HPS_pinvoke.HPS_TextKit_UnsetLeaderLines(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the cursor.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetCursor() {
    HPS_pinvoke.HPS_TextKit_UnsetCursor(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes all text attributes.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetEverything() {
    // Removes the attributes in one native call, instead of calling each Unset method in turn.
    HPS_pinvoke.HPS_TextKit_UnsetEverything(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Shows the position of the text.
/// </summary>
/// <param name="out_position">The position of the text.</param>
/// <returns>true if a position was set, false otherwise.</returns>
  public bool ShowPosition(out Point out_position) {
    // The native call writes the point through out marshalling, and the bool says whether a
    // position is present.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowPosition(cptr, out out_position);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the text.
/// </summary>
/// <param name="out_string">The text.</param>
/// <returns>true if text was set, false otherwise.</returns>
  public bool ShowText(out string out_string) {
    // The text comes back as a native string pointer, not a managed string, so it has to be copied
    // before this method returns.
    bool blnRetVal;
    System.IntPtr out_string___;
    blnRetVal = HPS_pinvoke.HPS_TextKit_ShowText(cptr, out out_string___);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // The pointer is wrapped with ownership true so the wrapper can release the native buffer.
    HPS.InternalString out_string____ = new HPS.InternalString(out_string___, true);
    // The managed copy is made before Dispose, because after Dispose the native buffer is no
    // longer held by the wrapper.
    out_string = out_string____.ToString();
    // Disposing right away releases the native string instead of waiting for the finalizer.
    out_string____.Dispose();
    return blnRetVal;
  }

/// <summary>
/// Shows the color of the text.
/// </summary>
/// <param name="out_type">The type of the color.</param>
/// <param name="out_rgba_color">The RGBA color.</param>
/// <param name="out_index">The color map index.</param>
/// <returns>true if a color was set, false otherwise.</returns>
  public bool ShowColor(out Material.Type out_type, out RGBAColor out_rgba_color, out float out_index) {
    // All three out values are filled by the one native call, and the bool reports whether a color
    // is present.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowColor(cptr, out out_type, out out_rgba_color, out out_index);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the modelling matrix.
/// </summary>
/// <param name="out_matrix">The modelling matrix.</param>
/// <returns>true if a modelling matrix was set, false otherwise.</returns>
  public bool ShowModellingMatrix(out MatrixKit out_matrix) {
    // A new owned MatrixKit is created so the native side can copy into it. The caller gets that
    // kit even when the result is false.
    out_matrix = new MatrixKit();
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowModellingMatrix(cptr, MatrixKit.getCPtr(out_matrix, false));
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the alignment of the text.
/// </summary>
/// <param name="out_alignment">The alignment.</param>
/// <param name="out_reference_frame">The reference frame for the alignment.</param>
/// <param name="out_justification">The justification for multi-line text.</param>
/// <returns>true if an alignment was set, false otherwise.</returns>
  public bool ShowAlignment(out Text.Alignment out_alignment, out Text.ReferenceFrame out_reference_frame, out Text.Justification out_justification) {
    // The three out values match the arguments of the longest SetAlignment overload.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowAlignment(cptr, out out_alignment, out out_reference_frame, out out_justification);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the bold state of the text.
/// </summary>
/// <param name="out_state">The bold state.</param>
/// <returns>true if the state was set, false otherwise.</returns>
  public bool ShowBold(out bool out_state) {
    // out_state carries the bold value, and the return value says whether that state is present on
    // the kit.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowBold(cptr, out out_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the italic state of the text.
/// </summary>
/// <param name="out_state">The italic state.</param>
/// <returns>true if the state was set, false otherwise.</returns>
  public bool ShowItalic(out bool out_state) {
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowItalic(cptr, out out_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the overline state of the text.
/// </summary>
/// <param name="out_state">The overline state.</param>
/// <returns>true if the state was set, false otherwise.</returns>
  public bool ShowOverline(out bool out_state) {
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowOverline(cptr, out out_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the strikethrough state of the text.
/// </summary>
/// <param name="out_state">The strikethrough state.</param>
/// <returns>true if the state was set, false otherwise.</returns>
  public bool ShowStrikethrough(out bool out_state) {
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowStrikethrough(cptr, out out_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the underline state of the text.
/// </summary>
/// <param name="out_state">The underline state.</param>
/// <returns>true if the state was set, false otherwise.</returns>
  public bool ShowUnderline(out bool out_state) {
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowUnderline(cptr, out out_state);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the slant angle of the text.
/// </summary>
/// <param name="out_angle">The slant angle.</param>
/// <returns>true if the slant angle was set, false otherwise.</returns>
  public bool ShowSlant(out float out_angle) {
    // Returns the stored slant angle through out_angle.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowSlant(cptr, out out_angle);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the line spacing multiplier of the text.
/// </summary>
/// <param name="out_multiplier">The line spacing multiplier.</param>
/// <returns>true if the line spacing multiplier was set, false otherwise.</returns>
  public bool ShowLineSpacing(out float out_multiplier) {
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowLineSpacing(cptr, out out_multiplier);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the rotation of the text.
/// </summary>
/// <param name="out_rot">The rotation state.</param>
/// <param name="out_angle">The rotation angle.</param>
/// <returns>true if the rotation was set, false otherwise.</returns>
  public bool ShowRotation(out Text.Rotation out_rot, out float out_angle) {
    // Returns state and angle together, whichever SetRotation overload stored them.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowRotation(cptr, out out_rot, out out_angle);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the extra space state, size and units of the text.
/// </summary>
/// <param name="out_state">The extra space state.</param>
/// <param name="out_size">The size of the spacing.</param>
/// <param name="out_units">The unit in which extra space is measured.</param>
/// <returns>true if extra space was set, false otherwise.</returns>
  public bool ShowExtraSpace(out bool out_state, out float out_size, out Text.SizeUnits out_units) {
    // Returns state, size and units together, whichever SetExtraSpace overload was used.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowExtraSpace(cptr, out out_state, out out_size, out out_units);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the greeking state, size, units and mode of the text.
/// </summary>
/// <param name="out_state">The greeking state.</param>
/// <param name="out_size">The greeking size.</param>
/// <param name="out_units">The unit in which the greeking size is measured.</param>
/// <param name="out_mode">The method by which text is greeked.</param>
/// <returns>true if greeking was set, false otherwise.</returns>
  public bool ShowGreeking(out bool out_state, out float out_size, out Text.GreekingUnits out_units, out Text.GreekingMode out_mode) {
    // Returns all four greeking values together, including any set by the overloads without a
    // state.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowGreeking(cptr, out out_state, out out_size, out out_units, out out_mode);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the size tolerance state, size and units of the text.
/// </summary>
/// <param name="out_state">The size tolerance state.</param>
/// <param name="out_size">The size tolerance.</param>
/// <param name="out_units">The unit in which the size tolerance is measured.</param>
/// <returns>true if size tolerance was set, false otherwise.</returns>
  public bool ShowSizeTolerance(out bool out_state, out float out_size, out Text.SizeToleranceUnits out_units) {
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowSizeTolerance(cptr, out out_state, out out_size, out out_units);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the size and units of the text.
/// </summary>
/// <param name="out_size">The size of the text.</param>
/// <param name="out_units">The unit in which the size is measured.</param>
/// <returns>true if the size was set, false otherwise.</returns>
  public bool ShowSize(out float out_size, out Text.SizeUnits out_units) {
    // Size and units come back as a pair, as they were set by SetSize.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowSize(cptr, out out_size, out out_units);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the font.
/// </summary>
/// <param name="out_name">The font name.</param>
/// <returns>true if a font was set, false otherwise.</returns>
  public bool ShowFont(out string out_name) {
    bool blnRetVal;
    System.IntPtr out_name___;
    // The font name is copied the same way as ShowText: wrapped with ownership, converted, then
    // disposed.
    blnRetVal = HPS_pinvoke.HPS_TextKit_ShowFont(cptr, out out_name___);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    HPS.InternalString out_name____ = new HPS.InternalString(out_name___, true);
    out_name = out_name____.ToString();
    out_name____.Dispose();
    return blnRetVal;
  }

/// <summary>
/// Shows the transform of the text.
/// </summary>
/// <param name="out_trans">The transform.</param>
/// <returns>true if a transform was set, false otherwise.</returns>
  public bool ShowTransform(out Text.Transform out_trans) {
    // Returns the value stored by SetTransform.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowTransform(cptr, out out_trans);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the renderer of the text.
/// </summary>
/// <param name="out_renderer">The renderer.</param>
/// <returns>true if a renderer was set, false otherwise.</returns>
  public bool ShowRenderer(out Text.Renderer out_renderer) {
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowRenderer(cptr, out out_renderer);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the preference of the text.
/// </summary>
/// <param name="out_cutoff">The cut-off size.</param>
/// <param name="out_units">The unit of the cut-off size.</param>
/// <param name="out_smaller">The preference below the cut-off.</param>
/// <param name="out_larger">The preference above the cut-off.</param>
/// <returns>true if a preference was set, false otherwise.</returns>
  public bool ShowPreference(out float out_cutoff, out Text.SizeUnits out_units, out Text.Preference out_smaller, out Text.Preference out_larger) {
    // Returns cut-off, units and both preferences, matching the four-argument SetPreference.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowPreference(cptr, out out_cutoff, out out_units, out out_smaller, out out_larger);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the path of the text.
/// </summary>
/// <param name="out_path">The vector along which the text flows.</param>
/// <returns>true if a path was set, false otherwise.</returns>
  public bool ShowPath(out Vector out_path) {
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowPath(cptr, out out_path);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the character spacing multiplier of the text.
/// </summary>
/// <param name="out_multiplier">The character spacing multiplier.</param>
/// <returns>true if the character spacing multiplier was set, false otherwise.</returns>
  public bool ShowSpacing(out float out_multiplier) {
    // Returns the character spacing multiplier, not the line spacing.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowSpacing(cptr, out out_multiplier);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Shows the background state and shape of the text.
/// </summary>
/// <param name="out_state">The background state.</param>
/// <param name="out_name">The name of the background shape.</param>
/// <returns>true if a background was set, false otherwise.</returns>
  public bool ShowBackground(out bool out_state, out string out_name) {
    bool blnRetVal;
    System.IntPtr out_name___;
    // The state comes back directly, and the name comes back as a native pointer that is copied
    // below.
    blnRetVal = HPS_pinvoke.HPS_TextKit_ShowBackground(cptr, out out_state, out out_name___);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    HPS.InternalString out_name____ = new HPS.InternalString(out_name___, true);
    out_name = out_name____.ToString();
    out_name____.Dispose();
    return blnRetVal;
  }

/// <summary>
/// Shows the background margins of the text.
/// </summary>
/// <param name="out_size">The margin sizes.</param>
/// <param name="out_units">The units in which the margins are measured.</param>
/// <returns>true if background margins were set, false otherwise.</returns>
  public bool ShowBackgroundMargins(out float[] out_size, out Text.MarginUnits[] out_units) {
    bool blnRetVal;
    System.IntPtr out_size___, out_units___;
    // Both margin arrays come back as native pointers, each released by its own wrapper below.
    blnRetVal = HPS_pinvoke.HPS_TextKit_ShowBackgroundMargins(cptr, out out_size___, out out_units___);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // FloatArray takes ownership of the sizes buffer, ShowArray copies it into a managed float
    // array, and Dispose releases it.
    HPS.FloatArray out_size____ = new HPS.FloatArray(out_size___, true);
    out_size____.ShowArray(out out_size);
    out_size____.Dispose();
    // The units array goes through the same take, copy and dispose steps with the units wrapper
    // type.
    HPS.TextMarginUnitsArray out_units____ = new HPS.TextMarginUnitsArray(out_units___, true);
    out_units____.ShowArray(out out_units);
    out_units____.Dispose();
    return blnRetVal;
  }

/// <summary>
/// Shows the style for the text background.
/// </summary>
/// <param name="out_name">The name of the style for the text background.</param>
/// <returns>true if a background style was set, false otherwise.</returns>
  public bool ShowBackgroundStyle(out string out_name) {
    bool blnRetVal;
    System.IntPtr out_name___;
    blnRetVal = HPS_pinvoke.HPS_TextKit_ShowBackgroundStyle(cptr, out out_name___);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    HPS.InternalString out_name____ = new HPS.InternalString(out_name___, true);
    out_name = out_name____.ToString();
    out_name____.Dispose();
    return blnRetVal;
  }

/// <summary>
/// Shows the leader lines of the text.
/// </summary>
/// <param name="out_positions">The positions to which the leader lines extend.</param>
/// <param name="out_space">The space in which the leader lines are drawn.</param>
/// <returns>true if leader lines were set, false otherwise.</returns>
  public bool ShowLeaderLines(out Point[] out_positions, out Text.LeaderLineSpace out_space) {
    bool blnRetVal;
    System.IntPtr out_positions___;
    // The space is returned directly, and the positions come back as a native array pointer.
    blnRetVal = HPS_pinvoke.HPS_TextKit_ShowLeaderLines(cptr, out out_positions___, out out_space);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // PointArray owns the returned buffer. ShowArray copies the points into a managed array before
    // Dispose releases the native memory.
    HPS.PointArray out_positions____ = new HPS.PointArray(out_positions___, true);
    out_positions____.ShowArray(out out_positions);
    out_positions____.Dispose();
    return blnRetVal;
  }

/// <summary>
/// Shows the cursor position.
/// </summary>
/// <param name="out_row">The cursor row.</param>
/// <param name="out_column">The cursor column.</param>
/// <returns>true if a cursor was set, false otherwise.</returns>
  public bool ShowCursor(out int out_row, out int out_column) {
    // Row and column come back as ints, matching SetCursor.
    bool blnRetVal = HPS_pinvoke.HPS_TextKit_ShowCursor(cptr, out out_row, out out_column);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return blnRetVal;
  }

/// <summary>
/// Edits the text by inserting characters.
/// </summary>
/// <param name="in_row">The row at which to insert.</param>
/// <param name="in_column">The column at which to insert.</param>
/// <param name="in_count">The number of characters to insert.</param>
/// <param name="in_text">The characters to insert.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit EditTextByInsertion(ulong in_row, ulong in_column, ulong in_count, string in_text) {
    // Row, column and count are ulong and are passed without checks on the managed side. The
    // native side receives both in_count and the string, so the count is not taken from the
    // string's length.
    HPS_pinvoke.HPS_TextKit_EditTextByInsertion(cptr, in_row, in_column, in_count, in_text);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Edits the text by deleting characters.
/// </summary>
/// <param name="in_row">The row at which to delete.</param>
/// <param name="in_column">The column at which to delete.</param>
/// <param name="in_count">The number of characters to delete.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit EditTextByDeletion(ulong in_row, ulong in_column, ulong in_count) {
    // Deletes in_count characters at the given row and column of the stored text. No string is
    // needed.
    HPS_pinvoke.HPS_TextKit_EditTextByDeletion(cptr, in_row, in_column, in_count);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Edits the text by replacing characters.
/// </summary>
/// <param name="in_row">The row at which to replace.</param>
/// <param name="in_column">The column at which to replace.</param>
/// <param name="in_count">The number of characters to replace.</param>
/// <param name="in_text">The replacement characters.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit EditTextByReplacement(ulong in_row, ulong in_column, ulong in_count, string in_text) {
    // Replacement takes the same position and count arguments as insertion, together with the new
    // characters.
    HPS_pinvoke.HPS_TextKit_EditTextByReplacement(cptr, in_row, in_column, in_count, in_text);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Shows the region of the text.
/// </summary>
/// <param name="out_region">The points of the region.</param>
/// <param name="out_region_alignment">The region alignment.</param>
/// <param name="out_region_fitting">The region fitting.</param>
/// <param name="out_region_adjust_direction">Whether the direction is adjusted.</param>
/// <param name="out_region_relative_coordinates">Whether the coordinates are relative.</param>
/// <param name="out_region_window_space">Whether the region is in window space.</param>
/// <returns>true if a region was set, false otherwise.</returns>
  public bool ShowRegion(out Point[] out_region, out Text.RegionAlignment out_region_alignment, out Text.RegionFitting out_region_fitting, out bool out_region_adjust_direction, out bool out_region_relative_coordinates, out bool out_region_window_space) {
    // One native call fills every out value, and the region points come back as a native array.
    bool blnRetVal;
    System.IntPtr out_region___;
    blnRetVal = HPS_pinvoke.HPS_TextKit_ShowRegion(cptr, out out_region___, out out_region_alignment, out out_region_fitting, out out_region_adjust_direction, out out_region_relative_coordinates, out out_region_window_space);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // The points are copied into a managed array and the native buffer is released straight after.
    HPS.PointArray out_region____ = new HPS.PointArray(out_region___, true);
    out_region____.ShowArray(out out_region);
    out_region____.Dispose();
    return blnRetVal;
  }

/// <summary>
/// Sets the region of the text.
/// </summary>
/// <param name="in_region">The points of the region.</param>
/// <param name="in_region_alignment">The region alignment.</param>
/// <param name="in_region_fitting">The region fitting.</param>
/// <param name="in_region_adjust_direction">Whether to adjust the direction.</param>
/// <param name="in_region_relative_coordinates">Whether the coordinates are relative.</param>
/// <param name="in_region_window_space">Whether the region is in window space.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public unsafe TextKit SetRegion(Point[] in_region, Text.RegionAlignment in_region_alignment, Text.RegionFitting in_region_fitting, bool in_region_adjust_direction, bool in_region_relative_coordinates, bool in_region_window_space) {
    // The region points are pinned while the native call reads them, with their count sent as
    // ulong. The five flags and modes go by value.
    fixed (Point* in_region_ptr = in_region) {
      HPS_pinvoke.HPS_TextKit_SetRegion(cptr, (ulong)in_region.Length, new System.IntPtr(in_region_ptr), in_region_alignment, in_region_fitting, in_region_adjust_direction, in_region_relative_coordinates, in_region_window_space);
      if( HPS_pinvoke.HPSPendingException.Pending ) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

/// <summary>
/// Sets the user data for an index.
/// </summary>
/// <param name="in_index">The index at which to set the data.</param>
/// <param name="in_bytes">The size of the data in bytes.</param>
/// <param name="in_data">The data to be set.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public unsafe TextKit SetUserData(System.IntPtr in_index, ulong in_bytes, byte[] in_data) {
    // The byte count comes from in_bytes and the array's own length is never sent, so in_bytes
    // should not exceed in_data.Length. The array is pinned during the call.
    fixed (byte* in_data_ptr = in_data) {
      HPS_pinvoke.HPS_TextKit_SetUserData_0(cptr, in_index, in_bytes, new System.IntPtr(in_data_ptr));
      if( HPS_pinvoke.HPSPendingException.Pending ) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

/// <summary>
/// Sets the user data for an index.
/// </summary>
/// <param name="in_index">The index at which to set the data.</param>
/// <param name="in_data">The data to be set.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public unsafe TextKit SetUserData(System.IntPtr in_index, byte[] in_data) {
    // This overload sends in_data.Length as the size, so the whole array is used. For example, a
    // 16-byte array sends 16.
    fixed (byte* in_data_ptr = in_data) {
      HPS_pinvoke.HPS_TextKit_SetUserData_1(cptr, in_index, new System.IntPtr(in_data_ptr), in_data.Length);
      if( HPS_pinvoke.HPSPendingException.Pending ) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

/// <summary>
/// Sets the user data for the indices.
/// </summary>
/// <param name="in_indices">The indices at which to set the data.</param>
/// <param name="in_data">The data to be set at each index.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public unsafe TextKit SetUserData(System.IntPtr[] in_indices, byte[][] in_data) {
    // The jagged array is converted into a native-side structure by ByteArrayArray before the
    // indices are pinned.
    HPS.ByteArrayArray in_data___ = new HPS.ByteArrayArray(in_data);
    fixed (System.IntPtr* in_indices_ptr = in_indices) {
      // in_indices.Length is the only count sent, so in_data must have one entry for each index,
      // in the same order.
      HPS_pinvoke.HPS_TextKit_SetUserData_2(cptr, new System.IntPtr(in_indices_ptr), in_indices.Length, in_data___.getCPtr());
      // The converted data wrapper is disposed after the native call, releasing its native copy.
      in_data___.Dispose();
      if( HPS_pinvoke.HPSPendingException.Pending ) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

/// <summary>
/// Removes the region.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetRegion() {
    // Removes the region set through SetRegion. ShowRegion then reports false.
    HPS_pinvoke.HPS_TextKit_UnsetRegion(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the user data for an index.
/// </summary>
/// <param name="in_index">The index for which to remove the user data.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetUserData(System.IntPtr in_index) {
    // Removes the user data at one index and leaves the others.
    HPS_pinvoke.HPS_TextKit_UnsetUserData_0(cptr, in_index);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the user data for the indices.
/// </summary>
/// <param name="in_indices">The indices for which to remove the user data.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public unsafe TextKit UnsetUserData(System.IntPtr[] in_indices) {
    // The indices are pinned and their count is sent as ulong. An empty array sends 0 with a null
    // pointer.
    fixed (System.IntPtr* in_indices_ptr = in_indices) {
      HPS_pinvoke.HPS_TextKit_UnsetUserData_1(cptr, (ulong)in_indices.Length, new System.IntPtr(in_indices_ptr));
      if( HPS_pinvoke.HPSPendingException.Pending ) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }

/// <summary>
/// Removes all the user data.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetAllUserData() {
    // Removes the user data at every index in one native call.
    HPS_pinvoke.HPS_TextKit_UnsetAllUserData(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Shows how many user data are in the kit.
/// </summary>
/// <returns>The number of user data.</returns>
  public ulong ShowUserDataCount() {
    // The count comes straight from the native kit as a ulong.
    ulong ulgRetVal = HPS_pinvoke.HPS_TextKit_ShowUserDataCount(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ulgRetVal;
  }

/// <summary>
/// Shows the indices that have user data.
/// </summary>
/// <param name="out_indices">The indices with user data.</param>
/// <returns>Returns false if there are no indices, true otherwise.</returns>
  public bool ShowUserDataIndices(out System.IntPtr[] out_indices) {
    bool blnRetVal;
    System.IntPtr out_indices___;
    // The indices come back as a native array pointer, and the bool says whether any were found.
    blnRetVal = HPS_pinvoke.HPS_TextKit_ShowUserDataIndices(cptr, out out_indices___);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // IntPtrArray takes ownership, copies into the managed out array, and is disposed straight
    // after.
    HPS.IntPtrArray out_indices____ = new HPS.IntPtrArray(out_indices___, true);
    out_indices____.ShowArray(out out_indices);
    out_indices____.Dispose();
    return blnRetVal;
  }

/// <summary>
/// Shows the user data at a particular index.
/// </summary>
/// <param name="in_index">The index at which to show the user data.</param>
/// <param name="out_data">The user data.</param>
/// <returns>Whether or not the user data exists.</returns>
  public bool ShowUserData(System.IntPtr in_index, out byte[] out_data) {
    bool blnRetVal;
    System.IntPtr out_data___;
    // The data for one index comes back as a native byte buffer, which is copied below.
    blnRetVal = HPS_pinvoke.HPS_TextKit_ShowUserData_0(cptr, in_index, out out_data___);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // ByteArray copies the bytes into a managed array and is disposed, releasing the native
    // buffer.
    HPS.ByteArray out_data____ = new HPS.ByteArray(out_data___, true);
    out_data____.ShowArray(out out_data);
    out_data____.Dispose();
    return blnRetVal;
  }

/// <summary>
/// Shows all the user data.
/// </summary>
/// <param name="out_indices">The indices with user data.</param>
/// <param name="out_data">The user data for each index.</param>
/// <returns>Returns false if there are no user data, true otherwise.</returns>
  public bool ShowUserData(out System.IntPtr[] out_indices, out byte[][] out_data) {
    bool blnRetVal;
    System.IntPtr out_indices___, out_data___;
    // Indices and data come back as two native buffers. Each is copied and released in turn.
    blnRetVal = HPS_pinvoke.HPS_TextKit_ShowUserData_1(cptr, out out_indices___, out out_data___);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    HPS.IntPtrArray out_indices____ = new HPS.IntPtrArray(out_indices___, true);
    out_indices____.ShowArray(out out_indices);
    out_indices____.Dispose();
    // ByteArrayArray turns the native nested buffer into a managed byte[][], one entry per index
    // in out_indices.
    HPS.ByteArrayArray out_data____ = new HPS.ByteArrayArray(out_data___, true);
    out_data____.ShowArray(out out_data);
    out_data____.Dispose();
    return blnRetVal;
  }

/// <summary>
/// Sets character attributes for a range of characters in the text.
/// </summary>
/// <param name="in_attributes">The attributes to apply.</param>
/// <param name="in_offset">The offset of the first character.</param>
/// <param name="in_count">The number of characters.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetCharacterAttributes(CharacterAttributeKit in_attributes, ulong in_offset, ulong in_count) {
    // The attribute kit is lent with getCPtr false, so in_attributes keeps its native object.
    // Offset and count pick a range of characters in the stored text.
    HPS_pinvoke.HPS_TextKit_SetCharacterAttributes_0_0(cptr, CharacterAttributeKit.getCPtr(in_attributes, false), in_offset, in_count);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets character attributes for a single character in the text.
/// </summary>
/// <param name="in_attributes">The attributes to apply.</param>
/// <param name="in_offset">The offset of the character.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetCharacterAttributes(CharacterAttributeKit in_attributes, ulong in_offset) {
    // Offset alone names a single character.
    HPS_pinvoke.HPS_TextKit_SetCharacterAttributes_0_1(cptr, CharacterAttributeKit.getCPtr(in_attributes, false), in_offset);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets character attributes for all characters in the text.
/// </summary>
/// <param name="in_attributes">The attributes to apply.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetCharacterAttributes(CharacterAttributeKit in_attributes) {
    // No range arguments, so the attributes are applied to the whole text.
    HPS_pinvoke.HPS_TextKit_SetCharacterAttributes_0_2(cptr, CharacterAttributeKit.getCPtr(in_attributes, false));
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets character attributes from an array of kits for a range of characters in the text.
/// </summary>
/// <param name="in_length">The number of attributes kits.</param>
/// <param name="in_attributes">The attributes to apply.</param>
/// <param name="in_offset">The offset of the first character.</param>
/// <param name="in_count">The number of characters.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetCharacterAttributes(ulong in_length, CharacterAttributeKit[] in_attributes, ulong in_offset, ulong in_count) {
    System.IntPtr[] in_attributes___;
    // ToCptrArray turns the managed kits into an array of native pointers, which is marshalled for
    // the call.
    CharacterAttributeKitArray.ToCptrArray(in_attributes, out in_attributes___);
    // Both in_length and the array's own Length are sent, so the native side receives the stated
    // length and the real one separately.
    HPS_pinvoke.HPS_TextKit_SetCharacterAttributes_1_0(cptr, in_length, in_attributes___, in_attributes.Length, in_offset, in_count);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets character attributes from an array of kits starting at a character offset.
/// </summary>
/// <param name="in_length">The number of attributes kits.</param>
/// <param name="in_attributes">The attributes to apply.</param>
/// <param name="in_offset">The offset of the first character.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetCharacterAttributes(ulong in_length, CharacterAttributeKit[] in_attributes, ulong in_offset) {
    System.IntPtr[] in_attributes___;
    // Same conversion as the overload above, without in_count.
    CharacterAttributeKitArray.ToCptrArray(in_attributes, out in_attributes___);
    HPS_pinvoke.HPS_TextKit_SetCharacterAttributes_1_1(cptr, in_length, in_attributes___, in_attributes.Length, in_offset);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets character attributes from an array of kits for the text.
/// </summary>
/// <param name="in_length">The number of attributes kits.</param>
/// <param name="in_attributes">The attributes to apply.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetCharacterAttributes(ulong in_length, CharacterAttributeKit[] in_attributes) {
    System.IntPtr[] in_attributes___;
    // Same conversion, with neither offset nor count.
    CharacterAttributeKitArray.ToCptrArray(in_attributes, out in_attributes___);
    HPS_pinvoke.HPS_TextKit_SetCharacterAttributes_1_2(cptr, in_length, in_attributes___, in_attributes.Length);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets character attributes from an array of kits for a range of characters in the text.
/// </summary>
/// <param name="in_attributes">The attributes to apply.</param>
/// <param name="in_offset">The offset of the first character.</param>
/// <param name="in_count">The number of characters.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetCharacterAttributes(CharacterAttributeKit[] in_attributes, ulong in_offset, ulong in_count) {
    System.IntPtr[] in_attributes___;
    // Without in_length, the array's own Length is the only count sent.
    CharacterAttributeKitArray.ToCptrArray(in_attributes, out in_attributes___);
    HPS_pinvoke.HPS_TextKit_SetCharacterAttributes_2_0(cptr, in_attributes___, in_attributes.Length, in_offset, in_count);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets character attributes from an array of kits starting at a character offset.
/// </summary>
/// <param name="in_attributes">The attributes to apply.</param>
/// <param name="in_offset">The offset of the first character.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetCharacterAttributes(CharacterAttributeKit[] in_attributes, ulong in_offset) {
    System.IntPtr[] in_attributes___;
    // The array's own Length is sent with just a starting offset.
    CharacterAttributeKitArray.ToCptrArray(in_attributes, out in_attributes___);
    HPS_pinvoke.HPS_TextKit_SetCharacterAttributes_2_1(cptr, in_attributes___, in_attributes.Length, in_offset);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Sets character attributes from an array of kits for the text.
/// </summary>
/// <param name="in_attributes">The attributes to apply.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit SetCharacterAttributes(CharacterAttributeKit[] in_attributes) {
    System.IntPtr[] in_attributes___;
    // The array's own Length is the only argument besides the pointers, with no offset or count.
    CharacterAttributeKitArray.ToCptrArray(in_attributes, out in_attributes___);
    HPS_pinvoke.HPS_TextKit_SetCharacterAttributes_2_2(cptr, in_attributes___, in_attributes.Length);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the specified character attributes from a range of characters in the text.
/// </summary>
/// <param name="in_attributes">The attributes to remove.</param>
/// <param name="in_offset">The offset of the first character.</param>
/// <param name="in_count">The number of characters.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetCharacterAttributes(CharacterAttributeKit in_attributes, ulong in_offset, ulong in_count) {
    // Removes the attributes named by in_attributes from the given range. The kit is lent without
    // moving ownership.
    HPS_pinvoke.HPS_TextKit_UnsetCharacterAttributes_0_0(cptr, CharacterAttributeKit.getCPtr(in_attributes, false), in_offset, in_count);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the specified character attributes from a single character in the text.
/// </summary>
/// <param name="in_attributes">The attributes to remove.</param>
/// <param name="in_offset">The offset of the character.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetCharacterAttributes(CharacterAttributeKit in_attributes, ulong in_offset) {
    HPS_pinvoke.HPS_TextKit_UnsetCharacterAttributes_0_1(cptr, CharacterAttributeKit.getCPtr(in_attributes, false), in_offset);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes the specified character attributes from all characters in the text.
/// </summary>
/// <param name="in_attributes">The attributes to remove.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetCharacterAttributes(CharacterAttributeKit in_attributes) {
    HPS_pinvoke.HPS_TextKit_UnsetCharacterAttributes_0_2(cptr, CharacterAttributeKit.getCPtr(in_attributes, false));
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes all character attributes from a range of characters in the text.
/// </summary>
/// <param name="in_offset">The offset of the first character.</param>
/// <param name="in_count">The number of characters.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetCharacterAttributes(ulong in_offset, ulong in_count) {
    // Without an attribute kit, every character attribute in the range is removed.
    HPS_pinvoke.HPS_TextKit_UnsetCharacterAttributes_1_0(cptr, in_offset, in_count);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes all character attributes from a single character in the text.
/// </summary>
/// <param name="in_offset">The offset of the character.</param>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetCharacterAttributes(ulong in_offset) {
    HPS_pinvoke.HPS_TextKit_UnsetCharacterAttributes_1_1(cptr, in_offset);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Removes all character attributes from all characters in the text.
/// </summary>
/// <returns>The kit, to facilitate chaining.</returns>
  public TextKit UnsetCharacterAttributes() {
    // Removes every character attribute from every character.
    HPS_pinvoke.HPS_TextKit_UnsetCharacterAttributes_1_2(cptr);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Shows all the character attributes set on this kit.
/// </summary>
/// <param name="out_attributes">The character attributes kits.</param>
/// <returns>Whether or not there are any character attributes.</returns>
  public bool ShowCharacterAttributes(out CharacterAttributeKit[] out_attributes) {
    // out_attributes holds an empty array before the native call. The copy below replaces it.
    out_attributes = new CharacterAttributeKit[0];
    bool blnRetVal;
    System.IntPtr out_attributes___;
    // The kits come back as a native array pointer, which is wrapped with ownership below.
    blnRetVal = HPS_pinvoke.HPS_TextKit_ShowCharacterAttributes(cptr, out out_attributes___);
    if( HPS_pinvoke.HPSPendingException.Pending ) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    HPS.CharacterAttributeKitArray out_attributes____ = new HPS.CharacterAttributeKitArray(out_attributes___, true);
    // ShowArray copies the native kits into managed wrappers, and Dispose then releases the native
    // array holder.
    out_attributes____.ShowArray(out out_attributes);
    out_attributes____.Dispose();
    // Each element is run through castObject so every entry is the wrapper type that matches its
    // native object.
    for(int loop = 0; loop < out_attributes.Length; ++loop)
      out_attributes[loop] = (CharacterAttributeKit)HPS.hps.HPSInternalTypeCast.castObject(out_attributes[loop]);
    return blnRetVal;
  }

}
}
