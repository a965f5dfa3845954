/*
 * Wraps a native record of a window's touch input: the active TouchEvent, the touches, the
 * modifier keys and the key path from the window to its view. Key paths reach the engine as arrays
 * of native handles built by KeyArray.ToCptrArray, and touches by pinning. Set fills every part in
 * one call, while SetActiveEvent, SetEventPath, SetTouches and SetModifierKeys change one part
 * each, and the Get methods read them back. Path and touch getters copy the native array into a
 * new managed array and release it. Unlike the event classes, it registers no callbacks, so the
 * engine never calls subclass overrides.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  /// <summary>
  /// This class holds the current state of touch events in an HPS Window.
  /// </summary>
  /// <remarks>
  /// TouchState provides visibility into the number of touches on the screen and the locations of those touches. It also provides the most current TouchEvent, its source window and its path.
  /// </remarks>
  public class TouchState : Object
  {
    /// <summary>
    /// Wraps an existing native handle. With cMemoryOwn false, Dispose only forgets the handle and
    /// leaves the native state alive.
    /// </summary>
    internal TouchState(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

    /// <summary>
    /// This runs only from Dispose, and only while the wrapper owns the native state.
    /// </summary>
    protected internal override void deleteCptr() { HPS_pinvoke.HPS_TouchState_delete(cptr); }

    ~TouchState() { Dispose(); }

    /// <summary>
    /// lock(this) stops two threads from disposing one state at the same time. The first pass
    /// clears ownership and zeroes the handle, so a later pass deletes nothing.
    /// </summary>
    public override void Dispose() { lock (this) { if (cptr.Handle != IntPtr.Zero) { if (cMemOwn) { cMemOwn = false; deleteCptr(); } cptr = new HandleRef(null, IntPtr.Zero); } GC.SuppressFinalize(this); base.Dispose(); } }

    /// <summary>
    /// Constructs an empty TouchState.
    /// </summary>
    /// <remarks></remarks>
    public TouchState() : this(IntPtr.Zero, false) { IntPtr retval = HPS_pinvoke.HPS_TouchState_TouchState_0(); rebind(retval, true); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }

    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_that">TouchState to duplicate.</param>
    public TouchState(TouchState in_that) : this(IntPtr.Zero, false) { if (in_that == null) return; IntPtr retval = HPS_pinvoke.HPS_TouchState_TouchState_1(Object.getCPtr(in_that, false)); rebind(retval, true); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }

    /// <summary>
    /// Returns current HPS object type.
    /// </summary>
    /// <remarks></remarks>
    public override HPS.Type ObjectType() { HPS.Type retval = HPS_pinvoke.HPS_TouchState_ObjectType(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return retval; }

    /// <summary>
    /// Assignment function.
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_that">Set this instance's value to this TouchState.</param>
    public void Assign(TouchState in_that) { HPS_pinvoke.HPS_TouchState_Assign(cptr, Object.getCPtr(in_that, false)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }

    #region IEquatable<TouchState> member and operators
    /// <summary>
    /// Only another TouchState can be equal, and the final call binds to Equals(TouchState), which
    /// compares contents in the engine.
    /// </summary>
    public override bool Equals(object obj)
    {
      if(obj == null)
	return false;
      // The as cast gives null for any other type, such as a TouchEvent, so those comparisons
      // return false instead of throwing.
      TouchState ts = obj as TouchState;
      if((object)ts == null)
	return false;
      return Equals(ts);
    }
    
    /// <summary>
    /// Two nulls or the same instance are equal with no native call, and a single null is unequal.
    /// Otherwise the contents decide.
    /// </summary>
    public static bool operator==(TouchState a, TouchState b)
    {
      if(System.Object.ReferenceEquals(a, b))
	{
	  return true;
	}
      // This is reached only when exactly one side is null, since two nulls already returned true.
      if(((object)a == null) || ((object)b == null))
	{
	  return false;
	}
      return a.Equals(b);
    }
    
    public static bool operator!=(TouchState a, TouchState b)
    {
      // Defined through ==, so both operators always agree, including on nulls.
      return !(a == b);
    }
    
    /// <summary>
    /// The hash depends only on the value of ObjectType(), not on the touches, event or keys that
    /// Equals compares.
    /// </summary>
    public override int GetHashCode()
    {
      // unchecked lets the shifts, additions and multiply wrap on overflow instead of throwing,
      // even in a build with overflow checking on.
      unchecked
	{
	  // For a hash of 1, the first three steps give 60, 540 and 573. Because >> on an int is
	  // an arithmetic shift, a negative hash keeps its sign bit through the right shifts.
	  var hash = ObjectType().GetHashCode();	
	  hash = (hash ^ 61) ^ (hash >> 16);
	  hash = hash + (hash << 3);
	  hash = hash ^ (hash >> 4);
	  // The product usually exceeds the int range, and only its low 32 bits are kept. The next
	  // step folds high bits back into the low ones.
	  hash = hash * 0x27d4eb2d;
	  hash = hash ^ (hash >> 15);
	  return hash;
	}
    }
    #endregion

    /// <summary>
    /// Returns whether this TouchState is equal to the provided one.
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_that">TouchState to compare to.</param>
    public bool Equals(TouchState in_that) { bool retval = HPS_pinvoke.HPS_TouchState_Equals(cptr, Object.getCPtr(in_that, false)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return retval; }

    /// <summary>
    /// Sets all of the data contained in this TouchState to the in_* provided.
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_path">Path from PointOfView to WindowKey</param>
    /// <param name="in_event">Active TouchEvent</param>
    /// <param name="in_touches">Vector of touches that are contained in in_event</param>
    /// <param name="in_modifiers">Keyboard state as a single struct</param>
    public void Set(Key[] in_path, TouchEvent in_event, Touch[] in_touches, ModifierKeys in_modifiers) { IntPtr[] arg0; KeyArray.ToCptrArray(in_path, out arg0); unsafe { fixed (Touch* arg2 = in_touches) { HPS_pinvoke.HPS_TouchState_Set_0(cptr, arg0, in_path.Length, TouchEvent.getCPtr(in_event, false), (IntPtr)arg2, in_touches.Length, ref in_modifiers); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); } } }


    /// <summary>
    /// Sets all of the data contained in this TouchState to the in_* provided.
    /// </summary>
    /// <remarks>
    /// This function excludes the keyboard state.
    /// </remarks>
    /// <param name="in_path">Path from PointOfView to WindowKey</param>
    /// <param name="in_event">Active TouchEvent</param>
    /// <param name="in_touches">Vector of touches that are contained in event</param>
    public void Set(Key[] in_path, TouchEvent in_event, Touch[] in_touches) { IntPtr[] arg0; KeyArray.ToCptrArray(in_path, out arg0); unsafe { fixed (Touch* arg2 = in_touches) { HPS_pinvoke.HPS_TouchState_Set_1(cptr, arg0, in_path.Length, TouchEvent.getCPtr(in_event, false), (IntPtr)arg2, in_touches.Length); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); } } }

    /// <summary>
    /// Returns the TouchEvent that generated this TouchState.
    /// </summary>
    /// <remarks></remarks>
    public TouchEvent GetActiveEvent() { TouchEvent retval = new TouchEvent(HPS_pinvoke.HPS_TouchState_GetActiveEvent(cptr), true); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return retval; }

    /// <summary>
    /// Returns the Windowkey of the window that this TouchState queries.
    /// </summary>
    /// <remarks></remarks>
    public WindowKey GetEventSource() { WindowKey retval = new WindowKey(HPS_pinvoke.HPS_TouchState_GetEventSource(cptr), true); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return retval; }

    /// <summary>
    /// Returns the path from the Window that this query came from to the active PointOfView .
    /// </summary>
    /// <remarks></remarks>
    public Key[] GetEventPath() { IntPtr retval; HPS_pinvoke.HPS_TouchState_GetEventPath(cptr, out retval); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); Key[] rval; KeyArray keyarray = new KeyArray(retval, true); keyarray.ShowArray(out rval); keyarray.Dispose(); return rval; }

    /// <summary>
    /// Returns the number of touches on the screen.
    /// </summary>
    /// <remarks></remarks>
    public UInt64 GetTouchCount() { UInt64 retval = HPS_pinvoke.HPS_TouchState_GetTouchCount(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return retval; }

    /// <summary>
    /// Returns an array of information about touches on the screen.
    /// </summary>
    /// <remarks></remarks>
    public Touch[] GetTouches() { IntPtr retval; HPS_pinvoke.HPS_TouchState_GetTouches(cptr, out retval); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); Touch[] rval; TouchArray toucharray = new TouchArray(retval, true); toucharray.ShowArray(out rval); toucharray.Dispose(); return rval; }

    /// <summary>
    /// Returns the state of the keyboard, mouse buttons and modifier keys.
    /// </summary>
    /// <remarks></remarks>
    public ModifierKeys GetModifierKeys() { ModifierKeys retval; HPS_pinvoke.HPS_TouchState_GetModifierKeys(cptr, out retval); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return retval; }

    /// <summary>
    /// Sets the last event generated, which can be retrieved with GetActiveEvent.
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_event">The TouchEvent you want to attach to the TouchState query.</param>
    public void SetActiveEvent(TouchEvent in_event) { HPS_pinvoke.HPS_TouchState_SetActiveEvent(cptr, Event.getCPtr(in_event, false)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }

    /// <summary>
    /// Sets the path to the active PointOfView of this query, enabling it to be retrieved with GetEventPath.
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_path">An array of HPS::Key objects, organized from an HPS::WindowKey for an HPS::Window and ending on the HPS::ViewKey for an HPS::View.</param>
    public void SetEventPath(Key[] in_path) { IntPtr[] arg0; KeyArray.ToCptrArray(in_path, out arg0); HPS_pinvoke.HPS_TouchState_SetEventPath(cptr, arg0, in_path.Length); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }

    /// <summary>
    /// Sets the touches that represent the user's touches on the screen.
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_touches">An array of Touch objects, one for each finger present on the touch device.</param>
    public void SetTouches(Touch[] in_touches) { unsafe { fixed (Touch* arg0 = in_touches) { HPS_pinvoke.HPS_TouchState_SetTouches(cptr, (IntPtr)arg0, in_touches.Length); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); } } }

    /// <summary>
    /// Sets the state of all keyboard modifier keys.
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_modifiers">State of the keyboard buttons.</param>
    public void SetModifierKeys(ModifierKeys in_modifiers) { HPS_pinvoke.HPS_TouchState_SetModifierKeys(cptr, ref in_modifiers); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }

  }

}
