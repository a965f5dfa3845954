/*
 * Wraps a native zoom-box operator in a managed class that owns the native object and forwards
 * calls to it through P/Invoke. Each public constructor creates the native object and stores two
 * handles, except when the copy constructor gets a null source. It then runs DirectorConnect,
 * which uses reflection to find which of 25 overridable methods a C# subclass declares, and
 * registers a callback delegate for each one found. When native code later invokes one of those
 * callbacks, a static Director method maps the native pointer back to the cached managed wrapper
 * and calls the override on it. After each native call the wrapper checks a pending-exception flag
 * and rethrows the exception in managed code.
 */
using System;
using System.Runtime.InteropServices;


namespace HPS
{
public class ZoomBoxOperator : ConstructRectangleOperator {
  /// <summary>
  /// Wraps an existing native pointer with the given ownership flag. The public constructors chain
  /// here with IntPtr.Zero and false, then fill in the handles themselves once the native object
  /// exists.
  /// </summary>
  internal ZoomBoxOperator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn){
  }

    /// <summary>
    /// Runs Dispose when the garbage collector finalizes a wrapper that was never disposed
    /// explicitly.
    /// </summary>
    ~ZoomBoxOperator() {
      this.Dispose();
  }

  /// <summary>
  /// Creates the native operator from a mouse button and modifier keys, both passed by reference to
  /// the native constructor.
  /// </summary>
  public ZoomBoxOperator(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(IntPtr.Zero, false) {
    IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_ZoomBoxOperator_0_0(ref  in_mouse_trigger, ref  in_modifier_trigger, true);
    // Native errors are not thrown across the boundary; they are left pending and must be checked
    // before the returned pointer is used.
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    // cptr receives the rental pointer obtained from the new object and sptr keeps the object
    // pointer itself; cMemOwn is set true, marking this wrapper as owner of the native object.
    IntPtr rentalptr = HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_rentalPtrGet(ptr);    cptr = new HandleRef(this, rentalptr);    sptr = new HandleRef(this, ptr);    cMemOwn = true;
    // Must run after cptr is assigned, because DirectorConnect passes cptr to the native callback
    // registration.
    DirectorConnect();
    // Checked again because callback registration is itself a native call that can leave an
    // exception pending.
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    
  }


  /// <summary>
  /// Same creation, handle and registration order as the two-trigger constructor, but only a mouse
  /// button is passed to the native side.
  /// </summary>
  public ZoomBoxOperator(MouseButtons in_mouse_trigger) : this(IntPtr.Zero, false) {
    IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_ZoomBoxOperator_0_1(ref  in_mouse_trigger, true);
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    IntPtr rentalptr = HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_rentalPtrGet(ptr);    cptr = new HandleRef(this, rentalptr);    sptr = new HandleRef(this, ptr);    cMemOwn = true;
    DirectorConnect();
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    
  }


  /// <summary>
  /// Takes no triggers; the steps after creation match the other constructors.
  /// </summary>
  public ZoomBoxOperator() : this(IntPtr.Zero, false) {
    IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_ZoomBoxOperator_0_2(true);
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    IntPtr rentalptr = HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_rentalPtrGet(ptr);    cptr = new HandleRef(this, rentalptr);    sptr = new HandleRef(this, ptr);    cMemOwn = true;
    DirectorConnect();
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    
  }


  /// <summary>
  /// Builds a new native object from the source wrapper's native pointer, then sets handles and
  /// registers callbacks like the other constructors.
  /// </summary>
  public ZoomBoxOperator(ZoomBoxOperator in_that) : this(IntPtr.Zero, false) {
    // A null source returns at once, so the wrapper stays as the internal constructor left it: no
    // native object is created and DirectorConnect never runs.
    if(in_that == null) {
      return;
    }
    IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_ZoomBoxOperator_1(Object.getCPtr(in_that, false), true);
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    IntPtr rentalptr = HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_rentalPtrGet(ptr);    cptr = new HandleRef(this, rentalptr);    sptr = new HandleRef(this, ptr);    cMemOwn = true;
    DirectorConnect();
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    
  }

  /// <summary>
  /// Receives the name as a native string handle, copies it into a managed string, and releases the
  /// handle before returning.
  /// </summary>
  public override string GetName(){
    string ret;
    IntPtr temp_ret;
    // An exact ZoomBoxOperator uses the plain native entry. A subclass instance, for example an
    // override calling base.GetName(), uses the Explicit entry instead. That entry asks for
    // ZoomBoxOperator's own behaviour rather than a virtual call that could return through the
    // director callback into the override.
    if(this.GetType() == typeof(HPS.ZoomBoxOperator))
      HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_GetName(cptr, out temp_ret);
    else
      HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_ExplicitGetName(cptr, out temp_ret);    InternalString tmpstr = new InternalString(temp_ret, true);
    // The InternalString was created with ownership true, so it is disposed as soon as its text
    // has been copied out.
    ret = tmpstr.ToString();
    tmpstr.Dispose();
    
    // Checked last, so the temporary string is already released when an exception is rethrown.
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Passes the state's native pointer to the native handler and returns its boolean result.
  /// </summary>
  public override bool OnMouseUp(MouseState in_state){
    bool ret;
    // Same exact-type test as GetName selects the plain or Explicit native entry.
    if(this.GetType() == typeof(HPS.ZoomBoxOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_OnMouseUp(cptr, Object.getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_ExplicitOnMouseUp(cptr, Object.getCPtr(in_state, false));
    
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Touch counterpart of OnMouseUp, with the same dispatch choice and exception check.
  /// </summary>
  public override bool OnTouchUp(TouchState in_state){
    bool ret;
    if(this.GetType() == typeof(HPS.ZoomBoxOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_OnTouchUp(cptr, Object.getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_ExplicitOnTouchUp(cptr, Object.getCPtr(in_state, false));
    
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }


  /// <summary>
  /// Kept in a static field so the delegate handed to native code for cache removal stays reachable
  /// and is not collected while native code may still call it.
  /// </summary>
  private static Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(Operator.RemoveCachedObject);
  /// <summary>
  /// Callback signatures, one per overridable method. Index N ties each delegate type to
  /// methodTypesN, hpsDelegateN and DirectorN. Delegate 0 returns a byte count and fills a
  /// caller-supplied buffer instead of returning a string.
  /// </summary>
  public delegate int ZoomBoxOperatorDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  public delegate bool ZoomBoxOperatorDelegate_1(IntPtr cPtr, IntPtr in_state);
  public delegate bool ZoomBoxOperatorDelegate_2(IntPtr cPtr, IntPtr in_state);
  public delegate void ZoomBoxOperatorDelegate_3(IntPtr cPtr, IntPtr in_attached_view);
  public delegate bool ZoomBoxOperatorDelegate_4(IntPtr cPtr, IntPtr in_state);
  public delegate bool ZoomBoxOperatorDelegate_5(IntPtr cPtr, IntPtr in_state);
  public delegate bool ZoomBoxOperatorDelegate_6(IntPtr cPtr, IntPtr in_state);
  public delegate bool ZoomBoxOperatorDelegate_7(IntPtr cPtr, IntPtr in_state);
  public delegate Type ZoomBoxOperatorDelegate_8(IntPtr cPtr);
  public delegate void ZoomBoxOperatorDelegate_9(IntPtr cPtr, IntPtr in_that);
  public delegate bool ZoomBoxOperatorDelegate_10(IntPtr cPtr, IntPtr in_that);
  public delegate bool ZoomBoxOperatorDelegate_11(IntPtr cPtr, IntPtr in_state);
  public delegate bool ZoomBoxOperatorDelegate_12(IntPtr cPtr, IntPtr in_state);
  public delegate bool ZoomBoxOperatorDelegate_13(IntPtr cPtr, IntPtr in_state);
  public delegate bool ZoomBoxOperatorDelegate_14(IntPtr cPtr, IntPtr in_state);
  public delegate bool ZoomBoxOperatorDelegate_15(IntPtr cPtr, IntPtr in_state);
  /// <summary>
  /// The only signature that takes a managed string; the text is marshalled by the runtime before
  /// Director16 sees it.
  /// </summary>
  public delegate bool ZoomBoxOperatorDelegate_16(IntPtr cPtr, string in_text);
  public delegate bool ZoomBoxOperatorDelegate_17(IntPtr cPtr, IntPtr in_event);
  public delegate void ZoomBoxOperatorDelegate_18(IntPtr cPtr, IntPtr in_detached_view);
  public delegate void ZoomBoxOperatorDelegate_19(IntPtr cPtr);
  public delegate void ZoomBoxOperatorDelegate_20(IntPtr cPtr);
  public delegate bool ZoomBoxOperatorDelegate_21(IntPtr cPtr, IntPtr in_state);
  public delegate Type ZoomBoxOperatorDelegate_22(IntPtr cPtr);
  public delegate bool ZoomBoxOperatorDelegate_23(IntPtr cPtr);
  public delegate void ZoomBoxOperatorDelegate_24(IntPtr cPtr);

  /// <summary>
  /// Exact parameter lists used to find each overridable method by signature; an empty array
  /// matches a method with no parameters. Arrays with equal contents, such as 1, 4 and 5, stay
  /// separate so each index lines up with its delegate.
  /// </summary>
  private static System.Type[] methodTypes0 = new System.Type[] {};
  private static System.Type[] methodTypes1 = new System.Type[] {typeof(MouseState)};
  private static System.Type[] methodTypes2 = new System.Type[] {typeof(TouchState)};
  private static System.Type[] methodTypes3 = new System.Type[] {typeof(View)};
  private static System.Type[] methodTypes4 = new System.Type[] {typeof(MouseState)};
  private static System.Type[] methodTypes5 = new System.Type[] {typeof(MouseState)};
  private static System.Type[] methodTypes6 = new System.Type[] {typeof(TouchState)};
  private static System.Type[] methodTypes7 = new System.Type[] {typeof(TouchState)};
  private static System.Type[] methodTypes8 = new System.Type[] {};
  private static System.Type[] methodTypes9 = new System.Type[] {typeof(Operator)};
  private static System.Type[] methodTypes10 = new System.Type[] {typeof(Operator)};
  private static System.Type[] methodTypes11 = new System.Type[] {typeof(MouseState)};
  private static System.Type[] methodTypes12 = new System.Type[] {typeof(MouseState)};
  private static System.Type[] methodTypes13 = new System.Type[] {typeof(MouseState)};
  private static System.Type[] methodTypes14 = new System.Type[] {typeof(KeyboardState)};
  private static System.Type[] methodTypes15 = new System.Type[] {typeof(KeyboardState)};
  private static System.Type[] methodTypes16 = new System.Type[] {typeof(string)};
  private static System.Type[] methodTypes17 = new System.Type[] {typeof(TimerTickEvent)};
  private static System.Type[] methodTypes18 = new System.Type[] {typeof(View)};
  private static System.Type[] methodTypes19 = new System.Type[] {};
  private static System.Type[] methodTypes20 = new System.Type[] {};
  private static System.Type[] methodTypes21 = new System.Type[] {typeof(MouseState)};
  private static System.Type[] methodTypes22 = new System.Type[] {};
  private static System.Type[] methodTypes23 = new System.Type[] {};
  private static System.Type[] methodTypes24 = new System.Type[] {};

  /// <summary>
  /// Instance fields keep every created delegate alive as long as the wrapper, since native code
  /// holds only a function pointer to it. A field that stays null is passed as null to
  /// RegisterCallbacks.
  /// </summary>
  private ZoomBoxOperatorDelegate_0 hpsDelegate0 = null;
  private ZoomBoxOperatorDelegate_1 hpsDelegate1 = null;
  private ZoomBoxOperatorDelegate_2 hpsDelegate2 = null;
  private ZoomBoxOperatorDelegate_3 hpsDelegate3 = null;
  private ZoomBoxOperatorDelegate_4 hpsDelegate4 = null;
  private ZoomBoxOperatorDelegate_5 hpsDelegate5 = null;
  private ZoomBoxOperatorDelegate_6 hpsDelegate6 = null;
  private ZoomBoxOperatorDelegate_7 hpsDelegate7 = null;
  private ZoomBoxOperatorDelegate_8 hpsDelegate8 = null;
  private ZoomBoxOperatorDelegate_9 hpsDelegate9 = null;
  private ZoomBoxOperatorDelegate_10 hpsDelegate10 = null;
  private ZoomBoxOperatorDelegate_11 hpsDelegate11 = null;
  private ZoomBoxOperatorDelegate_12 hpsDelegate12 = null;
  private ZoomBoxOperatorDelegate_13 hpsDelegate13 = null;
  private ZoomBoxOperatorDelegate_14 hpsDelegate14 = null;
  private ZoomBoxOperatorDelegate_15 hpsDelegate15 = null;
  private ZoomBoxOperatorDelegate_16 hpsDelegate16 = null;
  private ZoomBoxOperatorDelegate_17 hpsDelegate17 = null;
  private ZoomBoxOperatorDelegate_18 hpsDelegate18 = null;
  private ZoomBoxOperatorDelegate_19 hpsDelegate19 = null;
  private ZoomBoxOperatorDelegate_20 hpsDelegate20 = null;
  private ZoomBoxOperatorDelegate_21 hpsDelegate21 = null;
  private ZoomBoxOperatorDelegate_22 hpsDelegate22 = null;
  private ZoomBoxOperatorDelegate_23 hpsDelegate23 = null;
  private ZoomBoxOperatorDelegate_24 hpsDelegate24 = null;

  /// <summary>
  /// Chooses which native virtual calls route back into C#. For a plain ZoomBoxOperator no delegate
  /// is created and all 25 registration arguments are null. For a subclass overriding only
  /// OnMouseUp, hpsDelegate1 is set and the other 24 stay null.
  /// </summary>
  private void DirectorConnect() {
    if(this.IsUserDerived()) {
      // Each test resolves the method on the runtime type and creates the delegate only when a
      // class below ZoomBoxOperator declares it.
      if(this.DerivedClassHasMethod("GetName", methodTypes0))
        hpsDelegate0 = new ZoomBoxOperatorDelegate_0(Director0);
      if(this.DerivedClassHasMethod("OnMouseUp", methodTypes1))
        hpsDelegate1 = new ZoomBoxOperatorDelegate_1(Director1);
      if(this.DerivedClassHasMethod("OnTouchUp", methodTypes2))
        hpsDelegate2 = new ZoomBoxOperatorDelegate_2(Director2);
      if(this.DerivedClassHasMethod("OnViewAttached", methodTypes3))
        hpsDelegate3 = new ZoomBoxOperatorDelegate_3(Director3);
      if(this.DerivedClassHasMethod("OnMouseDown", methodTypes4))
        hpsDelegate4 = new ZoomBoxOperatorDelegate_4(Director4);
      if(this.DerivedClassHasMethod("OnMouseMove", methodTypes5))
        hpsDelegate5 = new ZoomBoxOperatorDelegate_5(Director5);
      if(this.DerivedClassHasMethod("OnTouchDown", methodTypes6))
        hpsDelegate6 = new ZoomBoxOperatorDelegate_6(Director6);
      if(this.DerivedClassHasMethod("OnTouchMove", methodTypes7))
        hpsDelegate7 = new ZoomBoxOperatorDelegate_7(Director7);
      if(this.DerivedClassHasMethod("ObjectType", methodTypes8))
        hpsDelegate8 = new ZoomBoxOperatorDelegate_8(Director8);
      if(this.DerivedClassHasMethod("Assign", methodTypes9))
        hpsDelegate9 = new ZoomBoxOperatorDelegate_9(Director9);
      if(this.DerivedClassHasMethod("Equals", methodTypes10))
        hpsDelegate10 = new ZoomBoxOperatorDelegate_10(Director10);
      if(this.DerivedClassHasMethod("OnMouseWheel", methodTypes11))
        hpsDelegate11 = new ZoomBoxOperatorDelegate_11(Director11);
      if(this.DerivedClassHasMethod("OnMouseEnter", methodTypes12))
        hpsDelegate12 = new ZoomBoxOperatorDelegate_12(Director12);
      if(this.DerivedClassHasMethod("OnMouseLeave", methodTypes13))
        hpsDelegate13 = new ZoomBoxOperatorDelegate_13(Director13);
      if(this.DerivedClassHasMethod("OnKeyDown", methodTypes14))
        hpsDelegate14 = new ZoomBoxOperatorDelegate_14(Director14);
      if(this.DerivedClassHasMethod("OnKeyUp", methodTypes15))
        hpsDelegate15 = new ZoomBoxOperatorDelegate_15(Director15);
      if(this.DerivedClassHasMethod("OnTextInput", methodTypes16))
        hpsDelegate16 = new ZoomBoxOperatorDelegate_16(Director16);
      if(this.DerivedClassHasMethod("OnTimerTick", methodTypes17))
        hpsDelegate17 = new ZoomBoxOperatorDelegate_17(Director17);
      if(this.DerivedClassHasMethod("OnViewDetached", methodTypes18))
        hpsDelegate18 = new ZoomBoxOperatorDelegate_18(Director18);
      if(this.DerivedClassHasMethod("OnModelAttached", methodTypes19))
        hpsDelegate19 = new ZoomBoxOperatorDelegate_19(Director19);
      if(this.DerivedClassHasMethod("OnModelDetached", methodTypes20))
        hpsDelegate20 = new ZoomBoxOperatorDelegate_20(Director20);
      if(this.DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
        hpsDelegate21 = new ZoomBoxOperatorDelegate_21(Director21);
      if(this.DerivedClassHasMethod("Type", methodTypes22))
        hpsDelegate22 = new ZoomBoxOperatorDelegate_22(Director22);
      if(this.DerivedClassHasMethod("Empty", methodTypes23))
        hpsDelegate23 = new ZoomBoxOperatorDelegate_23(Director23);
      if(this.DerivedClassHasMethod("Reset", methodTypes24))
        hpsDelegate24 = new ZoomBoxOperatorDelegate_24(Director24);
          // The cache-removal callback is registered only for subclasses, the only case in which
          // delegates exist and Directors look wrappers up through FindCachedObject.
          HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_RegisterCacheCallback(removeCacheItemDelegate);
        }
    // Runs for every instance, subclass or not, passing whichever delegates were created above.
    HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
  }

  /// <summary>
  /// IsSubclassOf is strict, so an instance of ZoomBoxOperator itself yields false and only a
  /// derived type yields true.
  /// </summary>
  protected override bool IsUserDerived(){
    return this.GetType().IsSubclassOf(typeof(HPS.ZoomBoxOperator));
  }

  /// <summary>
  /// Searches public and non-public instance methods for the exact parameter types, then returns
  /// true only when the found declaration sits in a class below ZoomBoxOperator. A method declared
  /// by ZoomBoxOperator or one of its bases, and not redeclared by the subclass, yields false.
  /// </summary>
  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes){
    return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(HPS.ZoomBoxOperator));
  }

  /// <summary>
  /// Static and marked MonoPInvokeCallback so it can serve as a native callback on ahead-of-time
  /// compiled runtimes. Like every Director below, it finds the managed wrapper cached for cPtr and
  /// calls the virtual method on it, reaching the subclass override.
  /// </summary>
  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_0))]
  private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    string retval = ((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).GetName();
    // The name is encoded as UTF-8 and copied into the native buffer, cut to ret_maxsize bytes,
    // and no terminating zero is written. A 10-byte name with ret_maxsize 8 copies 8 bytes and
    // returns 8. A 5-byte name copies and returns 5.
    byte[] bret_str = System.Text.Encoding.UTF8.GetBytes(retval);
    int copy_size = Math.Min(bret_str.Length, ret_maxsize);
    Marshal.Copy(bret_str, 0, ret_str, copy_size);
    return copy_size;
  }

  /// <summary>
  /// The incoming state is wrapped with ownership false, mirroring the cMemoryOwn flag, so the
  /// temporary wrapper is not marked as owner of memory the native caller passed in.
  /// </summary>
  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_1))]
  private static bool Director1(IntPtr cPtr, IntPtr in_state) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnMouseUp(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_2))]
  private static bool Director2(IntPtr cPtr, IntPtr in_state) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnTouchUp(new TouchState(in_state, false));
  }

  /// <summary>
  /// Has no result to return; the override's side effects are all the native caller gets.
  /// </summary>
  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_3))]
  private static void Director3(IntPtr cPtr, IntPtr in_attached_view) {
    ((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnViewAttached(new View(in_attached_view, false));
  }

  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_4))]
  private static bool Director4(IntPtr cPtr, IntPtr in_state) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnMouseDown(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_5))]
  private static bool Director5(IntPtr cPtr, IntPtr in_state) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnMouseMove(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_6))]
  private static bool Director6(IntPtr cPtr, IntPtr in_state) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnTouchDown(new TouchState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_7))]
  private static bool Director7(IntPtr cPtr, IntPtr in_state) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnTouchMove(new TouchState(in_state, false));
  }

  /// <summary>
  /// Hands the subclass's ObjectType result straight back to native code.
  /// </summary>
  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_8))]
  private static Type Director8(IntPtr cPtr) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).ObjectType();
  }

  /// <summary>
  /// The native argument is wrapped as a base Operator, not as its most-derived managed class,
  /// before Assign is called.
  /// </summary>
  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_9))]
  private static void Director9(IntPtr cPtr, IntPtr in_that) {
    ((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).Assign(new Operator(in_that, false));
  }

  /// <summary>
  /// As with Assign, the compared operator arrives wrapped as a plain Operator without ownership.
  /// </summary>
  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_10))]
  private static bool Director10(IntPtr cPtr, IntPtr in_that) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).Equals(new Operator(in_that, false));
  }

  /// <summary>
  /// Wheel, enter and leave events in Director11 to Director13 follow the same lookup-and-wrap
  /// pattern as Director1.
  /// </summary>
  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_11))]
  private static bool Director11(IntPtr cPtr, IntPtr in_state) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnMouseWheel(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_12))]
  private static bool Director12(IntPtr cPtr, IntPtr in_state) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnMouseEnter(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_13))]
  private static bool Director13(IntPtr cPtr, IntPtr in_state) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnMouseLeave(new MouseState(in_state, false));
  }

  /// <summary>
  /// Key events get a KeyboardState wrapper without ownership.
  /// </summary>
  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_14))]
  private static bool Director14(IntPtr cPtr, IntPtr in_state) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnKeyDown(new KeyboardState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_15))]
  private static bool Director15(IntPtr cPtr, IntPtr in_state) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnKeyUp(new KeyboardState(in_state, false));
  }

  /// <summary>
  /// Text arrives already as a managed string and is passed straight through with no wrapper.
  /// </summary>
  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_16))]
  private static bool Director16(IntPtr cPtr, string in_text) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnTextInput(in_text);
  }

  /// <summary>
  /// Timer ticks are wrapped as a TimerTickEvent without ownership.
  /// </summary>
  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_17))]
  private static bool Director17(IntPtr cPtr, IntPtr in_event) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnTimerTick(new TimerTickEvent(in_event, false));
  }

  /// <summary>
  /// Mirrors Director3 for the detached view.
  /// </summary>
  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_18))]
  private static void Director18(IntPtr cPtr, IntPtr in_detached_view) {
    ((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnViewDetached(new View(in_detached_view, false));
  }

  /// <summary>
  /// Model attach and detach in Director19 and Director20 carry no arguments beyond the object
  /// pointer.
  /// </summary>
  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_19))]
  private static void Director19(IntPtr cPtr) {
    ((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnModelAttached();
  }

  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_20))]
  private static void Director20(IntPtr cPtr) {
    ((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).OnModelDetached();
  }

  /// <summary>
  /// Lets a subclass decide whether a mouse state starts the operator; the boolean goes back to
  /// native code.
  /// </summary>
  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_21))]
  private static bool Director21(IntPtr cPtr, IntPtr in_state) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).IsMouseTriggered(new MouseState(in_state, false));
  }

  /// <summary>
  /// Type, Empty and Reset in Director22 to Director24 take only the object pointer and forward the
  /// override's result, if any.
  /// </summary>
  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_22))]
  private static Type Director22(IntPtr cPtr) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).Type();
  }

  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_23))]
  private static bool Director23(IntPtr cPtr) {
    return((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).Empty();
  }

  [MonoPInvokeCallback(typeof(ZoomBoxOperatorDelegate_24))]
  private static void Director24(IntPtr cPtr) {
    ((ZoomBoxOperator)(HPS.Operator.FindCachedObject(cPtr))).Reset();
  }

  /// <summary>
  /// Returns the class identifier that the native library reports for the non-director
  /// ZoomBoxOperator.
  /// </summary>
  protected internal override IntPtr GetNonDirectorClassID() {
    return (HPS_pinvoke_hps_sprk_ops.HPS_ZoomBoxOperator_nondirector_classid());
  }
}

}
