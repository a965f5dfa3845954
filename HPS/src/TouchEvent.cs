/*
 * Wraps a native touch event that carries an action, an array of Touch values and modifier keys.
 * Its constructors build it from those parts, convert it from a generic Event or copy another
 * TouchEvent. Touch arrays go to the engine by pinning the managed array for the length of one
 * call, and come back as a native array that is copied into a new managed array and released. The
 * engine decides equality. A user subclass has its ClassName, Clone, Equals, Drop and Freshen
 * overrides called from native code through callbacks registered at construction.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace HPS
{
  /// <summary>
  /// This subclass of InputEvent represents a single- or multi- touch event. 
  /// </summary>
  /// <remarks>
  /// The event contains the locations on the screen of the user's fingers present in the windowing system. Each finger present in the touch device at this time will correspond to exactly one Touch that is sent along with the event.
  /// 
  /// The Modifier keys will also be attached to this event, which can help in disambiguating what the user intended when performing the gesture.
  /// Input mechanisms without touch support can also generate TouchEvents, which lack Touches.
  /// The sequence for a complete touch gesture is:
  /// 1. A TouchEvent with the Action set to TouchDown is sent when the user begins interacting with the visualization.
  /// 2. A TouchEvent with the Action set to Move is sent when one or more touches changes position on the screen while in contact with the visualization.
  /// 3. A TouchEvent with the Action set to TouchUp is sent when the user removes a finger from the screen.
  /// 
  /// </remarks>
  public class TouchEvent : InputEvent
  {
    /// <summary>
    /// The enum is marked as flags although TouchDown is 0. A bitwise test such as (a &amp;
    /// Action.TouchDown) != 0 is never true, and HasFlag(Action.TouchDown) is always true, so
    /// compare TouchDown with ==. The new modifier hides an inherited member named Action.
    /// </summary>
    [System.Flags]
    public new enum Action : uint
      {
	TouchDown = 0,
	  TouchUp = 1,
	  /// <summary>
	  /// Move is 2, so TouchUp | Move gives 3, a combination with no name of its own.
	  /// </summary>
	  Move = 2
	  }

    /// <summary>
    /// The public constructors call this with a zero handle before rebind. Clone and
    /// TouchState.GetActiveEvent call it to wrap a native event with ownership.
    /// </summary>
    internal TouchEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

    protected internal override void deleteCptr() { HPS_pinvoke.HPS_TouchEvent_delete(cptr); }

    ~TouchEvent() { Dispose(); }

    /// <summary>
    /// After clearing its own handle, this calls base.Dispose, so the base wrapper layer runs last.
    /// SuppressFinalize means an explicitly disposed event is not finalized again.
    /// </summary>
    public override void Dispose() { lock (this) { if (cptr.Handle != IntPtr.Zero) { if (cMemOwn) { cMemOwn = false; deleteCptr(); } cptr = new HandleRef(null, IntPtr.Zero); } GC.SuppressFinalize(this); base.Dispose(); } }

    /// <summary>
    /// This is the current action that this event indicates. You may modify this member at any time to customize this event for your application's needs. Note: This is a bitwise enum. Keep this in mind when evaluating it as an existence test.
    /// </summary>
    /// <remarks></remarks>
    public TouchEvent.Action CurrentAction
    {
      // Both accessors go straight to the native event. Unlike most members here, neither checks
      // for a pending engine exception.
      set
	{
	  HPS_pinvoke.HPS_TouchEvent_CurrentAction_set(cptr, value);
	}
      get
	{
	  TouchEvent.Action ret = HPS_pinvoke.HPS_TouchEvent_CurrentAction_get(cptr);
	  return ret;
	}
    }

    /// <summary>
    /// An array of Touches that represent the location of the user's fingers on the touch device. This is the array that gets transmitted as part of this event.
    /// </summary>
    /// <remarks></remarks>
    public Touch[] Touches
    {
      // The array is pinned only for the native call, and after it the garbage collector may move
      // it again. An empty array pins to a null pointer and is sent with length 0.
      set
	{
	  unsafe
	    {
	      fixed(Touch* arg0 = value)
		HPS_pinvoke.HPS_TouchEvent_Touches_set(cptr, (ulong)value.Length, (IntPtr)arg0);
	    }
	}
      // Each read builds a new managed array: the native array comes back owned, ShowArray copies
      // it out and the wrapper is disposed at once. Edits to the result do not reach the event, so
      // assign Touches to change them.
      get
	{
	  IntPtr retval;
	  HPS_pinvoke.HPS_TouchEvent_Touches_get(cptr, out retval);
	  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
	  Touch[] rval;
	  TouchArray toucharray = new TouchArray(retval, true);
	  toucharray.ShowArray(out rval);
	  toucharray.Dispose();
	  return rval;
	}
    }

    /// <summary>
    /// Constructs a default TouchEvent.
    /// </summary>
    /// <remarks></remarks>
    public TouchEvent() : this(IntPtr.Zero, false) { IntPtr retval = HPS_pinvoke.HPS_TouchEvent_TouchEvent_0(); rebind(retval, true); DirectorConnect();; if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }

    /// <summary>
    /// Constructs a TouchEvent with the provided action and modifier keys.
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_action">Type of touch event to be created.</param>
    /// <param name="in_modifier">Modifying key states </param>
    public TouchEvent(TouchEvent.Action in_action, ModifierKeys in_modifier) : this(IntPtr.Zero, false) { IntPtr retval = HPS_pinvoke.HPS_TouchEvent_TouchEvent_1_0(in_action, ref in_modifier); rebind(retval, true); DirectorConnect();; if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }

    /// <summary>
    /// Constructs a TouchEvent with the provided action. 
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_action">Type of touch event to be created.</param>
    public TouchEvent(TouchEvent.Action in_action) : this(IntPtr.Zero, false) { IntPtr retval = HPS_pinvoke.HPS_TouchEvent_TouchEvent_1_1(in_action); rebind(retval, true); DirectorConnect();; if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }

    /// <summary>
    /// Constructs a TouchEvent with the provided Action, Touches, and ModifierKeys.
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_action">Type of touch event to be created.</param>
    /// <param name="in_touches">Touch data for any touches on the event.</param>
    /// <param name="in_modifier">ModifierKeys you wish to attach to the event.</param>
    public TouchEvent(TouchEvent.Action in_action, Touch[] in_touches, ModifierKeys in_modifier) : this(IntPtr.Zero, false) { unsafe { fixed (Touch* arg1 = in_touches) { IntPtr retval = HPS_pinvoke.HPS_TouchEvent_TouchEvent_2_0(in_action, (ulong)in_touches.Length, (IntPtr)arg1, ref in_modifier); rebind(retval, true); DirectorConnect();; if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); } } }


    /// <summary>
    /// Constructs a TouchEvent with the provided Action and Touches.
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_action">Type of touch event to be created.</param>
    /// <param name="in_touches">Touch data for any touches on the event.</param>
    public TouchEvent(TouchEvent.Action in_action, Touch[] in_touches) : this(IntPtr.Zero, false) { unsafe { fixed (Touch* arg1 = in_touches) { IntPtr retval = HPS_pinvoke.HPS_TouchEvent_TouchEvent_2_1(in_action, (ulong)in_touches.Length, (IntPtr)arg1); rebind(retval, true); DirectorConnect();; if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); } } }

    /// <summary>
    /// Construct an TouchEvent object from an HPS::Event, which must be actually pointing to a TouchEvent.
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_event">The event to convert.</param>
    public TouchEvent(Event in_event) : this(IntPtr.Zero, false) { if (in_event == null) return; IntPtr retval = HPS_pinvoke.HPS_TouchEvent_TouchEvent_3(Event.getCPtr(in_event, false)); rebind(retval, true); DirectorConnect();; if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }

    /// <summary>
    /// This is the copy constructor. A null argument returns early, leaving a wrapper with a zero
    /// handle, no native object and no callbacks registered.
    /// </summary>
    public TouchEvent(TouchEvent in_that) : this(IntPtr.Zero, false) { if (in_that == null) return; IntPtr retval = HPS_pinvoke.HPS_TouchEvent_TouchEvent_4(Event.getCPtr(in_that,false)); rebind(retval, true); DirectorConnect();; if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }

    /// <summary>
    /// Returns string indicating the class of this object.
    /// </summary>
    /// <remarks></remarks>
    public override string ClassName() { string rval; IntPtr retval; if (GetType() == typeof(TouchEvent)) HPS_pinvoke.HPS_TouchEvent_ClassName(cptr, out retval); else HPS_pinvoke.HPS_TouchEvent_ExplicitClassName(cptr, out retval); InternalString str = new InternalString(retval, true); rval = str.ToString(); str.Dispose(); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return rval; }

    /// <summary>
    /// Construct an exact copy of this Event.
    /// </summary>
    /// <remarks></remarks>
    public override Event Clone() { Event retval; if (GetType() == typeof(TouchEvent)) retval = new TouchEvent(HPS_pinvoke.HPS_TouchEvent_Clone(cptr), true); else retval = new TouchEvent(HPS_pinvoke.HPS_TouchEvent_ExplicitClone(cptr), true); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return retval; }

    #region IEquatable<TouchEvent> member and operators
    /// <summary>
    /// Returns false for null and for any object that is not a TouchEvent. Otherwise the call binds
    /// to Equals(TouchEvent), the most specific overload, which asks the engine.
    /// </summary>
    public override bool Equals(object obj)
    {
      if(obj == null)
	return false;
      TouchEvent te = obj as TouchEvent;
      if((object)te == null)
	return false;
      return Equals(te);
    }
    
    /// <summary>
    /// ReferenceEquals covers two nulls and the same instance. The casts to object keep the null
    /// checks from calling this operator again.
    /// </summary>
    public static bool operator==(TouchEvent a, TouchEvent b)
    {
      if(System.Object.ReferenceEquals(a, b))
	{
	  return true;
	}
      if(((object)a == null) || ((object)b == null))
	{
	  return false;
	}
      return a.Equals(b);
    }
    
    public static bool operator!=(TouchEvent a, TouchEvent b)
    {
      return !(a == b);
    }
    
    /// <summary>
    /// Hashes an anonymous object built from CurrentAction and the length of the array just read
    /// through Touches. Both values come from native reads on every call.
    /// </summary>
    public override int GetHashCode()
    {
      return new { CurrentAction, Touches.Length }.GetHashCode();
    }
    #endregion

    /// <summary>
    /// Return whether this event is equal in content to another.
    /// </summary>
    /// <remarks>
    /// Variables tested for equality are class specific.
    /// </remarks>
    /// <param name="in_that">Event to compare to.</param>
    public override bool Equals(InputEvent in_that) { bool retval; if (GetType() == typeof(TouchEvent)) retval = HPS_pinvoke.HPS_TouchEvent_Equals_0(cptr, Event.getCPtr(in_that, false)); else retval = HPS_pinvoke.HPS_TouchEvent_ExplicitEquals_0(cptr, Event.getCPtr(in_that, false)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return retval; }

    /// <summary>
    /// Return whether this event is equal to the provided event.
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_that">TouchEvent that you wish to compare to *this*.</param>
    public bool Equals(TouchEvent in_that) { bool retval = HPS_pinvoke.HPS_TouchEvent_Equals_1(cptr, Event.getCPtr(in_that, false)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return retval; }

    /// <summary>
    /// Returns whether this event may be dropped given the provided event.
    /// </summary>
    /// <remarks></remarks>
    /// <param name="in_that_event">Event to compare against.</param>
    public override bool Drop(Event in_that_event) { bool retval; if (GetType() == typeof(TouchEvent)) retval = HPS_pinvoke.HPS_TouchEvent_Drop(cptr, Event.getCPtr(in_that_event, false)); else retval = HPS_pinvoke.HPS_TouchEvent_ExplicitDrop(cptr, Event.getCPtr(in_that_event,false)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return retval; }

    #region Derivative callback management
    /// <summary>
    /// These are the reflection signatures for the five callback slots: ClassName, Clone,
    /// Equals(InputEvent), Drop(Event) and Freshen. Index 2 names InputEvent, so only an override
    /// of Equals(InputEvent) is wired, not Equals(TouchEvent) or Equals(object).
    /// </summary>
    private static System.Type [] methodTypes0 = {};
    private static System.Type [] methodTypes1 = {};
    private static System.Type [] methodTypes2 = {typeof(InputEvent)};
    private static System.Type [] methodTypes3 = {typeof(Event)};
    private static System.Type [] methodTypes4 = {};
    /// <summary>
    /// Delegate 2 carries the other event's handle for Equals and delegate 3 carries it for Drop.
    /// Both return bool to the engine.
    /// </summary>
    public delegate int TouchEventDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
    public delegate IntPtr TouchEventDelegate_1(IntPtr cPtr);
    public delegate bool TouchEventDelegate_2(IntPtr cPtr, IntPtr in_that);
    public delegate bool TouchEventDelegate_3(IntPtr cPtr, IntPtr in_that_event);
    public delegate IntPtr TouchEventDelegate_4(IntPtr cPtr);
    private TouchEventDelegate_0 hpsDelegate0 = null;
    private TouchEventDelegate_1 hpsDelegate1 = null;
    private TouchEventDelegate_2 hpsDelegate2 = null;
    private TouchEventDelegate_3 hpsDelegate3 = null;
    private TouchEventDelegate_4 hpsDelegate4 = null;
    private DtorDelegate hpsDtorDelegate = null;
    /// <summary>
    /// Works like the timer event's wiring, but with five slots. Plain TouchEvents also call
    /// RegisterCallbacks, with every delegate null, so only subclasses receive native calls.
    /// </summary>
    private void DirectorConnect() { if (IsUserDerived()) { if (DerivedClassHasMethod("ClassName", methodTypes0)) hpsDelegate0 = new TouchEventDelegate_0(Director0);; if (DerivedClassHasMethod("Clone", methodTypes1)) hpsDelegate1 = new TouchEventDelegate_1(Director1);; if (DerivedClassHasMethod("Equals", methodTypes2)) hpsDelegate2 = new TouchEventDelegate_2(Director2);; if (DerivedClassHasMethod("Drop", methodTypes3)) hpsDelegate3 = new TouchEventDelegate_3(Director3);; if (DerivedClassHasMethod("Freshen", methodTypes4)) hpsDelegate4 = new TouchEventDelegate_4(Director4);; hpsDtorDelegate = new DtorDelegate(DtorCallback); } HPS_pinvoke.HPS_TouchEvent_RegisterCallbacks(cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4); }

    protected override bool IsUserDerived() { return GetType().IsSubclassOf(typeof(TouchEvent)); }

    /// <summary>
    /// Example: a subclass that declares only Equals(InputEvent) finds that method declared on
    /// itself and fills slot 2. ClassName still resolves to TouchEvent, so its slot stays null.
    /// </summary>
    protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) { System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance, null, methodTypes, null); return methodInfo.DeclaringType.IsSubclassOf(typeof(TouchEvent));}

    /// <summary>
    /// Cuts the UTF-8 class name to the buffer size the engine passes and reports how many bytes
    /// were written.
    /// </summary>
    [MonoPInvokeCallback(typeof(TouchEventDelegate_0))]
    private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) { 
      TouchEvent obj = (TouchEvent)FindCachedObject(cPtr); 
      string retval = obj.ClassName(); 
      byte[] arr = System.Text.Encoding.UTF8.GetBytes(retval); 
      int count = Math.Min(arr.Length, ret_maxsize); 
      Marshal.Copy(arr, 0, ret_str, count); 
      return count; 
    }

    /// <summary>
    /// Hands the managed clone's handle back to the engine. The clone is stored in the object cache
    /// and the cache entry for the source handle cPtr stays.
    /// </summary>
    [MonoPInvokeCallback(typeof(TouchEventDelegate_1))]
    private static IntPtr Director1(IntPtr cPtr) { 
      TouchEvent obj = (TouchEvent)FindCachedObject(cPtr); 
      TouchEvent retval = (TouchEvent)obj.Clone(); 
      IntPtr result = Event.getCPtr(retval, true).Handle; 
      Event.StoreCachedObject(retval); 
      return result; 
    }

    /// <summary>
    /// Wraps the other handle in a new InputEvent created with cMemoryOwn false, so that wrapper
    /// does not own the engine's event. Passing an InputEvent makes Equals(InputEvent) the overload
    /// chosen.
    /// </summary>
    [MonoPInvokeCallback(typeof(TouchEventDelegate_2))]
    private static bool Director2(IntPtr cPtr, IntPtr in_that) { 
      TouchEvent obj = (TouchEvent)FindCachedObject(cPtr); 
      return obj.Equals(new InputEvent(in_that, false)); 
    }

    /// <summary>
    /// Drop receives the other event through NewCachedObject, not through a new wrapper as Equals
    /// does.
    /// </summary>
    [MonoPInvokeCallback(typeof(TouchEventDelegate_3))]
    private static bool Director3(IntPtr cPtr, IntPtr in_that_event) { 
      TouchEvent obj = (TouchEvent)FindCachedObject(cPtr); 
      return obj.Drop(Event.NewCachedObject(in_that_event, false)); 
    }

    /// <summary>
    /// TouchEvent itself declares no Freshen, so this slot is filled only for a subclass that
    /// declares one.
    /// </summary>
    [MonoPInvokeCallback(typeof(TouchEventDelegate_4))]
    private static IntPtr Director4(IntPtr cPtr) { 
      TouchEvent obj = (TouchEvent)FindCachedObject(cPtr); 
      return obj.Freshen(); 
    }

    protected internal override IntPtr GetNonDirectorClassID() { return HPS_pinvoke.HPS_TouchEvent_nondirector_classid(); }
    #endregion
  }
  
}
