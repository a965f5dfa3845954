/*
 * Wraps a native text-attribute control object and exposes its settings to managed code as
 * setters, unsetters and queries, each forwarding to one HPS_pinvoke entry point with the handle
 * held in cptr. After every native call the code checks HPSPendingException and throws what it
 * holds, so a native error surfaces as a managed exception before any result is used. Setters and
 * unsetters return the same instance so calls chain, while Show methods return the native bool and
 * fill their out parameters, copying native strings and arrays into managed ones. A control is
 * built around a segment key or copied from another control, and Dispose deletes the native object
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{

/** \ingroup Core
  * \brief Concrete Control class used for constructing and editing a Text Attribute.
 */
public class TextAttributeControl : Control
{
    /// <summary>
    /// Adopts an existing native handle as is; cMemoryOwn decides whether Dispose later deletes it
    /// through deleteCptr. The public constructors start here with a zero handle and no ownership,
    /// then bind the real one.
    /// </summary>
    internal TextAttributeControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// Called from Dispose only while cMemOwn is set, so a handle the wrapper does not own is never
    /// passed to the native delete.
    /// </summary>
    protected internal override void deleteCptr()
    {
       HPS_pinvoke.HPS_TextAttributeControl_delete(cptr);
    }

    /// <summary>
    /// Lets an owned native object be deleted even if the caller never disposes; Dispose suppresses
    /// finalization, so after an explicit Dispose this does not run again.
    /// </summary>
    ~TextAttributeControl() { 
        Dispose();
    }

    /// <summary>
    /// Safe to call more than once in sequence: after the first call the handle is zero, so the
    /// delete block is skipped, while SuppressFinalize and base.Dispose still run each time.
    /// </summary>
    public override void Dispose() {
        // The lock serializes concurrent Dispose calls on the same instance, so two threads cannot
        // both see a non-zero owned handle and delete it twice.
        lock(this) {
            if(cptr.Handle != IntPtr.Zero)  {
                if (cMemOwn) {
                    // Ownership is cleared before the native delete, so a re-entrant or later call
                    // cannot reach deleteCptr for the same handle.
                    cMemOwn = false;
                    deleteCptr();
                }
                // The handle is reset whether or not it was owned, so every later call sees a zero
                // handle instead of a pointer to deleted or foreign memory.
                cptr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
           // The base class cleanup runs last, after this class has released and cleared its own
           // handle.
           base.Dispose();
        }
    }    

/// <summary>
/// Creates a native control bound to the given segment key; the wrapper starts empty and is rebound
/// to the new native object.
/// </summary>
public TextAttributeControl(SegmentKey in_seg) : this(IntPtr.Zero, false)
    {
        // The comparison goes through a cast to Key, so it uses Key's equality with null; on null
        // the constructor returns with a zero handle and no native object is created.
        if ((Key)in_seg == null)
            return;
      // getCPtr is called with false, so the segment key's handle is passed without this control
      // taking ownership of it.
      IntPtr ret = HPS_pinvoke.HPS_TextAttributeControl_TextAttributeControl_0(Object.getCPtr(in_seg, false));
        // The new native pointer is bound with true, the same ownership argument the internal
        // constructor takes as cMemoryOwn, so Dispose is the path that deletes it.
        rebind(ret, true);
// The pending-error check follows rebind, so the returned handle is already held by this wrapper
// when the exception is thrown.
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

/// <summary>
/// Builds a control from another one through a separate native entry point; a null argument leaves
/// this wrapper with a zero handle, as in the segment-key constructor.
/// </summary>
public TextAttributeControl(TextAttributeControl in_that) : this(IntPtr.Zero, false)
    {
        if (in_that == null)
            return;
      // The source control's handle is passed without ownership; the result is a distinct native
      // object that this wrapper then binds and owns.
      IntPtr ret = HPS_pinvoke.HPS_TextAttributeControl_TextAttributeControl_1(Object.getCPtr(in_that, false));
        rebind(ret, true);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Both type queries are answered by native code rather than by a managed constant, and each
    /// throws a pending native error before returning.
    /// </summary>
    public override HPS.Type Type() {
        Type ret = HPS_pinvoke.HPS_TextAttributeControl_Type(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return ret;
    }
    public override HPS.Type ObjectType() {
        Type ret = HPS_pinvoke.HPS_TextAttributeControl_ObjectType(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return ret;
    }
/// <summary>
/// Every setter follows one pattern: one native call with cptr, the pending-error check, then
/// return this so settings chain, for example SetBold(true).SetItalic(true).SetSize(12, units).
/// </summary>
public TextAttributeControl SetAlignment(Text.Alignment in_align, Text.ReferenceFrame in_ref, Text.Justification in_justify)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetAlignment_0(cptr, in_align, in_ref, in_justify);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// Shorter overloads call their own native entry points instead of forwarding to the longest
/// overload with default values, so this managed code supplies no defaults for the parts left out.
/// </summary>
public TextAttributeControl SetAlignment(Text.Alignment in_align, Text.ReferenceFrame in_ref)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetAlignment_1(cptr, in_align, in_ref);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetAlignment(Text.Alignment in_align)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetAlignment_2(cptr, in_align);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// The flag is passed straight through; SetBold(false) is a separate call from UnsetBold, which
/// uses a different native function.
/// </summary>
public TextAttributeControl SetBold(bool in_state)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetBold(cptr, in_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetItalic(bool in_state)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetItalic(cptr, in_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetOverline(bool in_state)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetOverline(cptr, in_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetStrikethrough(bool in_state)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetStrikethrough(cptr, in_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetUnderline(bool in_state)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetUnderline(cptr, in_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// The angle is forwarded unchanged; no range check or unit conversion is done on the managed side.
/// </summary>
public TextAttributeControl SetSlant(float in_angle)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetSlant(cptr, in_angle);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// The multiplier goes to native code as given; zero or negative values are not filtered here.
/// </summary>
public TextAttributeControl SetLineSpacing(float in_multiplier)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetLineSpacing(cptr, in_multiplier);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// Three rotation overloads map to three native entry points: mode with angle, mode alone, and
/// angle alone, the last from a separate native family.
/// </summary>
public TextAttributeControl SetRotation(Text.Rotation in_state, float in_angle)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetRotation_0_0(cptr, in_state, in_angle);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetRotation(Text.Rotation in_state)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetRotation_0_1(cptr, in_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetRotation(float in_angle)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetRotation_1(cptr, in_angle);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// The bool-led overloads drop trailing arguments one at a time (size with units, size, none); the
/// float-led overload sets size and units without a state flag.
/// </summary>
public TextAttributeControl SetExtraSpace(bool in_state, float in_size, Text.SizeUnits in_units)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetExtraSpace_0_0(cptr, in_state, in_size, in_units);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetExtraSpace(bool in_state, float in_size)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetExtraSpace_0_1(cptr, in_state, in_size);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetExtraSpace(bool in_state)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetExtraSpace_0_2(cptr, in_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetExtraSpace(float in_size, Text.SizeUnits in_units)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetExtraSpace_1(cptr, in_size, in_units);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// Greeking has two families: the bool-led one passes a state and up to three more values, the
/// float-led one sets size, units and mode without touching the state flag.
/// </summary>
public TextAttributeControl SetGreeking(bool in_state, float in_size, Text.GreekingUnits in_units, Text.GreekingMode in_mode)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetGreeking_0_0(cptr, in_state, in_size, in_units, in_mode);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetGreeking(bool in_state, float in_size, Text.GreekingUnits in_units)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetGreeking_0_1(cptr, in_state, in_size, in_units);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetGreeking(bool in_state, float in_size)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetGreeking_0_2(cptr, in_state, in_size);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetGreeking(bool in_state)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetGreeking_0_3(cptr, in_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetGreeking(float in_size, Text.GreekingUnits in_units, Text.GreekingMode in_mode)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetGreeking_1_0(cptr, in_size, in_units, in_mode);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetGreeking(float in_size, Text.GreekingUnits in_units)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetGreeking_1_1(cptr, in_size, in_units);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetGreeking(float in_size)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetGreeking_1_2(cptr, in_size);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// Size tolerance follows the same split as extra space: bool-led overloads with fewer trailing
/// values, plus one float-led form carrying size and units without a state.
/// </summary>
public TextAttributeControl SetSizeTolerance(bool in_state, float in_size, Text.SizeToleranceUnits in_units)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetSizeTolerance_0_0(cptr, in_state, in_size, in_units);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetSizeTolerance(bool in_state, float in_size)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetSizeTolerance_0_1(cptr, in_state, in_size);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetSizeTolerance(bool in_state)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetSizeTolerance_0_2(cptr, in_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetSizeTolerance(float in_size, Text.SizeToleranceUnits in_units)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetSizeTolerance_1(cptr, in_size, in_units);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// Unlike most other settings, size has one overload only, and both value and units are always
/// passed together.
/// </summary>
public TextAttributeControl SetSize(float in_size, Text.SizeUnits in_units)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetSize(cptr, in_size, in_units);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// The font name is passed as a managed string; conversion to a native string is left to the
/// interop declaration.
/// </summary>
public TextAttributeControl SetFont(string in_name)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetFont(cptr, in_name);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetTransform(Text.Transform in_trans)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetTransform(cptr, in_trans);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetRenderer(Text.Renderer in_rend)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetRenderer(cptr, in_rend);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetPreference(Text.Preference in_pref)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetPreference_0(cptr, in_pref);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// Only this form carries a cutoff with its units and two preferences; the single-argument form
/// above uses a different native entry point.
/// </summary>
public TextAttributeControl SetPreference(float in_cutoff, Text.SizeUnits in_units, Text.Preference in_smaller, Text.Preference in_larger)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetPreference_1(cptr, in_cutoff, in_units, in_smaller, in_larger);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// The vector is passed by ref because the native signature needs a reference; since in_path is
/// this method's own parameter, a reassignment through it would not reach the caller's variable.
/// </summary>
public TextAttributeControl SetPath(Vector in_path)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetPath(cptr, ref in_path);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetSpacing(float in_multiplier)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetSpacing(cptr, in_multiplier);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// Three background overloads cover state with name, name alone and state alone, each through its
/// own native function.
/// </summary>
public TextAttributeControl SetBackground(bool in_state, string in_name)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetBackground_0(cptr, in_state, in_name);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetBackground(string in_name)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetBackground_1(cptr, in_name);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetBackground(bool in_state)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetBackground_2(cptr, in_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// The single-size overloads set one margin value, with or without units; the array overload below
/// passes several at once.
/// </summary>
public TextAttributeControl SetBackgroundMargins(float in_size, Text.MarginUnits in_units)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetBackgroundMargins_0_0(cptr, in_size, in_units);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl SetBackgroundMargins(float in_size)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetBackgroundMargins_0_1(cptr, in_size);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// Takes parallel arrays; the unit array's length is not checked, so it needs at least as many
/// elements as in_sizes.
/// </summary>
public unsafe TextAttributeControl SetBackgroundMargins(float[] in_sizes, Text.MarginUnits[] in_units)
    {
      // Both arrays are pinned for the duration of the native call so the garbage collector cannot
      // move them while native code reads through the pointers; an empty array yields a null
      // pointer here.
      fixed (float* in_sizesPtr = in_sizes)
      fixed (Text.MarginUnits* in_unitsPtr = in_units)
      {
        // The count comes only from in_sizes, for example four sizes give a count of 4 for both
        // arrays; a null in_sizes throws NullReferenceException on Length before the native call.
        HPS_pinvoke.HPS_TextAttributeControl_SetBackgroundMargins_1(cptr, (ulong)in_sizes.Length, (IntPtr)in_sizesPtr, (IntPtr)in_unitsPtr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
      // Returning after the fixed block means the arrays are unpinned before control returns to
      // the caller.
      return this;
    }

public TextAttributeControl SetBackgroundStyle(string in_name)
    {
      HPS_pinvoke.HPS_TextAttributeControl_SetBackgroundStyle(cptr, in_name);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// Each Unset method removes one setting through its own native function and returns this, so it
/// chains with setters.
/// </summary>
public TextAttributeControl UnsetAlignment()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetAlignment(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetBold()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetBold(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetItalic()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetItalic(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetOverline()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetOverline(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetStrikethrough()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetStrikethrough(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetUnderline()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetUnderline(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetSlant()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetSlant(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetLineSpacing()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetLineSpacing(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetRotation()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetRotation(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetExtraSpace()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetExtraSpace(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetGreeking()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetGreeking(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetSizeTolerance()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetSizeTolerance(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetSize()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetSize(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetFont()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetFont(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetTransform()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetTransform(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetRenderer()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetRenderer(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetPreference()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetPreference(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetPath()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetPath(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetSpacing()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetSpacing(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetBackground()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetBackground(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetBackgroundMargins()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetBackgroundMargins(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

public TextAttributeControl UnsetBackgroundStyle()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetBackgroundStyle(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// Removes all settings in one native call rather than calling each Unset method in turn.
/// </summary>
public TextAttributeControl UnsetEverything()
    {
      HPS_pinvoke.HPS_TextAttributeControl_UnsetEverything(cptr);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

/// <summary>
/// Each Show method returns the native bool unchanged, and its out parameters are written by the
/// native call; the pending-error check runs before the caller sees either.
/// </summary>
public bool ShowAlignment(out Text.Alignment out_align, out Text.ReferenceFrame out_ref, out Text.Justification out_justify)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowAlignment(cptr, out out_align, out out_ref, out out_justify);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

public bool ShowBold(out bool out_state)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowBold(cptr, out out_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

public bool ShowItalic(out bool out_state)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowItalic(cptr, out out_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

public bool ShowOverline(out bool out_state)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowOverline(cptr, out out_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

public bool ShowStrikethrough(out bool out_state)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowStrikethrough(cptr, out out_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

public bool ShowUnderline(out bool out_state)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowUnderline(cptr, out out_state);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

public bool ShowSlant(out float out_angle)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowSlant(cptr, out out_angle);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

public bool ShowLineSpacing(out float out_multiplier)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowLineSpacing(cptr, out out_multiplier);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

/// <summary>
/// The rotation mode and angle come back together from a single native call, so they match one
/// stored setting.
/// </summary>
public bool ShowRotation(out Text.Rotation out_rot, out float out_angle)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowRotation(cptr, out out_rot, out out_angle);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

public bool ShowExtraSpace(out bool out_state, out float out_size, out Text.SizeUnits out_units)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowExtraSpace(cptr, out out_state, out out_size, out out_units);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

/// <summary>
/// All four greeking values are read in one call, including the state flag that the float-led
/// setters leave alone.
/// </summary>
public bool ShowGreeking(out bool out_state, out float out_size, out Text.GreekingUnits out_units, out Text.GreekingMode out_mode)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowGreeking(cptr, out out_state, out out_size, out out_units, out out_mode);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

public bool ShowSizeTolerance(out bool out_state, out float out_size, out Text.SizeToleranceUnits out_units)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowSizeTolerance(cptr, out out_state, out out_size, out out_units);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

public bool ShowSize(out float out_size, out Text.SizeUnits out_units)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowSize(cptr, out out_size, out out_units);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

/// <summary>
/// The native name comes back as a raw pointer and is copied into a managed string before this
/// method returns.
/// </summary>
public bool ShowFont(out string out_name)
    {
      bool ret;
        // The out IntPtr is declared inline, so the raw pointer never leaves this method.
        ret = HPS_pinvoke.HPS_TextAttributeControl_ShowFont(cptr, out IntPtr out_nameRET);
// The error check comes before wrapping, so on a native error the pointer is neither wrapped nor
// read.
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        // The wrapper is created with true, taking ownership of the returned native string.
        InternalString out_nameRETRET = new InternalString(out_nameRET, true);
        out_name = out_nameRETRET.ToString();
        // Disposing right after ToString releases the wrapper deterministically; out_name already
        // holds the managed copy.
        out_nameRETRET.Dispose();
      return ret;
    }

public bool ShowTransform(out Text.Transform out_trans)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowTransform(cptr, out out_trans);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

public bool ShowRenderer(out Text.Renderer out_rend)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowRenderer(cptr, out out_rend);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

public bool ShowPreference(out float out_cutoff, out Text.SizeUnits out_units, out Text.Preference out_smaller, out Text.Preference out_larger)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowPreference(cptr, out out_cutoff, out out_units, out out_smaller, out out_larger);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

public bool ShowPath(out Vector out_path)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowPath(cptr, out out_path);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

public bool ShowSpacing(out float out_multiplier)
    {
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowSpacing(cptr, out out_multiplier);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }

/// <summary>
/// Returns the state flag directly and the background name through the same pointer-to-string copy
/// as ShowFont.
/// </summary>
public bool ShowBackground(out bool out_state, out string out_name)
    {
      bool ret;
        ret = HPS_pinvoke.HPS_TextAttributeControl_ShowBackground(cptr, out out_state, out IntPtr out_nameRET);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        InternalString out_nameRETRET = new InternalString(out_nameRET, true);
        out_name = out_nameRETRET.ToString();
        out_nameRETRET.Dispose();
      return ret;
    }

/// <summary>
/// Two native arrays come back as pointers, and each is copied into a new managed array.
/// </summary>
public bool ShowBackgroundMargins(out float[] out_size, out Text.MarginUnits[] out_units)
    {
      // Both pointers arrive from one native call, so sizes and units describe the same stored
      // margins.
      bool ret = HPS_pinvoke.HPS_TextAttributeControl_ShowBackgroundMargins(cptr, out IntPtr out_sizeRET, out IntPtr out_unitsRET);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        // Each array wrapper takes ownership with true, ShowArray copies its contents into the out
        // parameter, and the wrapper is disposed before the next array is handled.
        FloatArray out_sizeRETRET = new FloatArray(out_sizeRET, true);
        out_sizeRETRET.ShowArray(out out_size);
        out_sizeRETRET.Dispose();
        // Units are copied the same way as sizes, through their own array wrapper type.
        TextMarginUnitsArray out_unitsRETRET = new TextMarginUnitsArray(out_unitsRET, true);
        out_unitsRETRET.ShowArray(out out_units);
        out_unitsRETRET.Dispose();
      return ret;
    }

/// <summary>
/// Uses the same pointer-to-string copy as ShowFont, with the wrapper disposed right after the
/// conversion.
/// </summary>
public bool ShowBackgroundStyle(out string out_name)
    {
      bool ret;
        ret = HPS_pinvoke.HPS_TextAttributeControl_ShowBackgroundStyle(cptr, out IntPtr out_nameRET);
if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        InternalString out_nameRETRET = new InternalString(out_nameRET, true);
        out_name = out_nameRETRET.ToString();
        out_nameRETRET.Dispose();
      return ret;
    }
}
}
