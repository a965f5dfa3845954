/*
 * Wraps a native annotation operator and its nested inserted-annotation event for managed code
 * through P/Invoke. Each constructor creates the native object, keeps two handles to it and then
 * calls DirectorConnect. DirectorConnect uses reflection to find which virtual methods a managed
 * subclass overrides, and registers a delegate for each of them. Through those delegates the
 * native side calls the static Director methods, which look up the managed object by its native
 * pointer in a cache and forward to the override. After every native call the pending-exception
 * flag is checked, so a native error is thrown as a managed exception at the call site.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class AnnotationOperator : Operator {
  /// <summary>
  /// Wraps an existing native pointer without creating anything; the public constructors chain here
  /// with IntPtr.Zero and false, then fill the handles themselves.
  /// </summary>
  internal AnnotationOperator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The finalizer runs Dispose, so the native object is released even when a caller never disposes
  /// the operator explicitly.
  /// </summary>
  ~AnnotationOperator() {
    Dispose();
  }

  /// <summary>
  /// Builds an operator triggered by the given mouse buttons together with the given modifier keys.
  /// </summary>
  public AnnotationOperator(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(IntPtr.Zero, false) {
    // The struct arguments go by ref, and the trailing true is passed to the native constructor.
    IntPtr hPSPtr = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
    // Checked before the rental pointer is fetched, so a failed native construction throws here
    // and the handles are never set.
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    // The rental pointer and the pointer just returned are different values: cptr, used by every
    // later call in this class, gets the rental pointer, and sptr keeps the returned one.
    IntPtr hPSRentalPtrGet = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_rentalPtrGet(hPSPtr);
    cptr = new HandleRef(this, hPSRentalPtrGet);
    sptr = new HandleRef(this, hPSPtr);
    // Set only after both handles are in place; the base constructor ran with cMemoryOwn false, so
    // until this line the object does not own its native memory.
    cMemOwn = true;
    // Must come after cptr is set, because DirectorConnect registers its callbacks against cptr.
    DirectorConnect();
    // A second check catches a native error raised while the callbacks were being registered.
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Same construction sequence as above, with the mouse trigger only and no modifier trigger.
  /// </summary>
  public AnnotationOperator(MouseButtons in_mouse_trigger) : this(IntPtr.Zero, false) {
    IntPtr hPSPtr = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationOperator_0_1(ref in_mouse_trigger, true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    IntPtr hPSRentalPtrGet = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_rentalPtrGet(hPSPtr);
    cptr = new HandleRef(this, hPSRentalPtrGet);
    sptr = new HandleRef(this, hPSPtr);
    cMemOwn = true;
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Same construction sequence with neither trigger passed.
  /// </summary>
  public AnnotationOperator() : this(IntPtr.Zero, false) {
    IntPtr hPSPtr = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationOperator_0_2
          (true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    IntPtr hPSRentalPtrGet = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_rentalPtrGet(hPSPtr);
    cptr = new HandleRef(this, hPSRentalPtrGet);
    sptr = new HandleRef(this, hPSPtr);
    cMemOwn = true;
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  public AnnotationOperator(AnnotationOperator in_that) : this(IntPtr.Zero, false) {
    // A null source returns early, leaving a wrapper around IntPtr.Zero with no native object, no
    // ownership and no callbacks connected.
    if (in_that == null) { return; }
    // The copy is built from the source's cptr, the rental pointer, and not from its sptr.
    IntPtr hPSPtr = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationOperator_1
          (AnnotationOperator.getCPtr(in_that), true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    IntPtr hPSRentalPtrGet = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_rentalPtrGet(hPSPtr);
    cptr = new HandleRef(this, hPSRentalPtrGet);
    sptr = new HandleRef(this, hPSPtr);
    cMemOwn = true;
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Returns the operator's name as a managed string.
  /// </summary>
  public override string GetName() {
    string ret;
    IntPtr ret_str;
    // An object that is exactly AnnotationOperator uses the plain entry point. Any subclass, whose
    // overrides the native side may call back through a director, uses the Explicit entry point
    // instead. Every virtual wrapper below chooses its entry point this way.
    if (this.GetType() == typeof(AnnotationOperator))
      HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_GetName(cptr, out ret_str);
    else
      HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_ExplicitGetName(cptr, out ret_str);
    // The native string is wrapped with ownership, copied into a managed string and then disposed,
    // so the native buffer is freed before the method returns.
    InternalString ret_ret_str = new InternalString(ret_str, true);    ret = ret_ret_str.ToString();ret_ret_str.Dispose();
    // The exception check comes after the string copy, so the buffer is freed even when a native
    // error is pending.
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Tells the native operator that it is now attached to a view; the view is passed by its native
  /// pointer.
  /// </summary>
  public override void OnViewAttached(View in_attached_view) {
    if (this.GetType() == typeof(AnnotationOperator))
      HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_OnViewAttached(cptr, View.getCPtr(in_attached_view));
    else
      HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_ExplicitOnViewAttached(cptr, View.getCPtr(in_attached_view));
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  public override void OnViewDetached(View in_detached_view) {
    if (this.GetType() == typeof(AnnotationOperator))
      HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_OnViewDetached(cptr, View.getCPtr(in_detached_view));
    else
      HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_ExplicitOnViewDetached(cptr, View.getCPtr(in_detached_view));
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// The returned bool is the native handler's result for the button press; the other event
  /// wrappers below return theirs in the same way.
  /// </summary>
  public override bool OnMouseDown(MouseState in_state) {
    bool ret;
    if (this.GetType() == typeof(AnnotationOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_OnMouseDown(cptr, MouseState.getCPtr(in_state));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_ExplicitOnMouseDown(cptr, MouseState.getCPtr(in_state));
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  public override bool OnMouseMove(MouseState in_state) {
    bool ret;
    if (this.GetType() == typeof(AnnotationOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_OnMouseMove(cptr, MouseState.getCPtr(in_state));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_ExplicitOnMouseMove(cptr, MouseState.getCPtr(in_state));
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  public override bool OnTouchDown(TouchState in_state) {
    bool ret;
    if (this.GetType() == typeof(AnnotationOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_OnTouchDown(cptr, TouchState.getCPtr(in_state));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_ExplicitOnTouchDown(cptr, TouchState.getCPtr(in_state));
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  public override bool OnTouchUp(TouchState in_state) {
    bool ret;
    if (this.GetType() == typeof(AnnotationOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_OnTouchUp(cptr, TouchState.getCPtr(in_state));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_ExplicitOnTouchUp(cptr, TouchState.getCPtr(in_state));
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  public override bool OnTouchMove(TouchState in_state) {
    bool ret;
    if (this.GetType() == typeof(AnnotationOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_OnTouchMove(cptr, TouchState.getCPtr(in_state));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_ExplicitOnTouchMove(cptr, TouchState.getCPtr(in_state));
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  public override bool OnKeyDown(KeyboardState in_state) {
    bool ret;
    if (this.GetType() == typeof(AnnotationOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_OnKeyDown(cptr, KeyboardState.getCPtr(in_state));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_ExplicitOnKeyDown(cptr, KeyboardState.getCPtr(in_state));
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The text is passed as a managed string straight to the native call, with no explicit
  /// conversion in this file.
  /// </summary>
  public override bool OnTextInput(string in_text) {
    bool ret;
    if (this.GetType() == typeof(AnnotationOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_OnTextInput(cptr, in_text);
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_ExplicitOnTextInput(cptr, in_text);
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Stores the shape name on the native operator; GetBackgroundShape reads it back.
  /// </summary>
  public void SetBackgroundShape(string in_shape) {
    HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_SetBackgroundShape(cptr, in_shape);
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Uses the same owned InternalString copy-and-dispose sequence as GetName.
  /// </summary>
  public string GetBackgroundShape() {
    string ret;
    IntPtr ret_str;
    HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_GetBackgroundShape(cptr, out ret_str);
    InternalString ret_ret_str = new InternalString(ret_str, true);    ret = ret_ret_str.ToString();ret_ret_str.Dispose();
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Each field keeps its delegate reachable for the lifetime of this object. A delegate handed to
  /// native code must stay alive, or the function pointer the native side holds becomes invalid
  /// once the garbage collector reclaims it. A field stays null when the subclass does not override
  /// the matching method.
  /// </summary>
  private AnnotationOperatorDelegate_0? hpsDelegate0;
  private AnnotationOperatorDelegate_1? hpsDelegate1;
  private AnnotationOperatorDelegate_2? hpsDelegate2;
  private AnnotationOperatorDelegate_3? hpsDelegate3;
  private AnnotationOperatorDelegate_4? hpsDelegate4;
  private AnnotationOperatorDelegate_5? hpsDelegate5;
  private AnnotationOperatorDelegate_6? hpsDelegate6;
  private AnnotationOperatorDelegate_7? hpsDelegate7;
  private AnnotationOperatorDelegate_8? hpsDelegate8;
  private AnnotationOperatorDelegate_9? hpsDelegate9;
  private AnnotationOperatorDelegate_10? hpsDelegate10;
  private AnnotationOperatorDelegate_11? hpsDelegate11;
  private AnnotationOperatorDelegate_12? hpsDelegate12;
  private AnnotationOperatorDelegate_13? hpsDelegate13;
  private AnnotationOperatorDelegate_14? hpsDelegate14;
  private AnnotationOperatorDelegate_15? hpsDelegate15;
  private AnnotationOperatorDelegate_16? hpsDelegate16;
  private AnnotationOperatorDelegate_17? hpsDelegate17;
  private AnnotationOperatorDelegate_18? hpsDelegate18;
  private AnnotationOperatorDelegate_19? hpsDelegate19;
  private AnnotationOperatorDelegate_20? hpsDelegate20;
  private AnnotationOperatorDelegate_21? hpsDelegate21;
  private AnnotationOperatorDelegate_22? hpsDelegate22;
  private AnnotationOperatorDelegate_23? hpsDelegate23;
  private AnnotationOperatorDelegate_24? hpsDelegate24;
  /// <summary>
  /// Each delegate type's index matches a methodTypes array and a DirectorN method with the same
  /// number. Together these three describe one virtual method that the native side can call back
  /// into.
  /// </summary>
  public delegate int AnnotationOperatorDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  public delegate void AnnotationOperatorDelegate_1(IntPtr cPtr, IntPtr in_attached_view);
  public delegate void AnnotationOperatorDelegate_2(IntPtr cPtr, IntPtr in_detached_view);
  public delegate bool AnnotationOperatorDelegate_3(IntPtr cPtr, IntPtr in_state);
  public delegate bool AnnotationOperatorDelegate_4(IntPtr cPtr, IntPtr in_state);
  public delegate bool AnnotationOperatorDelegate_5(IntPtr cPtr, IntPtr in_state);
  public delegate bool AnnotationOperatorDelegate_6(IntPtr cPtr, IntPtr in_state);
  public delegate bool AnnotationOperatorDelegate_7(IntPtr cPtr, IntPtr in_state);
  public delegate bool AnnotationOperatorDelegate_8(IntPtr cPtr, IntPtr in_state);
  public delegate bool AnnotationOperatorDelegate_9(IntPtr cPtr, string in_text);
  public delegate Type AnnotationOperatorDelegate_10(IntPtr cPtr);
  public delegate void AnnotationOperatorDelegate_11(IntPtr cPtr, IntPtr in_that);
  public delegate bool AnnotationOperatorDelegate_12(IntPtr cPtr, IntPtr in_that);
  public delegate bool AnnotationOperatorDelegate_13(IntPtr cPtr, IntPtr in_state);
  public delegate bool AnnotationOperatorDelegate_14(IntPtr cPtr, IntPtr in_state);
  public delegate bool AnnotationOperatorDelegate_15(IntPtr cPtr, IntPtr in_state);
  public delegate bool AnnotationOperatorDelegate_16(IntPtr cPtr, IntPtr in_state);
  public delegate bool AnnotationOperatorDelegate_17(IntPtr cPtr, IntPtr in_state);
  public delegate bool AnnotationOperatorDelegate_18(IntPtr cPtr, IntPtr in_event);
  public delegate void AnnotationOperatorDelegate_19(IntPtr cPtr);
  public delegate void AnnotationOperatorDelegate_20(IntPtr cPtr);
  public delegate bool AnnotationOperatorDelegate_21(IntPtr cPtr, IntPtr in_state);
  public delegate Type AnnotationOperatorDelegate_22(IntPtr cPtr);
  public delegate bool AnnotationOperatorDelegate_23(IntPtr cPtr);
  public delegate void AnnotationOperatorDelegate_24(IntPtr cPtr);
  /// <summary>
  /// A single static delegate is shared by every instance, so it stays reachable for the whole
  /// process once it is registered.
  /// </summary>
  private static RemoveCacheItemDelegate removeCacheItemDelegate = new RemoveCacheItemDelegate(RemoveCachedObject);
  /// <summary>
  /// These arrays give the exact parameter types that DerivedClassHasMethod passes to GetMethod. An
  /// empty array selects the overload that takes no parameters.
  /// </summary>
  static System.Type[]? methodTypes0 = new System.Type[0];
  static System.Type[]? methodTypes1 = new System.Type[] {typeof(View)};
  static System.Type[]? methodTypes2 = new System.Type[] {typeof(View)};
  static System.Type[]? methodTypes3 = new System.Type[] {typeof(MouseState)};
  static System.Type[]? methodTypes4 = new System.Type[] {typeof(MouseState)};
  static System.Type[]? methodTypes5 = new System.Type[] {typeof(TouchState)};
  static System.Type[]? methodTypes6 = new System.Type[] {typeof(TouchState)};
  static System.Type[]? methodTypes7 = new System.Type[] {typeof(TouchState)};
  static System.Type[]? methodTypes8 = new System.Type[] {typeof(KeyboardState)};
  static System.Type[]? methodTypes9 = new System.Type[] {typeof(string)};
  static System.Type[]? methodTypes10 = new System.Type[0];
  static System.Type[]? methodTypes11 = new System.Type[] {typeof(Operator)};
  static System.Type[]? methodTypes12 = new System.Type[] {typeof(Operator)};
  static System.Type[]? methodTypes13 = new System.Type[] {typeof(MouseState)};
  static System.Type[]? methodTypes14 = new System.Type[] {typeof(MouseState)};
  static System.Type[]? methodTypes15 = new System.Type[] {typeof(MouseState)};
  static System.Type[]? methodTypes16 = new System.Type[] {typeof(MouseState)};
  static System.Type[]? methodTypes17 = new System.Type[] {typeof(KeyboardState)};
  static System.Type[]? methodTypes18 = new System.Type[] {typeof(TimerTickEvent)};
  static System.Type[]? methodTypes19 = new System.Type[0];
  static System.Type[]? methodTypes20 = new System.Type[0];
  static System.Type[]? methodTypes21 = new System.Type[] {typeof(MouseState)};
  static System.Type[]? methodTypes22 = new System.Type[0];
  static System.Type[]? methodTypes23 = new System.Type[0];
  static System.Type[]? methodTypes24 = new System.Type[0];
  /// <summary>
  /// True only for a strict subclass. An AnnotationOperator itself returns false, so it registers
  /// no managed callbacks.
  /// </summary>
  protected override bool IsUserDerived() {
    return GetType().IsSubclassOf(typeof(AnnotationOperator));
  }

  /// <summary>
  /// Looks up the instance method with exactly these parameter types, public or not, and checks
  /// where it is declared. For example, a subclass that overrides OnMouseDown(MouseState) makes
  /// DeclaringType the subclass, which gives true. A subclass that does not override it leaves
  /// DeclaringType as AnnotationOperator, which is not a subclass of itself, so the result is
  /// false.
  /// </summary>
  protected override bool DerivedClassHasMethod(string methodName, System.Type[]? methodTypes) {
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(AnnotationOperator));
  }

  /// <summary>
  /// Marks the method as a native-callable callback for runtimes that need ahead-of-time callback
  /// entry points; each Director method below carries the same attribute.
  /// </summary>
  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_0))]
  private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    // Finds the managed object registered for this native pointer and calls its GetName through
    // virtual dispatch, which reaches the subclass override.
    string ret = (FindCachedObject(cPtr) as AnnotationOperator).GetName();
    byte[] ret_bytes = System.Text.Encoding.UTF8.GetBytes(ret);
    // The copy is clamped to the buffer size the native caller offers. A 10-byte name with
    // ret_maxsize 4 copies 4 bytes and returns 4; the return value is the byte count, not the
    // character count.
    int ret_length = Math.Min(ret_bytes.Length, ret_maxsize);
    Marshal.Copy(ret_bytes, 0, ret_str, ret_length);
    return ret_length;
  }

  /// <summary>
  /// The view wrapper is created with false, so it does not own the native view it wraps.
  /// </summary>
  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_1))]
  private static void Director1(IntPtr cPtr, IntPtr in_attached_view) {
    (FindCachedObject(cPtr) as AnnotationOperator).OnViewAttached(new View(in_attached_view, false));
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_2))]
  private static void Director2(IntPtr cPtr, IntPtr in_detached_view) {
    (FindCachedObject(cPtr) as AnnotationOperator).OnViewDetached(new View(in_detached_view, false));
  }

  /// <summary>
  /// The mouse state is wrapped without ownership and the override's bool result goes back to the
  /// native caller. The remaining Director methods follow this same pattern.
  /// </summary>
  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_3))]
  private static bool Director3(IntPtr cPtr, IntPtr in_state) {
    return (FindCachedObject(cPtr) as AnnotationOperator).OnMouseDown(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_4))]
  private static bool Director4(IntPtr cPtr, IntPtr in_state) {
    return (FindCachedObject(cPtr) as AnnotationOperator).OnMouseMove(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_5))]
  private static bool Director5(IntPtr cPtr, IntPtr in_state) {
    return (FindCachedObject(cPtr) as AnnotationOperator).OnTouchDown(new TouchState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_6))]
  private static bool Director6(IntPtr cPtr, IntPtr in_state) {
    return (FindCachedObject(cPtr) as AnnotationOperator).OnTouchUp(new TouchState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_7))]
  private static bool Director7(IntPtr cPtr, IntPtr in_state) {
    return (FindCachedObject(cPtr) as AnnotationOperator).OnTouchMove(new TouchState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_8))]
  private static bool Director8(IntPtr cPtr, IntPtr in_state) {
    return (FindCachedObject(cPtr) as AnnotationOperator).OnKeyDown(new KeyboardState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_9))]
  private static bool Director9(IntPtr cPtr, string in_text) {
    return (FindCachedObject(cPtr) as AnnotationOperator).OnTextInput( in_text );
  }

  /// <summary>
  /// Forwards to the managed ObjectType and returns its Type to the native caller.
  /// </summary>
  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_10))]
  private static Type Director10(IntPtr cPtr) {
    return (FindCachedObject(cPtr) as AnnotationOperator).ObjectType();
  }

  /// <summary>
  /// The source operator is wrapped as a base Operator without ownership, matching the Operator
  /// parameter recorded in methodTypes11.
  /// </summary>
  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_11))]
  private static void Director11(IntPtr cPtr, IntPtr in_that) {
    (FindCachedObject(cPtr) as AnnotationOperator).Assign(new Operator(in_that, false));
  }

  /// <summary>
  /// Uses the Equals overload that takes an Operator, the one named in methodTypes12, and not
  /// object.Equals.
  /// </summary>
  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_12))]
  private static bool Director12(IntPtr cPtr, IntPtr in_that) {
    return (FindCachedObject(cPtr) as AnnotationOperator).Equals(new Operator(in_that, false));
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_13))]
  private static bool Director13(IntPtr cPtr, IntPtr in_state) {
    return (FindCachedObject(cPtr) as AnnotationOperator).OnMouseUp(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_14))]
  private static bool Director14(IntPtr cPtr, IntPtr in_state) {
    return (FindCachedObject(cPtr) as AnnotationOperator).OnMouseWheel(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_15))]
  private static bool Director15(IntPtr cPtr, IntPtr in_state) {
    return (FindCachedObject(cPtr) as AnnotationOperator).OnMouseEnter(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_16))]
  private static bool Director16(IntPtr cPtr, IntPtr in_state) {
    return (FindCachedObject(cPtr) as AnnotationOperator).OnMouseLeave(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_17))]
  private static bool Director17(IntPtr cPtr, IntPtr in_state) {
    return (FindCachedObject(cPtr) as AnnotationOperator).OnKeyUp(new KeyboardState(in_state, false));
  }

  /// <summary>
  /// Timer ticks arrive as a non-owning TimerTickEvent wrapper around the native event.
  /// </summary>
  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_18))]
  private static bool Director18(IntPtr cPtr, IntPtr in_event) {
    return (FindCachedObject(cPtr) as AnnotationOperator).OnTimerTick(new TimerTickEvent(in_event, false));
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_19))]
  private static void Director19(IntPtr cPtr) {
    (FindCachedObject(cPtr) as AnnotationOperator).OnModelAttached();
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_20))]
  private static void Director20(IntPtr cPtr) {
    (FindCachedObject(cPtr) as AnnotationOperator).OnModelDetached();
  }

  /// <summary>
  /// Lets a subclass override decide whether this mouse state triggers the operator.
  /// </summary>
  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_21))]
  private static bool Director21(IntPtr cPtr, IntPtr in_state) {
    return (FindCachedObject(cPtr) as AnnotationOperator).IsMouseTriggered(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_22))]
  private static Type Director22(IntPtr cPtr) {
    return (FindCachedObject(cPtr) as AnnotationOperator).Type();
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_23))]
  private static bool Director23(IntPtr cPtr) {
    return (FindCachedObject(cPtr) as AnnotationOperator).Empty();
  }

  [MonoPInvokeCallback(typeof(AnnotationOperatorDelegate_24))]
  private static void Director24(IntPtr cPtr) {
    (FindCachedObject(cPtr) as AnnotationOperator).Reset();
  }

  /// <summary>
  /// Must run only after cptr is set. For a subclass, a delegate is created only for each method
  /// the subclass actually overrides. For an exact AnnotationOperator, every delegate stays null.
  /// </summary>
  private void DirectorConnect() {
    if (IsUserDerived())
    {
      // Each check pairs a method name with its parameter-type array. If the name or types here
      // ever drift from the override's real signature, the override is not detected and is never
      // called from the native side.
      if (DerivedClassHasMethod("GetName", methodTypes0))
        hpsDelegate0 = new AnnotationOperatorDelegate_0(Director0);
      if (DerivedClassHasMethod("OnViewAttached", methodTypes1))
        hpsDelegate1 = new AnnotationOperatorDelegate_1(Director1);
      if (DerivedClassHasMethod("OnViewDetached", methodTypes2))
        hpsDelegate2 = new AnnotationOperatorDelegate_2(Director2);
      if (DerivedClassHasMethod("OnMouseDown", methodTypes3))
        hpsDelegate3 = new AnnotationOperatorDelegate_3(Director3);
      if (DerivedClassHasMethod("OnMouseMove", methodTypes4))
        hpsDelegate4 = new AnnotationOperatorDelegate_4(Director4);
      if (DerivedClassHasMethod("OnTouchDown", methodTypes5))
        hpsDelegate5 = new AnnotationOperatorDelegate_5(Director5);
      if (DerivedClassHasMethod("OnTouchUp", methodTypes6))
        hpsDelegate6 = new AnnotationOperatorDelegate_6(Director6);
      if (DerivedClassHasMethod("OnTouchMove", methodTypes7))
        hpsDelegate7 = new AnnotationOperatorDelegate_7(Director7);
      if (DerivedClassHasMethod("OnKeyDown", methodTypes8))
        hpsDelegate8 = new AnnotationOperatorDelegate_8(Director8);
      if (DerivedClassHasMethod("OnTextInput", methodTypes9))
        hpsDelegate9 = new AnnotationOperatorDelegate_9(Director9);
      if (DerivedClassHasMethod("ObjectType", methodTypes10))
        hpsDelegate10 = new AnnotationOperatorDelegate_10(Director10);
      if (DerivedClassHasMethod("Assign", methodTypes11))
        hpsDelegate11 = new AnnotationOperatorDelegate_11(Director11);
      if (DerivedClassHasMethod("Equals", methodTypes12))
        hpsDelegate12 = new AnnotationOperatorDelegate_12(Director12);
      if (DerivedClassHasMethod("OnMouseUp", methodTypes13))
        hpsDelegate13 = new AnnotationOperatorDelegate_13(Director13);
      if (DerivedClassHasMethod("OnMouseWheel", methodTypes14))
        hpsDelegate14 = new AnnotationOperatorDelegate_14(Director14);
      if (DerivedClassHasMethod("OnMouseEnter", methodTypes15))
        hpsDelegate15 = new AnnotationOperatorDelegate_15(Director15);
      if (DerivedClassHasMethod("OnMouseLeave", methodTypes16))
        hpsDelegate16 = new AnnotationOperatorDelegate_16(Director16);
      if (DerivedClassHasMethod("OnKeyUp", methodTypes17))
        hpsDelegate17 = new AnnotationOperatorDelegate_17(Director17);
      if (DerivedClassHasMethod("OnTimerTick", methodTypes18))
        hpsDelegate18 = new AnnotationOperatorDelegate_18(Director18);
      if (DerivedClassHasMethod("OnModelAttached", methodTypes19))
        hpsDelegate19 = new AnnotationOperatorDelegate_19(Director19);
      if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
        hpsDelegate20 = new AnnotationOperatorDelegate_20(Director20);
      if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
        hpsDelegate21 = new AnnotationOperatorDelegate_21(Director21);
      if (DerivedClassHasMethod("Type", methodTypes22))
        hpsDelegate22 = new AnnotationOperatorDelegate_22(Director22);
      if (DerivedClassHasMethod("Empty", methodTypes23))
        hpsDelegate23 = new AnnotationOperatorDelegate_23(Director23);
      if (DerivedClassHasMethod("Reset", methodTypes24))
        hpsDelegate24 = new AnnotationOperatorDelegate_24(Director24);
      // The cache-removal callback is registered only when the object is a subclass instance, the
      // only case in which Director methods look objects up in the cache.
      HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_RegisterCacheCallback(removeCacheItemDelegate);
    }
    // Always called, so every native operator receives its full set of 25 callback slots. Null
    // entries are passed for every method that has no managed override.
    HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
  }

  /// <summary>
  /// Returns the class id of the native type without a director, obtained from the native library.
  /// </summary>
  protected internal override IntPtr GetNonDirectorClassID() {
    return HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_nondirector_classid();
  }

  /// <summary>
  /// An event carrying the text segment key and the view. Its constructors set up their handles
  /// through rebind rather than assigning cptr and sptr directly.
  /// </summary>
  public class AnnotationInsertedEvent : Event {
    internal AnnotationInsertedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Releases the native event through the event's own delete entry point.
    /// </summary>
    protected internal override void deleteCptr() {
      HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationInsertedEvent_delete(cptr);
    }

    /// <summary>
    /// The finalizer disposes the event, which in turn releases the native event.
    /// </summary>
    ~AnnotationInsertedEvent() {
      Dispose();
    }

    /// <summary>
    /// The setter copies the key into the native event by its pointer.
    /// </summary>
    public SegmentKey text_key {
      set {
        HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationInsertedEvent_text_key_set(cptr, SegmentKey.getCPtr(value));
      } 
      get {
        // Each read creates a new SegmentKey, which the native side then fills from the event; the
        // getter never returns a cached object.
        SegmentKey ret = new SegmentKey();
        HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationInsertedEvent_text_key_get(cptr, SegmentKey.getCPtr(ret));
        return ret;
      } 
    }

    public View view {
      set {
        HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationInsertedEvent_view_set(cptr, View.getCPtr(value));
      } 
      get {
        // Like text_key, each read creates and fills a new View wrapper.
        View ret = new View();
        HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationInsertedEvent_view_get(cptr, View.getCPtr(ret));
        return ret;
      } 
    }

    public AnnotationInsertedEvent() : this(IntPtr.Zero, false) {
      IntPtr hPSPtr = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationInsertedEvent_AnnotationInsertedEvent_0();
      // Rebinding with true gives the wrapper ownership of the new native event before the
      // callbacks are connected.
      rebind(hPSPtr, true);
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    public AnnotationInsertedEvent(SegmentKey in_text_key, View in_view) : this(IntPtr.Zero, false) {
      // Builds an event that carries the given key and view from the start.
      IntPtr hPSPtr = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationInsertedEvent_AnnotationInsertedEvent_1(SegmentKey.getCPtr(in_text_key), View.getCPtr(in_view));
      rebind(hPSPtr, true);
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    public AnnotationInsertedEvent(Event in_event) : this(IntPtr.Zero, false) {
      // A null source returns early, leaving an empty wrapper with no native event and no
      // callbacks connected.
      if (in_event == null) { return; }
      IntPtr hPSPtr = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationInsertedEvent_AnnotationInsertedEvent_2
            (Event.getCPtr(in_event));
      rebind(hPSPtr, true);
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    public AnnotationInsertedEvent(AnnotationInsertedEvent in_that) : this(IntPtr.Zero, false) {
      if (in_that == null) { return; }
      IntPtr hPSPtr = HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationInsertedEvent_AnnotationInsertedEvent_3
            (Event.getCPtr(in_that));
      rebind(hPSPtr, true);
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Exact instances and subclasses call separate clone entry points; either way the result is
    /// wrapped with ownership as an AnnotationInsertedEvent.
    /// </summary>
    public override Event Clone() {
      Event ret;
      if (this.GetType() == typeof(AnnotationInsertedEvent))
        ret = new AnnotationInsertedEvent(HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationInsertedEvent_Clone(cptr), true);
      else
        ret = new AnnotationInsertedEvent(HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationInsertedEvent_ExplicitClone(cptr), true);
      if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret;
    }

    /// <summary>
    /// These delegate fields stay null unless a subclass overrides Clone, Drop or Freshen. They
    /// hold each delegate for the object's lifetime so its function pointer remains valid.
    /// </summary>
    private AnnotationInsertedEventDelegate_0? hpsDelegate0;
    private AnnotationInsertedEventDelegate_1? hpsDelegate1;
    private AnnotationInsertedEventDelegate_2? hpsDelegate2;
    public delegate IntPtr AnnotationInsertedEventDelegate_0(IntPtr cPtr);
    public delegate bool AnnotationInsertedEventDelegate_1(IntPtr cPtr, IntPtr in_that_event);
    public delegate IntPtr AnnotationInsertedEventDelegate_2(IntPtr cPtr);
    /// <summary>
    /// This nested class declares its own private arrays, which hide the outer class's methodTypes0
    /// to methodTypes2 of the same names.
    /// </summary>
    private static System.Type[]? methodTypes0 = new System.Type[0];
    private static System.Type[]? methodTypes1 = new System.Type[] {typeof(Event)};
    private static System.Type[]? methodTypes2 = new System.Type[0];
    /// <summary>
    /// Set only for subclass instances, so the native side can reach the managed destructor
    /// callback.
    /// </summary>
    private Event.DtorDelegate? hpsDtorDelegate;
    protected override bool IsUserDerived() {
      return GetType().IsSubclassOf(typeof(AnnotationInsertedEvent));
    }

    protected override bool DerivedClassHasMethod(string methodName, System.Type[]? methodTypes) {
      return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(AnnotationInsertedEvent));
    }

    [MonoPInvokeCallback(typeof(AnnotationInsertedEventDelegate_0))]
    private static IntPtr Director0(IntPtr cPtr) {
      // The native side asks for a copy, and the managed override's Clone produces it.
      AnnotationInsertedEvent tmp = (Event.FindCachedObject(cPtr) as AnnotationInsertedEvent).Clone() as AnnotationInsertedEvent;
      IntPtr ret_hPSPtr = getCPtr(tmp, true).Handle;
      // The new clone is stored in the cache, so it can be found again by its native pointer when
      // later callbacks arrive for it.
      StoreCachedObject(tmp);
      return ret_hPSPtr;
    }

    [MonoPInvokeCallback(typeof(AnnotationInsertedEventDelegate_1))]
    private static bool Director1(IntPtr cPtr, IntPtr in_that_event) {
      // The other event is wrapped as a non-owning cached object before it is passed to the
      // override's Drop.
      return (Event.FindCachedObject(cPtr) as AnnotationInsertedEvent).Drop(NewCachedObject(in_that_event, false));
    }

    [MonoPInvokeCallback(typeof(AnnotationInsertedEventDelegate_2))]
    private static IntPtr Director2(IntPtr cPtr) {
      // Returns the IntPtr produced by the override's Freshen unchanged to the native caller.
      return (Event.FindCachedObject(cPtr) as AnnotationInsertedEvent).Freshen();
    }

    /// <summary>
    /// Follows the same pattern as the operator's DirectorConnect, but also registers a destructor
    /// callback for subclass instances.
    /// </summary>
    private void DirectorConnect() {
      if (IsUserDerived())
      {
        if (DerivedClassHasMethod("Clone", methodTypes0))
          hpsDelegate0 = new AnnotationInsertedEventDelegate_0(Director0);
        if (DerivedClassHasMethod("Drop", methodTypes1))
          hpsDelegate1 = new AnnotationInsertedEventDelegate_1(Director1);
        if (DerivedClassHasMethod("Freshen", methodTypes2))
          hpsDelegate2 = new AnnotationInsertedEventDelegate_2(Director2);
        // Created after the method delegates and still inside the subclass branch, so an exact
        // AnnotationInsertedEvent registers a null destructor callback.
        hpsDtorDelegate = new DtorDelegate(DtorCallback);
      }
      // Always called, passing the destructor delegate first and then the three method delegates,
      // any of which may be null.
      HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationInsertedEvent_RegisterCallbacks(cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2);
    }

    protected internal override IntPtr GetNonDirectorClassID() {
      return HPS_pinvoke_hps_sprk_ops.HPS_AnnotationOperator_AnnotationInsertedEvent_nondirector_classid();
    }

  }

}
} // namespace HPS
