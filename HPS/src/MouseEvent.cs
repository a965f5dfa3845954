/*
 * Wraps a native mouse event so managed code can build, compare, clone and read one, and lets a
 * managed subclass override its virtual methods. Every public constructor first makes an empty
 * wrapper, then rebinds it to a new native object it owns, then registers callbacks through
 * DirectorConnect. The native side calls the static Director methods with its own pointer, and
 * these find the cached managed object and run its override. After every native call, an error
 * recorded by the native side is rethrown as a managed exception. Dispose frees the native object
 * only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{

/// <summary>
/// This class represents a mouse event sent from a Window.
///     Mouse actions include button clicks and releases, moving, and mouse wheel
///     rolling.  The event will also include data about any modifier keys that are
///     held down.
/// </summary>
public class MouseEvent : InputEvent {

/// <summary>
/// Callback signature for ClassName: the native side passes a buffer and its byte capacity, and
/// gets back the number of bytes written.
/// </summary>
public delegate System.Int32 MouseEventDelegate_0(System.IntPtr cPtr, int ret_maxsize, IntPtr ret_str);

public delegate System.IntPtr MouseEventDelegate_1(System.IntPtr cPtr);

public delegate bool MouseEventDelegate_2(System.IntPtr cPtr, System.IntPtr in_that);

public delegate bool MouseEventDelegate_3(System.IntPtr cPtr, System.IntPtr in_that);

public delegate bool MouseEventDelegate_4(System.IntPtr cPtr, System.IntPtr in_that_event);

public delegate System.IntPtr MouseEventDelegate_5(System.IntPtr cPtr);

/// <summary>
/// An enum defining the type of action for this mouse event.
/// </summary>
public enum Action : uint {
    /// <summary>
    /// The button defined in this event was released.
    /// </summary>
    ButtonUp = 0,
    /// <summary>
    /// The button defined in this event was pressed.
    /// </summary>
    ButtonDown = 1,
    /// <summary>
    /// The mouse was moved.
    /// </summary>
    Move = 2,
    /// <summary>
    /// The mouse scroll wheel was rolled.
    /// </summary>
    Scroll = 3,
    /// <summary>
    /// The mouse entered a window.
    /// </summary>
    Enter = 4,
    /// <summary>
    /// The mouse left a window.
    /// </summary>
    Leave = 5
};
/// <summary>
/// The exact type calls the plain native entry and any subclass calls the Explicit entry, the same
/// split used by every overridable method below.
/// </summary>
public override string ClassName()
{
  string __ret;
  IntPtr return_str;
  if (GetType () == typeof (MouseEvent))
    HPS_pinvoke.HPS_MouseEvent_ClassName(cptr, out return_str);
  else
    HPS_pinvoke.HPS_MouseEvent_ExplicitClassName(cptr, out return_str);
  // The wrapper is made with true, so disposing it releases the native string once its text has
  // been copied into a managed string.
  InternalString this_str = new InternalString(return_str, true);
  __ret = (System.String) this_str.ToString();
  this_str.Dispose();
  // Checked only after the native string is freed, so a pending error does not leave the string
  // behind.
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return __ret;
}

public override Event Clone()
{
  Event __ret;
  // Either way the result is a new wrapper that owns the native copy, so disposing the clone frees
  // it.
  if (GetType () == typeof (MouseEvent))
    __ret = new MouseEvent(HPS_pinvoke.HPS_MouseEvent_Clone(cptr), true);
  else
    __ret = (MouseEvent) new MouseEvent(HPS_pinvoke.HPS_MouseEvent_ExplicitClone(cptr), true);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return __ret;
}

/// <summary>
/// Null or any object that is not a MouseEvent gives false; otherwise the comparison is made on the
/// native side by Equals(MouseEvent).
/// </summary>
public override bool Equals (object obj)
{
  if (obj == null)
    return false;
  var that = obj as MouseEvent;
  if (that == null)
    return false;
  return Equals(that);
}

public static bool operator== (MouseEvent a, MouseEvent b)
{
  // Same reference, including both null, is equal; exactly one null is not; otherwise the native
  // comparison decides.
  if (ReferenceEquals(a, b)) // Object.ReferenceEquals doesn't work in asserts
    return true;
  if (a is null || b is null)
    return false;
  return a.Equals(b);
}

public static bool operator!= (MouseEvent a, MouseEvent b)
{
  return !(a == b);
}

public override int GetHashCode()
{
  // Makes five native reads per call; changing any of these properties while the event sits in a
  // hashed collection changes its hash.
  return (this.CurrentAction, this.Location, this.CurrentButton, this.WheelDelta, this.ClickCount).GetHashCode();
}

/// <summary>
/// Passes the other event's pointer without taking ownership; the comparison itself is made on the
/// native side.
/// </summary>
public override bool Equals(InputEvent in_that) {
  bool __ret;
  if (GetType () == typeof (MouseEvent))
    __ret = HPS_pinvoke.HPS_MouseEvent_Equals_0(cptr, Event.getCPtr(in_that, false));
  else
    __ret = (Boolean) HPS_pinvoke.HPS_MouseEvent_ExplicitEquals_0(cptr, Event.getCPtr(in_that, false));
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return __ret;
}

public virtual bool Equals(MouseEvent in_that) {
  bool __ret;
  if (GetType () == typeof (MouseEvent))
    __ret = HPS_pinvoke.HPS_MouseEvent_Equals_1(cptr, Event.getCPtr(in_that, false));
  else
    __ret = (Boolean) HPS_pinvoke.HPS_MouseEvent_ExplicitEquals_1(cptr, Event.getCPtr(in_that, false));
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return __ret;
}

public override bool Drop(Event in_that_event) {
  bool __ret;
  if (GetType () == typeof (MouseEvent))
    __ret = HPS_pinvoke.HPS_MouseEvent_Drop(cptr, Event.getCPtr(in_that_event, false));
  else
    __ret = (Boolean) HPS_pinvoke.HPS_MouseEvent_ExplicitDrop(cptr, Event.getCPtr(in_that_event, false));
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return __ret;
}

public override IntPtr Freshen() {
  IntPtr __ret;
  if (GetType () == typeof (MouseEvent))
    __ret = HPS_pinvoke.HPS_MouseEvent_Freshen(cptr);
  else
    __ret = (IntPtr) HPS_pinvoke.HPS_MouseEvent_ExplicitFreshen(cptr);
  if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return __ret;
}
/// <summary>
/// The action being performed with this mouse event.
/// </summary>
public Action CurrentAction
{
  // Getters and setters read and write the native object directly with no managed cache, so
  // another wrapper on the same native object sees the change at once.
  set {
    HPS_pinvoke.HPS_MouseEvent_CurrentAction_set (this.cptr, value);
  }
  get {
    return HPS_pinvoke.HPS_MouseEvent_CurrentAction_get(cptr);
  }
}
/// <summary>
/// The coordinate location in the Window where this event occurred.
/// </summary>
public WindowPoint Location
{
  set {
    // Struct values go to and from native code by reference, so the native side copies them and
    // later changes to the local value do not reach the event.
    HPS_pinvoke.HPS_MouseEvent_Location_set (this.cptr, ref value);
  }
  get {
    WindowPoint result;
    HPS_pinvoke.HPS_MouseEvent_Location_get(cptr, out result);
    return result;
  }
}
/// <summary>
/// The button being evaluated by this mouse event.
/// </summary>
public MouseButtons CurrentButton
{
  set {
    HPS_pinvoke.HPS_MouseEvent_CurrentButton_set (this.cptr, ref value);
  }
  get {
    MouseButtons result;
    HPS_pinvoke.HPS_MouseEvent_CurrentButton_get(cptr, out result);
    return result;
  }
}
/// <summary>
/// The mouse wheel delta.  Positive indicates roll away from the user, and
///         negative indicates roll towards the user.  Only valid for Action::scroll.
/// </summary>
public float WheelDelta
{
  set {
    HPS_pinvoke.HPS_MouseEvent_WheelDelta_set (this.cptr, value);
  }
  get {
    return HPS_pinvoke.HPS_MouseEvent_WheelDelta_get(cptr);
  }
}
/// <summary>
/// The number of clicks detected associated with this mouse event.  Typically
///         only used with Action::button_down for indicating single vs. double clicks.
/// </summary>
public ulong ClickCount
{
  set {
    HPS_pinvoke.HPS_MouseEvent_ClickCount_set (this.cptr, value);
  }
  get {
    return HPS_pinvoke.HPS_MouseEvent_ClickCount_get(cptr);
  }
}

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  internal MouseEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_MouseEvent_delete(cptr);
  }

  ~MouseEvent() {
    this.Dispose();
  }

  public override void Dispose()
  {
    // The lock keeps finalizer and explicit calls from both reaching deleteCptr.
    lock(this) {
      if (cptr.Handle != System.IntPtr.Zero) {
        if (cMemOwn) {
          // Ownership is cleared before deleting, and the handle is zeroed after, so a second
          // Dispose does nothing.
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Runs in order: empty wrapper, rebind to a new native object owned by this wrapper, register
  /// callbacks, then rethrow any native error.
  /// </summary>
  public MouseEvent() : this(IntPtr.Zero, false) {
    rebind(HPS_pinvoke.HPS_MouseEvent_MouseEvent_0(), true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// The shorter button overloads below drop trailing arguments and leave those values to the
  /// native constructor.
  /// </summary>
  public MouseEvent(Action in_action, WindowPoint in_location, MouseButtons in_button, ModifierKeys in_modifier, ulong in_click_count) : this(IntPtr.Zero, false) {
    rebind(HPS_pinvoke.HPS_MouseEvent_MouseEvent_1_0(in_action, ref in_location, ref in_button, ref in_modifier, in_click_count), true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public MouseEvent(Action in_action, WindowPoint in_location, MouseButtons in_button, ModifierKeys in_modifier) : this(IntPtr.Zero, false) {
    rebind(HPS_pinvoke.HPS_MouseEvent_MouseEvent_1_1(in_action, ref in_location, ref in_button, ref in_modifier), true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public MouseEvent(Action in_action, WindowPoint in_location, MouseButtons in_button) : this(IntPtr.Zero, false) {
    rebind(HPS_pinvoke.HPS_MouseEvent_MouseEvent_1_2(in_action, ref in_location, ref in_button), true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public MouseEvent(Action in_action, WindowPoint in_location) : this(IntPtr.Zero, false) {
    rebind(HPS_pinvoke.HPS_MouseEvent_MouseEvent_1_3(in_action, ref in_location), true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// The wheel-delta overloads build a scroll-style event; shorter forms again leave trailing
  /// values to the native side.
  /// </summary>
  public MouseEvent(Action in_action, float in_wheel_delta, WindowPoint in_location, ModifierKeys in_modifier, ulong in_click_count) : this(IntPtr.Zero, false) {
    rebind(HPS_pinvoke.HPS_MouseEvent_MouseEvent_2_0(in_action, in_wheel_delta, ref in_location, ref in_modifier, in_click_count), true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public MouseEvent(Action in_action, float in_wheel_delta, WindowPoint in_location, ModifierKeys in_modifier) : this(IntPtr.Zero, false) {
    rebind(HPS_pinvoke.HPS_MouseEvent_MouseEvent_2_1(in_action, in_wheel_delta, ref in_location, ref in_modifier), true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public MouseEvent(Action in_action, float in_wheel_delta, WindowPoint in_location) : this(IntPtr.Zero, false) {
    rebind(HPS_pinvoke.HPS_MouseEvent_MouseEvent_2_2(in_action, in_wheel_delta, ref in_location), true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public MouseEvent(Action in_action, float in_wheel_delta) : this(IntPtr.Zero, false) {
    rebind(HPS_pinvoke.HPS_MouseEvent_MouseEvent_2_3(in_action, in_wheel_delta), true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public MouseEvent(Event in_event) : this(IntPtr.Zero, false) {
    // A null argument leaves the wrapper with a zero handle and no callbacks registered.
    if (in_event == null)
      return;
    rebind(HPS_pinvoke.HPS_MouseEvent_MouseEvent_3(Event.getCPtr(in_event, false)), true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public MouseEvent(MouseEvent in_that) : this(IntPtr.Zero, false) {
    if (in_that == null)
      return;
    rebind(HPS_pinvoke.HPS_MouseEvent_MouseEvent_4(Event.getCPtr(in_that, false)), true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

/// \cond
  #region Director class methods
  void DirectorConnect() {
    // Only a subclass gets callbacks, and only for methods it overrides; the exact type registers
    // all-null delegates, including the destructor one.
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        hpsDelegate0 = new MouseEventDelegate_0(Director0);
      if (DerivedClassHasMethod("Clone", methodTypes1))
        hpsDelegate1 = new MouseEventDelegate_1(Director1);
      // Two Equals overloads are told apart only by their parameter types, InputEvent here and
      // MouseEvent next.
      if (DerivedClassHasMethod("Equals", methodTypes2))
        hpsDelegate2 = new MouseEventDelegate_2(Director2);
      if (DerivedClassHasMethod("Equals", methodTypes3))
        hpsDelegate3 = new MouseEventDelegate_3(Director3);
      if (DerivedClassHasMethod("Drop", methodTypes4))
        hpsDelegate4 = new MouseEventDelegate_4(Director4);
      if (DerivedClassHasMethod("Freshen", methodTypes5))
        hpsDelegate5 = new MouseEventDelegate_5(Director5);
    hpsDtorDelegate = new DtorDelegate(DtorCallback);
    }
    // The delegates are kept in fields so they stay alive as long as the native object may call
    // them.
    HPS_pinvoke.HPS_MouseEvent_RegisterCallbacks(cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5);
  }

  protected override bool IsUserDerived() {
    return GetType().IsSubclassOf(typeof(MouseEvent));
  }

  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Looks up the instance method with exactly these parameter types, public or not; the override
    // counts only when it is declared in a class below MouseEvent.
    var mi = GetType().GetMethod(methodName,
      System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
      null,
      methodTypes,
      null);
    return (mi.DeclaringType.IsSubclassOf(typeof(MouseEvent)));
  }

  private static System.Type[] methodTypes0 = {};
    [MonoPInvokeCallback(typeof(MouseEventDelegate_0))]
  private static int Director0(System.IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
      // The managed object is found from the native pointer through the object cache.
      MouseEvent obj = (MouseEvent)FindCachedObject(cPtr);
      string return_value = obj.ClassName();
      // Copies at most ret_maxsize bytes and writes no terminator; for example a 7-byte name with
      // a 4-byte buffer copies 4 bytes and returns 4.
      byte []bytes_ret = System.Text.Encoding.UTF8.GetBytes(return_value);
      int size = System.Math.Min(bytes_ret.Length, ret_maxsize);
      System.Runtime.InteropServices.Marshal.Copy(bytes_ret, 0, ret_str, size);
      return size;
  }
  
  static System.Type[] methodTypes1 = {}; 
  [MonoPInvokeCallback(typeof(MouseEvent.MouseEventDelegate_1))]
  private static System.IntPtr Director1(System.IntPtr cPtr) {
      MouseEvent obj = (MouseEvent)FindCachedObject(cPtr);
    // Runs the managed Clone, then caches the clone and keeps the cache entry for cPtr before
    // handing the clone's native pointer back.
    var upc = (MouseEvent)obj.Clone();
    System.IntPtr cptr = Event.getCPtr(upc, true).Handle;
    StoreCachedObject (upc);
    return cptr;
  }
  
  static System.Type[] methodTypes2 = {typeof(InputEvent),}; 
  [MonoPInvokeCallback(typeof(MouseEvent.MouseEventDelegate_2))]
  private static System.Boolean Director2(System.IntPtr cPtr, System.IntPtr in_that) {
      MouseEvent obj = (MouseEvent)FindCachedObject(cPtr);
    // The argument is wrapped without ownership, so this temporary wrapper never deletes the
    // caller's native event.
    var direct_arg0 = new InputEvent(in_that, false);
    return obj.Equals(direct_arg0);
  }
  
  static System.Type[] methodTypes3 = {typeof(MouseEvent),}; 
  [MonoPInvokeCallback(typeof(MouseEvent.MouseEventDelegate_3))]
  private static System.Boolean Director3(System.IntPtr cPtr, System.IntPtr in_that) {
      MouseEvent obj = (MouseEvent)FindCachedObject(cPtr);
    var direct_arg0 = new MouseEvent(in_that, false);
    return obj.Equals(direct_arg0);
  }
  
  static System.Type[] methodTypes4 = {typeof(Event),}; 
  [MonoPInvokeCallback(typeof(MouseEvent.MouseEventDelegate_4))]
  private static System.Boolean Director4(System.IntPtr cPtr, System.IntPtr in_that_event) {
      MouseEvent obj = (MouseEvent)FindCachedObject(cPtr);
    // The argument comes from the object cache without ownership, so an existing managed wrapper
    // for that pointer may be reused.
    var direct_arg0 = (HPS.Event) NewCachedObject(in_that_event, false);
    return obj.Drop(direct_arg0);
  }
  
  static System.Type[] methodTypes5 = {}; 
  [MonoPInvokeCallback(typeof(MouseEvent.MouseEventDelegate_5))]
  private static System.IntPtr Director5(System.IntPtr cPtr) {
      MouseEvent obj = (MouseEvent)FindCachedObject(cPtr);
    // Returns the pointer from the managed Freshen unchanged.
    return obj.Freshen();
  }
  #endregion
/// \endcond

/// \cond
  #region Derived class getter methods
  protected internal override System.IntPtr GetNonDirectorClassID() {
    // Returns the native class id used for the non-director form of MouseEvent.
    return HPS_pinvoke.HPS_MouseEvent_nondirector_classid();
  }
  #endregion
/// \endcond

  // Callback delegates.
  private MouseEventDelegate_0 hpsDelegate0;
  /// <summary>
  /// Each stays null unless DirectorConnect found a matching override.
  /// </summary>
  private MouseEventDelegate_1 hpsDelegate1;
  private MouseEventDelegate_2 hpsDelegate2;
  private MouseEventDelegate_3 hpsDelegate3;
  private MouseEventDelegate_4 hpsDelegate4;
  private MouseEventDelegate_5 hpsDelegate5;
  private DtorDelegate hpsDtorDelegate;
}}
