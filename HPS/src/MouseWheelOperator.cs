/*
 * Wraps a native mouse-wheel operator object behind a managed class that can be subclassed, with
 * overrides reachable from native code. Each public constructor creates the native object, keeps
 * two native pointers, and then calls DirectorConnect. For a subclass, DirectorConnect uses
 * reflection to find which of 25 virtual methods the subclass overrides, and registers a static
 * DirectorN callback for each one. The native side later calls those callbacks with its own
 * pointer; each callback finds the managed wrapper in the Operator cache and forwards to the
 * override. Every native call is followed by a check that rethrows any exception the native side
 * left pending.
 */
namespace HPS {

/// <summary>
/// The numbered members form parallel sets keyed by index N from 0 to 24. These are hpsDelegateN,
/// methodTypesN, MouseWheelOperatorDelegate_N and DirectorN, and each set serves one overridable
/// method. Keep the same index in all four when adding or reordering entries.
/// </summary>
public class MouseWheelOperator : Operator {
  /// <summary>
  /// These instance fields hold the callback delegates handed to native code, so they stay
  /// reachable for as long as this wrapper lives. A field stays null when the runtime type does not
  /// override the matching method, and it is passed to RegisterCallbacks as null.
  /// </summary>
  MouseWheelOperatorDelegate_0 hpsDelegate0;
  MouseWheelOperatorDelegate_1 hpsDelegate1;
  MouseWheelOperatorDelegate_2 hpsDelegate2;
  MouseWheelOperatorDelegate_3 hpsDelegate3;
  MouseWheelOperatorDelegate_4 hpsDelegate4;
  MouseWheelOperatorDelegate_5 hpsDelegate5;
  MouseWheelOperatorDelegate_6 hpsDelegate6;
  MouseWheelOperatorDelegate_7 hpsDelegate7;
  MouseWheelOperatorDelegate_8 hpsDelegate8;
  MouseWheelOperatorDelegate_9 hpsDelegate9;
  MouseWheelOperatorDelegate_10 hpsDelegate10;
  MouseWheelOperatorDelegate_11 hpsDelegate11;
  MouseWheelOperatorDelegate_12 hpsDelegate12;
  MouseWheelOperatorDelegate_13 hpsDelegate13;
  MouseWheelOperatorDelegate_14 hpsDelegate14;
  MouseWheelOperatorDelegate_15 hpsDelegate15;
  MouseWheelOperatorDelegate_16 hpsDelegate16;
  MouseWheelOperatorDelegate_17 hpsDelegate17;
  MouseWheelOperatorDelegate_18 hpsDelegate18;
  MouseWheelOperatorDelegate_19 hpsDelegate19;
  MouseWheelOperatorDelegate_20 hpsDelegate20;
  MouseWheelOperatorDelegate_21 hpsDelegate21;
  MouseWheelOperatorDelegate_22 hpsDelegate22;
  MouseWheelOperatorDelegate_23 hpsDelegate23;
  MouseWheelOperatorDelegate_24 hpsDelegate24;

  /// <summary>
  /// This constructor only forwards to the base class and creates no native object. The public
  /// constructors chain to it with IntPtr.Zero and false before they fill in the pointers
  /// themselves.
  /// </summary>
  internal MouseWheelOperator(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
  {
  }

  ~MouseWheelOperator() 
  {
    // Finalization routes through Dispose, so a wrapper that was never disposed explicitly still
    // goes through the same release path.
    Dispose();
  }

  // Constructs 'MouseWheelOperator' in sprk_ops
  //  overload 0 
  public MouseWheelOperator(HPS.MouseWheelOperator.ZoomType in_default_type, HPS.ModifierKeys in_alternate_type_modifiers) : this(System.IntPtr.Zero, false)
  {
    // The native constructor returns the rental pointer. The pending-exception check right after
    // it stops construction before rentalPtrGet is called on a pointer from a failed native call.
    System.IntPtr nativeRental = HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_MouseWheelOperator_0_0(in_default_type, ref in_alternate_type_modifiers, true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    // The pointer derived from the rental goes into cptr, and every later native call on this
    // instance uses cptr.
    System.IntPtr nativeKeeper = HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_rentalPtrGet(nativeRental);

    cptr = new System.Runtime.InteropServices.HandleRef(this, nativeKeeper);
    // sptr keeps the rental pointer the constructor returned, alongside cptr, and cMemOwn marks
    // both as owned by this wrapper.
    sptr = new System.Runtime.InteropServices.HandleRef(this, nativeRental);
    cMemOwn = true;

    // Callbacks are registered only after cptr is set, because RegisterCallbacks passes cptr to
    // native code. Registration can itself leave a native exception pending, which the next line
    // rethrows.
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  // Constructs 'MouseWheelOperator' in sprk_ops
  //  overload 1 
  public MouseWheelOperator(HPS.MouseWheelOperator.ZoomType in_default_type) : this(System.IntPtr.Zero, false)
  {
    // This overload follows the same sequence as the two-argument one, differing only in the
    // native constructor entry and its arguments.
    System.IntPtr nativeRental = HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_MouseWheelOperator_0_1(in_default_type, true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    System.IntPtr nativeKeeper = HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_rentalPtrGet(nativeRental);

    cptr = new System.Runtime.InteropServices.HandleRef(this, nativeKeeper);
    sptr = new System.Runtime.InteropServices.HandleRef(this, nativeRental);
    cMemOwn = true;

    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  // Constructs 'MouseWheelOperator' in sprk_ops
  //  overload 2 
  public MouseWheelOperator() : this(System.IntPtr.Zero, false)
  {
    // This overload uses the parameterless native constructor entry and then runs the same pointer
    // setup and callback registration.
    System.IntPtr nativeRental = HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_MouseWheelOperator_0_2(true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    System.IntPtr nativeKeeper = HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_rentalPtrGet(nativeRental);

    cptr = new System.Runtime.InteropServices.HandleRef(this, nativeKeeper);
    sptr = new System.Runtime.InteropServices.HandleRef(this, nativeRental);
    cMemOwn = true;

    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  // Constructs 'MouseWheelOperator' in sprk_ops
  public MouseWheelOperator(HPS.MouseWheelOperator in_that) : this(System.IntPtr.Zero, false)
  {
    // With a null argument the constructor returns at once. No native object is created and no
    // callbacks are registered, so the object keeps only what the chained constructor set from
    // IntPtr.Zero and false.
    if (in_that == null) { return; }
    
    // The source object's pointer is passed without taking ownership, so the copy gets its own
    // native object and its own rental pointer.
    System.IntPtr nativeRental = HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_MouseWheelOperator_1(HPS.Object.getCPtr(in_that, false), true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    System.IntPtr nativeKeeper = HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_rentalPtrGet(nativeRental);

    cptr = new System.Runtime.InteropServices.HandleRef(this, nativeKeeper);
    sptr = new System.Runtime.InteropServices.HandleRef(this, nativeRental);
    cMemOwn = true;

    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  // 'HPS::MouseWheelOperator::GetName'
  public override string GetName()
  {
    string  retval;
    System.IntPtr ret_string;

    // Only the exact MouseWheelOperator type uses the ordinary entry point. In a subclass, native
    // dispatch can route back through the registered Director0 into the managed override. The
    // Explicit entry is used so that a subclass calling base.GetName() reaches this class's native
    // implementation instead of re-entering its own override.
    if (GetType() == typeof(MouseWheelOperator)) {
      HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_GetName(cptr, out ret_string);
    }
    else {
      HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_ExplicitGetName(cptr, out ret_string);
    }
    // The native string is wrapped with ownership set to true and disposed by the using block.
    // This releases it before the pending-exception check, even when an exception is about to be
    // rethrown.
    using (HPS.InternalString retStr = new HPS.InternalString(ret_string, true)) {
      retval = retStr.ToString();
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return retval;
  }

  // 'HPS::MouseWheelOperator::UpdateZoomLimit'
  public void UpdateZoomLimit()
  {
    // This method is not virtual and has no Explicit variant or director callback, so it always
    // calls the native implementation directly.
    HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_UpdateZoomLimit(cptr);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  // 'HPS::MouseWheelOperator::OnMouseWheel'
  public override bool OnMouseWheel(HPS.MouseState in_state)
  {
    bool retval;

    // This uses the same exact-type test as GetName. A subclass that calls base.OnMouseWheel from
    // its override goes through the Explicit entry and does not loop back into Director1.
    if (GetType() == typeof(MouseWheelOperator)) {
      retval = HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_OnMouseWheel(cptr, HPS.Object.getCPtr(in_state, false));
    }
    else {
      retval = HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_ExplicitOnMouseWheel(cptr, HPS.Object.getCPtr(in_state, false));
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return retval;
  }

  // 'HPS::MouseWheelOperator::OnModelAttached'
  public override void OnModelAttached()
  {
    // For a subclass this uses the Explicit entry point, following the same rule as GetName and
    // OnMouseWheel.
    if (GetType() == typeof(MouseWheelOperator)) {
      HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_OnModelAttached(cptr);
    }
    else {
      HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_ExplicitOnModelAttached(cptr);
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  // 'HPS::MouseWheelOperator::OnViewAttached'
  public override void OnViewAttached(HPS.View in_attached_view)
  {
    // The view is passed by pointer without transferring ownership. The exact-type test again
    // picks between the ordinary and Explicit entry points.
    if (GetType() == typeof(MouseWheelOperator)) {
      HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_OnViewAttached(cptr, HPS.Object.getCPtr(in_attached_view, false));
    }
    else {
      HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_ExplicitOnViewAttached(cptr, HPS.Object.getCPtr(in_attached_view, false));
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Each array lists the parameter types of one overridable method, in the order DirectorConnect
  /// checks them. DerivedClassHasMethod uses the array to match the exact overload by signature,
  /// not by name alone.
  /// </summary>
  private static System.Type[] methodTypes0 = new System.Type[] {};
  private static System.Type[] methodTypes1 = new System.Type[] { typeof(HPS.MouseState) };
  private static System.Type[] methodTypes2 = new System.Type[] {};
  private static System.Type[] methodTypes3 = new System.Type[] { typeof(HPS.View) };
  private static System.Type[] methodTypes4 = new System.Type[] {};
  /// <summary>
  /// Assign and Equals are matched by an HPS.Operator parameter. An overload taking another
  /// parameter type would not be detected by this entry.
  /// </summary>
  private static System.Type[] methodTypes5 = new System.Type[] { typeof(HPS.Operator) };
  private static System.Type[] methodTypes6 = new System.Type[] { typeof(HPS.Operator) };
  private static System.Type[] methodTypes7 = new System.Type[] { typeof(HPS.MouseState) };
  private static System.Type[] methodTypes8 = new System.Type[] { typeof(HPS.MouseState) };
  private static System.Type[] methodTypes9 = new System.Type[] { typeof(HPS.MouseState) };
  private static System.Type[] methodTypes10 = new System.Type[] { typeof(HPS.MouseState) };
  private static System.Type[] methodTypes11 = new System.Type[] { typeof(HPS.MouseState) };
  private static System.Type[] methodTypes12 = new System.Type[] { typeof(HPS.TouchState) };
  private static System.Type[] methodTypes13 = new System.Type[] { typeof(HPS.TouchState) };
  private static System.Type[] methodTypes14 = new System.Type[] { typeof(HPS.TouchState) };
  private static System.Type[] methodTypes15 = new System.Type[] { typeof(HPS.KeyboardState) };
  private static System.Type[] methodTypes16 = new System.Type[] { typeof(HPS.KeyboardState) };
  /// <summary>
  /// OnTextInput is the only method matched by a string parameter, which corresponds to the string
  /// argument of MouseWheelOperatorDelegate_17.
  /// </summary>
  private static System.Type[] methodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] methodTypes18 = new System.Type[] { typeof(HPS.TimerTickEvent) };
  private static System.Type[] methodTypes19 = new System.Type[] { typeof(HPS.View) };
  private static System.Type[] methodTypes20 = new System.Type[] {};
  private static System.Type[] methodTypes21 = new System.Type[] { typeof(HPS.MouseState) };
  private static System.Type[] methodTypes22 = new System.Type[] {};
  private static System.Type[] methodTypes23 = new System.Type[] {};
  private static System.Type[] methodTypes24 = new System.Type[] {};

  /// <summary>
  /// These delegate types describe the callback signatures native code invokes. The first argument
  /// is always the native object's pointer, and object arguments arrive as raw pointers that the
  /// Director methods wrap.
  /// </summary>
  public delegate int MouseWheelOperatorDelegate_0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str);
  public delegate bool MouseWheelOperatorDelegate_1(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate void MouseWheelOperatorDelegate_2(System.IntPtr cPtr);
  public delegate void MouseWheelOperatorDelegate_3(System.IntPtr cPtr, System.IntPtr in_attached_view);
  public delegate HPS.Type MouseWheelOperatorDelegate_4(System.IntPtr cPtr);
  public delegate void MouseWheelOperatorDelegate_5(System.IntPtr cPtr, System.IntPtr in_that);
  public delegate bool MouseWheelOperatorDelegate_6(System.IntPtr cPtr, System.IntPtr in_that);
  public delegate bool MouseWheelOperatorDelegate_7(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_8(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_9(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_10(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_11(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_12(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_13(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_14(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_15(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate bool MouseWheelOperatorDelegate_16(System.IntPtr cPtr, System.IntPtr in_state);
  /// <summary>
  /// This is the only delegate that receives its argument as a marshaled string instead of a
  /// pointer, so Director17 passes it straight through.
  /// </summary>
  public delegate bool MouseWheelOperatorDelegate_17(System.IntPtr cPtr, string in_text);
  public delegate bool MouseWheelOperatorDelegate_18(System.IntPtr cPtr, System.IntPtr in_event);
  public delegate void MouseWheelOperatorDelegate_19(System.IntPtr cPtr, System.IntPtr in_detached_view);
  public delegate void MouseWheelOperatorDelegate_20(System.IntPtr cPtr);
  public delegate bool MouseWheelOperatorDelegate_21(System.IntPtr cPtr, System.IntPtr in_state);
  public delegate HPS.Type MouseWheelOperatorDelegate_22(System.IntPtr cPtr);
  public delegate bool MouseWheelOperatorDelegate_23(System.IntPtr cPtr);
  public delegate void MouseWheelOperatorDelegate_24(System.IntPtr cPtr);

  /// <summary>
  /// The delegate is held in a static field so it stays alive for every instance after it is given
  /// to native code. Native code uses it to remove entries from the Operator object cache.
  /// </summary>
  static private Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(Operator.RemoveCachedObject);

  /// <summary>
  /// MonoPInvokeCallback marks the static method as callable from native code on ahead-of-time
  /// compiled Mono runtimes. This is also why every Director method is static and locates its
  /// instance through the cache.
  /// </summary>
  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_0))]
  static private int Director0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str)
  {
    int ret_len;
    // The native pointer is mapped back to the managed wrapper through the Operator cache and then
    // cast. The cache must therefore hold an entry for cPtr whenever native code calls back.
    string ret_string = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).GetName();

    // The name is encoded as UTF-8 and copied into the native buffer without a terminator, and the
    // return value tells the caller how many bytes were written.
    System.Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(ret_string);
    // Truncation counts bytes, not characters. For example, a 10-byte name with ret_maxsize 64
    // copies 10 bytes and returns 10, while a 100-byte name with ret_maxsize 64 copies only the
    // first 64 bytes and returns 64.
    ret_len = System.Math.Min(bytes.Length, ret_maxsize);
    System.Runtime.InteropServices.Marshal.Copy(bytes, 0, ret_str, ret_len);
    return ret_len;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_1))]
  static private bool Director1(System.IntPtr cPtr, System.IntPtr in_state)
  {
    // The incoming state pointer is wrapped with ownership set to false, so the temporary
    // MouseState does not take ownership of the native object that native code passed in. The same
    // rule holds for every wrapped argument in the Director methods below.
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnMouseWheel(new HPS.MouseState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_2))]
  static private void Director2(System.IntPtr cPtr)
  {
    ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnModelAttached();
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_3))]
  static private void Director3(System.IntPtr cPtr, System.IntPtr in_attached_view)
  {
    ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnViewAttached(new HPS.View(in_attached_view, false));
  }

  /// <summary>
  /// The result is returned by value as an HPS.Type and needs no marshaling of objects.
  /// </summary>
  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_4))]
  static private HPS.Type Director4(System.IntPtr cPtr)
  {
    HPS.Type retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).ObjectType();
    return retval;
  }

  /// <summary>
  /// The source operator arrives as a plain HPS.Operator wrapper that does not own its pointer,
  /// matching the HPS.Operator parameter recorded in methodTypes5.
  /// </summary>
  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_5))]
  static private void Director5(System.IntPtr cPtr, System.IntPtr in_that)
  {
    ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).Assign(new HPS.Operator(in_that, false));
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_6))]
  static private bool Director6(System.IntPtr cPtr, System.IntPtr in_that)
  {
    // Equals is matched by its HPS.Operator overload. This callback forwards only that overload,
    // not object.Equals(object).
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).Equals(new HPS.Operator(in_that, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_7))]
  static private bool Director7(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnMouseDown(new HPS.MouseState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_8))]
  static private bool Director8(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnMouseUp(new HPS.MouseState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_9))]
  static private bool Director9(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnMouseMove(new HPS.MouseState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_10))]
  static private bool Director10(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnMouseEnter(new HPS.MouseState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_11))]
  static private bool Director11(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnMouseLeave(new HPS.MouseState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_12))]
  static private bool Director12(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnTouchDown(new HPS.TouchState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_13))]
  static private bool Director13(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnTouchUp(new HPS.TouchState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_14))]
  static private bool Director14(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnTouchMove(new HPS.TouchState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_15))]
  static private bool Director15(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnKeyDown(new HPS.KeyboardState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_16))]
  static private bool Director16(System.IntPtr cPtr, System.IntPtr in_state)
  {
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnKeyUp(new HPS.KeyboardState(in_state, false));
    return retval;
  }

  /// <summary>
  /// The text arrives already converted to a managed string by the delegate's marshaling.
  /// </summary>
  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_17))]
  static private bool Director17(System.IntPtr cPtr, string in_text)
  {
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnTextInput(in_text);
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_18))]
  static private bool Director18(System.IntPtr cPtr, System.IntPtr in_event)
  {
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnTimerTick(new HPS.TimerTickEvent(in_event, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_19))]
  static private void Director19(System.IntPtr cPtr, System.IntPtr in_detached_view)
  {
    ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnViewDetached(new HPS.View(in_detached_view, false));
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_20))]
  static private void Director20(System.IntPtr cPtr)
  {
    ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).OnModelDetached();
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_21))]
  static private bool Director21(System.IntPtr cPtr, System.IntPtr in_state)
  {
    // The result of the subclass's IsMouseTriggered override goes straight back to native code.
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).IsMouseTriggered(new HPS.MouseState(in_state, false));
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_22))]
  static private HPS.Type Director22(System.IntPtr cPtr)
  {
    // The call is made on the cached instance, so it reaches whichever override the runtime type
    // declares.
    HPS.Type retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).Type();
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_23))]
  static private bool Director23(System.IntPtr cPtr)
  {
    // Empty is matched with no parameters through methodTypes23.
    bool retval = ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).Empty();
    return retval;
  }

  [MonoPInvokeCallback (typeof (MouseWheelOperatorDelegate_24))]
  static private void Director24(System.IntPtr cPtr)
  {
    ((HPS.MouseWheelOperator) Operator.FindCachedObject(cPtr)).Reset();
  }

  /// <summary>
  /// For the exact MouseWheelOperator type every delegate stays null, and RegisterCallbacks still
  /// runs with all 25 nulls. For a subclass only the overridden methods get a delegate, and every
  /// other slot stays null.
  /// </summary>
  private void DirectorConnect()
  {
    if (IsUserDerived()) {
      // Each check pairs a method name with the methodTypesN array of the same index. A subclass
      // overload with different parameter types therefore does not count as an override.
      if (DerivedClassHasMethod ("GetName", MouseWheelOperator.methodTypes0))
        hpsDelegate0 = new MouseWheelOperator.MouseWheelOperatorDelegate_0(MouseWheelOperator.Director0);
      if (DerivedClassHasMethod ("OnMouseWheel", MouseWheelOperator.methodTypes1))
        hpsDelegate1 = new MouseWheelOperator.MouseWheelOperatorDelegate_1(MouseWheelOperator.Director1);
      if (DerivedClassHasMethod ("OnModelAttached", MouseWheelOperator.methodTypes2))
        hpsDelegate2 = new MouseWheelOperator.MouseWheelOperatorDelegate_2(MouseWheelOperator.Director2);
      if (DerivedClassHasMethod ("OnViewAttached", MouseWheelOperator.methodTypes3))
        hpsDelegate3 = new MouseWheelOperator.MouseWheelOperatorDelegate_3(MouseWheelOperator.Director3);
      if (DerivedClassHasMethod ("ObjectType", MouseWheelOperator.methodTypes4))
        hpsDelegate4 = new MouseWheelOperator.MouseWheelOperatorDelegate_4(MouseWheelOperator.Director4);
      if (DerivedClassHasMethod ("Assign", MouseWheelOperator.methodTypes5))
        hpsDelegate5 = new MouseWheelOperator.MouseWheelOperatorDelegate_5(MouseWheelOperator.Director5);
      if (DerivedClassHasMethod ("Equals", MouseWheelOperator.methodTypes6))
        hpsDelegate6 = new MouseWheelOperator.MouseWheelOperatorDelegate_6(MouseWheelOperator.Director6);
      if (DerivedClassHasMethod ("OnMouseDown", MouseWheelOperator.methodTypes7))
        hpsDelegate7 = new MouseWheelOperator.MouseWheelOperatorDelegate_7(MouseWheelOperator.Director7);
      if (DerivedClassHasMethod ("OnMouseUp", MouseWheelOperator.methodTypes8))
        hpsDelegate8 = new MouseWheelOperator.MouseWheelOperatorDelegate_8(MouseWheelOperator.Director8);
      if (DerivedClassHasMethod ("OnMouseMove", MouseWheelOperator.methodTypes9))
        hpsDelegate9 = new MouseWheelOperator.MouseWheelOperatorDelegate_9(MouseWheelOperator.Director9);
      if (DerivedClassHasMethod ("OnMouseEnter", MouseWheelOperator.methodTypes10))
        hpsDelegate10 = new MouseWheelOperator.MouseWheelOperatorDelegate_10(MouseWheelOperator.Director10);
      if (DerivedClassHasMethod ("OnMouseLeave", MouseWheelOperator.methodTypes11))
        hpsDelegate11 = new MouseWheelOperator.MouseWheelOperatorDelegate_11(MouseWheelOperator.Director11);
      if (DerivedClassHasMethod ("OnTouchDown", MouseWheelOperator.methodTypes12))
        hpsDelegate12 = new MouseWheelOperator.MouseWheelOperatorDelegate_12(MouseWheelOperator.Director12);
      if (DerivedClassHasMethod ("OnTouchUp", MouseWheelOperator.methodTypes13))
        hpsDelegate13 = new MouseWheelOperator.MouseWheelOperatorDelegate_13(MouseWheelOperator.Director13);
      if (DerivedClassHasMethod ("OnTouchMove", MouseWheelOperator.methodTypes14))
        hpsDelegate14 = new MouseWheelOperator.MouseWheelOperatorDelegate_14(MouseWheelOperator.Director14);
      if (DerivedClassHasMethod ("OnKeyDown", MouseWheelOperator.methodTypes15))
        hpsDelegate15 = new MouseWheelOperator.MouseWheelOperatorDelegate_15(MouseWheelOperator.Director15);
      if (DerivedClassHasMethod ("OnKeyUp", MouseWheelOperator.methodTypes16))
        hpsDelegate16 = new MouseWheelOperator.MouseWheelOperatorDelegate_16(MouseWheelOperator.Director16);
      if (DerivedClassHasMethod ("OnTextInput", MouseWheelOperator.methodTypes17))
        hpsDelegate17 = new MouseWheelOperator.MouseWheelOperatorDelegate_17(MouseWheelOperator.Director17);
      if (DerivedClassHasMethod ("OnTimerTick", MouseWheelOperator.methodTypes18))
        hpsDelegate18 = new MouseWheelOperator.MouseWheelOperatorDelegate_18(MouseWheelOperator.Director18);
      if (DerivedClassHasMethod ("OnViewDetached", MouseWheelOperator.methodTypes19))
        hpsDelegate19 = new MouseWheelOperator.MouseWheelOperatorDelegate_19(MouseWheelOperator.Director19);
      if (DerivedClassHasMethod ("OnModelDetached", MouseWheelOperator.methodTypes20))
        hpsDelegate20 = new MouseWheelOperator.MouseWheelOperatorDelegate_20(MouseWheelOperator.Director20);
      if (DerivedClassHasMethod ("IsMouseTriggered", MouseWheelOperator.methodTypes21))
        hpsDelegate21 = new MouseWheelOperator.MouseWheelOperatorDelegate_21(MouseWheelOperator.Director21);
      if (DerivedClassHasMethod ("Type", MouseWheelOperator.methodTypes22))
        hpsDelegate22 = new MouseWheelOperator.MouseWheelOperatorDelegate_22(MouseWheelOperator.Director22);
      if (DerivedClassHasMethod ("Empty", MouseWheelOperator.methodTypes23))
        hpsDelegate23 = new MouseWheelOperator.MouseWheelOperatorDelegate_23(MouseWheelOperator.Director23);
      if (DerivedClassHasMethod ("Reset", MouseWheelOperator.methodTypes24))
        hpsDelegate24 = new MouseWheelOperator.MouseWheelOperatorDelegate_24(MouseWheelOperator.Director24);
      // The cache-removal callback is registered only for subclasses, because only subclasses have
      // callbacks that look up instances in the cache.
      HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_RegisterCacheCallback(removeCacheItemDelegate);
    }
    // The delegates are passed positionally in index order, so slot N must always carry
    // hpsDelegateN for native code to call the right Director.
    HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
  }

  protected override bool IsUserDerived()
  {
    // IsSubclassOf is strict, so this returns false for the MouseWheelOperator type itself and
    // true only for types derived from it.
    return (GetType().IsSubclassOf(typeof(MouseWheelOperator)));
  }

  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
  {
    // GetMethod resolves the most-derived public or non-public instance method with the exact
    // parameter types. The result is true only when that method is declared below
    // MouseWheelOperator, so a method declared in MouseWheelOperator or a base class counts as not
    // overridden.
    return (GetType().GetMethod (methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(MouseWheelOperator)));
  }

  protected internal override System.IntPtr GetNonDirectorClassID()
  {
    // This returns the native identifier the Operator base uses for the non-director form of this
    // class.
    return HPS_pinvoke_hps_sprk_ops.HPS_MouseWheelOperator_nondirector_classid();
  }

  /// <summary>
  /// The values are passed to the native constructors as int-backed integers, so 0 and 1 must stay
  /// aligned with what the native side expects.
  /// </summary>
  public enum ZoomType : int {
    Fast = 0,
    Accurate = 1
  }

}

}
