/*
 * Exposes a native operator that keeps a ground plane, a walker height and a primary up axis, and
 * forwards its constructors, setters, getters and event handlers to entry points in
 * HPS_pinvoke_hps_sprk_ops. After each native call it throws any exception the native side left
 * pending. Every constructor creates the native object, keeps its object pointer and its rental
 * pointer, takes ownership and then calls DirectorConnect; the copy constructor given null is the
 * one exception and stops early. For a subclass, DirectorConnect uses reflection to find the
 * virtual methods it overrides and gives the native side one delegate for each. Native events then
 * come back through the static DirectorN methods, which find the managed wrapper by its native
 * pointer and call the override.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Public members call straight into native code. The nested DirectorN callbacks run the other way,
/// from native code back into managed overrides.
/// </summary>
public class WalkOperator : FlyOperator {
  /// <summary>
  /// Holds the callback delegates handed to native code, so the garbage collector cannot reclaim
  /// them while this wrapper is alive. Index N matches methodTypesN, WalkOperatorDelegate_N and
  /// DirectorN; a field stays null when the subclass does not override that method.
  /// </summary>
  private WalkOperatorDelegate_0 hpsDelegate0;
  private WalkOperatorDelegate_1 hpsDelegate1;
  private WalkOperatorDelegate_2 hpsDelegate2;
  private WalkOperatorDelegate_3 hpsDelegate3;
  private WalkOperatorDelegate_4 hpsDelegate4;
  private WalkOperatorDelegate_5 hpsDelegate5;
  private WalkOperatorDelegate_6 hpsDelegate6;
  private WalkOperatorDelegate_7 hpsDelegate7;
  private WalkOperatorDelegate_8 hpsDelegate8;
  private WalkOperatorDelegate_9 hpsDelegate9;
  private WalkOperatorDelegate_10 hpsDelegate10;
  private WalkOperatorDelegate_11 hpsDelegate11;
  private WalkOperatorDelegate_12 hpsDelegate12;
  private WalkOperatorDelegate_13 hpsDelegate13;
  private WalkOperatorDelegate_14 hpsDelegate14;
  private WalkOperatorDelegate_15 hpsDelegate15;
  private WalkOperatorDelegate_16 hpsDelegate16;
  private WalkOperatorDelegate_17 hpsDelegate17;
  private WalkOperatorDelegate_18 hpsDelegate18;
  private WalkOperatorDelegate_19 hpsDelegate19;
  private WalkOperatorDelegate_20 hpsDelegate20;
  private WalkOperatorDelegate_21 hpsDelegate21;
  private WalkOperatorDelegate_22 hpsDelegate22;
  private WalkOperatorDelegate_23 hpsDelegate23;
  private WalkOperatorDelegate_24 hpsDelegate24;

  /// <summary>
  /// Wraps an existing native pointer without creating anything or connecting callbacks. The public
  /// constructors chain here with IntPtr.Zero and false, then fill cptr, sptr and cMemOwn
  /// themselves.
  /// </summary>
  internal WalkOperator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Releases native resources if the wrapper is collected without an explicit Dispose.
  /// </summary>
  ~WalkOperator() {
    Dispose();
  }

  /// <summary>
  /// Both triggers are passed by ref to the native constructor; the trailing true is a flag given
  /// to every native constructor call here.
  /// </summary>
  public WalkOperator (MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(IntPtr.Zero, false)
  {
      // The native constructor returns a rental handle rather than the object itself; the object
      // pointer is pulled from it just below.
      IntPtr rental = HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_WalkOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
      // Checked before the rental is used, so a failed native construction throws before any field
      // is assigned.
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      // cptr, the object pointer, is the one passed to every instance method; sptr keeps the
      // rental handle, and cMemOwn marks both as owned so Dispose frees them.
      IntPtr cPtr = HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_rentalPtrGet(rental);
      cptr = new HandleRef(this, cPtr);
      sptr = new HandleRef(this, rental);
      cMemOwn = true;


      // Must run after cptr is set, because it registers the callbacks against cptr. A second
      // pending-exception check covers the registration calls.
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();

  }

  /// <summary>
  /// Same sequence as the two-trigger constructor, but the native side picks the modifier trigger.
  /// </summary>
  public WalkOperator (MouseButtons in_mouse_trigger) : this(IntPtr.Zero, false)
  {
      IntPtr rental = HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_WalkOperator_0_1(ref in_mouse_trigger, true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr cPtr = HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_rentalPtrGet(rental);
      cptr = new HandleRef(this, cPtr);
      sptr = new HandleRef(this, rental);
      cMemOwn = true;


      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();

  }

  /// <summary>
  /// Same sequence with both triggers chosen on the native side.
  /// </summary>
  public WalkOperator () : this(IntPtr.Zero, false)
  {
      IntPtr rental = HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_WalkOperator_0_2(true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr cPtr = HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_rentalPtrGet(rental);
      cptr = new HandleRef(this, cPtr);
      sptr = new HandleRef(this, rental);
      cMemOwn = true;


      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();

  }

  /// <summary>
  /// Copies the native state of in_that into a new native object that this wrapper owns.
  /// </summary>
  public WalkOperator (WalkOperator in_that) : this(IntPtr.Zero, false)
  {
      // The casts compare as Operator, so the null test uses Operator's equality. A null source
      // leaves cptr and sptr unset and connects no callbacks.
      if ((Operator)in_that == (Operator)null) { return; }

      // The false argument to getCPtr only reads the source pointer; in_that keeps its own native
      // object.
      IntPtr rental = HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_WalkOperator_1(HPS.Object.getCPtr(in_that, false), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr cPtr = HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_rentalPtrGet(rental);
      cptr = new HandleRef(this, cPtr);
      sptr = new HandleRef(this, rental);
      cMemOwn = true;


      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();

  }

  /// <summary>
  /// Gets the name from native code as an owned native string and copies it into a managed string.
  /// </summary>
  public override string GetName() {
    string ret;
    // An exact WalkOperator calls the dispatching entry point. A subclass calls the Explicit one,
    // so a base.GetName() call inside an override goes to the WalkOperator implementation and not
    // back through the callback that reaches the override.
    if (GetType() == typeof(WalkOperator)) {IntPtr ret_str;
      HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_GetName(cptr, out ret_str);
      // The true flag makes InternalString own the native buffer; Dispose releases it once
      // ToString has copied the text.
      InternalString ret_0 = new InternalString(ret_str, true);
      ret = ret_0.ToString();
        ret_0.Dispose();
    } else {IntPtr ret_str;
      HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_ExplicitGetName(cptr, out ret_str);
      InternalString ret_0 = new InternalString(ret_str, true);
      ret = ret_0.ToString();
        ret_0.Dispose();
    }
    // One check covers both branches, so a native failure throws instead of returning ret.
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
return ret;
  }

  /// <summary>
  /// Uses the same exact-type versus Explicit split as GetName, so a subclass override can call
  /// base without looping back into itself.
  /// </summary>
  public override void OnModelAttached() {
    if (GetType() == typeof(WalkOperator)) {      HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_OnModelAttached(cptr);    } else {      HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_ExplicitOnModelAttached(cptr);    }    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// The view is passed by its native pointer without taking ownership; the caller still owns
  /// in_attached_view.
  /// </summary>
  public override void OnViewAttached(View in_attached_view) {
    if (GetType() == typeof(WalkOperator)) {      HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_OnViewAttached(cptr, HPS.Object.getCPtr(in_attached_view, false));    } else {      HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_ExplicitOnViewAttached(cptr, HPS.Object.getCPtr(in_attached_view, false));    }    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Returns the native handler's bool result. Like the other handlers, it chooses the dispatching
  /// or Explicit entry point by exact type.
  /// </summary>
  public override bool OnTimerTick(TimerTickEvent in_event) {
    bool ret;
    if (GetType() == typeof(WalkOperator)) {      ret = HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_OnTimerTick(cptr, HPS.Event.getCPtr(in_event, false));    } else {      ret = HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_ExplicitOnTimerTick(cptr, HPS.Event.getCPtr(in_event, false));    }    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The Plane struct goes by ref for marshalling only; the caller's value is not meant to change.
  /// </summary>
  public void SetGroundPlane (Plane in_plane) {
    HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_SetGroundPlane(cptr, ref in_plane);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// The native side fills ret through the out parameter. A pending exception is thrown before that
  /// value is returned.
  /// </summary>
  public Plane GetGroundPlane () {
    Plane ret;
    HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_GetGroundPlane(cptr, out ret);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Stores the height in the native object; this wrapper does no range checking.
  /// </summary>
  public void SetWalkerHeight (float height) {
    HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_SetWalkerHeight(cptr, height);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  public float GetWalkerHeight () {
    float ret = HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_GetWalkerHeight(cptr);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Static because it takes no operator state: it maps any vector to one of the six Axis values,
  /// chosen entirely in native code.
  /// </summary>
  public static WalkOperator.Axis GetPrimaryAxis (Vector v) {
    WalkOperator.Axis ret = HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_GetPrimaryAxis(ref v);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Reads the up axis currently stored in the native object; UpdatePrimaryUpAxis changes it.
  /// </summary>
  public WalkOperator.Axis GetPrimaryUpAxis () {
    WalkOperator.Axis ret = HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_GetPrimaryUpAxis(cptr);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Recomputes the stored up axis from v and returns the new value.
  /// </summary>
  public WalkOperator.Axis UpdatePrimaryUpAxis (Vector v) {
    WalkOperator.Axis ret = HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_UpdatePrimaryUpAxis(cptr, ref v);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The values are implicitly 0 to 5 and cross the native boundary as plain integers, so
  /// reordering or inserting members changes the meaning of every value exchanged.
  /// </summary>
  public enum Axis {
    X,
    Y,
    Z,
    Negative_X,
    Negative_Y,
    Negative_Z
  }

/* director methods */
  private void DirectorConnect() {
    // Only subclasses get delegates; a plain WalkOperator registers all nulls at the end.
    if (IsUserDerived()) {
      // Each check passes a methodTypes array so that GetMethod picks the exact overload, for
      // example OnViewAttached(View) via methodTypes2.
      if (DerivedClassHasMethod("GetName", methodTypes0)) 
        hpsDelegate0 = new WalkOperatorDelegate_0(Director0);

      if (DerivedClassHasMethod("OnModelAttached", methodTypes1)) 
        hpsDelegate1 = new WalkOperatorDelegate_1(Director1);

      if (DerivedClassHasMethod("OnViewAttached", methodTypes2)) 
        hpsDelegate2 = new WalkOperatorDelegate_2(Director2);

      if (DerivedClassHasMethod("OnTimerTick", methodTypes3)) 
        hpsDelegate3 = new WalkOperatorDelegate_3(Director3);

      if (DerivedClassHasMethod("OnKeyDown", methodTypes4)) 
        hpsDelegate4 = new WalkOperatorDelegate_4(Director4);

      if (DerivedClassHasMethod("OnKeyUp", methodTypes5)) 
        hpsDelegate5 = new WalkOperatorDelegate_5(Director5);

      if (DerivedClassHasMethod("OnMouseDown", methodTypes6)) 
        hpsDelegate6 = new WalkOperatorDelegate_6(Director6);

      if (DerivedClassHasMethod("OnMouseUp", methodTypes7)) 
        hpsDelegate7 = new WalkOperatorDelegate_7(Director7);

      if (DerivedClassHasMethod("OnMouseMove", methodTypes8)) 
        hpsDelegate8 = new WalkOperatorDelegate_8(Director8);

      if (DerivedClassHasMethod("OnMouseWheel", methodTypes9)) 
        hpsDelegate9 = new WalkOperatorDelegate_9(Director9);

      if (DerivedClassHasMethod("OnTouchDown", methodTypes10)) 
        hpsDelegate10 = new WalkOperatorDelegate_10(Director10);

      if (DerivedClassHasMethod("OnTouchUp", methodTypes11)) 
        hpsDelegate11 = new WalkOperatorDelegate_11(Director11);

      if (DerivedClassHasMethod("OnTouchMove", methodTypes12)) 
        hpsDelegate12 = new WalkOperatorDelegate_12(Director12);

      if (DerivedClassHasMethod("OnViewDetached", methodTypes13)) 
        hpsDelegate13 = new WalkOperatorDelegate_13(Director13);

      if (DerivedClassHasMethod("ObjectType", methodTypes14)) 
        hpsDelegate14 = new WalkOperatorDelegate_14(Director14);

      if (DerivedClassHasMethod("Assign", methodTypes15)) 
        hpsDelegate15 = new WalkOperatorDelegate_15(Director15);

      if (DerivedClassHasMethod("Equals", methodTypes16)) 
        hpsDelegate16 = new WalkOperatorDelegate_16(Director16);

      if (DerivedClassHasMethod("OnMouseEnter", methodTypes17)) 
        hpsDelegate17 = new WalkOperatorDelegate_17(Director17);

      if (DerivedClassHasMethod("OnMouseLeave", methodTypes18)) 
        hpsDelegate18 = new WalkOperatorDelegate_18(Director18);

      if (DerivedClassHasMethod("OnTextInput", methodTypes19)) 
        hpsDelegate19 = new WalkOperatorDelegate_19(Director19);

      if (DerivedClassHasMethod("OnModelDetached", methodTypes20)) 
        hpsDelegate20 = new WalkOperatorDelegate_20(Director20);

      if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21)) 
        hpsDelegate21 = new WalkOperatorDelegate_21(Director21);

      if (DerivedClassHasMethod("Type", methodTypes22)) 
        hpsDelegate22 = new WalkOperatorDelegate_22(Director22);

      if (DerivedClassHasMethod("Empty", methodTypes23)) 
        hpsDelegate23 = new WalkOperatorDelegate_23(Director23);

      if (DerivedClassHasMethod("Reset", methodTypes24)) 
        hpsDelegate24 = new WalkOperatorDelegate_24(Director24);
      // The static removeCacheItemDelegate lets native code ask the managed side to drop its
      // cached wrapper; it is registered only for subclasses.
      HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_RegisterCacheCallback(removeCacheItemDelegate);
    }
      // Runs for every instance. Null entries mark methods with no managed override, and the
      // delegates stay reachable through the fields above.
      HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
  }
  /// <summary>
  /// True only for strict subclasses; IsSubclassOf is false for WalkOperator itself.
  /// </summary>
  protected override bool IsUserDerived() {
    return GetType().IsSubclassOf(typeof(WalkOperator));
  }

  /// <summary>
  /// Finds the most derived method with this name and exact parameter types, public or not, and
  /// reports whether it is declared below WalkOperator. A method declared on WalkOperator or on a
  /// base type gives false.
  /// </summary>
  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(WalkOperator));
  }

  /// <summary>
  /// Static, so a single delegate instance is shared by every WalkOperator and stays alive for the
  /// whole process.
  /// </summary>
  static private Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(Operator.RemoveCachedObject);

  /// <summary>
  /// Parameter type lists for DerivedClassHasMethod. Index N lines up with the method name checked
  /// for hpsDelegateN, so adding a callback means updating the array, the delegate type, the
  /// Director and the register call together.
  /// </summary>
  static private System.Type[] methodTypes0 = new System.Type[] {};
  static private System.Type[] methodTypes1 = new System.Type[] {};
  static private System.Type[] methodTypes2 = new System.Type[] {typeof(View)};
  static private System.Type[] methodTypes3 = new System.Type[] {typeof(TimerTickEvent)};
  static private System.Type[] methodTypes4 = new System.Type[] {typeof(KeyboardState)};
  static private System.Type[] methodTypes5 = new System.Type[] {typeof(KeyboardState)};
  static private System.Type[] methodTypes6 = new System.Type[] {typeof(MouseState)};
  static private System.Type[] methodTypes7 = new System.Type[] {typeof(MouseState)};
  static private System.Type[] methodTypes8 = new System.Type[] {typeof(MouseState)};
  static private System.Type[] methodTypes9 = new System.Type[] {typeof(MouseState)};
  static private System.Type[] methodTypes10 = new System.Type[] {typeof(TouchState)};
  static private System.Type[] methodTypes11 = new System.Type[] {typeof(TouchState)};
  static private System.Type[] methodTypes12 = new System.Type[] {typeof(TouchState)};
  static private System.Type[] methodTypes13 = new System.Type[] {typeof(View)};
  static private System.Type[] methodTypes14 = new System.Type[] {};
  static private System.Type[] methodTypes15 = new System.Type[] {typeof(Operator)};
  static private System.Type[] methodTypes16 = new System.Type[] {typeof(Operator)};
  static private System.Type[] methodTypes17 = new System.Type[] {typeof(MouseState)};
  static private System.Type[] methodTypes18 = new System.Type[] {typeof(MouseState)};
  static private System.Type[] methodTypes19 = new System.Type[] {typeof(string)};
  static private System.Type[] methodTypes20 = new System.Type[] {};
  static private System.Type[] methodTypes21 = new System.Type[] {typeof(MouseState)};
  static private System.Type[] methodTypes22 = new System.Type[] {};
  static private System.Type[] methodTypes23 = new System.Type[] {};
  static private System.Type[] methodTypes24 = new System.Type[] {};
  /// <summary>
  /// The native side passes a byte buffer and its capacity, and the delegate returns how many bytes
  /// it wrote.
  /// </summary>
  public delegate int WalkOperatorDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);

  /// <summary>
  /// The attribute marks this static method as a native callback target. The object to act on is
  /// recovered from cPtr, not from a closure.
  /// </summary>
  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_0))]
  private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
      // FindCachedObject maps the native pointer back to the managed wrapper, so the virtual
      // GetName reaches the subclass override.
      string ret = ((WalkOperator)FindCachedObject(cPtr)).GetName();
      byte[] arr = System.Text.Encoding.UTF8.GetBytes(ret);
      // Truncates to the buffer capacity. For example, "Walk" is 4 UTF-8 bytes; with ret_maxsize 3
      // only 3 bytes are copied and 3 is returned.
      int ret_length = Math.Min(arr.Length, ret_maxsize);
      // No terminator is added; the returned count is the only length information.
      Marshal.Copy(arr, 0, ret_str, ret_length);
      // Returns the byte count actually copied, never more than ret_maxsize.
      return ret_length;
  }



  public delegate void WalkOperatorDelegate_1(IntPtr cPtr);

  /// <summary>
  /// Calls the virtual OnModelAttached, so the override runs; a base call inside it reaches the
  /// Explicit native entry point.
  /// </summary>
  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_1))]
  private static void Director1(IntPtr cPtr) {
      ((WalkOperator)FindCachedObject(cPtr)).OnModelAttached();
  }



  public delegate void WalkOperatorDelegate_2(IntPtr cPtr, IntPtr in_attached_view);

  /// <summary>
  /// The false flag, as in this class's own (IntPtr, bool) constructor, builds a View wrapper that
  /// does not own the native view, so collecting it frees nothing the caller still uses.
  /// </summary>
  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_2))]
  private static void Director2(IntPtr cPtr, IntPtr in_attached_view) {
      ((WalkOperator)FindCachedObject(cPtr)).OnViewAttached(new View(in_attached_view, false));
  }



  /// <summary>
  /// The bool result is returned to native code unchanged.
  /// </summary>
  public delegate bool WalkOperatorDelegate_3(IntPtr cPtr, IntPtr in_event);

  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_3))]
  private static bool Director3(IntPtr cPtr, IntPtr in_event) {
      return ((WalkOperator)FindCachedObject(cPtr)).OnTimerTick(new TimerTickEvent(in_event, false));
  }



  public delegate bool WalkOperatorDelegate_4(IntPtr cPtr, IntPtr in_state);

  /// <summary>
  /// Keyboard, mouse and touch callbacks follow the same pattern: wrap the state pointer without
  /// ownership, call the virtual handler and return its bool.
  /// </summary>
  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_4))]
  private static bool Director4(IntPtr cPtr, IntPtr in_state) {
      return ((WalkOperator)FindCachedObject(cPtr)).OnKeyDown(new KeyboardState(in_state, false));
  }



  public delegate bool WalkOperatorDelegate_5(IntPtr cPtr, IntPtr in_state);

  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_5))]
  private static bool Director5(IntPtr cPtr, IntPtr in_state) {
      return ((WalkOperator)FindCachedObject(cPtr)).OnKeyUp(new KeyboardState(in_state, false));
  }



  public delegate bool WalkOperatorDelegate_6(IntPtr cPtr, IntPtr in_state);

  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_6))]
  private static bool Director6(IntPtr cPtr, IntPtr in_state) {
      return ((WalkOperator)FindCachedObject(cPtr)).OnMouseDown(new MouseState(in_state, false));
  }



  public delegate bool WalkOperatorDelegate_7(IntPtr cPtr, IntPtr in_state);

  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_7))]
  private static bool Director7(IntPtr cPtr, IntPtr in_state) {
      return ((WalkOperator)FindCachedObject(cPtr)).OnMouseUp(new MouseState(in_state, false));
  }



  public delegate bool WalkOperatorDelegate_8(IntPtr cPtr, IntPtr in_state);

  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_8))]
  private static bool Director8(IntPtr cPtr, IntPtr in_state) {
      return ((WalkOperator)FindCachedObject(cPtr)).OnMouseMove(new MouseState(in_state, false));
  }



  public delegate bool WalkOperatorDelegate_9(IntPtr cPtr, IntPtr in_state);

  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_9))]
  private static bool Director9(IntPtr cPtr, IntPtr in_state) {
      return ((WalkOperator)FindCachedObject(cPtr)).OnMouseWheel(new MouseState(in_state, false));
  }



  public delegate bool WalkOperatorDelegate_10(IntPtr cPtr, IntPtr in_state);

  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_10))]
  private static bool Director10(IntPtr cPtr, IntPtr in_state) {
      return ((WalkOperator)FindCachedObject(cPtr)).OnTouchDown(new TouchState(in_state, false));
  }



  public delegate bool WalkOperatorDelegate_11(IntPtr cPtr, IntPtr in_state);

  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_11))]
  private static bool Director11(IntPtr cPtr, IntPtr in_state) {
      return ((WalkOperator)FindCachedObject(cPtr)).OnTouchUp(new TouchState(in_state, false));
  }



  public delegate bool WalkOperatorDelegate_12(IntPtr cPtr, IntPtr in_state);

  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_12))]
  private static bool Director12(IntPtr cPtr, IntPtr in_state) {
      return ((WalkOperator)FindCachedObject(cPtr)).OnTouchMove(new TouchState(in_state, false));
  }



  public delegate void WalkOperatorDelegate_13(IntPtr cPtr, IntPtr in_detached_view);

  /// <summary>
  /// Mirrors Director2 for detachment; the temporary View does not own the native view.
  /// </summary>
  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_13))]
  private static void Director13(IntPtr cPtr, IntPtr in_detached_view) {
      ((WalkOperator)FindCachedObject(cPtr)).OnViewDetached(new View(in_detached_view, false));
  }



  public delegate HPS.Type WalkOperatorDelegate_14(IntPtr cPtr);

  /// <summary>
  /// Returns the HPS.Type reported by the override of ObjectType.
  /// </summary>
  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_14))]
  private static HPS.Type Director14(IntPtr cPtr) {
      return ((WalkOperator)FindCachedObject(cPtr)).ObjectType();
  }



  public delegate void WalkOperatorDelegate_15(IntPtr cPtr, IntPtr in_that);

  /// <summary>
  /// The source is wrapped as a non-owning Operator, so Assign sees only the base type, whatever
  /// its native type is.
  /// </summary>
  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_15))]
  private static void Director15(IntPtr cPtr, IntPtr in_that) {
      ((WalkOperator)FindCachedObject(cPtr)).Assign(new Operator(in_that, false));
  }



  public delegate bool WalkOperatorDelegate_16(IntPtr cPtr, IntPtr in_that);

  /// <summary>
  /// Calls the Equals(Operator) overload, which was found through methodTypes16, not object.Equals.
  /// </summary>
  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_16))]
  private static bool Director16(IntPtr cPtr, IntPtr in_that) {
      return ((WalkOperator)FindCachedObject(cPtr)).Equals(new Operator(in_that, false));
  }



  public delegate bool WalkOperatorDelegate_17(IntPtr cPtr, IntPtr in_state);

  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_17))]
  private static bool Director17(IntPtr cPtr, IntPtr in_state) {
      return ((WalkOperator)FindCachedObject(cPtr)).OnMouseEnter(new MouseState(in_state, false));
  }



  public delegate bool WalkOperatorDelegate_18(IntPtr cPtr, IntPtr in_state);

  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_18))]
  private static bool Director18(IntPtr cPtr, IntPtr in_state) {
      return ((WalkOperator)FindCachedObject(cPtr)).OnMouseLeave(new MouseState(in_state, false));
  }



  public delegate bool WalkOperatorDelegate_19(IntPtr cPtr, string in_text);

  /// <summary>
  /// in_text reaches the method already converted to a managed string by the delegate's default
  /// string marshalling.
  /// </summary>
  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_19))]
  private static bool Director19(IntPtr cPtr, string in_text) {
      return ((WalkOperator)FindCachedObject(cPtr)).OnTextInput(in_text);
  }



  public delegate void WalkOperatorDelegate_20(IntPtr cPtr);

  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_20))]
  private static void Director20(IntPtr cPtr) {
      ((WalkOperator)FindCachedObject(cPtr)).OnModelDetached();
  }



  public delegate bool WalkOperatorDelegate_21(IntPtr cPtr, IntPtr in_state);

  /// <summary>
  /// Lets a subclass decide whether this mouse state starts the operator; the state wrapper does
  /// not own the native state.
  /// </summary>
  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_21))]
  private static bool Director21(IntPtr cPtr, IntPtr in_state) {
      return ((WalkOperator)FindCachedObject(cPtr)).IsMouseTriggered(new MouseState(in_state, false));
  }



  public delegate HPS.Type WalkOperatorDelegate_22(IntPtr cPtr);

  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_22))]
  private static HPS.Type Director22(IntPtr cPtr) {
      return ((WalkOperator)FindCachedObject(cPtr)).Type();
  }



  public delegate bool WalkOperatorDelegate_23(IntPtr cPtr);

  /// <summary>
  /// Returns the override's Empty result straight to native code.
  /// </summary>
  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_23))]
  private static bool Director23(IntPtr cPtr) {
      return ((WalkOperator)FindCachedObject(cPtr)).Empty();
  }



  public delegate void WalkOperatorDelegate_24(IntPtr cPtr);

  /// <summary>
  /// Void callback: any effect comes from the override of Reset acting on the cached wrapper.
  /// </summary>
  [MonoPInvokeCallback(typeof(WalkOperatorDelegate_24))]
  private static void Director24(IntPtr cPtr) {
      ((WalkOperator)FindCachedObject(cPtr)).Reset();
  }



  /// <summary>
  /// Returns the class identifier the native side gives for the non-callback form of WalkOperator.
  /// </summary>
  protected internal override IntPtr GetNonDirectorClassID() {
      return HPS_pinvoke_hps_sprk_ops.HPS_WalkOperator_nondirector_classid();
  }
}

}
