/*
 * Wraps the native mouse state a canvas keeps: the active event, the path of keys it came through,
 * the pressed buttons, the window location and the modifier keys. Each getter and setter goes
 * straight to the native object and rethrows any error it recorded. Objects handed back, such as
 * the active event or the event source, are new wrappers that own their native data, and the event
 * path is copied into a managed array. Ownership and Dispose follow the same rules as MouseEvent,
 * but no override callbacks are registered.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {



/// <summary>
/// The state of the mouse as maintained by a Canvas object.  This includes
///     most recent mouse event, window path, buttons being pressed, location, and
///     any modifier keys that are being held down.
/// </summary>
public class MouseState : Object {

public override Type ObjectType()
{
  Type __ret;
__ret = HPS_pinvoke.HPS_MouseState_ObjectType(cptr);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return __ret;
}

/// <summary>
/// Copies in_that's native state into this object; in_that is not taken over.
/// </summary>
public void Assign(MouseState in_that)
{
  HPS_pinvoke.HPS_MouseState_Assign(cptr, Object.getCPtr(in_that, false));
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
}

/// <summary>
/// Null or any non-MouseState gives false; otherwise the native comparison decides.
/// </summary>
public override bool Equals (object obj)
{
  if (obj == null)
    return false;
  var that = obj as MouseState;
  if (that == null)
    return false;
  return Equals(that);
}

public static bool operator== (MouseState a, MouseState b)
{
  if (ReferenceEquals(a, b)) // Object.ReferenceEquals doesn't work in asserts
    return true;
  if (a is null || b is null)
    return false;
  return a.Equals(b);
}

public static bool operator!= (MouseState a, MouseState b)
{
  return !(a == b);
}

public override int GetHashCode()
{
  // Based on ObjectType() rather than the stored state; the unchecked mixing lets overflow
  // wrap, for example a starting value of 0 becomes 61, then 549, then 519 before the multiply.
  int result = ObjectType().GetHashCode();
  unchecked { result = result ^ (int)61 ^ (int)(result >> 16); }
  unchecked { result = result + (int)(result << 3); }
  unchecked { result = result ^ (int)(result >> 4); }
  unchecked { result = result * (int)0x27d4eb2d; }
  unchecked { result = result ^ (int)(result >> 15); }
  return result;
}

public bool Equals(MouseState in_that) {
  bool __ret;
__ret = HPS_pinvoke.HPS_MouseState_Equals(cptr, Object.getCPtr(in_that, false));
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return __ret;
}

/// <summary>
/// Passes the trigger buttons and modifier keys by reference and returns the native side's answer.
/// </summary>
public bool HasAll(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) {
  bool __ret;
__ret = HPS_pinvoke.HPS_MouseState_HasAll(cptr, ref in_mouse_trigger, ref in_modifier_trigger);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return __ret;
}

public void Set(Key[] in_path, MouseEvent in_event, WindowPoint in_point, MouseButtons in_buttons, ModifierKeys in_modifiers)
{
  IntPtr[] path_cptrs;
  // The keys are turned into an array of native pointers, and its length is passed with it.
  KeyArray.ToCptrArray (in_path, out path_cptrs);
  HPS_pinvoke.HPS_MouseState_Set_0(cptr, path_cptrs, in_path.Length, Event.getCPtr(in_event, false), ref in_point, ref in_buttons, ref in_modifiers);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
}

/// <summary>
/// The shorter Set overloads leave the omitted buttons or modifier keys to the native side.
/// </summary>
public void Set(Key[] in_path, MouseEvent in_event, WindowPoint in_point, MouseButtons in_buttons)
{
  IntPtr[] path_cptrs;
  KeyArray.ToCptrArray (in_path, out path_cptrs);
  HPS_pinvoke.HPS_MouseState_Set_1(cptr, path_cptrs, in_path.Length, Event.getCPtr(in_event, false), ref in_point, ref in_buttons);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
}

public void Set(Key[] in_path, MouseEvent in_event, WindowPoint in_point)
{
  IntPtr[] path_cptrs;
  KeyArray.ToCptrArray (in_path, out path_cptrs);
  HPS_pinvoke.HPS_MouseState_Set_2(cptr, path_cptrs, in_path.Length, Event.getCPtr(in_event, false), ref in_point);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
}

public MouseEvent GetActiveEvent() {
  MouseEvent __ret;
// Each call returns a new wrapper that owns its native event, so callers should dispose it.
__ret = new MouseEvent(HPS_pinvoke.HPS_MouseState_GetActiveEvent(cptr), true);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return __ret;
}

public WindowKey GetEventSource() {
  WindowKey __ret;
// Returns a new WindowKey wrapper that owns its native data.
__ret = new WindowKey(HPS_pinvoke.HPS_MouseState_GetEventSource(cptr), true);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return __ret;
}

public Key[] GetEventPath()
{
  IntPtr in_path;
  // The pending error is checked before the returned array is wrapped.
  HPS_pinvoke.HPS_MouseState_GetEventPath(cptr, out in_path);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  Key[] out_path;
    // The owning KeyArray copies the keys into a managed array and is then disposed, freeing the
    // native array.
    KeyArray path_array = new KeyArray(in_path, true);
    path_array.ShowArray (out out_path);
    path_array.Dispose ();
  return out_path;
}

public MouseButtons GetButtons()
{
  MouseButtons result;
  HPS_pinvoke.HPS_MouseState_GetButtons(cptr, out result);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return result;
}

public WindowPoint GetLocation()
{
  WindowPoint result;
  HPS_pinvoke.HPS_MouseState_GetLocation(cptr, out result);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return result;
}

public ModifierKeys GetModifierKeys()
{
  ModifierKeys result;
  HPS_pinvoke.HPS_MouseState_GetModifierKeys(cptr, out result);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return result;
}

public void SetActiveEvent(MouseEvent in_event) {
  // Passes the event's pointer without ownership; the state keeps whatever the native side
  // records.
  HPS_pinvoke.HPS_MouseState_SetActiveEvent(cptr, Event.getCPtr(in_event, false));
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
}

public void SetEventPath(Key[] in_path)
{
  IntPtr[] path_cptrs;
  KeyArray.ToCptrArray (in_path, out path_cptrs);
  HPS_pinvoke.HPS_MouseState_SetEventPath(cptr, path_cptrs, in_path.Length);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
}

public void SetButtons(MouseButtons in_buttons)
{
  HPS_pinvoke.HPS_MouseState_SetButtons(cptr, ref in_buttons);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
}

public void SetLocation(WindowPoint in_point)
{
  HPS_pinvoke.HPS_MouseState_SetLocation(cptr, ref in_point);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
}

public void SetModifierKeys(ModifierKeys in_modifiers)
{
  HPS_pinvoke.HPS_MouseState_SetModifierKeys(cptr, ref in_modifiers);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
}

  internal MouseState(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_MouseState_delete(cptr);
  }

  ~MouseState() {
    this.Dispose();
  }

  public override void Dispose()
  {
    lock(this) {
      // Deletes only an owned native object, and clears ownership and the handle so repeat calls
      // do nothing.
      if (cptr.Handle != System.IntPtr.Zero) {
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

  public MouseState() : this(IntPtr.Zero, false) {
    rebind(HPS_pinvoke.HPS_MouseState_MouseState_0(), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public MouseState(MouseState in_that) : this(IntPtr.Zero, false) {
    // A null argument leaves an empty wrapper with a zero handle.
    if (in_that == null)
      return;
    rebind(HPS_pinvoke.HPS_MouseState_MouseState_1(Object.getCPtr(in_that, false)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

}}
