/*
 * Wraps a native pan operator so .NET code can create, query and subclass it. Each public
 * constructor asks the native library for a new object, stores the returned pointers in the cptr
 * and sptr handles, takes ownership, and then calls DirectorConnect. The event methods forward to
 * native entry points and rethrow any exception the native side left pending. When the runtime
 * type is a subclass, each method picks a separate Explicit native entry instead. For subclasses,
 * DirectorConnect uses reflection to find which virtual methods were overridden, builds a delegate
 * for each and registers them. Native code then calls back into the static DirectorN methods,
 * which find the managed instance by its native pointer and invoke the override.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace HPS {
public class PanOperator : Operator {
  /// <summary>
  /// Each delegate field holds the callback given to native code for one overridable method.
  /// Keeping it in an instance field keeps the delegate reachable, so the garbage collector does
  /// not free it while native code may still call it. A field stays null when a subclass does not
  /// override its method, and all of them stay null on a plain PanOperator.
  /// </summary>
  private PanOperatorDelegate_0 hpsDelegate0;
  private PanOperatorDelegate_1 hpsDelegate1;
  private PanOperatorDelegate_2 hpsDelegate2;
  private PanOperatorDelegate_3 hpsDelegate3;
  private PanOperatorDelegate_4 hpsDelegate4;
  private PanOperatorDelegate_5 hpsDelegate5;
  private PanOperatorDelegate_6 hpsDelegate6;
  private PanOperatorDelegate_7 hpsDelegate7;
  private PanOperatorDelegate_8 hpsDelegate8;
  private PanOperatorDelegate_9 hpsDelegate9;
  private PanOperatorDelegate_10 hpsDelegate10;
  private PanOperatorDelegate_11 hpsDelegate11;
  private PanOperatorDelegate_12 hpsDelegate12;
  private PanOperatorDelegate_13 hpsDelegate13;
  private PanOperatorDelegate_14 hpsDelegate14;
  private PanOperatorDelegate_15 hpsDelegate15;
  private PanOperatorDelegate_16 hpsDelegate16;
  private PanOperatorDelegate_17 hpsDelegate17;
  private PanOperatorDelegate_18 hpsDelegate18;
  private PanOperatorDelegate_19 hpsDelegate19;
  private PanOperatorDelegate_20 hpsDelegate20;
  private PanOperatorDelegate_21 hpsDelegate21;
  private PanOperatorDelegate_22 hpsDelegate22;
  private PanOperatorDelegate_23 hpsDelegate23;
  private PanOperatorDelegate_24 hpsDelegate24;

  /// <summary>
  /// The finalizer goes through Dispose, so a wrapper that is never disposed explicitly still takes
  /// the same cleanup path when it is collected.
  /// </summary>
  ~PanOperator() {
    Dispose();
  }
  /// <summary>
  /// Chains to the internal constructor with a zero pointer and no ownership, so the base starts
  /// empty; the body then creates the native object and fills in the handles. The mouse and
  /// modifier triggers are passed by reference, as the native signature requires.
  /// </summary>
  public PanOperator(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(IntPtr.Zero, false) {
    // A failure inside native construction is recorded as a pending exception rather than thrown
    // across the boundary, so it must be checked before the returned pointer is used.
    var __hps_sptr = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_PanOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending){
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
    // cptr comes from sptr through a native call and is the pointer every later method of this
    // class passes to native code; sptr is the pointer that construction returned.
    var __hps_cptr = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_rentalPtrGet(__hps_sptr);
    // HandleRef ties each pointer to this wrapper, which keeps the wrapper alive for the whole of
    // any P/Invoke call that receives the handle.
    cptr = new HandleRef(this, __hps_cptr);
    sptr = new HandleRef(this, __hps_sptr);
    // Marks the native object as owned by this wrapper, and is set only after both handles hold
    // the new pointers.
    cMemOwn = true;
    // Must run after cptr is assigned, because DirectorConnect registers callbacks against
    // this.cptr; calling it earlier would register them against a zero pointer.
    DirectorConnect();
    // Checked again because callback registration is itself a native call that may leave an
    // exception pending.
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
  }
  /// <summary>
  /// Same sequence as the two-trigger constructor, but the native overload it calls takes only the
  /// mouse trigger.
  /// </summary>
  public PanOperator(MouseButtons in_mouse_trigger) : this(IntPtr.Zero, false) {
    var __hps_sptr = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_PanOperator_0_1(ref in_mouse_trigger, true);
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending){
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
    var __hps_cptr = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_rentalPtrGet(__hps_sptr);
    cptr = new HandleRef(this, __hps_cptr);
    sptr = new HandleRef(this, __hps_sptr);
    cMemOwn = true;
    DirectorConnect();
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
  }
  /// <summary>
  /// Creates the native object through the overload that takes no trigger arguments, then does the
  /// same handle, ownership and callback setup.
  /// </summary>
  public PanOperator() : this(IntPtr.Zero, false) {
    var __hps_sptr = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_PanOperator_0_2(true);
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending){
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
    var __hps_cptr = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_rentalPtrGet(__hps_sptr);
    cptr = new HandleRef(this, __hps_cptr);
    sptr = new HandleRef(this, __hps_sptr);
    cMemOwn = true;
    DirectorConnect();
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
  }
  /// <summary>
  /// Copy constructor: the native side builds an object from the source's cptr and returns a new
  /// sptr, which this wrapper then owns.
  /// </summary>
  public PanOperator(PanOperator in_that) : this(IntPtr.Zero, false) {
    // A null source returns early. The instance is left with the zero pointer from the chained
    // constructor, no ownership and no callbacks registered.
    if(in_that == null){
      return;
    }
    var __hps_sptr = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_PanOperator_1(getCPtr(in_that, false), true);
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending){
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
    var __hps_cptr = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_rentalPtrGet(__hps_sptr);
    cptr = new HandleRef(this, __hps_cptr);
    sptr = new HandleRef(this, __hps_sptr);
    cMemOwn = true;
    DirectorConnect();
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
  }
  /// <summary>
  /// The native call writes a pointer to a string into __hps_ret_val; that string is converted to a
  /// managed string, and then its wrapper is disposed.
  /// </summary>
  public override string GetName() {
    string __hps_retstr;
    IntPtr __hps_ret_val;
    // An exact PanOperator uses the ordinary native entry and any subclass uses the Explicit
    // entry. This way, a derived override that calls base.GetName reaches the native
    // implementation directly instead of being routed back into itself through the registered
    // callback.
    if(GetType() == typeof(PanOperator))
    {
      HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_GetName(this.cptr, out __hps_ret_val);
    }
    else
    {
      HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_ExplicitGetName(this.cptr, out __hps_ret_val);
    }
    // ToString must run before Dispose, because the managed copy it produces is all that is
    // returned once the wrapper is disposed.
    InternalString __hps_intstr_ret_val = new InternalString(__hps_ret_val, true);
    __hps_retstr = __hps_intstr_ret_val.ToString();
    __hps_intstr_ret_val.Dispose();
    // The pending-exception check comes after the string wrapper is disposed, so the wrapper is
    // released even when an exception is about to be thrown.
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
    return __hps_retstr;
  }
  /// <summary>
  /// The native handler receives the mouse state's pointer, and the bool it returns goes straight
  /// back to the caller. It uses the same exact-type versus subclass choice of entry point as
  /// GetName.
  /// </summary>
  public override bool OnMouseDown(MouseState in_state) {
    bool __hps_ret_val;
    if(GetType() == typeof(PanOperator))
    {
      __hps_ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_OnMouseDown(this.cptr, HPS.Object.getCPtr(in_state, false));
    }
    else
    {
      __hps_ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_ExplicitOnMouseDown(this.cptr, HPS.Object.getCPtr(in_state, false));
    }
    // A native error surfaces here as a managed exception in place of the returned value.
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
    return (bool) __hps_ret_val;
  }
  /// <summary>
  /// Mouse release follows the same forwarding pattern as OnMouseDown, with its own pair of native
  /// entries.
  /// </summary>
  public override bool OnMouseUp(MouseState in_state) {
    bool __hps_ret_val;
    if(GetType() == typeof(PanOperator))
    {
      __hps_ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_OnMouseUp(this.cptr, HPS.Object.getCPtr(in_state, false));
    }
    else
    {
      __hps_ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_ExplicitOnMouseUp(this.cptr, HPS.Object.getCPtr(in_state, false));
    }
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
    return (bool) __hps_ret_val;
  }
  public override bool OnMouseMove(MouseState in_state) {
    bool __hps_ret_val;
    if(GetType() == typeof(PanOperator))
    {
      __hps_ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_OnMouseMove(this.cptr, HPS.Object.getCPtr(in_state, false));
    }
    else
    {
      __hps_ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_ExplicitOnMouseMove(this.cptr, HPS.Object.getCPtr(in_state, false));
    }
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
    return (bool) __hps_ret_val;
  }
  /// <summary>
  /// The touch handlers mirror the mouse handlers but pass a TouchState pointer to the native side.
  /// </summary>
  public override bool OnTouchDown(TouchState in_state) {
    bool __hps_ret_val;
    if(GetType() == typeof(PanOperator))
    {
      __hps_ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_OnTouchDown(this.cptr, HPS.Object.getCPtr(in_state, false));
    }
    else
    {
      __hps_ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_ExplicitOnTouchDown(this.cptr, HPS.Object.getCPtr(in_state, false));
    }
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
    return (bool) __hps_ret_val;
  }
  public override bool OnTouchUp(TouchState in_state) {
    bool __hps_ret_val;
    if(GetType() == typeof(PanOperator))
    {
      __hps_ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_OnTouchUp(this.cptr, HPS.Object.getCPtr(in_state, false));
    }
    else
    {
      __hps_ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_ExplicitOnTouchUp(this.cptr, HPS.Object.getCPtr(in_state, false));
    }
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
    return (bool) __hps_ret_val;
  }
  public override bool OnTouchMove(TouchState in_state) {
    bool __hps_ret_val;
    if(GetType() == typeof(PanOperator))
    {
      __hps_ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_OnTouchMove(this.cptr, HPS.Object.getCPtr(in_state, false));
    }
    else
    {
      __hps_ret_val = HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_ExplicitOnTouchMove(this.cptr, HPS.Object.getCPtr(in_state, false));
    }
    if(HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) {
      throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }
    return (bool) __hps_ret_val;
  }

  /// <summary>
  /// Runs once for each constructed instance. For a plain PanOperator no delegate is created, yet
  /// registration still happens with all 25 slots null.
  /// </summary>
  private void DirectorConnect() {
    // Only subclasses go through the reflection checks, since PanOperator itself is never a
    // subclass of itself.
    if (this.IsUserDerived()) {
      // A delegate is built only when the subclass overrides the method with the matching
      // parameter list. For example, a subclass that overrides only OnMouseDown(MouseState) gets
      // hpsDelegate1 set and leaves the other 24 slots null.
      if (this.DerivedClassHasMethod("GetName", methodTypes0)) {
        this.hpsDelegate0 = new PanOperatorDelegate_0(Director0);
      }
      if (this.DerivedClassHasMethod("OnMouseDown", methodTypes1)) {
        this.hpsDelegate1 = new PanOperatorDelegate_1(Director1);
      }
      if (this.DerivedClassHasMethod("OnMouseUp", methodTypes2)) {
        this.hpsDelegate2 = new PanOperatorDelegate_2(Director2);
      }
      if (this.DerivedClassHasMethod("OnMouseMove", methodTypes3)) {
        this.hpsDelegate3 = new PanOperatorDelegate_3(Director3);
      }
      if (this.DerivedClassHasMethod("OnTouchDown", methodTypes4)) {
        this.hpsDelegate4 = new PanOperatorDelegate_4(Director4);
      }
      if (this.DerivedClassHasMethod("OnTouchUp", methodTypes5)) {
        this.hpsDelegate5 = new PanOperatorDelegate_5(Director5);
      }
      if (this.DerivedClassHasMethod("OnTouchMove", methodTypes6)) {
        this.hpsDelegate6 = new PanOperatorDelegate_6(Director6);
      }
      // The checks also cover members reached through Operator, such as ObjectType, Assign, Equals
      // and the keyboard, timer, view and model hooks, so overrides of those are routed too.
      if (this.DerivedClassHasMethod("ObjectType", methodTypes7)) {
        this.hpsDelegate7 = new PanOperatorDelegate_7(Director7);
      }
      if (this.DerivedClassHasMethod("Assign", methodTypes8)) {
        this.hpsDelegate8 = new PanOperatorDelegate_8(Director8);
      }
      if (this.DerivedClassHasMethod("Equals", methodTypes9)) {
        this.hpsDelegate9 = new PanOperatorDelegate_9(Director9);
      }
      if (this.DerivedClassHasMethod("OnMouseWheel", methodTypes10)) {
        this.hpsDelegate10 = new PanOperatorDelegate_10(Director10);
      }
      if (this.DerivedClassHasMethod("OnMouseEnter", methodTypes11)) {
        this.hpsDelegate11 = new PanOperatorDelegate_11(Director11);
      }
      if (this.DerivedClassHasMethod("OnMouseLeave", methodTypes12)) {
        this.hpsDelegate12 = new PanOperatorDelegate_12(Director12);
      }
      if (this.DerivedClassHasMethod("OnKeyDown", methodTypes13)) {
        this.hpsDelegate13 = new PanOperatorDelegate_13(Director13);
      }
      if (this.DerivedClassHasMethod("OnKeyUp", methodTypes14)) {
        this.hpsDelegate14 = new PanOperatorDelegate_14(Director14);
      }
      if (this.DerivedClassHasMethod("OnTextInput", methodTypes15)) {
        this.hpsDelegate15 = new PanOperatorDelegate_15(Director15);
      }
      if (this.DerivedClassHasMethod("OnTimerTick", methodTypes16)) {
        this.hpsDelegate16 = new PanOperatorDelegate_16(Director16);
      }
      if (this.DerivedClassHasMethod("OnViewAttached", methodTypes17)) {
        this.hpsDelegate17 = new PanOperatorDelegate_17(Director17);
      }
      if (this.DerivedClassHasMethod("OnViewDetached", methodTypes18)) {
        this.hpsDelegate18 = new PanOperatorDelegate_18(Director18);
      }
      if (this.DerivedClassHasMethod("OnModelAttached", methodTypes19)) {
        this.hpsDelegate19 = new PanOperatorDelegate_19(Director19);
      }
      if (this.DerivedClassHasMethod("OnModelDetached", methodTypes20)) {
        this.hpsDelegate20 = new PanOperatorDelegate_20(Director20);
      }
      if (this.DerivedClassHasMethod("IsMouseTriggered", methodTypes21)) {
        this.hpsDelegate21 = new PanOperatorDelegate_21(Director21);
      }
      if (this.DerivedClassHasMethod("Type", methodTypes22)) {
        this.hpsDelegate22 = new PanOperatorDelegate_22(Director22);
      }
      if (this.DerivedClassHasMethod("Empty", methodTypes23)) {
        this.hpsDelegate23 = new PanOperatorDelegate_23(Director23);
      }
      if (this.DerivedClassHasMethod("Reset", methodTypes24)) {
        this.hpsDelegate24 = new PanOperatorDelegate_24(Director24);
      }
        // The cache-removal callback is registered only when a subclass is present. It lets native
        // code call Operator.RemoveCachedObject, the counterpart of the FindCachedObject lookup
        // that every Director method performs.
        HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_RegisterCacheCallback(removeCacheItemDelegate);
    }
    // All 25 slots are passed in a fixed order that matches the native registration signature.
    // Native code tells which method a delegate handles by its position, not its name, so
    // inserting or reordering a slot would misroute callbacks.
    HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_RegisterCallbacks(this.cptr,
      hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
  }

  /// <summary>
  /// IsSubclassOf is false for PanOperator itself, so only types derived from it count.
  /// </summary>
  protected override bool IsUserDerived() {
    return (GetType().IsSubclassOf(typeof(PanOperator)));
  }
  /// <summary>
  /// Looks up the instance method with the given name and exact parameter types, public or not, on
  /// the runtime type. It returns true only if that method's most derived declaration is in a type
  /// strictly below PanOperator; a method last declared in PanOperator or Operator gives false.
  /// </summary>
  protected override bool DerivedClassHasMethod(
    string methodName,
    System.Type[] methodTypes
  ) {
    return (GetType().GetMethod(methodName,
      System.Reflection.BindingFlags.Public |
      System.Reflection.BindingFlags.NonPublic |
      System.Reflection.BindingFlags.Instance,
      null,
      methodTypes,
      null).DeclaringType.IsSubclassOf(typeof(PanOperator)));
  }

  /// <summary>
  /// Static, so the delegate stays reachable for the life of the process after native code has been
  /// handed it.
  /// </summary>
  private static Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(Operator.RemoveCachedObject);

  /// <summary>
  /// Native code supplies a buffer of ret_maxsize bytes at ret_str and gets back the number of
  /// bytes written into it.
  /// </summary>
  public delegate int PanOperatorDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  private static System.Type[] methodTypes0 = new System.Type[] {
  };
  /// <summary>
  /// MonoPInvokeCallback marks the static method as a native callback, so that ahead-of-time
  /// compiled Mono runtimes generate a reverse P/Invoke entry for it.
  /// </summary>
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_0))]
  private static int Director0(
    IntPtr cPtr,
    int ret_maxsize,
    IntPtr ret_str
  ) {
    // Each Director maps the native pointer back to its managed wrapper through the Operator
    // cache. It then calls the virtual method, which dispatches to the subclass override.
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    string __hps_retstr = cls.GetName();
    // The name is encoded as UTF-8 bytes with no terminating zero added.
    byte[] ret_utf8arr = System.Text.Encoding.UTF8.GetBytes(__hps_retstr);
    // At most ret_maxsize bytes are written. A 12-byte name with ret_maxsize 8 copies 8 bytes and
    // returns 8, while a 3-byte name with ret_maxsize 8 copies and returns 3. An empty name copies
    // nothing and returns 0.
    int __hps_sz_ret_val = Math.Min(ret_utf8arr.Length, ret_maxsize);
    Marshal.Copy(ret_utf8arr, 0, ret_str, __hps_sz_ret_val);
    return __hps_sz_ret_val;
  }

  /// <summary>
  /// Mouse, touch and keyboard callbacks receive a pointer to the native state rather than a
  /// managed object.
  /// </summary>
  public delegate bool PanOperatorDelegate_1(IntPtr cPtr, IntPtr in_state);
  private static System.Type[] methodTypes1 = new System.Type[] { typeof(MouseState) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_1))]
  private static bool Director1(
    IntPtr cPtr,
    IntPtr in_state
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    // A new MouseState wrapper is created around the incoming pointer on every call before the
    // override runs.
    return cls.OnMouseDown(new MouseState(in_state, false));
  }

  public delegate bool PanOperatorDelegate_2(IntPtr cPtr, IntPtr in_state);
  private static System.Type[] methodTypes2 = new System.Type[] { typeof(MouseState) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_2))]
  private static bool Director2(
    IntPtr cPtr,
    IntPtr in_state
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.OnMouseUp(new MouseState(in_state, false));
  }

  public delegate bool PanOperatorDelegate_3(IntPtr cPtr, IntPtr in_state);
  private static System.Type[] methodTypes3 = new System.Type[] { typeof(MouseState) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_3))]
  private static bool Director3(
    IntPtr cPtr,
    IntPtr in_state
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.OnMouseMove(new MouseState(in_state, false));
  }

  public delegate bool PanOperatorDelegate_4(IntPtr cPtr, IntPtr in_state);
  private static System.Type[] methodTypes4 = new System.Type[] { typeof(TouchState) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_4))]
  private static bool Director4(
    IntPtr cPtr,
    IntPtr in_state
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.OnTouchDown(new TouchState(in_state, false));
  }

  public delegate bool PanOperatorDelegate_5(IntPtr cPtr, IntPtr in_state);
  private static System.Type[] methodTypes5 = new System.Type[] { typeof(TouchState) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_5))]
  private static bool Director5(
    IntPtr cPtr,
    IntPtr in_state
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.OnTouchUp(new TouchState(in_state, false));
  }

  public delegate bool PanOperatorDelegate_6(IntPtr cPtr, IntPtr in_state);
  private static System.Type[] methodTypes6 = new System.Type[] { typeof(TouchState) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_6))]
  private static bool Director6(
    IntPtr cPtr,
    IntPtr in_state
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.OnTouchMove(new TouchState(in_state, false));
  }

  /// <summary>
  /// Hands the override's ObjectType result straight back to native code.
  /// </summary>
  public delegate Type PanOperatorDelegate_7(IntPtr cPtr);
  private static System.Type[] methodTypes7 = new System.Type[] {
  };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_7))]
  private static Type Director7(
    IntPtr cPtr
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.ObjectType();
  }

  /// <summary>
  /// Assign and Equals receive the other operator as a pointer and see it as a plain Operator
  /// wrapper, not as any managed subclass instance that may own that pointer.
  /// </summary>
  public delegate void PanOperatorDelegate_8(IntPtr cPtr, IntPtr in_that);
  private static System.Type[] methodTypes8 = new System.Type[] { typeof(Operator) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_8))]
  private static void Director8(
    IntPtr cPtr,
    IntPtr in_that
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    cls.Assign(new Operator(in_that, false));
  }

  public delegate bool PanOperatorDelegate_9(IntPtr cPtr, IntPtr in_that);
  private static System.Type[] methodTypes9 = new System.Type[] { typeof(Operator) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_9))]
  private static bool Director9(
    IntPtr cPtr,
    IntPtr in_that
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.Equals(new Operator(in_that, false));
  }

  public delegate bool PanOperatorDelegate_10(IntPtr cPtr, IntPtr in_state);
  private static System.Type[] methodTypes10 = new System.Type[] { typeof(MouseState) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_10))]
  private static bool Director10(
    IntPtr cPtr,
    IntPtr in_state
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.OnMouseWheel(new MouseState(in_state, false));
  }

  public delegate bool PanOperatorDelegate_11(IntPtr cPtr, IntPtr in_state);
  private static System.Type[] methodTypes11 = new System.Type[] { typeof(MouseState) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_11))]
  private static bool Director11(
    IntPtr cPtr,
    IntPtr in_state
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.OnMouseEnter(new MouseState(in_state, false));
  }

  public delegate bool PanOperatorDelegate_12(IntPtr cPtr, IntPtr in_state);
  private static System.Type[] methodTypes12 = new System.Type[] { typeof(MouseState) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_12))]
  private static bool Director12(
    IntPtr cPtr,
    IntPtr in_state
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.OnMouseLeave(new MouseState(in_state, false));
  }

  public delegate bool PanOperatorDelegate_13(IntPtr cPtr, IntPtr in_state);
  private static System.Type[] methodTypes13 = new System.Type[] { typeof(KeyboardState) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_13))]
  private static bool Director13(
    IntPtr cPtr,
    IntPtr in_state
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.OnKeyDown(new KeyboardState(in_state, false));
  }

  public delegate bool PanOperatorDelegate_14(IntPtr cPtr, IntPtr in_state);
  private static System.Type[] methodTypes14 = new System.Type[] { typeof(KeyboardState) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_14))]
  private static bool Director14(
    IntPtr cPtr,
    IntPtr in_state
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.OnKeyUp(new KeyboardState(in_state, false));
  }

  /// <summary>
  /// OnTextInput is the only callback whose argument arrives as a managed string, converted by the
  /// delegate signature rather than wrapped by hand.
  /// </summary>
  public delegate bool PanOperatorDelegate_15(IntPtr cPtr, string in_text);
  private static System.Type[] methodTypes15 = new System.Type[] { typeof(string) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_15))]
  private static bool Director15(
    IntPtr cPtr,
    string in_text
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.OnTextInput(in_text);
  }

  public delegate bool PanOperatorDelegate_16(IntPtr cPtr, IntPtr in_event);
  private static System.Type[] methodTypes16 = new System.Type[] { typeof(TimerTickEvent) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_16))]
  private static bool Director16(
    IntPtr cPtr,
    IntPtr in_event
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.OnTimerTick(new TimerTickEvent(in_event, false));
  }

  /// <summary>
  /// The view hooks wrap the attached or detached view pointer in a new View before calling the
  /// override.
  /// </summary>
  public delegate void PanOperatorDelegate_17(IntPtr cPtr, IntPtr in_attached_view);
  private static System.Type[] methodTypes17 = new System.Type[] { typeof(View) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_17))]
  private static void Director17(
    IntPtr cPtr,
    IntPtr in_attached_view
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    cls.OnViewAttached(new View(in_attached_view, false));
  }

  public delegate void PanOperatorDelegate_18(IntPtr cPtr, IntPtr in_detached_view);
  private static System.Type[] methodTypes18 = new System.Type[] { typeof(View) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_18))]
  private static void Director18(
    IntPtr cPtr,
    IntPtr in_detached_view
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    cls.OnViewDetached(new View(in_detached_view, false));
  }

  /// <summary>
  /// The model hooks receive nothing beyond the operator's own pointer.
  /// </summary>
  public delegate void PanOperatorDelegate_19(IntPtr cPtr);
  private static System.Type[] methodTypes19 = new System.Type[] {
  };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_19))]
  private static void Director19(
    IntPtr cPtr
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    cls.OnModelAttached();
  }

  public delegate void PanOperatorDelegate_20(IntPtr cPtr);
  private static System.Type[] methodTypes20 = new System.Type[] {
  };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_20))]
  private static void Director20(
    IntPtr cPtr
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    cls.OnModelDetached();
  }

  public delegate bool PanOperatorDelegate_21(IntPtr cPtr, IntPtr in_state);
  private static System.Type[] methodTypes21 = new System.Type[] { typeof(MouseState) };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_21))]
  private static bool Director21(
    IntPtr cPtr,
    IntPtr in_state
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.IsMouseTriggered(new MouseState(in_state, false));
  }

  public delegate Type PanOperatorDelegate_22(IntPtr cPtr);
  private static System.Type[] methodTypes22 = new System.Type[] {
  };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_22))]
  private static Type Director22(
    IntPtr cPtr
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.Type();
  }

  public delegate bool PanOperatorDelegate_23(IntPtr cPtr);
  private static System.Type[] methodTypes23 = new System.Type[] {
  };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_23))]
  private static bool Director23(
    IntPtr cPtr
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    return cls.Empty();
  }

  /// <summary>
  /// Reset occupies slot 24, the last of the 25, and must stay last to match the registration order
  /// in DirectorConnect.
  /// </summary>
  public delegate void PanOperatorDelegate_24(IntPtr cPtr);
  private static System.Type[] methodTypes24 = new System.Type[] {
  };
  [MonoPInvokeCallback(typeof(PanOperatorDelegate_24))]
  private static void Director24(
    IntPtr cPtr
  ) {
    PanOperator cls = (PanOperator)(Operator.FindCachedObject(cPtr));
    cls.Reset();
  }

  /// <summary>
  /// Wraps an existing native pointer. The public constructors chain here with IntPtr.Zero and
  /// false before creating their own native object.
  /// </summary>
  internal PanOperator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  /// <summary>
  /// Returns the result of a direct native query, overriding the base-class version for this type.
  /// </summary>
  protected internal override IntPtr GetNonDirectorClassID() {
    return HPS_pinvoke_hps_sprk_ops.HPS_PanOperator_nondirector_classid();
  }
}
}
